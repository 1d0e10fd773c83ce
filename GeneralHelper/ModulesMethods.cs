/*
 * Translates between the module kinds HD, PK and TS, their ModuleCodes bytes and their display
 * names. It reads and flags the module records in the shared HcData.CurrentData.mCjData, where HD
 * and TS are indexable lists and PK is a single record. Setters such as ZapisZjisteniStavuPrvku,
 * AktualizovatDataPrvku, OdeslatNastaveniPrvku and SetTemperatureForAutomaticModetoAllModules
 * raise the RequestStatusFromMaster or SendChangesToMaster flags. The AddressTheFirstModule...
 * methods then scan those flags and return the index of the first pending module. Several methods
 * also write the user-facing outcome into ObecneVar.textProStatusBar.
 */
using HomeControl.DataItems;
using static HomeControl.DataItems.Enumerace;
using HomeControl.HcData;
using HomeControl.Languages;
using System;

namespace HomeControl.GeneralHelper
{
    public static class ModulesMethods
    {
        /// <summary>
        /// Maps HD, PK and TS to their ModuleCodes constant; any other kind, such as Zadny, falls
        /// through every branch and returns 0.
        /// </summary>
        public static byte KodPrvkuDleNazvuPrvku(TabulkyPrvku NazevPrvku)
        {
            byte kodPrvku = 0;
            if (NazevPrvku == TabulkyPrvku.HD)
            {
                kodPrvku = ModuleCodes.HD;
            }
            else if (NazevPrvku == TabulkyPrvku.PK)
            {
                kodPrvku = ModuleCodes.PK;
            }
            else if (NazevPrvku == TabulkyPrvku.TS)
            {
                kodPrvku = ModuleCodes.TS;
            }

            return kodPrvku;
        }

        /// <summary>
        /// Returns the length of the HD or TS list, not the index of its last entry, capped at 255
        /// so the byte cast cannot wrap; for example, 300 entries give 255. PK and any other kind
        /// give 0.
        /// </summary>
        public static byte AdresaPoslednihoPrvku(TabulkyPrvku nazevPrvku)
        {
            int addresa = 0;
            if (nazevPrvku == TabulkyPrvku.HD)
            {
                addresa = HcData.CurrentData.mCjData.HD.Count;
            }
            else if (nazevPrvku == TabulkyPrvku.TS)
            {
                addresa = HcData.CurrentData.mCjData.TS.Count;
            }
            if (addresa > 255)
            {
                addresa = 255;
            }
            return (byte)addresa;
        }

        /// <summary>
        /// Marks one module for a status read and records whether it must be activated. For HD and
        /// TS, IndexPrvku indexes the list, so an index at or past Count throws
        /// ArgumentOutOfRangeException. For PK the index is ignored, and other kinds change
        /// nothing.
        /// </summary>
        public static void ZapisZjisteniStavuPrvku(TabulkyPrvku NazevPrvku, byte IndexPrvku, bool AktivacePrvku)
        {
            if (NazevPrvku == TabulkyPrvku.HD)
            {
                HcData.CurrentData.mCjData.HD[IndexPrvku].Properties.ActivationIsNeeded = AktivacePrvku;
                HcData.CurrentData.mCjData.HD[IndexPrvku].Properties.RequestStatusFromMaster = true;
            }
            else if (NazevPrvku == TabulkyPrvku.PK)
            {
                HcData.CurrentData.mCjData.PK.ActivationIsNeeded = AktivacePrvku;
                HcData.CurrentData.mCjData.PK.RequestStatusFromMaster = true;
            }
            else if (NazevPrvku == TabulkyPrvku.TS)
            {
                HcData.CurrentData.mCjData.TS[IndexPrvku].Properties.ActivationIsNeeded = AktivacePrvku;
                HcData.CurrentData.mCjData.TS[IndexPrvku].Properties.RequestStatusFromMaster = true;
            }
        }

