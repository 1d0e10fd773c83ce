/*
 * Groups unrelated helpers for the UI and the communication cycle. They cover a text colour for a
 * checked state, a ten-minute tick test, and a check that no pending send flag remains in the
 * shared HcData state. They also pick a set temperature by operating-mode text, check for another
 * running instance, read version info from the entry assembly, name a day by index and test for an
 * open modal form. Most methods catch exceptions, write them to the console and return a default
 * value instead of throwing.
 */
using DevComponents.DotNetBar;
using HomeControl.Constants;
using HomeControl.DataItems;
using HomeControl.HcData;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace HomeControl.GeneralHelper
{
    public class GeneralMethods
    {
        public Color ColorState(bool IsChecked)
        {
            // Black for a checked state, otherwise StaticVariables.TextColor.
            Color RetColor = StaticVariables.TextColor;

            try
            {
                if (IsChecked)
                {
                    RetColor = Color.Black;
                }
                else
                {
                    RetColor = StaticVariables.TextColor;
                }
                return RetColor;
            }
            catch { return RetColor; }
        }

        /// <summary>
        /// Vrací informaci, zdali je aktuální minuta dělitelná 10ti
        /// </summary>
        /// <returns></returns>
        public bool The10Minute()
        {
            // DateTime.Now is read once so that second and minute come from the same moment; the
            // result is true only during second 0 of minutes 0, 10, 20 and so on, e.g. 14:30:00
            // yes, 14:30:01 and 14:35:00 no.
            DateTime now = DateTime.Now;
            if (now.Second != 0)
            {
                return false;
            }
            return (now.Minute % 10 == 0);
        }

        /// <summary>
        /// Zjiští, zdali byly všechny data zapsány z PC do JC
        /// </summary>
        /// <returns></returns>
        public bool AllDataWereTransferedToTheCj()
        {
            try
            {
                // Returns false as soon as any send request is still set: the global
                // CommunicationTags flags, any Hd or Ts module with SendChangesToMaster, the Pk
                // actor-module request, or any program marked SendToMaster. It returns true only
                // when none are pending.
                if (HomeControl.HcData.CommunicationTags.PoslatCjCasPc)
                {
                    return false;
                }
                if (HomeControl.HcData.CommunicationTags.PoslatCjIntervalKomunikace)
                {
                    return false;
                }
                if (HomeControl.HcData.CommunicationTags.PoslatCjKontrolaPozadovanychHodnot)
                {
                    return false;
                }
                if (HomeControl.HcData.CommunicationTags.PoslatCjMaxRegTeplotu)
                {
                    return false;
                }
                if (HomeControl.HcData.CommunicationTags.PoslatCjMinRegTeplotu)
                {
                    return false;
                }
                if (HomeControl.HcData.CommunicationTags.PoslatCjNastaveniDovolene)
                {
                    return false;
                }
                if (HomeControl.HcData.CommunicationTags.PoslatCjOffsetHd)
                {
                    return false;
                }
                foreach (ModuleHd Hd in HcData.CurrentData.mCjData.Hd)
                {
                    if (Hd.Properties.SendChangesToMaster)
                    {
                        return false;
                    }
                }
                if (HomeControl.HcData.CurrentData.mCjData.Pk.RequestActorModuleFromMaster)
                {
                    return false;
                }
                foreach (ProgramScheduler Pr in HomeControl.HcData.CurrentData.mCjData.Programs)
                {
                    if (Pr.SendToMaster)
                    {
                        return false;
                    }
                }
                foreach (ModuleTs Ts in HcData.CurrentData.mCjData.Ts)
                {
                    if (Ts.Properties.SendChangesToMaster)
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex) { Console.WriteLine("AllDataWereTransferedToTheCj - " + ex.Message); return false; }

            return true;
        }

        public decimal GetSetTemperature(string OperatinMode, decimal SetTemForAutomaticMode, decimal SetTemForManualMode)
        {
            decimal setTemp = SetTemForAutomaticMode;

            // Only "Man" selects the manual set point; "OFF", "Auto", "Auto0", "Auto1", any other
            // text and null all keep the automatic value.
            switch (OperatinMode)
            {
                case "OFF":
                    setTemp = SetTemForAutomaticMode;
                    break;
                case "Auto":
                    setTemp = SetTemForAutomaticMode;
                    break;
                case "Man":
                    setTemp = SetTemForManualMode;
                    break;
                case "Auto0":
                    setTemp = SetTemForAutomaticMode;
                    break;
                case "Auto1":
                    setTemp = SetTemForAutomaticMode;
                    break;
            }
            return setTemp;
        }

        /// <summary>
        /// Zkontroluje zdali je aplikace již spuštěna
        /// </summary>
        /// <returns></returns>
        public bool ApplicationIsAlreadyRunning()
        {
            try
            {
                // Counts processes whose name is the entry assembly's file name without extension;
                // a count above one means another instance besides this one is running.
                if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Length > 1)
                {
                    return true;
                }
            }
            catch (Exception ex) { Console.WriteLine("ApplicationIsAlreadyRunning - " + ex.Message); }

            return false;
        }

        /// <summary>
        /// Vrací  verzi programu
        /// </summary>
        /// <returns></returns>
        public FileVersionInfo GetProgramVersionInfo()
        {
            // Stays null when the lookup throws, so callers must handle a null result.
            FileVersionInfo versionInfo = null;
            try
            {
                versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);
            }
            catch (Exception ex) { Console.WriteLine("GetProgramVersionInfo - " + ex.Message); }

            return versionInfo;
        }

        /// <summary>
        /// Vrací název dne
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public string TheNameOfDay(int Index)
        {
            string Name;

            // Index 0 or less maps to Pondeli, 1 through 5 to Utery through Sobota, and 6 or more
            // to Nedele.
            if (Index <= 0)
            {
                Name = Constants.Constants.Pondeli;
            }
            else if (Index == 1)
            {
                Name = Constants.Constants.Utery;
            }
            else if (Index == 2)
            {
                Name = Constants.Constants.Streda;
            }
            else if (Index == 3)
            {
                Name = Constants.Constants.Ctvrtek;
            }
            else if (Index == 4)
            {
                Name = Constants.Constants.Patek;
            }
            else if (Index == 5)
            {
                Name = Constants.Constants.Sobota;
            }
            else
            {
                Name = Constants.Constants.Nedele;
            }

            return Name;
        }

        /// <summary>
        /// Zjistí, zdali je otevřený dialog.
        /// </summary>
        /// <param name="Frm">
        /// Pokud je tato proměnná rozdílná od null kontroluje se, zdali je aktivíní dialog stejný jako zanesený.
        /// </param>
        /// <returns></returns>
        public bool AnyDialogisActive(Form Frm)
        {
            try
            {
                // Only the first modal form found decides the result. With Frm null, any modal
                // form gives true. Otherwise the result is true only if that first modal form is
                // Frm, even when other modal forms follow it.
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal)
                    {
                        if ((Frm == null) || (form == Frm)) { return true; }
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex) { Console.WriteLine("AnyDialogisActive - " + ex.Message); }

            // Reached only when the loop throws, e.g. when the open-forms collection changes
            // during enumeration.
            return false;
        }
    }
}
