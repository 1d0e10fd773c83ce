/*
 * Static helpers that resize the shared HD and TS lists, switch PK, and raise flags in
 * CommunicationTags and on HD, TS, PK and program objects; these flags mark what is to be sent to
 * or requested from the CJ. The per-entry methods mark only entries present at call time, so
 * UlozitPrvkySystemu has to run before them for new entries to be marked.
 */
using HomeControl.DataItems;
using HomeControl.HcData;
using static HomeControl.DataItems.Enumerace;

namespace HomeControl.GeneralHelper
{
    /// <summary>
    /// Nastaveni prvku systemu a priznaku pro poslani do CJ a nacteni z CJ.
    /// </summary>
    public static class NastaveniPrvku
    {
        /// <summary>
        /// Nastavi pocet HD a TS prvku (seznam se doplni novymi nebo zkrati od konce), u PK jeho povoleni.
        /// </summary>
        public static void UlozitPrvkySystemu(TabulkyPrvku Prvek, byte Pocet)
        {
            CJ cj = CurrentData.mCjData;
            switch (Prvek)
            {
                case TabulkyPrvku.HD:
                    // Example: with 3 entries, Pocet 5 appends two new Hd; Pocet 1 calls
                    // RemoveRange(1, 2), keeping only the first; Pocet 0 empties the list.
                    while (cj.HD.Count < Pocet) { cj.HD.Add(new Hd()); }
                    if (cj.HD.Count > Pocet) { cj.HD.RemoveRange(Pocet, cj.HD.Count - Pocet); }
                    break;
                case TabulkyPrvku.TS:
                    while (cj.TS.Count < Pocet) { cj.TS.Add(new Ts()); }
                    if (cj.TS.Count > Pocet) { cj.TS.RemoveRange(Pocet, cj.TS.Count - Pocet); }
                    break;
                case TabulkyPrvku.PK:
                    // For PK the number only switches it: any nonzero value enables it.
                    cj.PK.Enable = Pocet > 0;
                    break;
            }
        }

        /// <summary>
        /// Only raises flags; nothing here clears them.
        /// </summary>
        public static void AktivujPoslaniParametru()
        {
            CommunicationTags.mPoslatCjIntervalKomunikace = true;
            CommunicationTags.mPoslatCjMinRegTeplotu = true;
            CommunicationTags.mPoslatCjMaxRegTeplotu = true;
            CommunicationTags.mPoslatCjOffsetHd = true;
            CommunicationTags.mPoslatCjTypCj = true;
            CommunicationTags.mPoslatCjRezimRegulace = true;
            CommunicationTags.mPoslatCjDatumRevize = true;
        }

        public static void AktivujPoslaniVsechPrvku()
        {
            NastavPoslaniPrvku(true);
        }

        public static void ZrusPoslaniVsechPrvkuDoCJ()
        {
            NastavPoslaniPrvku(false);
        }

        /// <summary>
        /// Po obnoveni zalohy nebo vychozi konfiguraci se do CJ posle vse: parametry, prvky i programy.
        /// </summary>
        public static void AktivujPoslaniVseho()
        {
            AktivujPoslaniParametru();
            AktivujPoslaniVsechPrvku();
            // Every program in CurrentData.mPrograms is marked for sending as well, in addition to
            // parameters and elements.
            foreach (PRG program in CurrentData.mPrograms)
            {
                program.SendToMaster = true;
            }
            CommunicationTags.mAktualizovatVsechnyPrvky = true;
        }

        public static void AktivujNacteniVsechParametruCJ()
        {
            // Raises each request flag for CJ values; programs are also marked to be requested
            // below.
            CommunicationTags.mZjistitAktualniTeplotuCj = true;
            CommunicationTags.mZjistitKonecDovolene = true;
            CommunicationTags.mZjistitMinimalniPovolenouTeplotu = true;
            CommunicationTags.mZjistitMaximalniPovolenouTeplotu = true;
            CommunicationTags.mZjistitOffsetHdVentilu = true;
            CommunicationTags.mZjistitRezimRegulace = true;
            CommunicationTags.mZjistitKomunikacniInterval = true;
            CommunicationTags.mZjistitTypCj = true;
            CommunicationTags.mZjistitHardwareCj = true;
            CommunicationTags.mZjistitChybyCj = true;
            foreach (PRG program in CurrentData.mPrograms)
            {
                program.RequestFromMaster = true;
            }
        }

        public static void AktivujNacteniVsechPrvkuCJ()
        {
            // Besides the list of configured elements, each existing HD and TS entry is asked for
            // its settings.
            CommunicationTags.mZjistitKonfigurovanePrvky = true;
            foreach (Hd hd in CurrentData.mCjData.HD)
            {
                hd.Properties.RequestSettingsFromMaster = true;
            }
            foreach (Ts ts in CurrentData.mCjData.TS)
            {
                ts.Properties.RequestSettingsFromMaster = true;
            }
        }

        /// <summary>
        /// Shared by enabling and cancelling: HD and TS follow Poslat, while PK follows it only
        /// when enabled, so Poslat true with PK.Enable false still leaves PK unmarked.
        /// </summary>
        private static void NastavPoslaniPrvku(bool Poslat)
        {
            foreach (Hd hd in CurrentData.mCjData.HD)
            {
                hd.Properties.SendChangesToMaster = Poslat;
            }
            foreach (Ts ts in CurrentData.mCjData.TS)
            {
                ts.Properties.SendChangesToMaster = Poslat;
            }
            CurrentData.mCjData.PK.SendChangesToMaster = Poslat && CurrentData.mCjData.PK.Enable;
        }
    }
}
