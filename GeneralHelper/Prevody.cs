/*
 * Conversion helpers that move values between the forms used in data bytes and the forms shown or
 * used in code. They cover hex strings, temperatures stored in half-degree steps, times packed
 * into one byte or counted in minutes, bit arrays, split decimal digits, and byte arrays versus
 * lists. Most methods work alone, but HexToByte builds on HexToDec, CasNaByte goes through
 * DecToHex and HexToDec, and ByteNaPoleBitu uses RotacePoleBitu. Several methods catch exceptions
 * and return a default value instead of throwing.
 */
using static HomeControl.DataItems.Enumerace;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

namespace HomeControl.GeneralHelper
{
    public static class Prevody
    {
        /// <summary>
        /// Each byte becomes two uppercase hex digits and a space, with a trailing space kept; for
        /// example, {0x0A, 0xFF} gives "0A FF ". A null array throws on the Length read.
        /// </summary>
        public static string ByteToHex(byte[] comByte)
        {
            StringBuilder hexString = new StringBuilder(comByte.Length * 3);
            foreach (byte data in comByte)
            {
                hexString.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));
            }
            return hexString.ToString().ToUpper();
        }

        public static long HexToDec(string hexValue)
        {
            // Throws FormatException for any non-hex character.
            return Convert.ToInt64(hexValue, 16);
        }

        public static byte HexToByte(string hexValue)
        {
            long i = HexToDec(hexValue);
            // Convert.ToByte throws OverflowException above 255, so "100" (256) fails.
            return Convert.ToByte(i);
        }

        /// <summary>
        /// číslo na hex
        /// </summary>
        /// <param name="value">vstupní hodnota číslo</param>
        /// <param name="digits">počet bytů výstupu, -1=bez omezení</param>
        /// <returns>vrací string - hexadecimální kód daného čísla</returns>
        public static string DecToHex(Int64 value, Int16 digits = -1)
        {
            // Negative values come out in 64-bit two's complement, so -1 gives "FFFFFFFFFFFFFFFF".
            string iHex = Convert.ToString(value, 16).ToUpper();
            // digits counts hex characters: a longer result keeps only its rightmost digits, and a
            // shorter one is padded with 0, or with F when negative. For example, (255, 4) gives
            // "00FF" and (-1, 2) gives "FF".
            if (digits > 0)
            {
                if (digits < iHex.Length)
                {
                    iHex = iHex.Substring(iHex.Length - digits);
                }
                else if (digits > iHex.Length)
                {
                    if (value >= 0)
                    {
                        iHex = iHex.PadLeft(digits, '0');
                    }
                    else
                    {
                        iHex = iHex.PadLeft(digits, 'F');
                    }
                }
            }
            // A single digit is always padded to two, even with no digits given; 10 gives "0A".
            if (iHex.Length == 1)
            {
                iHex = "0" + iHex;
            }
            return iHex;
        }

        public static byte TeplotaNaHexByte(decimal teplota)
        {
            // Temperature is stored in half-degree steps, and the division truncates; for example,
            // 21.5 gives 43 and 21.7 gives 43. Values below 0, or of 128 or more, throw
            // OverflowException.
            byte vystupniHodnota = decimal.ToByte(teplota / 0.5m);
            return vystupniHodnota;
        }

        public static byte TeplotaNaByte(decimal teplota)
        {
            return decimal.ToByte(teplota / 0.5m);
        }

        public static decimal ByteNaTeplotu(byte hodnota)
        {
            // Inverse of the half-degree packing: 43 gives 21.5.
            return hodnota * 0.5m;
        }

        /// <summary>
        /// Packs a time as hour*8 + minutes/10, with minutes cut to tens; for example, 14:35 gives
        /// 112 + 3 = 115. The largest result, 23:59, is 189, so the byte conversion cannot
        /// overflow. The trip through DecToHex and HexToDec returns the same number.
        /// </summary>
        public static byte CasNaByte(DateTime cas)
        {
            int h1 = cas.Hour;
            int h2 = cas.Minute / 10;
            int h3 = h1 * 8;
            return Convert.ToByte(HexToDec(DecToHex(h2 + h3)));
        }

        /// <summary>
        /// Unpacks hour = value/8 and minutes = 10 * (value mod 8) onto today's date; for example,
        /// 115 gives 14:30. A remainder of 6 or 7 gives 60 or 70 minutes, and 192 or more gives
        /// hour 24+; both make the constructor throw, and the current time is returned instead.
        /// </summary>
        public static DateTime ByteNaCas(byte hodnota)
        {
            DateTime vratkaProblemu = DateTime.Now;
            try
            {
                int h1 = hodnota / 8;
                int h2 = 10 * (hodnota - (h1 * 8));
                DateTime now = vratkaProblemu;
                int year = now.Year;
                int month = now.Month;
                int day = now.Day;
                now = new DateTime(year, month, day, h1, h2, 0);
                return now;
            }
            catch
            {
                return vratkaProblemu;
            }
        }

        public static int CasNaInt(DateTime cas)
        {
            // Minutes since midnight; 14:35 gives 875.
            int min = cas.Hour * 60 + cas.Minute;
            return min;
        }

        public static DateTime IntNaCas(int hodnota)
        {
            // Parsing a time-only string yields today's date at midnight, so 875 gives 14:35
            // today, and 1440 or more rolls into later days.
            DateTime vratkaProblemu = DateTime.Parse("00:00:00");
            vratkaProblemu = vratkaProblemu.AddMinutes(hodnota);
            return vratkaProblemu;
        }

        /// <summary>
        /// True shows a check mark and false shows "off".
        /// </summary>
        public static string StavVystupuNaText(bool hodnota)
        {
            if (hodnota == true)
            {
                return "√";
            }
            else
            {
                return "off";
            }
        }

        /// <summary>
        /// True maps to red and false to yellow-green.
        /// </summary>
        public static Color BoolNaBarvu(bool hodnota)
        {
            Color vratkaProblemu = Color.YellowGreen;
            if (hodnota == true)
            {
                vratkaProblemu = Color.Red;
            }
            else
            {
                vratkaProblemu = Color.YellowGreen;
            }
            return vratkaProblemu;
        }

        /// <summary>
        /// Returns 8 flags where, without rotation, index 0 is the most significant bit; for
        /// example, 5 gives F,F,F,F,F,T,F,T. With rotacePole the order is reversed so index 0 is
        /// the least significant bit. Zero-padding makes the length check always pass.
        /// </summary>
        public static bool[] ByteNaPoleBitu(byte cislo, bool rotacePole)
        {
            bool[] poleTrue = { false, false, false, false, false, false, false, false };
            try
            {
                string vystup = Convert.ToString(cislo, 2).PadLeft(8, '0');
                int position = 0;
                if (vystup.Length == 8)
                {
                    foreach (char bit in vystup)
                    {
                        bool hodnota = false;
                        if (bit.ToString() == "1")
                        {
                            hodnota = true;
                        }
                        poleTrue[position] = hodnota;
                        position++;
                    }

                    if (rotacePole)
                    {
                        poleTrue = RotacePoleBitu(poleTrue);
                    }
                }
                return poleTrue;
            }
            catch
            {
                return poleTrue;
            }
        }

        /// <summary>
        /// Writes the array as a string of 0s and 1s, takes positions startBit through stopBit
        /// inclusive, and reverses them, so the element at startBit becomes the least significant
        /// bit. For example, T,T,F with 0..2 gives "110", which reverses to "011" = 3.
        /// </summary>
        public static byte PoleBituNaByte(byte startBit, byte stopBit, bool[] vstupniPole)
        {
            byte hodnota = 0;
            try
            {
                string vstup = string.Empty;
                string vystup = string.Empty;
                string reverz = string.Empty;
                foreach (bool bit in vstupniPole)
                {
                    byte pole = Convert.ToByte(bit);
                    vstup += Convert.ToString(pole);
                }
                for (int i = startBit; i < stopBit + 1; i++)
                {
                    vystup += vstup.Substring(i, 1);
                }
                foreach (char bit in vystup)
                {
                    reverz = bit.ToString() + reverz;
                }
                // A range past the array end throws in Substring, and the catch returns 0. A start
                // after the stop, or more than 8 bits, also gives 0.
                if (reverz.Length > 0 & reverz.Length <= 8)
                {
                    hodnota = Convert.ToByte(reverz, 2);
                }
            }
            catch
            {
                return hodnota;
            }

            return hodnota;
        }

        /// <summary>
        /// Reverses the array order: element i moves to Length-1-i.
        /// </summary>
        private static bool[] RotacePoleBitu(bool[] vstup)
        {
            try
            {
                bool[] vystup = new bool[vstup.Length];
                for (int i = 0; i < vstup.Length; i++)
                {
                    int novaPozice = (vstup.Length - i) - 1;
                    vystup[novaPozice] = vstup[i];
                }
                return vystup;
            }
            catch
            {
                return vstup;
            }
        }

        public static double DveByteCifryNaDouble(byte celeCislo, byte desetinneCislo)
        {
            double vystup = 0;
            try
            {
                // The second byte is added as tenths, unchecked; for example, (21, 5) gives 21.5,
                // but (21, 15) gives 22.5.
                vystup = celeCislo + (desetinneCislo / 10.0);
                return vystup;
            }
            catch
            {
                return vystup;
            }
        }

        public static decimal DveByteCifryNaDecimal(byte celeCislo, byte desetinneCislo)
        {
            decimal vystup = 0;
            try
            {
                // Same rule as the double version but exact in decimal: (21, 5) gives 21.5m.
                vystup = celeCislo + ((decimal)desetinneCislo / 10);
                return vystup;
            }
            catch
            {
                return vystup;
            }
        }

        /// <summary>
        /// Element-by-element copies in both directions; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public static List<byte> ArrayToList(byte[] array)
        {
            List<byte> vysledek = new List<byte>(array.Length);
            for (int i = 0; i < array.Length; i++)
            {
                vysledek.Add(array[i]);
            }
            return vysledek;
        }

        public static byte[] ListToArray(List<byte> byteData)
        {
            byte[] vysledek = new byte[byteData.Count];
            for (int i = 0; i < byteData.Count; i++)
            {
                vysledek[i] = byteData[i];
            }
            return vysledek;
        }
    }
}
