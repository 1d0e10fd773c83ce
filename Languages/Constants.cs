/*
 * Exposes display names, image file names and other texts read from ConstantsResource as static
 * properties, plus fixed culture names. Each property is set once, when Constants is first used,
 * so later changes in what ConstantsResource returns are not seen.
 */
using System;

namespace HomeControl.Languages
{
    /// <summary>
    /// Every property has only a getter with an initializer, so its value is fixed for the process
    /// lifetime and cannot be reassigned by callers.
    /// </summary>
    public static class Constants
    {
        public static string ColumnName_TypCJ { get; } = ConstantsResource.columnName_TypCJ;
        /// <summary>
        /// Each image name is built by appending the extension resource to the same string that the
        /// matching Name_ property returns, so Image_Name_BHD equals Name_BHD followed by that
        /// extension.
        /// </summary>
        public static string Image_Name_BHD { get; } = ConstantsResource.string_BHD + ConstantsResource.FileExtension_Png;
        public static string Image_Name_BP { get; } = ConstantsResource.string_BP + ConstantsResource.FileExtension_Png;
        public static string Image_Name_BSP { get; } = ConstantsResource.string_BSP + ConstantsResource.FileExtension_Png;
        public static string Image_Name_HD { get; } = ConstantsResource.string_HD + ConstantsResource.FileExtension_Png;
        /// <summary>
        /// These two and Image_Name_PK_ON come from resource strings that have no Name_ property of
        /// their own.
        /// </summary>
        public static string Image_Name_HD_SummerMode { get; } = ConstantsResource.string_HD_letni_rezim + 
                                                                 ConstantsResource.FileExtension_Png;
        public static string Image_Name_HD_Okno { get; } = ConstantsResource.string_HD_okno + 
                                                                 ConstantsResource.FileExtension_Png;
        public static string Image_Name_PK { get; } = ConstantsResource.string_PK + ConstantsResource.FileExtension_Png;
        public static string Image_Name_PK_ON { get; } = ConstantsResource.string_PK_ON + ConstantsResource.FileExtension_Png;
        public static string Image_Name_TS { get; } = ConstantsResource.string_TS + ConstantsResource.FileExtension_Png;
        public static string Image_Name_WS { get; } = ConstantsResource.string_WS + ConstantsResource.FileExtension_Png;
        public static string Image_Name_USBCJ { get; } = ConstantsResource.string_USBCJ + ConstantsResource.FileExtension_Png;

        /// <summary>
        /// Name_CJ has no image name, while Image_Name_PK_ON and the two HD variants have no Name_
        /// entry.
        /// </summary>
        public static string Name_BHD { get; } = ConstantsResource.string_BHD;
        public static string Name_BP { get; } = ConstantsResource.string_BP;
        public static string Name_BSP { get; } = ConstantsResource.string_BSP;
        public static string Name_HD { get; } = ConstantsResource.string_HD;
        public static string Name_PK { get; } = ConstantsResource.string_PK;
        public static string Name_TS { get; } = ConstantsResource.string_TS;
        public static string Name_WS { get; } = ConstantsResource.string_WS;
        public static string Name_USBCJ { get; } = ConstantsResource.string_USBCJ;
        public static string Name_CJ { get; } = ConstantsResource.string_CJ;
        

        public static string String_Format_Byte { get; } = ConstantsResource.string_format_byte;

        /// <summary>
        /// Like the Name_ members, these return their resource strings unchanged, with nothing
        /// appended.
        /// </summary>
        public static string String_PO { get; } = ConstantsResource.string_PO;
        public static string String_UT { get; } = ConstantsResource.string_UT;
        public static string String_ST { get; } = ConstantsResource.string_ST;
        public static string String_CT { get; } = ConstantsResource.string_CT;
        public static string String_PA { get; } = ConstantsResource.string_PA;
        public static string String_SO { get; } = ConstantsResource.string_SO;
        public static string String_NE { get; } = ConstantsResource.string_NE;
    }

    /// <summary>
    /// Holds language-region culture names in the form that CultureInfo accepts.
    /// </summary>
    public static class CultureInfoName
    {
        /// <summary>
        /// As const fields, these values are compiled into calling code, so changing one takes
        /// effect there only after those callers are rebuilt; At and De share the language "de" and
        /// differ only in region.
        /// </summary>
        public const String At = "de-AT";
        public const String Cz = "cs-CZ";
        public const String De = "de-DE";
        public const String Gb = "en-GB";
        public const String Us = "en-US";
    }
}
