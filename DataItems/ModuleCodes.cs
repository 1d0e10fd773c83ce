/*
 * Fixed byte codes for module kinds; all seven values are distinct, so a code matches at most one
 * constant.
 */
namespace HomeControl.DataItems
{
    public static class ModuleCodes
    {
        public const byte BHD = 0x68; // 104
        public const byte BP = 0x31; // 49
        public const byte BSP = 0x73; // 115
        public const byte HD = 0x48; // 72
        public const byte PK = 0x54; // 84
        public const byte TS = 0x5a; // 90
        public const byte WS = 0x57; // 87
    }
}
