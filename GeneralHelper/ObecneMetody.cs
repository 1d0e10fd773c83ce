/*
 * General helpers for the UI and for program settings: colors by state, a check that nothing is
 * still waiting to be sent to the CJ, localized text for states, modes, days and errors, a
 * single-instance check, and per-user registry storage. Registry values live under HKCU
 * software\CompanyName\ProductName, with both names taken from the entry assembly's file version
 * info. ReadValueFromRegistry creates that key with language and program set to 0 when it is
 * missing, while SaveValueToRegistry writes only into an existing key.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using HomeControl.Languages;
using System.Drawing;
using HomeControl.DataItems;
using Microsoft.Win32;
using System.Security.AccessControl;


namespace HomeControl.GeneralHelper
{
    using Constants = HomeControl.Languages.Constants;

    public static class ObecneMetody
    {

        #region implementační část

       /// <summary>
       /// Names of the two DWORD values written as 0 when the key is created; cmLanguage must match
       /// the name LanguageMethods reads and writes.
       /// </summary>
       private const string cmLanguage = "language";
       private const string cmProgram = "program";

        #region Barvy

        /// <summary>
        /// Returns the inactive color unless IsChecked; the catch returns the value already set.
        /// </summary>
        public static Color BackgroundColorByCheckedState(bool IsChecked)
        {
            Color var = ObecneVar.barvaNeaktivnihoPrvku;
            try
            {
                if (IsChecked)
                {
                    var = ObecneVar.barvaAktivnihoPrvku;
                }
                return var;
            }
            catch
            {
                return var;
            }
        }

        /// <summary>
        /// A checked state gives black text and an unchecked one gives yellow.
        /// </summary>
        public static Color ColorState(bool IsChecked)
        {
            Color var = ObecneVar.barvaTextuZluta;

            try
            {
                if (IsChecked)
                {
                    var = ObecneVar.barvaTextuCerna;
                }
                else
                {
                    var = ObecneVar.barvaTextuZluta;
                }

                return var;
            }
            catch
            {
                return var;
            }
        }
        #endregion

       /// <summary>
       /// True only during a second whose Second is 0 and whose Minute is a multiple of ten. For
       /// example, 14:20:00 gives true, while 14:20:01 and 14:25:00 give false. A caller that polls
       /// less often than once a second can miss the match.
       /// </summary>
       public static bool The10Minute()
       {
          bool var = false;

          DateTime actualTime = DateTime.Now;
          if (actualTime.Second == 0)
          {
             if (actualTime.Minute == 0 ||
                 actualTime.Minute == 10 ||
                 actualTime.Minute == 20 ||
                 actualTime.Minute == 30 ||
                 actualTime.Minute == 40 ||
                 actualTime.Minute == 50)
             {
                var = true;
             }
          }

          return var;
       }

       /// <summary>
       /// Metoda kontroluje jestli všechny odeslado data do ŘJ.
       /// </summary>
       /// <returns>TRUE / FALSE</returns>
       public static bool AllDataWereTransferedToTheCj()
       {
          // Each CommunicationTags flag marks a setting still waiting to be sent, and the first
          // flag found set ends the check with false.
          if (CommunicationTags.mPoslatCjCasPc)
          {
             return false;
          }
          if (CommunicationTags.mPoslatCjIntervalKomunikace)
          {
             return false;
          }
          if (CommunicationTags.mPoslatCjKontrolaPozadovanychHodnot)
          {
             return false;
          }
          if (CommunicationTags.mPoslatCjMaxRegTeplotu)
          {
             return false;
          }
          if (CommunicationTags.mPoslatCjMinRegTeplotu)
          {
             return false;
          }
          if (CommunicationTags.mPoslatCjNastaveniDovolene)
          {
             return false;
          }
          if (CommunicationTags.mPoslatCjOffsetHd)
          {
             return false;
          }

          // HD
          foreach (Hd item in HcData.CurrentData.mCjData.HD)
          {
             // An HD or TS element with unsent changes, a PK waiting for the actor module, or a
             // program marked for sending also counts as pending.
             if (item.Properties.SendChangesToMaster)
             {
                return false;
             }            
          }

          // PK
          if (HcData.CurrentData.mCjData.PK.RequestActorModuleFromMaster)
          {
             return false;
          }

          // Programy
          foreach (PRG item in HcData.CurrentData.mPrograms)
          {
             if (item.SendToMaster)
             {
                return false;
             }
          }

          // Ts
          foreach (Ts item in HcData.CurrentData.mCjData.TS)
          {
             if (item.Properties.SendChangesToMaster)
             {
                return false;
             }
          }

          // Reached only when every flag is clear; empty element or program collections count as
          // nothing pending.
          return true;
       }

       /// <summary>
       /// Only "Man" selects the manual value. "OFF", "Auto", "Auto0", "Auto1", any other string
       /// and null all give the automatic value. For example, ("Man", 21, 23) gives 23 and
       /// ("Auto1", 21, 23) gives 21. Matching is case-sensitive, so "man" also gives 21.
       /// </summary>
       public static decimal GetSetTemperature(string OperatinMode,  decimal SetTemForAutomaticMode, decimal SetTemForManualMode)
        {
            decimal Tpozadovana = SetTemForAutomaticMode;

            switch (OperatinMode)
                {
                    case "OFF":
                        Tpozadovana = SetTemForAutomaticMode;
                        break;
                    case "Auto":
                        Tpozadovana = SetTemForAutomaticMode;
                    break;
                case "Man":
                        Tpozadovana = SetTemForManualMode;
                    break;
                case "Auto0":
                        Tpozadovana = SetTemForAutomaticMode;
                    break;
                case "Auto1":
                        Tpozadovana = SetTemForAutomaticMode;
                        break;

                default:
                    break;
                }

            return Tpozadovana;
        }



        //http://support.microsoft.com/kb/316663/cs
        // Proměnná VersionInfo.CompanyName a VersionInfo.ProductName jsou zadané ve VisualStudiu v souboru - My Project - Application - Assembly Information

        public static void ApplicationIsAlreadyRunning()
        {
            try
            {
                // Counts processes named like the entry assembly file without its extension. This
                // process is included in the count, so more than one means another copy is already
                // running. Any exception here is swallowed and start-up continues.
                int numberOfProcesses = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Count();
                if (numberOfProcesses > 1)
                {
                    UzivatelskaHlaseni.informace(LanguageMethods.GetStringFromResource("Message_ProgramJizSpusten"), LanguageMethods.GetStringFromResource("Message_SpousteniProgramu"));
                    // Ends this newly started process right after the message call, so no further
                    // start-up code runs.
                    Process.GetCurrentProcess().Kill();
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns null when the version info cannot be read; the registry helpers below then end
        /// in their own catch blocks.
        /// </summary>
        public static FileVersionInfo GetProgramVersionInfo()
        {
            FileVersionInfo VersionInfo = null;

            try
            {
                VersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);
            }
            catch { }

            return VersionInfo;
        }

        /// <returns> verze jazyka 0(cz), 1(de), 2(en...)</returns>
        public static int ReadValueFromRegistry(string ValueName)
        {
            // Stays -1 when the key or value is missing or an exception occurs. A stored value
            // that does not parse as an int makes TryParse set the result to 0, which reads as CZ.
            int vysledek = -1;
            try
            {
                // toto zde musi byt, jinak zapisuje program na mnoho mist s oddelym textem companyName a programName
                if (!ExistProgramRegistryKey())
                {
                    // CreateRegistryKey rethrows, and the catch below swallows it, so a failed
                    // create gives -1.
                    CreateRegistryKey();
                }

                // Opened read-only. The result is null if the key still does not exist, and using
                // disposes it afterwards.
                using (RegistryKey theKey = GetRegistryKey(false))
                if (theKey != null)
                {
                    object theValue = theKey.GetValue(ValueName);
                    if (theValue != null)
                    {
                        // vrací objekt != null, pokud neexistuje pak null
                        int.TryParse(theValue.ToString(), out vysledek);
                    }
                }
            }
            catch { }

            return vysledek;
        }

        public static void SaveValueToRegistry(string ValueName, int Value)
        {
            try
            {
                // Opens the existing key with SetValue rights only. If the key is missing the
                // result is null and nothing is written; errors are ignored.
                using (RegistryKey theKey = GetRegistryKey(true))
                if (theKey != null)
                {
                    // Stored as a DWORD, the same kind CreateRegistryKey writes and
                    // ReadValueFromRegistry parses through ToString.
                    theKey.SetValue(ValueName, Value, RegistryValueKind.DWord);
                }
            }
            catch (Exception)
            {
                // do nothing...
            }
        }

        /// <summary>
        /// Builds software\{CompanyName}\{ProductName} under HKCU and opens it, for writing with
        /// SetValue rights when SetValueRights is true, otherwise read-only. Returns null if the
        /// key is missing or any step throws. The caller owns the key and must dispose it.
        /// </summary>
        private static RegistryKey GetRegistryKey(bool SetValueRights)
        {
            RegistryKey theKey = null;
            try
            {
                FileVersionInfo programVersion = ObecneMetody.GetProgramVersionInfo();
                string registryKey = string.Format(@"software\{0}\{1}", programVersion.CompanyName, programVersion.ProductName);

                // This function returns a registry key to given a name value
                if (SetValueRights)
                {
                    theKey = Registry.CurrentUser.OpenSubKey(registryKey,
                                                            RegistryKeyPermissionCheck.ReadWriteSubTree,
                                                            RegistryRights.SetValue);
                }
                else
                {
                    theKey = Registry.CurrentUser.OpenSubKey(registryKey);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            return theKey;
        }

        /// <summary>
        /// Also returns false when reading the version info or opening the key throws, which makes
        /// the caller attempt a create.
        /// </summary>
        private static bool ExistProgramRegistryKey()
        {
            bool var = false;

            try
            {
                FileVersionInfo VersionInfo = ObecneMetody.GetProgramVersionInfo();
                string registryKey = string.Format(@"software\{0}\{1}", VersionInfo.CompanyName, VersionInfo.ProductName);
                using (RegistryKey theKey = Registry.CurrentUser.OpenSubKey(registryKey))
                    var = theKey != null;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return var;
        }

        /// <summary>
        /// OVERENO - vytvoreni v ntuser.dat WIN7
        /// </summary>
        private static void CreateRegistryKey()
        {
            try
            {
                RegistryKeyPermissionCheck checkRights = RegistryKeyPermissionCheck.ReadWriteSubTree;
                RegistryRights registryRights = RegistryRights.CreateSubKey;
                FileVersionInfo programVersion = ObecneMetody.GetProgramVersionInfo();
                // CreateSubKey opens a key that already exists instead of failing, so creation
                // also works when the company key is already present.
                using (RegistryKey SoftwareKey = Registry.CurrentUser.OpenSubKey("software", checkRights, registryRights))
                using (RegistryKey CompanyKey = SoftwareKey.CreateSubKey(programVersion.CompanyName))
                using (RegistryKey NewKey = CompanyKey.CreateSubKey(programVersion.ProductName, checkRights))
                {
                    // Both values start at 0, so a new install reads language 0, which is CZ.
                    NewKey.SetValue(cmLanguage, 0, RegistryValueKind.DWord);
                    NewKey.SetValue(cmProgram, 0, RegistryValueKind.DWord);
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
                // Rethrown to ReadValueFromRegistry, which swallows it.
                throw;
            }
        }

        public static string StateDescription(bool Value)
        {
            if (Value)
            {
                return LanguageMethods.GetStringFromResource("Text_StavVystupuOn");
            }
            else
            {
                return LanguageMethods.GetStringFromResource("Text_StavVystupuOff");
            }
        }

        /// <summary>
        /// Index 0 gives PO and 5 gives SO. A negative index falls back to PO and anything from 6
        /// up gives NE; for example, -3 gives PO and 9 gives NE.
        /// </summary>
        public static string TheNameOfDay(int Index)
        {
            string var = Constants.String_PO;
            if (Index <= 0)
            {
                var = Constants.String_PO;
            }
            else if (Index == 1)
            {
                var = Constants.String_UT;
            }
            else if (Index == 2)
            {
                var = Constants.String_ST;
            }
            else if (Index == 3)
            {
                var = Constants.String_CT;
            }
            else if (Index == 4)
            {
                var = Constants.String_PA;
            }
            else if (Index == 5)
            {
                var = Constants.String_SO;
            }
            else
            {
                var = Constants.String_NE;
            }
            return var;
        }

        /// <summary>
        /// Only the first modal form in OpenForms is examined. The result is true if that form is
        /// frm, or if frm is null.
        /// </summary>
        public static bool AnyDialogisActive(Form frm)
        {
            // Non-modal forms before the first modal one are skipped. With no modal form open the
            // result is false, even when frm is null.
            foreach (Form item in Application.OpenForms)
            {
                if (item.Modal)
                {
                    if (frm == null || item == frm)
                    {
                        return true;
                    }

                    return false;
                }
            }

            return false;
        }

        public static string OperatinModeDescription(Enumerace.ProvozniRezimy OperatingMode)
        {
            // The Auto description is the default, kept for any value outside the listed modes.
            string var = LanguageMethods.GetStringFromResource("String_AutoRezim");

            switch (OperatingMode)
            {
                case Enumerace.ProvozniRezimy.Auto:
                    var = LanguageMethods.GetStringFromResource("String_AutoRezim");
                    break;
                case Enumerace.ProvozniRezimy.Auto0:
                    var = LanguageMethods.GetStringFromResource("String_DocasneVypnuto");
                    break;
                case Enumerace.ProvozniRezimy.Auto1:
                    var = LanguageMethods.GetStringFromResource("String_DocasnaZmenaTeploty");
                    break;
                case Enumerace.ProvozniRezimy.Man:
                    var = LanguageMethods.GetStringFromResource("String_RucniRezim");
                    break;
                case Enumerace.ProvozniRezimy.OFF:
                    var = LanguageMethods.GetStringFromResource("String_Vypnuto");
                    break;

                default:
                    break;
            }

            return var;
        }

        public static string ErrorDescription(int ErrorCode)
        {
            // ErrorCode is compared with the enum values cast to int; any other code yields an
            // empty string.
            string var = string.Empty;
            switch (ErrorCode)
            {
               case (int)Enumerace.ErrorID.ErrorCJ_Connection:
                  var = LanguageMethods.GetStringFromResource("ErrorCJ_Connection");
                break;
            
               case (int)Enumerace.ErrorID.ErrorCJ_Battery:
                  var = LanguageMethods.GetStringFromResource("ErrorCJ_Battery");
                break;

               default:
                break;
            }
            
            return var;
        }

        #endregion
    }
}