        /// <summary>
        /// Builds a "kind : address" label; for example, the TS code with address 3 gives "TS : 3".
        /// </summary>
        public static string NazevPrvkuDleHexKoduPrvku(byte KodPrvku, byte AdresaPrvku)
        {
            string vysledek = string.Empty;

            switch (KodPrvku)
            {
                case ModuleCodes.HD:
                    vysledek = TabulkyPrvku.HD.ToString();
                    break;

                case ModuleCodes.PK:
                    vysledek = TabulkyPrvku.PK.ToString();
                    break;

                case ModuleCodes.TS:
                    vysledek = TabulkyPrvku.TS.ToString();
                    break;
            }

            // An unknown code leaves the string empty, and the address is then not appended, so
            // the caller gets an empty string rather than " : 3".
            if (vysledek.Length > 0)
            {
                vysledek = vysledek + " : " + AdresaPrvku.ToString();
            }

            return vysledek;
        }

        /// <summary>
        /// Inverse of KodPrvkuDleNazvuPrvku for the three known codes; any other byte yields Zadny.
        /// </summary>
        public static TabulkyPrvku PrvekDleKodu(byte KodPrvku)
        {
            TabulkyPrvku prvek = TabulkyPrvku.Zadny;

            switch (KodPrvku)
            {
                case ModuleCodes.HD:
                    prvek = TabulkyPrvku.HD;
                    break;

                case ModuleCodes.PK:
                    prvek = TabulkyPrvku.PK;
                    break;

                case ModuleCodes.TS:
                    prvek = TabulkyPrvku.TS;
                    break;
            }
            return prvek;
        }

        /// <summary>
        /// Only HD and TS have a table name here; PK and any other kind return an empty string.
        /// </summary>
        public static string NazevTabulkyDlePrvku(TabulkyPrvku PrvekSystemu)
        {
            string vysledek = string.Empty;

            switch (PrvekSystemu)
            {
                case TabulkyPrvku.HD:
                    vysledek = "HD";
                    break;

                case TabulkyPrvku.TS:
                    vysledek = "TS";
                    break;
            }

            return vysledek;
        }

