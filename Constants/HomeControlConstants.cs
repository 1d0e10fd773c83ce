using System.Drawing;

namespace HomeControl.Constants
{
  /// <summary>
  /// Třída s globálními proměnnými programu
  /// </summary>
  public static class Constants
  {
    /// <summary>
    /// Název programu
    /// </summary>
    public static string HomeControl { get; } = "Home Control";
    /// <summary>
    /// Sufix json souboru
    /// </summary>
    public static string ExtensionJson { get; } = ".json";
    /// <summary>
    /// Sufix xml souboru
    /// </summary>
    public static string ExtensionXml { get; } = ".xml";
    /// <summary>
    /// Sufix png souboru
    /// </summary>
    public static string ExtensionPng { get; } = ".png";
    /// <summary>
    /// Název souboru s daty programu
    /// </summary>
    public static string WorkingDataFileName { get; } = $"hcdata{ExtensionJson}";
    /// <summary>
    /// Název souboru s originálními daty programu
    /// </summary>
    public static string OriginalDataFileName { get; } = $"original{ExtensionJson}";
    /// <summary>
    /// Název tabulky s docasným režimem Dovolená
    /// </summary>
    public static string VacationFunction { get; } = "Dovolena";
    /// <summary>
    /// Název tabulky Fce
    /// </summary>
    public static string FunctionSwitchOnOffAll { get; } = "FunkceZapVypVse";
    /// <summary>
    /// Název image zapvyp.png
    /// </summary>
    public static string ImageKeyZapVyp { get; } = $"zapvyp{ExtensionPng}";
    /// <summary>
    /// Název image kufr.png
    /// </summary>
    public static string ImageKeyKufr { get; } = $"kufr{ExtensionPng}";
    /// <summary>
    /// Název image auto.png
    /// </summary>
    public static string ImageKeyAuto { get; } = $"auto{ExtensionPng}";
    /// <summary>
    /// Název image off.png
    /// </summary>
    public static string ImageKeyOff { get; } = $"off{ExtensionPng}";
    /// <summary>
    /// Název sloupce typCJ
    /// </summary>
    public static string ColumnNameTypCj { get; } = "typCJ";
    /// <summary>
    /// Název image letního režimu HD
    /// </summary>
    public static string ImageNameHdSummerMode { get; } = $"HD_leto{ExtensionPng}";
    /// <summary>
    /// Název image otevřeného okna HD
    /// </summary>
    public static string ImageNameHdOkno { get; } = $"HD_okno{ExtensionPng}";
    /// <summary>
    /// Název image zapnutého kotle
    /// </summary>
    public static string ImageNamePkOn { get; } = $"PKON{ExtensionPng}";
    /// <summary>
    /// Název HD
    /// </summary>
    public static string NameHd { get; } = "HD";
    /// <summary>
    /// Název PK
    /// </summary>
    public static string NamePk { get; } = "PK";
    /// <summary>
    /// Název TS
    /// </summary>
    public static string NameTs { get; } = "TS";
    /// <summary>
    /// Název GROUP
    /// </summary>
    public static string NameGroup { get; } = "GROUP";
    /// <summary>
    /// Název USBCJ
    /// </summary>
    public static string NameUsbcj { get; } = "USBCJ";
    /// <summary>
    /// Název CJ
    /// </summary>
    public static string NameCj { get; } = "CJ";
    /// <summary>
    /// PONDELI
    /// </summary>
    public static string Pondeli { get; } = "PO";
    /// <summary>
    /// Utery
    /// </summary>
    public static string Utery { get; } = "UT";
    /// <summary>
    /// Streda
    /// </summary>
    public static string Streda { get; } = "ST";
    /// <summary>
    /// Ctvrtek
    /// </summary>
    public static string Ctvrtek { get; } = "CT";
    /// <summary>
    /// Patek
    /// </summary>
    public static string Patek { get; } = "PA";
    /// <summary>
    /// Sobota
    /// </summary>
    public static string Sobota { get; } = "SO";
    /// <summary>
    /// Nedele
    /// </summary>
    public static string Nedele { get; } = "NE";
    /// <summary>
    /// Format pro datum a čas
    /// </summary>
    public static string DateTimeFormat { get; } = "yyyy-MM-dd HH-mm-ss";
    /// <summary>
    /// Jednotka stupnu celsia
    /// </summary>
    public static string Celsius { get; } = "°C";
    /// <summary>
    /// Název image kotle
    /// </summary>
    public static string ImageNamePk { get; } = $"{NamePk}{ExtensionPng}"; 
    /// <summary>
    /// Název image teploměru
    /// </summary>
    public static string ImageNameTs { get; } = $"{NameTs}{ExtensionPng}"; 
    /// <summary>
    /// Název image řídící jednotky
    /// </summary>
    public static string ImageNameUsbcj { get; } = $"{NameUsbcj}{ExtensionPng}"; 
    /// <summary>
    /// Název image modulové skupiny 
    /// </summary>
    public static string ImageNameGroup { get; } = $"{NameGroup}{ExtensionPng}"; 
    /// <summary>
    /// Název image hlavice 
    /// </summary>
    public static string ImageNameHd { get; } = $"{NameHd}{ExtensionPng}";
  }

