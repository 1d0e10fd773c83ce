/*
 * Maps between a three-value language enum, an integer code stored through RegistryMethods, and
 * CultureInfo objects, and reads localized strings from the HomeControl.Languages.Language
 * resources of an assembly loaded by name. The CurrentCultureInfo getter reads the stored code
 * again on every access. The setter writes the code and then sets the calling thread's culture.
 * GetStringFromResource uses the stored culture, not the thread culture. The check methods
 * enumerate each language's resource set, compare entry counts, look for empty values and for keys
 * present in one dictionary but not another, and return an error message or an empty string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace HomeControl.Languages
{
    using GeneralHelper;

    //===========================

    public static class LanguageMethods
    {
        #region Constants

        private const string cmAssemlbyName = "Languages";
        private const string cmResourceName = "HomeControl.Languages.Language";

        /// <summary>
        /// The stored codes used below follow the same numbering: English 0, Deutsch 1, Czech 2.
        /// </summary>
        public enum LanguageNamesEnum
        {
            English = 0,
            Deutsch,
            Czech
        }

        #endregion Constants

        public static string BoolChar(bool Value)
        {
            // True gives the character U+221A. False looks up the Text_Vypnut resource, so each
            // false call reads the stored language and loads the resource assembly.
            return Value ? "\u221A" : GetStringFromResource("Text_Vypnut");
        }

        #region Exported methods

        //===========================

        public static CultureInfo CurrentCultureInfo
        {
            // Nothing is cached, so a change made elsewhere to the stored code shows up on the
            // next read.
            get { return GetCultureInfo(); }
            set { SaveCultureInfo(value); }
        }

        //===========================

        public static CultureInfo GetCultureInfo(LanguageNamesEnum Jazyk)
        {
            // The en-US default also covers an enum value outside the three cases, such as
            // (LanguageNamesEnum)5.
            CultureInfo c = new CultureInfo("en-US");
            switch (Jazyk)
            {
                case LanguageNamesEnum.Czech:
                    c = new CultureInfo("cs-CZ");
                    break;

                case LanguageNamesEnum.Deutsch:
                    c = new CultureInfo("de-DE");
                    break;

                case LanguageNamesEnum.English:
                    c = new CultureInfo("en-US");
                    break;
            }
            return c;
        }

        #endregion Exported methods

        //===========================

        private static CultureInfo GetCultureInfo()
        {
            // English is the fallback twice: an unknown stored code such as 3 hits the empty
            // default branch, and a failed read is printed and swallowed.
            CultureInfo c = GetCultureInfo(LanguageNamesEnum.English);
            try
            {
                int i = (new RegistryMethods()).GetLanguageValue();
                switch (i)
                {
                    case 2:
                        c = GetCultureInfo(LanguageNamesEnum.Czech);
                        break;
                    case 1:
                        c = GetCultureInfo(LanguageNamesEnum.Deutsch);
                        break;
                    case 0:
                        c = GetCultureInfo(LanguageNamesEnum.English);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            return c;
        }

        //===========================

        private static List<CultureInfo> CultureInfoList()
        {
            // The order is Czech, German, English, which differs from the enum order.
            List<CultureInfo> l = new List<CultureInfo>();
            {
                l.Add(GetCultureInfo(LanguageNamesEnum.Czech));
                l.Add(GetCultureInfo(LanguageNamesEnum.Deutsch));
                l.Add(GetCultureInfo(LanguageNamesEnum.English));
            }
            return l;
        }

        //===========================

        private static void SetCultureInfoInCurrentThread(CultureInfo CultureInfo)
        {
            // Only CurrentCulture, which governs number and date formatting, is set, and only on
            // the calling thread.
            Thread.CurrentThread.CurrentCulture = CultureInfo;
        }

        //===========================

        public static string GetStringFromResource(string NazevResStringu)
        {
            // Each call reads the stored code, loads the assembly and builds a new
            // ResourceManager. GetString returns null when the key is not found in the culture or
            // its fallbacks.
            CultureInfo actualCultureInfo = CurrentCultureInfo;
            Assembly ass = Assembly.Load(cmAssemlbyName);
            ResourceManager resManager = new ResourceManager(cmResourceName, ass);
            return resManager.GetString(NazevResStringu, actualCultureInfo);
        }

        //===========================

        private static void SaveCultureInfo(CultureInfo NoveCultureInfo)
        {
            try
            {
                int i;
                // The match is on the exact name: "cs-CZ" gives 2, "de-DE" gives 1, and anything
                // else, such as "cs" or "en-GB", is stored as 0.
                switch (NoveCultureInfo.Name)
                {
                    case "cs-CZ":
                        i = 2;
                        break;
                    case "de-DE":
                        i = 1;
                        break;
                    default:
                        i = 0;
                        break;
                }
                (new RegistryMethods()).SetLanguage(i);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            // This runs after the try block, so the thread culture is applied even when writing
            // the code failed.
            SetCultureInfoInCurrentThread(NoveCultureInfo);
        }

        //===========================

        public static string CheckStringResourcesCount()
        {
            string s = string.Empty;

            int iCZ = DictionaryLength(LanguageNamesEnum.Czech);
            int iDE = DictionaryLength(LanguageNamesEnum.Deutsch);
            int iEN = DictionaryLength(LanguageNamesEnum.English);
            // A zero count in any language takes precedence over count mismatches.
            if (iEN == 0 || iCZ == 0 || iDE == 0)
            {
                s += "CZ nebo DE nebo EN je NULOVY";
            }
            else if (iEN != iDE)
            {
                // Only the first mismatch is reported, and EN against DE is checked first. For
                // example, EN=120 and DE=118 give "EN <> DE", then "EN=120", then "DE=118". CZ
                // against DE is not compared directly.
                s = "EN <> DE\r\n";
                s += string.Format("EN={0}\r\n", iEN);
                s += string.Format("DE={0}", iDE);
            }
            else if (iEN != iCZ)
            {
                s = "EN <> CZ\r\n";
                s += string.Format("EN={0}\r\n", iEN);
                s += string.Format("CZ={0}", iCZ);
            }
            return s;
        }

        //===========================

        public static string CheckDictionary()
        {
            string sChyba = string.Empty;
            DictionaryEntry[] slovnik_CZ = GetDictionaryData(LanguageNamesEnum.Czech);
            DictionaryEntry[] slovnik_DE = GetDictionaryData(LanguageNamesEnum.Deutsch);
            DictionaryEntry[] slovnik_EN = GetDictionaryData(LanguageNamesEnum.English);

            // Each later loop overwrites the message from an earlier one, so if Czech and English
            // both contain empty values, only the English key is reported.
            foreach (DictionaryEntry entry in slovnik_CZ)
            {
                if (entry.Value.ToString().Length == 0)
                {
                    sChyba = "KLÍČ NEOBSAHUJE ŽÁDNÝ TEXT.....\r\n";
                    sChyba += string.Format("CZECH key={0}\r\n", entry.Key);
                    break;
                }
            }
            foreach (DictionaryEntry entry in slovnik_DE)
            {
                if (entry.Value.ToString().Length == 0)
                {
                    sChyba = "KLÍČ NEOBSAHUJE ŽÁDNÝ TEXT.....\r\n";
                    sChyba += string.Format("GERMAN key={0}\r\n", entry.Key);
                    break;
                }
            }
            foreach (DictionaryEntry entry in slovnik_EN)
            {
                if (entry.Value.ToString().Length == 0)
                {
                    sChyba = "KLÍČ NEOBSAHUJE ŽÁDNÝ TEXT.....\r\n";
                    sChyba += string.Format("ENGLISH key={0}\r\n", entry.Key);
                    break;
                }
            }

            if (sChyba == string.Empty)
            {
                // Comparing in both directions catches keys that exist on only one side. Each step
                // runs only while no error has been found, so the first failure is the one
                // returned.
                sChyba = DictionariesInspection(slovnik_EN, slovnik_CZ, "EN", "CZ");
            }
            if (sChyba == string.Empty)
            {
                sChyba = DictionariesInspection(slovnik_CZ, slovnik_EN, "CZ", "EN");
            }
            if (sChyba == string.Empty)
            {
                sChyba = DictionariesInspection(slovnik_EN, slovnik_DE, "EN", "DE");
            }
            if (sChyba == string.Empty)
            {
                sChyba = DictionariesInspection(slovnik_DE, slovnik_EN, "DE", "EN");
            }

            return sChyba;
        }

        //===========================

        /// <summary>
        /// ZISKANI KOMPLETNIHO SLOVNÍKU UZ BEZ NULL POLOŽEK
        /// </summary>
        private static DictionaryEntry[] GetDictionaryData(LanguageNamesEnum Language)
        {
            // The array length comes from a separate enumeration. The fill loop assumes that the
            // second enumeration yields the same number of entries.
            int iDelka = DictionaryLength(Language);
            var slovnik = GetDictionary(Language);

            DictionaryEntry[] slovnikData =
                new DictionaryEntry[iDelka];

            int i = 0;

            while (slovnik.MoveNext())
            {
                slovnikData[i] = slovnik.Entry;
                i++;
            }
            return slovnikData;
        }

        //===========================

        /// <summary>
        /// ZISKANI SLOVNÍKU POŽADOVANÉHO JAZYKA
        /// </summary>
        private static IDictionaryEnumerator GetDictionary(LanguageNamesEnum Language)
        {
            IDictionaryEnumerator enu = null;
            try
            {
                Assembly ass = Assembly.Load(cmAssemlbyName);
                ResourceManager resManager =
                    new ResourceManager(cmResourceName, ass);
                CultureInfo ci = GetCultureInfo(Language);

                // Because tryParents is true, a culture with no resources of its own returns its
                // parent's set, down to the neutral resources, and the checks then compare that
                // fallback set.
                enu = resManager.GetResourceSet(ci, true, true).GetEnumerator();
            }
            catch (Exception ex)
            {
                // A failed load reaches the caller as itself.
                Console.WriteLine(ex.Message);
                throw;
            }
            return enu;
        }

        //===========================

        /// <summary>
        /// ZISKÁNÍ DÉLKY SLOVNÍKU POŽADOVANÉHO JAZYKA
        /// </summary>
        private static int DictionaryLength(LanguageNamesEnum Language)
        {
            int i = 0;
            // The count is found by walking the whole enumerator, and each call reloads the
            // assembly and resource set.
            var e = GetDictionary(Language);
            while (e.MoveNext())
            {
                i++;
            }
            return i;
        }

        //===========================

        /// <summary>
        /// KONTROLUJE POSTUPNĚ OBSAH SLOVNÍKŮ
        /// </summary>
        private static string DictionariesInspection(DictionaryEntry[] SlovniMaster,
            DictionaryEntry[] SlovnikSlave, string JmenoMaster, string JmenoSlave)
        {
            // Any empty-value message from the slave replaces one from the master.
            var s = string.Empty;
            foreach (DictionaryEntry entry in SlovniMaster)
            {
                if (entry.Value.ToString().Length == 0)
                {
                    s = "KLÍČ NEOBSAHUJE ŽÁDNÝ TEXT.....\r\n";
                    s += JmenoMaster + " key=" + entry.Key + "\r\n";
                    break;
                }
            }
            foreach (DictionaryEntry entry in SlovnikSlave)
            {
                if (entry.Value.ToString().Length == 0)
                {
                    s = "KLÍČ NEOBSAHUJE ŽÁDNÝ TEXT.....\r\n";
                    s += JmenoSlave + " key=" + entry.Key + "\r\n";
                    break;
                }
            }
            // Keys are matched by their ToString text with a linear search of the slave for each
            // master key.
            for (int i = 0; i < SlovniMaster.Length; i++)
            {
                var entry = SlovniMaster[i];
                bool b = false;
                foreach (DictionaryEntry _itemSlave in SlovnikSlave)
                {
                    if (_itemSlave.Key.ToString() == entry.Key.ToString())
                    {
                        b = true;
                        break;
                    }
                }
                if (!b)
                {
                    // Only the first master key missing from the slave is reported, and this
                    // message replaces any empty-value message set above.
                    s = "V " + JmenoSlave + " CHYBÍ KLÍČ : " +
                        entry.Key.ToString();
                    break;
                }
            }
            return s;
        }
    }
}
