/*
 * Maps states and element types to UI images and image keys. Each bool method picks one of two
 * resource images. ImageKeyDleTypuPrvku turns an element table into an image name from Constants,
 * using the regulation mode only for HD, and returns an empty string when nothing matches.
 */
using System.Drawing;
using HomeControl.DataItems;
using HomeControl.Languages;

namespace HomeControl.GeneralHelper
{
    using Constants = HomeControl.Languages.Constants;
    public static class Ikony
    {
        public static Image BinarniStav(bool stavTlacitka)
        {
            if (stavTlacitka)
            {
                return Properties.Resources.ok3;
            }
            else
            {
                return Properties.Resources.delete2;
            }
        }
          
        public static Image StavKotle(bool stav)
        {
            if (stav)
            {
                return Properties.Resources.plamen_barva;
            }
            else
            {
                return Properties.Resources.plamen_cb;
            }
        }

        public static Image StavVýstupu(bool stav)
        {
            if (stav)
            {
                return Properties.Resources.Zarovka_ON;
            }
            else
            {
                return Properties.Resources.Zarovka_OFF;
            }
        }

        public static Image StavKomunikace(bool stav)
        {
            if (stav)
            {
                return Properties.Resources.signal_ok;
            }
            else
            {
                return Properties.Resources.signal_nok;
            }

        }

        public static Image OvladacEnabled(bool prvekJeZapnut)
        {
            if (prvekJeZapnut)
            {
                // An enabled control gets no overlay image, so callers receive null and must cope
                // with it; only a disabled one gets the delete image.
                return null;
            }
            else
            {
                return Properties.Resources.delete_alt;
            }

        }

        public static Image StavBaterie(bool stav)
        {
            if (stav)
            {
                return Properties.Resources.baterka_ok;
            }
            else
            {
                return Properties.Resources.baterka_NOK;
            }

        }

        public static string ImageKeyDleTypuPrvku(Enumerace.TabulkyPrvku prvek, Enumerace.RegulacniRezimy RegulacniRezim)
        {
            // For HD the image depends on the regulation mode. A mode other than the three listed
            // breaks out of the switch and ends at the empty string below.
            if (prvek == Enumerace.TabulkyPrvku.HD)
            {
                switch (RegulacniRezim)
                {
                    case Enumerace.RegulacniRezimy.NormalniRezim:
                        return Constants.Image_Name_HD;

                    case Enumerace.RegulacniRezimy.LetniRezim:
                        return Constants.Image_Name_HD_SummerMode;

                    case Enumerace.RegulacniRezimy.OtevreneOkno:
                        return Constants.Image_Name_HD_Okno;

                    default:
                        break;
                }
            }
            else if (prvek == Enumerace.TabulkyPrvku.PK)
            {
                // PK, TS and CJ each have one fixed image name, and RegulacniRezim is ignored for
                // them.
                return Constants.Image_Name_PK;
            }
            else if (prvek == Enumerace.TabulkyPrvku.TS)
            {
                return Constants.Image_Name_TS;
            }
            else if (prvek == Enumerace.TabulkyPrvku.CJ)
            {
                return Constants.Image_Name_USBCJ;
            }

            // Reached for element types other than HD, PK, TS and CJ, and for HD in an unlisted
            // regulation mode; in both cases the caller gets an empty key rather than null.
            return string.Empty;


        }

    }
}
