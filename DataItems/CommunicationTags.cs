/*
 * Holds shared static flags, a counter and a pending-reply list for exchanging data with the CJ,
 * and reports whether initialisation has finished. InitIsDone reads CurrentData.mCjData.Init and,
 * only when it is true, asks InitProgramsIsDone to scan CurrentData.mPrograms for a program still
 * flagged Init. Reading InitIsDone touches CurrentData, so the first read runs CurrentData's
 * static constructor and builds the default programs. The other fields are public and mutable, so
 * any caller can read or change them.
 */
using HomeControl.HcData;
using System.Collections.Generic;

namespace HomeControl.DataItems
{
    public static class CommunicationTags
    {
        public static bool InitIsDone
        {
            get
            {
                // When the CJ is not flagged for init, the programs are never checked, so a
                // program whose Init is still true does not stop this from returning true.
                if (CurrentData.mCjData.Init == true)
                {
                    return InitProgramsIsDone;
                }
                else
                {
                    return true;
                }
            }
        }

        private static bool InitProgramsIsDone
        {
            get
            {
                // The loop returns false at the first program with Init true. An empty list
                // returns true. For three programs with Init false, true, false, it stops at index
                // 1.
                for (int i = 0; i < CurrentData.mPrograms.Count; i++)
                {
                    if (CurrentData.mPrograms[i].Init == true)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        #region poslat typ a počet dat na CJ
        public static bool mAktualizovatVsechnyPrvky = false;  //zda aktualizovat všechny hodnoty/programy, pro aktualizaci při změně 
        #endregion

        #region parametry, které se posílají na CJ
        /// <summary>
        /// Send flags start as either true or false, so only the true ones are set from the start.
        /// </summary>
        public static bool mPoslatCjKontrolaPozadovanychHodnot = true;
        public static bool mPoslatCjNastaveniDovolene = false;
        public static bool mPoslatCjCasPc = true;
        public static bool mPoslatCjIntervalKomunikace = false;
        public static bool mPoslatCjMinRegTeplotu = false;
        public static bool mPoslatCjMaxRegTeplotu = false;
        public static bool mPoslatCjOffsetHd = false;
        public static bool mPoslatCjRegulaciTeplotProvadiCj = true;
        public static bool mPoslatCjTestVystupuPk = true;
        public static bool mPoslatCjTypCj = false;
        public static bool mPoslatCjRezimRegulace = false;
        public static bool mPoslatCjDatumRevize = false;
        public static bool mPoslatCjSmazatVsechnyKonfigurovanePrvky = false;
        public static bool mPoslatCjUkonceniKomunikace = false;
        public static bool mPoslatCjResetCj = false;
        #endregion

        #region parametry, které se načítají z CJ
        /// <summary>
        /// Every read flag in this region starts true, except mOdeslanoUkonceniKomunikace, which
        /// starts false.
        /// </summary>
        public static bool mZjistitAktualniTeplotuCj = true;
        public static bool mZjistitKonecDovolene = true;
        public static bool mZjistitMinimalniPovolenouTeplotu = true;
        public static bool mZjistitMaximalniPovolenouTeplotu = true;
        public static bool mZjistitOffsetHdVentilu = true;
        public static bool mZjistitRezimRegulace = true;
        public static bool mZjistitKomunikacniInterval = true;
        public static bool mZjistitTypCj = true;
        public static bool mZjistitHardwareCj = true;
        public static bool mZjistitChybyCj = true;
        public static bool mZjistitKonfigurovanePrvky = true;
        public static bool mOdeslanoUkonceniKomunikace = false;
        #endregion

        #region pro komunikaci 
        /// <summary>
        /// This list starts empty and is shared by every caller.
        /// </summary>
        public static List<byte> mCekamOdpovedOdCj = new List<byte>();
        /// <summary>
        /// As a byte, this counter holds values from 0 to 255.
        /// </summary>
        public static byte mCitacKomunikaceCj = 0;
        public static Enumerace.EnumCommDataName LastCommDataName = Enumerace.EnumCommDataName.Nothing;
        public static bool SendHdToMaster = false;
        public static bool SendPkToMaster = false;
        public static bool SendTsToMaster = false;
        #endregion
    }
}