  /// <summary>
  /// Třída s statickými proměnnými programu
  /// </summary>
  public static class StaticVariables
  {
    #region Cesty souborů a složek

    /// <summary>
    /// C:\ProgramData\WELDANIX CZ s.r.o\HomeControl
    /// </summary>
    public static string HomeControlProgramDataFolder { get; } = $@"{System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)}\ELEKTROBOCK CZ s.r.o\HomeControl\";
    /// <summary>
    /// C:\ProgramData\WELDANIX CZ s.r.o\HomeControl\Backup
    /// </summary>
    public static string BackupFolder { get; } = $@"{HomeControlProgramDataFolder}Backup\";
    /// <summary>
    /// C:\ProgramData\WELDANIX CZ s.r.o\HomeControl\original.json
    /// </summary>
    public static string OriginalDataFilePath { get; } = $@"{HomeControlProgramDataFolder}{Constants.OriginalDataFileName}";
    /// <summary>
    /// C:\ProgramData\WELDANIX CZ s.r.o\HomeControl\hcdata.json
    /// </summary>
    public static string WorkingDataFilePath { get; } = $@"{HomeControlProgramDataFolder}{Constants.WorkingDataFileName}";

    #endregion

    /// <summary>
    /// Barva decentní šedé
    /// </summary>
    public static Color BackgroundColor { get; } = Color.FromArgb(64, 64, 64); //barva decentní šedé
    /// <summary>
    /// Barva decentní žluté
    /// </summary>
    public static Color TextColor { get; } = Color.FromArgb(255, 216, 105); //barva decentní žluté
    /// <summary>
    /// Barva barva pro modifikovaný modul
    /// </summary>
    public static Color BackgroundColorForModifiedModule { get; } = Color.Brown;//barva barva pro modifikovaný modul 
  }

