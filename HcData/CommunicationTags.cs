/*
 * Holds process-wide static state as settable boolean flags, a byte list, a byte counter and the
 * last enum value, plus a computed check of whether initialization has finished. InitIsDone reads
 * CurrentData.mCjData and its Programs list, so its result changes as those Init flags are
 * cleared. The flags have no logic of their own; their meaning depends on whatever code sets and
 * reads them.
 */
#region Using

using HomeControl.Constants;
using HomeControl.Constants.Enumerations;
using HomeControl.Constants.TagsData.Local;
using System.Collections.Generic;

#endregion

namespace HomeControl.HcData
{
   public static class CommunicationTags
   {
      #region Init

      /// <summary>
      /// True when the top-level Init flag is false, or when no program still has Init set; the
      /// program scan runs only when the top-level flag is true.
      /// </summary>
      public static bool InitIsDone
      {
         get { return !CurrentData.mCjData.Init || InitProgramsIsDone; }
      }

      /// <summary>
      /// Scans the programs in order and returns false at the first one whose Init is set, so an
      /// empty Programs list yields true.
      /// </summary>
      private static bool InitProgramsIsDone
      {
         get
         {
            for (int programIndex = 0;
                 programIndex < CurrentData.mCjData.Programs.Count;
                 programIndex++)
               if (CurrentData.mCjData.Programs[programIndex].Init)
                  return false;

            return true;
         }
      }

      #endregion

      #region Public tags

      public static bool AktualizovatVsechnyPrvky { get; set; } = false;

      #region Prikazy ktere odesilam do cj
      /// <summary>
      /// Of the send flags here, four start as true and the rest start false.
      /// </summary>
      public static bool PoslatCjKontrolaPozadovanychHodnot { get; set; } = true;
      public static bool PoslatCjNastaveniDovolene { get; set; } = false;
      public static bool PoslatCjCasPc { get; set; } = true;
      public static bool PoslatCjIntervalKomunikace { get; set; } = false;
      public static bool PoslatCjMinRegTeplotu { get; set; } = false;
      public static bool PoslatCjMaxRegTeplotu { get; set; } = false;
      public static bool PoslatCjOffsetHd { get; set; } = false;
      public static bool PoslatCjRegulaciTeplotProvadiCj { get; set; } = true;
      public static bool PoslatCjTestVystupuPk { get; set; } = true;
      public static bool PoslatCjTypCj { get; set; } = false;
      public static bool PoslatCjRezimRegulace { get; set; } = false;
      public static bool PoslatCjDatumRevize { get; set; } = false;
      public static bool PoslatCjSmazatVsechnyKonfigurovanePrvky { get; set; } = false;
      public static bool PoslatCjUkonceniKomunikace { get; set; } = false;
      public static bool PoslatCjResetCj { get; set; } = false;

      public static bool SendHdToMaster { get; set; } = false;
      public static bool SendPkToMaster { get; set; } = false;
      public static bool SendTsToMaster { get; set; } = false;

      #endregion

      #region Prikazy ktere si od cj zjistuji
      /// <summary>
      /// All eleven query flags in this region start as true.
      /// </summary>
      public static bool ZjistitAktualniTeplotuCj { get; set; } = true;
      public static bool ZjistitKonecDovolene { get; set; } = true;
      public static bool ZjistitMinimalniPovolenouTeplotu { get; set; } = true;
      public static bool ZjistitMaximalniPovolenouTeplotu { get; set; } = true;
      public static bool ZjistitOffsetHdVentilu { get; set; } = true;
      public static bool ZjistitRezimRegulace { get; set; } = true;
      public static bool ZjistitKomunikacniInterval { get; set; } = true;
      public static bool ZjistitTypCj { get; set; } = true;
      public static bool ZjistitHardwareCj { get; set; } = true;
      public static bool ZjistitChybyCj { get; set; } = true;
      public static bool ZjistitKonfigurovanePrvky { get; set; } = true;
      #endregion

      #endregion

      #region Private tags

      public static bool mOdeslanoUkonceniKomunikace = false;
      public static List<byte> mCekamOdpovedOdCj = new List<byte>();
      /// <summary>
      /// Being a byte, this counter holds values from 0 to 255.
      /// </summary>
      public static byte mCitacKomunikaceCj = 0;
      /// <summary>
      /// Has no initializer, so it starts at the enum's zero value.
      /// </summary>
      public static CommunicationDataNameEnum mLastCommDataName;

      #endregion
   }
}
