/*
 * Keeps the UI language as a number in the per-user registry, maps it to a CultureInfo, and reads
 * localized strings from the Languages assembly. Reading CurrentCultureInfo goes to the registry
 * on each access through ObecneMetody.ReadValueFromRegistry. Setting it writes the number and then
 * changes the calling thread's culture. KontrolaPoctuStringResources and KontrolaSlovniku compare
 * the CZ, DE and EN resource sets for differing counts, empty values and missing keys. They return
 * an empty string when all checks pass, or a message about the first problem found.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using HomeControl.Languages;
using Microsoft.Win32;
using System.Collections.Generic;

namespace HomeControl.GeneralHelper
{
    public static class LanguageMethods
    {
        #region implementace

       /// <summary>
       /// Every resource lookup loads this assembly by name with Assembly.Load; cmResourceName is
       /// the resource base name inside it.
       /// </summary>
       private const string cmAssemlbyName = "Languages";
       /// <summary>
       /// Registry value name that holds the language number; ObecneMetody uses the same name when
       /// it writes the initial value.
       /// </summary>
       private const string cmLanguage     = "language";
       private const string cmResourceName = "HomeControl.Languages.Language";

       /// <summary>
       /// These numbers are what the registry stores (CZ 0, DE 1, EN 2), so renumbering changes the
       /// meaning of settings already saved.
       /// </summary>
       public enum LanguageNames
        {
            CZ = 0,
            DE,
            EN
        };
        private static CultureInfo smCi = CultureInfo.CurrentCulture;

        public static CultureInfo CurrentCultureInfo
        {
            // Nothing is cached: every read goes to the registry, so a language saved by the
            // setter shows up on the next read.
            get { return LoadtCultureInfo(); }
            set { SaveCultureInfo(value); }
        }

        /// <summary>
        /// Starts from en-US, so a value outside the three names, such as (LanguageNames)5, still
        /// yields en-US.
        /// </summary>
        public static CultureInfo GetCi(LanguageMethods.LanguageNames Jazyk)
        {
             CultureInfo ci = new CultureInfo("en-US");
             if(Jazyk == LanguageMethods.LanguageNames.CZ)
             {
                ci = new CultureInfo("cs-CZ");
             }
             else if (Jazyk == LanguageMethods.LanguageNames.DE)
             {
                ci = new CultureInfo("de-DE");
             }
             else if (Jazyk == LanguageMethods.LanguageNames.EN)
             {
                ci = new CultureInfo("en-US");
             }

             return ci;
        }

        private static List<CultureInfo> CiList()
        {
            List<CultureInfo> cis = new List<CultureInfo>
            {
                 GetCi(LanguageMethods.LanguageNames.CZ),
                 GetCi(LanguageMethods.LanguageNames.DE),
                 GetCi(LanguageMethods.LanguageNames.EN)
            };
            return cis;
        }

        /// <summary>
        /// Compares cultures by Name, so another CultureInfo instance of cs-CZ counts as supported.
        /// An unsupported one, such as fr-FR, is replaced through ref with en-US.
        /// </summary>
        private static void CheckSupportedCultureInfo(ref CultureInfo CurrentCi)
        {
            bool found = false;
            foreach (CultureInfo ci in CiList())
            {
                if (ci.Name == CurrentCi.Name)
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                CurrentCi = GetCi(LanguageMethods.LanguageNames.EN);
            }
        }


        // aktualizace culture i pro thready
        private static void AktualizaovatThreadCultureInfo(CultureInfo NoveCultureInfo)
        {
            // Only CurrentCulture of the calling thread changes; CurrentUICulture and other
            // threads keep their values.
            Thread.CurrentThread.CurrentCulture = NoveCultureInfo;
        }

        public static string GetStringFromResource(string NazevResStringu)
        {
            // Each call reads the registry, loads the assembly and builds a new ResourceManager. A
            // key missing from the resources makes GetString return null.
            CultureInfo culture = CurrentCultureInfo;
            Assembly resourceAssembly = Assembly.Load(cmAssemlbyName);
            System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(cmResourceName, resourceAssembly);
            return resourceManager.GetString(NazevResStringu, culture);
        }

        /// <summary>
        /// A registry result of -1 (no key, no value or a read error) or any number other than 0, 1
        /// or 2 hits the default branch and keeps en-US; for example, 1 gives de-DE.
        /// </summary>
        private static CultureInfo LoadtCultureInfo()
        {
            // default hodnota
            CultureInfo ci = GetCi(LanguageMethods.LanguageNames.EN);
            try
            {
                int vysledek = ObecneMetody.ReadValueFromRegistry(cmLanguage);
                switch (vysledek)
                {
                    case (int)LanguageMethods.LanguageNames.CZ:
                        ci = GetCi(LanguageMethods.LanguageNames.CZ);
                        break;
                    case (int)LanguageMethods.LanguageNames.DE:
                        ci = GetCi(LanguageMethods.LanguageNames.DE);
                        break;
                    case (int)LanguageMethods.LanguageNames.EN:
                        ci = GetCi(LanguageMethods.LanguageNames.EN);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            return ci;
        }

        /// <summary>
        /// Maps by culture Name. Any culture other than cs-CZ and de-DE, for example fr-FR, is
        /// saved as 2 (EN), while the thread still receives the culture that was passed in.
        /// </summary>
        private static void SaveCultureInfo(CultureInfo NoveCultureInfo)
        {
            int value;

            try
            {
                switch (NoveCultureInfo.Name)
                {
                    case "cs-CZ":
                        value = (int)LanguageMethods.LanguageNames.CZ;
                        break;
                    case "de-DE":
                        value = (int)LanguageMethods.LanguageNames.DE;
                        break;
                    default:
                        value = (int)LanguageMethods.LanguageNames.EN;
                        break;
                }

                // Writes only into an existing key. The key is created by ReadValueFromRegistry,
                // so if it does not exist yet this write does nothing.
                ObecneMetody.SaveValueToRegistry(cmLanguage, value);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            // Runs even when the registry write failed, so the thread culture changes either way.
            AktualizaovatThreadCultureInfo(NoveCultureInfo);
        }
        
        /// <summary>
        /// Counts the entries of each culture's resource set. Returns empty when all three counts
        /// are equal and non-zero. EN is compared with DE before CZ, so with EN=10, DE=9 and CZ=8
        /// only the EN/DE difference is reported.
        /// </summary>
        public static string KontrolaPoctuStringResources()
        {
            string var = string.Empty;

            int PocetCZ = PocetZaznamu(LanguageMethods.LanguageNames.CZ);
            int PocetDE = PocetZaznamu(LanguageMethods.LanguageNames.DE);
            int PocetEN = PocetZaznamu(LanguageMethods.LanguageNames.EN);
            
            // A zero count in any language takes precedence over the mismatch checks.
            if ((PocetEN == 0) || (PocetCZ == 0) || (PocetDE == 0))
            {
                var += "CZ nebo DE nebo EN je NULOVY";
            }
            else if(PocetEN != PocetDE)
            {
                var = "EN <> DE\r\n";
                var += string.Format("EN={0}\r\n", PocetEN);
                var += string.Format("DE={0}", PocetDE);
            }
            else if(PocetEN != PocetCZ)
            {
                var = "EN <> CZ\r\n";
                var += string.Format("EN={0}\r\n", PocetEN);
                var += string.Format("CZ={0}", PocetCZ);
            }

            return var;
        }

        /// <summary>
        /// First scans each language for an empty value. A later language's hit overwrites an
        /// earlier one, so with empty entries in both CZ and EN the message names EN. Only when
        /// nothing was found does it check keys in both directions, EN with CZ and then EN with DE;
        /// CZ and DE are never compared directly.
        /// </summary>
        public static string KontrolaSlovniku()
        {
            string var = string.Empty;

            DictionaryEntry[] slovnikCZ = ZiskatData(LanguageMethods.LanguageNames.CZ);
            DictionaryEntry[] slovnikDE = ZiskatData(LanguageMethods.LanguageNames.DE);
            DictionaryEntry[] slovnikEN = ZiskatData(LanguageMethods.LanguageNames.EN);

            foreach (DictionaryEntry item in slovnikCZ)
            {
                if (item.Value.ToString().Length == 0)
                {
                    var = "KLÍČ NEOBSAHUJE ŽÁDNÝ TEXT.....\r\n";
                    var += string.Format("CZECH key={0}\r\n", item.Key);
                    break;
                }
            }

            foreach (DictionaryEntry item in slovnikDE)
            {
                if (item.Value.ToString().Length == 0)
                {
                    var = "KLÍČ NEOBSAHUJE ŽÁDNÝ TEXT.....\r\n";
                    var += string.Format("GERMAN key={0}\r\n", item.Key);
                    break;
                }
            }

            foreach (DictionaryEntry item in slovnikEN)
            {
                if (item.Value.ToString().Length == 0)
                {
                    var = "KLÍČ NEOBSAHUJE ŽÁDNÝ TEXT.....\r\n";
                    var += string.Format("ENGLISH key={0}\r\n", item.Key);
                    break;
                }
            }


            // Each deeper check runs only while no message exists yet, so the first failing pair
            // decides the result.
            if (var == string.Empty)
            {
                var = HloubkovaKontrolaDictionaries(slovnikEN, slovnikCZ, "EN", "CZ");
            }

            if (var == string.Empty)
            {
                var = HloubkovaKontrolaDictionaries(slovnikCZ, slovnikEN, "CZ", "EN");

            }


            if (var == string.Empty)
            {
                var = HloubkovaKontrolaDictionaries(slovnikEN, slovnikDE, "EN", "DE");
            }

            if (var == string.Empty)
            {
                var = HloubkovaKontrolaDictionaries(slovnikDE, slovnikEN, "DE", "EN");

            }


            return var;

        }

        /// <summary>
        /// Sizes the array from a first full enumeration done by PocetZaznamu, then fills it from a
        /// second, separately obtained enumerator in the order that enumerator returns.
        /// </summary>
        private static DictionaryEntry[] ZiskatData(LanguageMethods.LanguageNames jazyk)
        {
            int PocetZaznamu = LanguageMethods.PocetZaznamu(jazyk);
            IDictionaryEnumerator x = ZiskatZaznamyDleJazyka(jazyk);

            DictionaryEntry[] de = new DictionaryEntry[PocetZaznamu];
            int i = 0;
            while (x.MoveNext())
            {
                de[i] = x.Entry;
                i++;
            }

            return de;
        }

        private static IDictionaryEnumerator ZiskatZaznamyDleJazyka(LanguageMethods.LanguageNames Language)
        {
            IDictionaryEnumerator var = null;
            try
            {
                Assembly resourceAssembly = Assembly.Load(cmAssemlbyName);
                System.Resources.ResourceManager resources;
                resources = new System.Resources.ResourceManager(cmResourceName, resourceAssembly);
                CultureInfo culture = LanguageMethods.GetCi(Language);
                // Both createIfNotExists and tryParents are true, so a culture without its own
                // resources yields a parent culture's set instead of null.
                var = resources.GetResourceSet(culture, true, true).GetEnumerator();
            }
            catch (Exception e)
            {
                // A failed load reaches the caller as itself.
                Console.WriteLine(e.Message);
                throw;
            }
            return var;
        }

        /// <summary>
        /// Counts by walking a freshly obtained enumerator to its end; load errors from
        /// ZiskatZaznamyDleJazyka pass through.
        /// </summary>
        private static int PocetZaznamu(LanguageMethods.LanguageNames Jazyk)
        {
            IDictionaryEnumerator IDE = LanguageMethods.ZiskatZaznamyDleJazyka(Jazyk);
            int PocetZaznamu = 0;
            while (IDE.MoveNext())
                PocetZaznamu++;
            return PocetZaznamu;
        }

        /// <summary>
        /// Looks for an empty value in both arrays, then checks that every MASTER key exists in
        /// SLAVE by string comparison with a linear scan. A missing key overwrites an empty-value
        /// message, and only the first missing key is reported; for example, key A present in EN
        /// but not in CZ gives "V CZ CHYBÍ KLÍČ : A". Keys found only in SLAVE are caught by
        /// calling again with the roles swapped.
        /// </summary>
        private static string HloubkovaKontrolaDictionaries(DictionaryEntry[] slovniMASTER, DictionaryEntry[] slovnikSLAVE,string jmenoMASTER, string jmenoSLAVE)
        {
            string var = string.Empty;


            foreach (DictionaryEntry item in slovniMASTER)
            {
                if (item.Value.ToString().Length == 0)
                {
                    var = "KLÍČ NEOBSAHUJE ŽÁDNÝ TEXT.....\r\n";
                    var += jmenoMASTER + " key=" + item.Key.ToString() + "\r\n";
                    break;
                }
            }

            foreach (DictionaryEntry item in slovnikSLAVE)
            {
                if (item.Value.ToString().Length == 0)
                {
                    var = "KLÍČ NEOBSAHUJE ŽÁDNÝ TEXT.....\r\n";
                    var += jmenoSLAVE + " key=" + item.Key.ToString() + "\r\n";
                    break;
                }
            }



            for (int i = 0; i < slovniMASTER.Length; i++)
            {
                DictionaryEntry item = slovniMASTER[i];

                // jestliže podřízený jazyk neobsahuje klíč pak chyba
                bool found = false;
                foreach (DictionaryEntry itemSLAVE in slovnikSLAVE)
                {
                    if (itemSLAVE.Key.ToString() == item.Key.ToString())
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    var = "V " + jmenoSLAVE + " CHYBÍ KLÍČ : " + item.Key.ToString();
                    break;
                }
            }

            return var;
        }



        #endregion
    }
}