  /// <summary>
  /// Each constant is named after its decimal value, for example cmCode65 is 0x41, which is 65.
  /// These are const bytes, so their values are copied into calling code when it is compiled.
  /// Changing a value only takes effect after the dependent code is rebuilt.
  /// </summary>
  public static class AsciiCodes
  {
    /// <summary>
    /// Codes 0x00 through 0x1F are ASCII control characters with no printable glyph, so they carry
    /// no character comment.
    /// </summary>
    public const byte cmCode0 = 0x00;
    public const byte cmCode1 = 0x01;
    public const byte cmCode2 = 0x02;
    public const byte cmCode3 = 0x03;
    public const byte cmCode4 = 0x04;
    public const byte cmCode5 = 0x05;
    public const byte cmCode6 = 0x06;
    public const byte cmCode7 = 0x07;
    public const byte cmCode8 = 0x08;
    public const byte cmCode9 = 0x09;
    public const byte cmCode10 = 0x0A;
    public const byte cmCode11 = 0x0B;
    public const byte cmCode12 = 0x0C;
    public const byte cmCode13 = 0x0D;
    public const byte cmCode14 = 0x0E;
    public const byte cmCode15 = 0x0F;
    public const byte cmCode16 = 0x10;
    public const byte cmCode17 = 0x11;
    public const byte cmCode18 = 0x12;
    public const byte cmCode19 = 0x13;
    public const byte cmCode20 = 0x14;
    public const byte cmCode21 = 0x15;
    public const byte cmCode22 = 0x16;
    public const byte cmCode23 = 0x17;
    public const byte cmCode24 = 0x18;
    public const byte cmCode25 = 0x19;
    public const byte cmCode26 = 0x1A;
    public const byte cmCode27 = 0x1B;
    public const byte cmCode28 = 0x1C;
    public const byte cmCode29 = 0x1D;
    public const byte cmCode30 = 0x1E;
    public const byte cmCode31 = 0x1F;
    /// <summary>
    /// From 0x20 through 0x7E each code is the printable ASCII character shown in its comment.
    /// </summary>
    public const byte cmCode32 = 0x20; //dec 32 //space
    public const byte cmCode33 = 0x21; //dec 33 // !
    public const byte cmCode34 = 0x22; //dec 34 // "
    public const byte cmCode35 = 0x23; //dec 35 // #
    public const byte cmCode36 = 0x24; //dec 36 // $
    public const byte cmCode37 = 0x25; //dec 37 // %
    public const byte cmCode38 = 0x26; //dec 38 // &
    public const byte cmCode39 = 0x27; //dec 39 // '
    public const byte cmCode40 = 0x28; //dec 40 // (
    public const byte cmCode41 = 0x29; //dec 41 // )
    public const byte cmCode42 = 0x2A; //dec 42 // *
    public const byte cmCode43 = 0x2B; //dec 43 // +
    public const byte cmCode44 = 0x2C; //dec 44 // ,
    public const byte cmCode45 = 0x2D; //dec 45 // -
    public const byte cmCode46 = 0x2E; //dec 46 // .
    public const byte cmCode47 = 0x2F; //dec 47 // /
    public const byte cmCode48 = 0x30; //dec 48 // 0
    public const byte cmCode49 = 0x31; //dec 49 // 1
    public const byte cmCode50 = 0x32; //dec 50 // 2
    public const byte cmCode51 = 0x33; //dec 51 // 3
    public const byte cmCode52 = 0x34; //dec 52 // 4
    public const byte cmCode53 = 0x35; //dec 53 // 5
    public const byte cmCode54 = 0x36; //dec 54 // 6
    public const byte cmCode55 = 0x37; //dec 55 // 7
    public const byte cmCode56 = 0x38; //dec 56 // 8
    public const byte cmCode57 = 0x39; //dec 57 // 9
    public const byte cmCode58 = 0x3A; //dec 58 // :
    public const byte cmCode59 = 0x3B; //dec 59 // ;
    public const byte cmCode60 = 0x3C; //dec 60 // <
    public const byte cmCode61 = 0x3D; //dec 61 // =
    public const byte cmCode62 = 0x3E; //dec 62 // >
    public const byte cmCode63 = 0x3F; //dec 63 // ?
    public const byte cmCode64 = 0x40; //dec 64 // @
    public const byte cmCode65 = 0x41; //dec 65 // A
    public const byte cmCode66 = 0x42; //dec 66 // B
    public const byte cmCode67 = 0x43; //dec 67 // C
    public const byte cmCode68 = 0x44; //dec 68 // D
    public const byte cmCode69 = 0x45; //dec 69 // E
    public const byte cmCode70 = 0x46; //dec 70 // F
    public const byte cmCode71 = 0x47; //dec 71 // G
    public const byte cmCode72 = 0x48; //dec 72 // H
    public const byte cmCode73 = 0x49; //dec 73 // I
    public const byte cmCode74 = 0x4A; //dec 74 // J
    public const byte cmCode75 = 0x4B; //dec 75 // K
    public const byte cmCode76 = 0x4C; //dec 76 // L
    public const byte cmCode77 = 0x4D; //dec 77 // M
    public const byte cmCode78 = 0x4E; //dec 78 // N
    public const byte cmCode79 = 0x4F; //dec 79 // O
    public const byte cmCode80 = 0x50; //dec 80 // P
    public const byte cmCode81 = 0x51; //dec 81 // Q
    public const byte cmCode82 = 0x52; //dec 82 // R
    public const byte cmCode83 = 0x53; //dec 83 // S
    public const byte cmCode84 = 0x54; //dec 84 // T
    public const byte cmCode85 = 0x55; //dec 85 // U
    public const byte cmCode86 = 0x56; //dec 86 // V
    public const byte cmCode87 = 0x57; //dec 87 // W
    public const byte cmCode88 = 0x58; //dec 88 // X
    public const byte cmCode89 = 0x59; //dec 89 // Y
    public const byte cmCode90 = 0x5A; //dec 90 // Z
    public const byte cmCode91 = 0x5B; //dec 91 // [
    public const byte cmCode92 = 0x5C; //dec 92 // (\)
    public const byte cmCode93 = 0x5D; //dec 93 // ]
    public const byte cmCode94 = 0x5E; //dec 94 // ^
    public const byte cmCode95 = 0x5F; //dec 95 // _
    public const byte cmCode96 = 0x60; //dec 96 // `
    public const byte cmCode97 = 0x61; //dec 97 // a
    public const byte cmCode98 = 0x62; //dec 98 // b
    public const byte cmCode99 = 0x63; //dec 99 // c
    public const byte cmCode100 = 0x64; //dec 100 // d
    public const byte cmCode101 = 0x65; //dec 101 // e
    public const byte cmCode102 = 0x66; //dec 102 // f
    public const byte cmCode103 = 0x67; //dec 103 // g
    public const byte cmCode104 = 0x68; //dec 104 // h
    public const byte cmCode105 = 0x69; //dec 105 // i
    public const byte cmCode106 = 0x6A; //dec 106 // j
    public const byte cmCode107 = 0x6B; //dec 107 // k
    public const byte cmCode108 = 0x6C; //dec 108 // l
    public const byte cmCode109 = 0x6D; //dec 109 // m
    public const byte cmCode110 = 0x6E; //dec 110 // n
    public const byte cmCode111 = 0x6F; //dec 111 // o
    public const byte cmCode112 = 0x70; //dec 112 // p
    public const byte cmCode113 = 0x71; //dec 113 // q
    public const byte cmCode114 = 0x72; //dec 114 // r
    public const byte cmCode115 = 0x73; //dec 115 // s
    public const byte cmCode116 = 0x74; //dec 116 // t
    public const byte cmCode117 = 0x75; //dec 117 // u
    public const byte cmCode118 = 0x76; //dec 118 // v
    public const byte cmCode119 = 0x77; //dec 119 // w
    public const byte cmCode120 = 0x78; //dec 120 // x
    public const byte cmCode121 = 0x79; //dec 121 // y
    public const byte cmCode122 = 0x7A; //dec 122 // z
    public const byte cmCode123 = 0x7B; //dec 123 // {
    public const byte cmCode124 = 0x7C; //dec 124 // | 
    public const byte cmCode125 = 0x7D; //dec 125 // }
    public const byte cmCode126 = 0x7E; //dec 126 // ~
    /// <summary>
    /// 0x7F is the last 7-bit ASCII code.
    /// </summary>
    public const byte cmCode127 = 0x7F; //dec 127 // DEL
    /// <summary>
    /// 0x80 is the first value above the 7-bit ASCII range.
    /// </summary>
    public const byte cmCode128 = 0x80; //dec 128 // cCheck
    /// <summary>
    /// The sequence jumps from 128 to 253. Only these two high values are defined above 0x80.
    /// </summary>
    public const byte cmCode253 = 0xFD;
    public const byte cmCode254 = 0xFE;
  }

  /// <summary>
  /// Třída s konstantami předávaných argumentů při spuštění aplikace
  /// </summary>
  public static class CommandLineArguments
  {
    /// <summary>
    /// Argument -fullscreen spustí spámaboxy na celé obrazovce
    /// </summary>
    public const string FullScreen = "fullscreen";

    /// <summary>
    /// Argument -service je predávána v ukončovací metodě
    /// </summary>
    public const string Service = "service";
  }
}