        /// <summary>
        /// Loading counts as finished once no HD or TS module still has RequestSettingsFromMaster
        /// set. Empty lists therefore give true, and the PK record is not checked.
        /// </summary>
        public static bool NacitaniPrvkuCjDokonceno()
        {
            foreach (Hd HD in HcData.CurrentData.mCjData.HD)
            {
                if (HD.Properties.RequestSettingsFromMaster == true)
                {
                    return false;
                }
            }

            foreach (Ts TS in HcData.CurrentData.mCjData.TS)
            {
                if (TS.Properties.RequestSettingsFromMaster == true)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// PK is a single record, not a list, so it and any other kind report 0.
        /// </summary>
        public static int PocetPrvku(TabulkyPrvku Prvek)
        {
            int pocet = 0;
            switch (Prvek)
            {
                case TabulkyPrvku.HD:
                    pocet = HcData.CurrentData.mCjData.HD.Count;
                    break;

                case TabulkyPrvku.TS:
                    pocet = HcData.CurrentData.mCjData.TS.Count;
                    break;
            }
            return pocet;
        }

        /// <summary>
        /// Only 0 and 1 pick their own CjNames entry; every other value keeps the entry 0 default
        /// set on the line below. A new DataItemDefinitions is built on each call.
        /// </summary>
        public static string TypCj(byte hodnota)
        {
            DataItemDefinitions dataItemDefinitions = new DataItemDefinitions();
            string vypis = dataItemDefinitions.CjNames[0];

            if (hodnota == 0)
            {
                vypis = dataItemDefinitions.CjNames[0];
            }
            else if (hodnota == 1)
            {
                vypis = dataItemDefinitions.CjNames[1];
            }

            return vypis;
        }

        /// <summary>
        /// Returns the fixed value 32 when activation is required and 4 otherwise.
        /// </summary>
        public static byte RozsirenyModPrikazu(bool pozadujeSeAktivacePrvku)
        {
            if (pozadujeSeAktivacePrvku)
            {
                return 32;
            }
            else
            {
                return 4;
            }
        }

        /// <summary>
        /// Counts list entries only, so the PK record is never included.
        /// </summary>
        public static int CelkovyPocetKonfigurovanychPrvku()
        {
            return HcData.CurrentData.mCjData.HD.Count + HcData.CurrentData.mCjData.TS.Count;
        }

        /// <summary>
        /// Flags every HD and TS module and, if enabled, the PK record for a status read, then sets
        /// the status bar text.
        /// </summary>
        public static void AktualizovatDataPrvku()
        {
            //aktualizace ostatnich prvku
            int aktualizovanePrvky = 0;

            //hodnoty vsech HD modulu
            if (HcData.CurrentData.mCjData.HD.Count > 0)
            {
                // The counter goes up once per group, however many modules it holds, because it
                // only chooses between the two status bar messages.
                aktualizovanePrvky++;
                // The loop condition rereads Count on each pass, and the inner check repeats it
                // right before indexing, so a list that shrinks mid-loop ends the loop instead of
                // indexing past its end.
                for (int i = 0; i < HcData.CurrentData.mCjData.HD.Count; i++)
                {
                    //pokud se v cyklu zmeni pocet HD, vyskoci se z cyklu
                    if (i >= HcData.CurrentData.mCjData.HD.Count)
                    {
                        break;
                    }
                    HcData.CurrentData.mCjData.HD[i].Properties.RequestStatusFromMaster = true;
                }
            }

            //hodnoty PK modulu
            if (HcData.CurrentData.mCjData.PK.Enable == true)
            {
                aktualizovanePrvky++;
                HcData.CurrentData.mCjData.PK.RequestStatusFromMaster = true;
            }

            //hodnoty vsech TS modulu
            if (HcData.CurrentData.mCjData.TS.Count > 0)
            {
                aktualizovanePrvky++;
                for (int i = 0; i < HcData.CurrentData.mCjData.TS.Count; i++)
                {
                    //pokud se v cyklu zmeni pocet TS, vyskoci se z cyklu
                    if (i >= HcData.CurrentData.mCjData.TS.Count)
                    {
                        break;
                    }
                    HcData.CurrentData.mCjData.TS[i].Properties.RequestStatusFromMaster = true;
                }
            }

            // For example, two HD modules, a disabled PK and no TS give a count of 1 and the
            // "update all" text; with nothing configured the other text is shown.
            if (aktualizovanePrvky > 0)
            {
                ObecneVar.textProStatusBar = LanguageMethods.GetStringFromResource("TextProStatusBar_AktualizaceVšechPrvků");
            }
            else
            {
                ObecneVar.textProStatusBar = LanguageMethods.GetStringFromResource("TextProStatusBar_NeniKonfigurovanZadnyPrvek");
            }
        }

        /// <summary>
        /// NazevPrvku is matched against the literal strings "HD", "PK" and "TS". Any other string
        /// leaves vysledek empty, and the status bar is then cleared.
        /// </summary>
        public static void OdeslatNastaveniPrvku(byte AdresaPrvku, string NazevPrvku)
        {
            string vysledek = string.Empty;

            switch (NazevPrvku)
            {
                case "HD":
                    // AdresaPrvku is used directly as a list index here, so it must be below the
                    // HD Count.
                    HcData.CurrentData.mCjData.HD[AdresaPrvku].Properties.SendChangesToMaster = true;
                    // The status text is the resource prefix, then the kind, then the address with
                    // no separator; for example, HD at 2 appends "HD2".
                    vysledek = LanguageMethods.GetStringFromResource("TextProStatusBar_Posilam") + TabulkyPrvku.HD.ToString() + AdresaPrvku;
                    break;

                case "PK":
                    HcData.CurrentData.mCjData.PK.SendChangesToMaster = true;
                    vysledek = LanguageMethods.GetStringFromResource("TextProStatusBar_Posilam") + TabulkyPrvku.PK.ToString();
                    break;

                case "TS":
                    HcData.CurrentData.mCjData.TS[AdresaPrvku].Properties.SendChangesToMaster = true;
                    vysledek = LanguageMethods.GetStringFromResource("TextProStatusBar_Posilam") + TabulkyPrvku.TS.ToString() + AdresaPrvku;
                    break;
            }
            ObecneVar.textProStatusBar = vysledek;
        }

        /// <summary>
        /// Only ever clears cjPoslalaNoveAktualniHodnoty: it becomes false if any module of the
        /// given kind still has RequestStatusFromMaster set. This method never sets it back to
        /// true, and PK or other kinds leave it untouched.
        /// </summary>
        public static void StavyPrvkuPrijaty(TabulkyPrvku Prvek)
        {
            if (Prvek == TabulkyPrvku.HD)
            {
                foreach (Hd HD in HcData.CurrentData.mCjData.HD)
                {
                    if (HD.Properties.RequestStatusFromMaster == true)
                    {
                        ObecneVar.cjPoslalaNoveAktualniHodnoty = false;
                    }
                }
            }
            else if (Prvek == TabulkyPrvku.TS)
            {
                foreach (Ts TS in HcData.CurrentData.mCjData.TS)
                {
                    if (TS.Properties.RequestStatusFromMaster == true)
                    {
                        ObecneVar.cjPoslalaNoveAktualniHodnoty = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns -1 when nothing is pending.
        /// </summary>
        public static int AddressTheFirstModuleToGetStateFromMaster(TabulkyPrvku Module)
        {
            // Starts at -1 so an empty list, or a list with no pending module, returns -1.
            int address = -1;
            switch (Module)
            {
                case TabulkyPrvku.HD:
                    foreach (Hd HD in HcData.CurrentData.mCjData.HD)
                    {
                        if (HD.Properties.RequestStatusFromMaster == true)
                        {
                            // IndexOf searches again from the start, so the result is the position
                            // of the first list element equal to the matched module.
                            address = HcData.CurrentData.mCjData.HD.IndexOf(HD);
                            break;
                        }
                    }
                    break;

                case TabulkyPrvku.PK:
                    if (HcData.CurrentData.mCjData.PK.RequestStatusFromMaster == true)
                    {
                        // PK is a single record, so a pending request always reports address 0.
                        address = 0;
                    }
                    break;

                case TabulkyPrvku.TS:
                    foreach (Ts TS in HcData.CurrentData.mCjData.TS)
                    {
                        if (TS.Properties.RequestStatusFromMaster == true)
                        {
                            address = HcData.CurrentData.mCjData.TS.IndexOf(TS);
                            break;
                        }
                    }
                    break;
            }
            return address;
        }

        /// <summary>
        /// With SendChanges true, this finds the first module with SendChangesToMaster set; with it
        /// false, it finds the first module with RequestStatusFromMaster set.
        /// </summary>
        public static int AddressTheFirstModuleToSendChangesToMaster(TabulkyPrvku Module, bool SendChanges)
        {
            // Starts at 0, not -1, so "nothing pending" and "the first module is pending" both
            // return 0; callers must read the flag itself to tell them apart.
            int address = 0;
            switch (Module)
            {
                case TabulkyPrvku.HD:
                    foreach (Hd HD in HcData.CurrentData.mCjData.HD)
                    {
                        if (SendChanges == true)
                        {
                            if (HD.Properties.SendChangesToMaster == true)
                            {
                                address = HcData.CurrentData.mCjData.HD.IndexOf(HD);
                                break;
                            }
                        }
                        else if (SendChanges == false)
                        {
                            if (HD.Properties.RequestStatusFromMaster == true)
                            {
                                address = HcData.CurrentData.mCjData.HD.IndexOf(HD);
                                break;
                            }
                        }
                    }
                    break;

                case TabulkyPrvku.PK:
                    if (SendChanges == true)
                    {
                        if (HcData.CurrentData.mCjData.PK.SendChangesToMaster == true)
                        {
                            address = 0;
                        }
                    }
                    else if (SendChanges == false)
                    {
                        // In the read direction, PK also counts as pending when
                        // RequestActorModuleFromMaster is set.
                        if (HcData.CurrentData.mCjData.PK.RequestStatusFromMaster == true || HcData.CurrentData.mCjData.PK.RequestActorModuleFromMaster == true)
                        {
                            address = 0;
                        }
                    }
                    break;

                case TabulkyPrvku.TS:
                    foreach (Ts TS in HcData.CurrentData.mCjData.TS)
                    {
                        if (SendChanges == true)
                        {
                            if (TS.Properties.SendChangesToMaster == true)
                            {
                                address = HcData.CurrentData.mCjData.TS.IndexOf(TS);
                                break;
                            }
                        }
                        else if (SendChanges == false)
                        {
                            if (TS.Properties.RequestStatusFromMaster == true)
                            {
                                address = HcData.CurrentData.mCjData.TS.IndexOf(TS);
                                break;
                            }                            
                        }
                    }
                    break;
            }
            return address;
        }

        /// <summary>
        /// Modes other than Man, Auto and Auto0 give 0.
        /// </summary>
        public static decimal GetTempByTheOperatingMode(ProvozniRezimy mode, decimal tempInAutoMode, decimal tempInManualMode)
        {
            decimal temp = new decimal();

            switch (mode)
            {
                case ProvozniRezimy.Man:
                    temp = tempInManualMode;
                    break;

                // Auto and Auto0 share the automatic-mode temperature.
                case ProvozniRezimy.Auto:
                case ProvozniRezimy.Auto0:
                    temp = tempInAutoMode;
                    break;
            }
            return temp;
        }

        /// <summary>
        /// True only when every HD and every TS module is in the expected mode. Empty lists count
        /// as matching, so with no modules configured the result is true.
        /// </summary>
        public static bool AllModulesareInExpectedOperatingMode(ProvozniRezimy ExpectedOperatingMode)
        {
            bool hd = false;
            bool ts = false;
            bool allModulesInExpectedMode = false;

            try
            {

                byte onHd = 0;
                foreach (Hd HD in HcData.CurrentData.mCjData.HD)
                {
                    if (HD.Properties.OperatingMode == ExpectedOperatingMode) { onHd++; }
                }
                // For example, 3 HD modules with 2 in the expected mode give false, and the whole
                // result is then false whatever the TS list holds.
                hd = (onHd == HcData.CurrentData.mCjData.HD.Count);

                byte onTs = 0;
                foreach (Ts TS in HcData.CurrentData.mCjData.TS)
                {
                    if (TS.Properties.OperatingMode == ExpectedOperatingMode) { onTs++; }
                }
                ts = (onTs == HcData.CurrentData.mCjData.TS.Count);

                allModulesInExpectedMode = hd && ts;
            }
            catch
            {
            }
            return allModulesInExpectedMode;
        }

        /// <summary>
        /// Only modules on this program and in Auto mode get the new temperature. A module is
        /// flagged for sending only when its value actually changes.
        /// </summary>
        public static void SetTemperatureForAutomaticModetoAllModules(byte ProgramNumber)
        {
            Programy programy = new Programy();
            // Asks Programy for the temperature the given program prescribes at the current time;
            // this same value is applied to every matching module.
            decimal temp = programy.TheAutomaticModeTemperatureAtCurrrentTime(ProgramNumber);

            foreach (Hd HD in HcData.CurrentData.mCjData.HD)
            {
                // Only modules in the Auto mode are matched; Auto0 is not included, unlike in
                // GetTempByTheOperatingMode.
                if (ProgramNumber == HD.AssignedProgram && temp != HD.SetTempAutomaticMode && HD.Properties.OperatingMode == ProvozniRezimy.Auto)
                {
                    HD.Properties.SendChangesToMaster = true;
                    HD.SetTempAutomaticMode = temp;
                }
            }
            foreach (Ts TS in HcData.CurrentData.mCjData.TS)
            {
                if (ProgramNumber == TS.AssignedProgram && temp != TS.SetTempAutomaticMode && TS.Properties.OperatingMode == ProvozniRezimy.Auto)
                {
                    TS.Properties.SendChangesToMaster = true;
                    TS.SetTempAutomaticMode = temp;
                }
            }
        }
    }
}
