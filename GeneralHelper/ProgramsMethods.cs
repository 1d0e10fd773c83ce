/*
 * Works with the weekly temperature programs stored in HcData.CurrentData.mCjData.Programs. Each
 * program has days of six timed steps. The core method finds which step applies to today's date
 * and the current time, and the module update method writes that temperature into each HD and TS
 * module, flagging only those that changed. The other methods clamp single temperatures or all
 * program steps to a minimum and maximum pair, or check whether any step is out of range.
 */
using HomeControl.Constants;
using HomeControl.DataItems;
using HomeControl.HcData;
using System;
using System.Collections.Generic;

namespace HomeControl.GeneralHelper
{
    public class ProgramsMethods
    {
        /// <summary>
        /// Get the program by number.
        /// </summary>
        /// <param name="Programs"></param>
        /// <param name="ProgramNumber"></param>
        /// <returns></returns>
        public ProgramScheduler GetProgram(List<ProgramScheduler> Programs, int ProgramNumber)
        {
            ProgramScheduler OutputProgram = new ProgramScheduler();
            // Program numbers start at 1, so number 2 with four programs returns Programs[1]. A
            // number above the count returns a new empty ProgramScheduler instead of a stored one.
            if (ProgramNumber <= Programs.Count)
            {
                OutputProgram = Programs[ProgramNumber - 1];
            }
            return OutputProgram;
        }
        /// <summary>
        /// Limit the temperature to the given range.
        /// </summary>
        /// <param name="Temperature"></param>
        /// <param name="MinTemp"></param>
        /// <param name="MaxTemp"></param>
        /// <returns></returns>
        public decimal TemperatureComparison(decimal Temperature, decimal MinTemp, decimal MaxTemp)
        {
            try
            {
                // Clamps to the range: with a minimum of 5 and a maximum of 30, 35 gives 30, 2
                // gives 5 and 21 stays 21.
                if (Temperature < MinTemp)
                {
                    return MinTemp;
                }
                if (Temperature > MaxTemp)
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
        /// Get the temperature in program at current time.
        /// </summary>
        /// <param name="ProgramNumber"></param>
        /// <returns></returns>
        public decimal TheAutomaticModeTemperatureAtCurrrentTime(byte ProgramNumber)
        {
            try
            {
                decimal ProgramTemperature = default(decimal);
                // ProgramNumber starts at 1, as in GetProgram. A number that does not match a
                // stored program throws and ends in the catch below.
                ProgramScheduler ActiveProgram = HcData.CurrentData.mCjData.Programs[ProgramNumber - 1];
                // DayOfWeek runs from Sunday = 0 to Saturday = 6, but the program's days start
                // with Monday. Sunday is therefore moved to 6 and every other day is lowered by
                // one, so Wednesday (3) becomes index 2.
                byte Day = Convert.ToByte(DateTime.Today.DayOfWeek);
                if (Day == (byte)DayOfWeek.Sunday)
                {
                    Day = 6;
                }
                else if (Day > (byte)DayOfWeek.Sunday)
                {
                    Day -= 1;
                }
                
                // generate the temperature and time
                decimal[] Temperatures = new decimal[] {
                    ActiveProgram.Days[Day].Steps[0].Temperature,
                    ActiveProgram.Days[Day].Steps[1].Temperature,
                    ActiveProgram.Days[Day].Steps[2].Temperature,
                    ActiveProgram.Days[Day].Steps[3].Temperature,
                    ActiveProgram.Days[Day].Steps[4].Temperature,
                    ActiveProgram.Days[Day].Steps[5].Temperature};
                DateTime[] Times = new DateTime[] {
                    ActiveProgram.Days[Day].Steps[0].TimeValue1,
                    ActiveProgram.Days[Day].Steps[1].TimeValue1,
                    ActiveProgram.Days[Day].Steps[2].TimeValue1,
                    ActiveProgram.Days[Day].Steps[3].TimeValue1,
                    ActiveProgram.Days[Day].Steps[4].TimeValue1,
                    ActiveProgram.Days[Day].Steps[5].TimeValue1};

                // When the program has temperature control switched off, no step is evaluated and
                // the result stays at 0.
                if (ActiveProgram.TemperatureProgram)
                {
                    DateTime ActualTime = System.DateTime.Now;
                    for (int Index = 0; Index < Times.Length; Index++)
                    {
                        // Before the first step of the day, the last step of the previous day
                        // applies (Sunday's for Monday).
                        if (Index == 0 & ActualTime.TimeOfDay < Times[Index].TimeOfDay)
                        {
                            // Monday is index 0 here, so it takes the last step of Sunday at index
                            // 6.
                            if (Day == 0)
                            {
                                ProgramTemperature = ActiveProgram.Days[6].Steps[5].Temperature;
                                break;
                            }
                            else
                            {
                                ProgramTemperature = ActiveProgram.Days[Day - 1].Steps[5].Temperature;
                                break;
                            }
                        }
                        else if (Index > 0 & Index < Times.Length - 1)
                        {
                            // A middle step applies while the current time is strictly between the
                            // previous step's time and this one. With steps at 06:00 and 08:00 and
                            // a time of 07:00, index 1 matches and Temperatures[0] is used. A time
                            // exactly equal to a step time does not match here and is decided at
                            // the last index.
                            if (!(ActualTime.TimeOfDay > Times[Index - 1].TimeOfDay & ActualTime.TimeOfDay < Times[Index].TimeOfDay))
                            {
                                continue;
                            }
                            ProgramTemperature = Temperatures[Index - 1];
                            break;
                        }
                        else if (Index == Times.Length - 1 & ActualTime.TimeOfDay < Times[Index].TimeOfDay)
                        {
                            // Before the last step's time, the fifth step's temperature applies.
                            ProgramTemperature = Temperatures[Index - 1];
                            break;
                        }
                        else if (Index == Times.Length - 1 & ActualTime.TimeOfDay >= Times[Index].TimeOfDay)
                        {
                            // At or after the last step's time, the sixth step's temperature holds
                            // until midnight.
                            ProgramTemperature = Temperatures[Index];
                            break;
                        }
                    }
                }

                return ProgramTemperature;
            }
            catch
            {
                // Any failure, such as an invalid program number or a day without six steps,
                // returns a fixed 17 degrees in place of a program value.
                return 17;
            }
        }

        /// <summary>
        /// Set the automatic mode temperature to all modules.
        /// </summary>
        public void SetTheAutomaticModeTemperatureToAllModules()
        {
            int ModuleAddress;
            decimal Temperature;
            foreach (DataItems.ModuleHd Module in HcData.CurrentData.mCjData.Hd)
            {
                ModuleAddress = HcData.CurrentData.mCjData.Hd.IndexOf(Module);
                Temperature = TheAutomaticModeTemperatureAtCurrrentTime(Module.AssignedProgram);
                // Each module gets the temperature for its own assigned program, whatever its
                // operating mode. SendChangesToMaster is set when the value changes and cleared
                // when it already matches, so after each call the flag shows only this round's
                // changes.
                if (Temperature != Module.SetTempAutomaticMode)
                {
                    HcData.CurrentData.mCjData.Hd[ModuleAddress].Properties.SendChangesToMaster = true;
                    HcData.CurrentData.mCjData.Hd[ModuleAddress].SetTempAutomaticMode = Temperature;
                }
                else
                {
                    HcData.CurrentData.mCjData.Hd[ModuleAddress].Properties.SendChangesToMaster = false;
                }
            }
            foreach (DataItems.ModuleTs Module in HcData.CurrentData.mCjData.Ts)
            {
                ModuleAddress = HcData.CurrentData.mCjData.Ts.IndexOf(Module);
                Temperature = TheAutomaticModeTemperatureAtCurrrentTime(Module.AssignedProgram);
                if (Temperature != Module.SetTempAutomaticMode)
                {
                    HcData.CurrentData.mCjData.Ts[ModuleAddress].Properties.SendChangesToMaster = true;
                    HcData.CurrentData.mCjData.Ts[ModuleAddress].SetTempAutomaticMode = Temperature;
                }
                else
                {
                    HcData.CurrentData.mCjData.Ts[ModuleAddress].Properties.SendChangesToMaster = false;
                }
            }
        }

        /// <summary>
        /// Check the temperatures are in to tolerance.
        /// </summary>
        /// <param name="Temperatures"></param>
        /// <param name="PredefinedPrograms"></param>
        /// <returns></returns>
        public bool TemperaturesAreNotInTolerance(decimal[] Temperatures, List<ProgramScheduler> PredefinedPrograms)
        {
            // The limit array is read as minimum at index 0 and maximum at index 1. The method
            // returns true at the first step of any day of any program outside that range. With no
            // programs, it returns false.
            decimal TemperatureMin = Temperatures[0];
            decimal TemperatureMax = Temperatures[1];
            foreach (ProgramScheduler TemperatureProgram in PredefinedPrograms)
            {
                foreach (ProgramSchedulerDay ProgramDay in TemperatureProgram.Days)
                {
                    foreach (PogramSchedulerSteps ProgramStep in ProgramDay.Steps)
                    {
                        if (ProgramStep.Temperature < TemperatureMin | ProgramStep.Temperature > TemperatureMax)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Preset the temperatures within the limits of tolerance.
        /// </summary>
        /// <param name="OmezeniTeplot"></param>
        /// <param name="Programs"></param>
        public void PrepsatTeplotyMimoToleranci(decimal[] OmezeniTeplot, List<ProgramScheduler> Programs)
        {
            decimal TemperatureMin = OmezeniTeplot[0];
            decimal TemperatureMax = OmezeniTeplot[1];
            foreach (ProgramScheduler OneMoreProgram in Programs)
            {
                foreach (ProgramSchedulerDay ProgramDay in OneMoreProgram.Days)
                {
                    foreach (PogramSchedulerSteps ProgramStep in ProgramDay.Steps)
                    {
                        // The step objects are changed in place, which the language allows only
                        // because PogramSchedulerSteps is a class. The programs passed in are
                        // therefore altered directly: with limits 5 and 30, a step at 3 becomes 5
                        // and a step at 32 becomes 30.
                        if (ProgramStep.Temperature < TemperatureMin)
                        {
                            ProgramStep.Temperature = TemperatureMin;
                        }
                        else if (ProgramStep.Temperature > TemperatureMax)
                        {
                            ProgramStep.Temperature = TemperatureMax;
                        }
                    }
                }
            }
        }
    }
}
