/*
 * Works out and maintains the temperatures of weekly heating programs held in the shared
 * CurrentData. TheAutomaticModeTemperatureAtCurrrentTime reads CurrentData.mPrograms, maps today
 * to a day index and walks that day's six step start times to pick the temperature in force now.
 * SetTheAutomaticModeTemperatureToAllModules calls it once per HD and TS module with that module's
 * AssignedProgram and writes the result into the module. It also sets or clears the module's
 * SendChangesToMaster flag. The remaining methods look up one program by number or check and clamp
 * temperatures against a minimum and maximum.
 */
using HomeControl.DataItems;
using HomeControl.HcData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HomeControl.GeneralHelper
{
    /// <summary>
    /// Weekly temperature programs. Program numbers start at 1.
    /// </summary>
    public class Programy
    {
        /// <summary>
        /// Program numbers start at 1. Numbers above the count give a new empty PRG, and 0 or less
        /// throws.
        /// </summary>
        public PRG GetProgram(List<PRG> Programs, int CisloProgramu)
        {
            PRG vysledek = new PRG();
            // Only the upper bound is checked, and program 1 is Programs[0], so CisloProgramu 3
            // reads index 2.
            if (CisloProgramu <= Programs.Count)
            {
                vysledek = Programs[CisloProgramu - 1];
            }
            return vysledek;
        }

        /// <summary>
        /// Clamps into the range, e.g. 30 with 5 and 28 gives 28, and 3 gives 5.
        /// </summary>
        public decimal TemperatureComparison(decimal Temperature, decimal MinTemp, decimal MaxTemp)
        {
            try
            {
                if (Temperature < MinTemp)
                {
                    return MinTemp;
                }
                else if (Temperature > MaxTemp)
                {
                    return MaxTemp;
                }
            }
            catch
            {

            }
            return Temperature;
        }

        /// <summary>
        /// Temperature of the current program step. Days are indexed from Monday as 0 to Sunday as
        /// 6. Steps are compared by their start times. Any failure returns 17, and a program with
        /// TemperatureProgram off returns 0.
        /// </summary>
        public decimal TheAutomaticModeTemperatureAtCurrrentTime(byte ProgramNumber)
        {
            try
            {
                decimal temp = new decimal();
                // ProgramNumber is a byte, so 0 minus 1 becomes the int -1, the indexer throws and
                // the catch returns 17.
                PRG program = CurrentData.mPrograms[ProgramNumber - 1];
                // DayOfWeek counts Sunday as 0, so Sunday is moved to 6 and every other day down
                // by one, e.g. Monday 1 becomes 0.
                byte den = Convert.ToByte(DateTime.Today.DayOfWeek);
                if (den == 0)
                {
                    den = 6;
                }
                else if (den > 0)
                {
                    den = (byte)(den - 1);
                }
                // Each day must hold at least six steps; fewer throws and gives 17.
                decimal[] teploty = new decimal[6] { program.Days[den].Steps[0].Temperature, program.Days[den].Steps[1].Temperature, program.Days[den].Steps[2].Temperature, program.Days[den].Steps[3].Temperature, program.Days[den].Steps[4].Temperature, program.Days[den].Steps[5].Temperature };
                DateTime[] casy = new DateTime[6] { program.Days[den].Steps[0].TimeValue1, program.Days[den].Steps[1].TimeValue1, program.Days[den].Steps[2].TimeValue1, program.Days[den].Steps[3].TimeValue1, program.Days[den].Steps[4].TimeValue1, program.Days[den].Steps[5].TimeValue1 };
                if (program.TemperatureProgram == true)
                {
                    DateTime now = DateTime.Now;
                    // Trace with starts 06:00, 08:00, 12:00, 16:00, 20:00 and 22:00 at 13:00: i=3
                    // finds 12:00 < 13:00 < 16:00 and takes teploty[2], the 12:00 step. At 23:00
                    // the last branch takes teploty[5].
                    for (int i = 0; i < casy.Length; i++)
                    {
                        // Before the first step of the day, the last step of the day before
                        // applies (Sunday's for Monday).
                        if (i == 0 & now.TimeOfDay < casy[i].TimeOfDay)
                        {
                            if (den == 0)
                            {
                                temp = program.Days[6].Steps[5].Temperature;
                                break;
                            }
                            else
                            {
                                // den - 1 is the day before, e.g. Wednesday 2 reads Tuesday 1, and
                                // its sixth step is the last one of that day.
                                temp = program.Days[den - 1].Steps[5].Temperature;
                                break;
                            }
                        }
                        else if (i > 0 & i < casy.Length - 1)
                        {
                            // The comparisons are strict, so a time equal to a step start matches
                            // no range in this branch.
                            if (now.TimeOfDay > casy[i - 1].TimeOfDay & now.TimeOfDay < casy[i].TimeOfDay)
                            {
                                temp = teploty[i - 1];
                                break;
                            }
                        }
                        else if (i == casy.Length - 1 & now.TimeOfDay < casy[i].TimeOfDay)
                        {
                            // Between the fifth and sixth start times, the fifth step applies.
                            temp = teploty[i - 1];
                            break;
                        }
                        else if (i == casy.Length - 1 & now.TimeOfDay >= casy[i].TimeOfDay)
                        {
                            temp = teploty[i];
                            break;
                        }
                    }
                }
                return temp;
            }
            catch
            {
                return 17;
            }
        }

        /// <summary>
        /// Unlike SetTemperatureForAutomaticModetoAllModules, this covers every module regardless
        /// of mode and clears the send flag when the value is unchanged.
        /// </summary>
        public void SetTheAutomaticModeTemperatureToAllModules()
        {
            int index;
            decimal temp;
            foreach (var HD in CurrentData.mCjData.HD)
            {
                index = CurrentData.mCjData.HD.IndexOf(HD);
                // An invalid AssignedProgram yields 17 from the catch, so that module is flagged
                // and gets 17.
                temp = TheAutomaticModeTemperatureAtCurrrentTime(HD.AssignedProgram);
                if (temp != HD.SetTempAutomaticMode)
                {
                    CurrentData.mCjData.HD[index].Properties.SendChangesToMaster = true;
                    CurrentData.mCjData.HD[index].SetTempAutomaticMode = temp;
                }
                else
                {
                    // When the value is unchanged, this clears a send flag even if it was set
                    // elsewhere, e.g. by OdeslatNastaveniPrvku.
                    CurrentData.mCjData.HD[index].Properties.SendChangesToMaster = false;
                }
            }
            foreach (var TS in CurrentData.mCjData.TS)
            {
                index = CurrentData.mCjData.TS.IndexOf(TS);
                temp = TheAutomaticModeTemperatureAtCurrrentTime(TS.AssignedProgram);
                if (temp != TS.SetTempAutomaticMode)
                {
                    CurrentData.mCjData.TS[index].Properties.SendChangesToMaster = true;
                    CurrentData.mCjData.TS[index].SetTempAutomaticMode = temp;
                }
                else
                {
                    CurrentData.mCjData.TS[index].Properties.SendChangesToMaster = false;
                }
            }
        }

        /// <summary>
        /// Temperatures[0] is the minimum and Temperatures[1] the maximum. Returns true on the
        /// first step outside the range.
        /// </summary>
        public bool TeplotyMimoToleranci(decimal[] Temperatures ,List<PRG> PredefinedPrograms)
        {
            // Each array needs at least two items, or this throws.
            decimal MinTemp = Temperatures[0];
            decimal MaxTemp = Temperatures[1];
            bool vratkaFalsoSeZmenou = false;
            foreach (var program in PredefinedPrograms)
            {
                foreach (var den in program.Days)
                {
                    foreach (var step in den.Steps)
                    {
                        // The bounds are inclusive, so a step equal to MinTemp or MaxTemp is in
                        // range.
                        vratkaFalsoSeZmenou = step.Temperature < MinTemp || step.Temperature > MaxTemp;
                        if (vratkaFalsoSeZmenou)
                        {
                            return true;
                        }
                    }
                }
            }
            // Reached only when no step is out of range, so this is false, also for an empty list.
            return vratkaFalsoSeZmenou;
        }

        /// <summary>
        /// Clamps every step in place into [omezeniTeplot[0], omezeniTeplot[1]].
        /// </summary>
        public void PrepsatTeplotyMimoToleranci(decimal[] omezeniTeplot ,List<PRG> programs)
        {
            decimal MinTemp = omezeniTeplot[0];
            decimal MaxTemp = omezeniTeplot[1];
            foreach (var program in programs)
            {
                foreach (var den in program.Days)
                {
                    foreach (var step in den.Steps)
                    {
                        // A value below MinTemp is only raised and one above MaxTemp only lowered.
                        // Each step is changed inside the list passed in, so the caller's programs
                        // change.
                        if (step.Temperature < MinTemp)
                        {
                            step.Temperature = MinTemp;
                        }
                        else if (step.Temperature > MaxTemp)
                        {
                            step.Temperature = MaxTemp;
                        }
                    }
                }
            }
        }
    }
}
