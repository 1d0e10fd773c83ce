/*
 * Re-exposes the internal DefiniceKonstant resource strings as public static properties, so code
 * outside this assembly can read them. Each getter looks the value up again through the resource
 * manager on every access, using whatever DefiniceKonstant.Culture holds at that moment.
 */
using HomeControl.GeneralHelper.Properties;

namespace HomeControl.GeneralHelper
{
    public static class Konstanty
    {
        public static string BackupFileExtension
        {
            get { return DefiniceKonstant.BackupFileExtension; }
        }

        public static string JmenoDbSouboru
        {
            get { return DefiniceKonstant.JmenoDbSouboru; }
        }

        public static string FunkceDovolena
        {
            get { return DefiniceKonstant.FunkceDovolena; }
        }

        public static string FunkceZapVypVse
        {
            get { return DefiniceKonstant.FunkceZapVypVse; }
        }

        public static string ImageKeyZapVyp
        {
            get { return DefiniceKonstant.ImageKeyZapVyp; }
        }

        public static string ImageKeyKufr
        {
            get { return DefiniceKonstant.ImageKeyKufr; }
        }

        public static string ImageKeyAuto
        {
            get { return DefiniceKonstant.ImageKeyAuto; }
        }

        public static string ImageKeyOff
        {
            get { return DefiniceKonstant.ImageKeyOff; }
        }
    }
}
