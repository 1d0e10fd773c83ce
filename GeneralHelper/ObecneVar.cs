using System;
using System.Drawing;

namespace HomeControl.GeneralHelper
{
    /// <summary>
    /// Shared state and settings read across the application.
    /// </summary>
    public static class ObecneVar
    {
        /// <summary>
        /// pokud bylo provedeno update komponenty, pak je potreba po importu jazyka
        /// program zavrit a znovu spustit - jazyk se nenacita
        /// </summary>
        public static bool vynucenyRestart = false;

        /// <summary>
        /// \ProgramData\ - zjisti slozku ProgramData bez toho aniz by to niekde
        //            bylo napevno zapsane, lebo adresa tej zlozky moze byt aj
        //            namapovana celkom odlisne, zalezi od pouzivatela.
        /// </summary>
        public static string AdresarProgramData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        /// <summary>
        /// \HomeControl\        aplikace si udrzuje pro sebe slozku v adresari ProgramData.
        /// </summary>
        public static string AdresarProgramDataHomeControl = AdresarProgramData + @"\ELEKTROBOCK CZ s.r.o\HomeControl\";

        /// <summary>
        /// \HomeControl\Backup 
        /// </summary>
        public static string AdresarZaloh = AdresarProgramDataHomeControl + @"Backup\";

        /// <summary>
        /// \HomeControl\OriginalDB\
        /// soubor s originalni databazi
        /// </summary>
        public static string OriginalDbsoubor = AdresarProgramDataHomeControl + @"OriginalDB\" + Konstanty.JmenoDbSouboru;

        /// <summary>
        /// Flags for edited controller parameters and modules.
        /// </summary>
        public static bool parametryCJZmeneny = false;
        public static bool prvkyCJZmeneny = false;

        public static Color barvaAktivnihoPrvku = Color.FromArgb(255, 216, 105);
        public static Color barvaNeaktivnihoPrvku = Color.FromArgb(64, 64, 64);
        public static Color barvaTextuCerna = Color.Black;
        public static Color barvaTextuZluta = Color.FromArgb(255, 216, 105);
        public static Color barvaPozadiNastavenehoPrvku = Color.FromArgb(66, 65, 66);
        public static Color barvaPozadiNastavovanehoPrvku = Color.Brown;

        /// <summary>
        /// Text for the status bar. The module helpers overwrite it.
        /// </summary>
        public static string textProStatusBar = string.Empty;
        /// <summary>
        /// Starts true. StavyPrvkuPrijaty clears it while status reads are pending.
        /// </summary>
        public static bool cjPoslalaNoveAktualniHodnoty = true;
        public static bool probihaCyklickeStazeniDat = false;
    }
}
