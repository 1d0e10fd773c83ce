using System;
using System.Collections.Generic;

namespace HomeControl.GeneralHelper
{

    /// <summary>
    /// Conversions between protocol bytes and display values: temperatures in 0.5 degree steps and
    /// times in 10 minute slots packed 8 per hour.
    /// </summary>
    public static class ConvertMethods
    {
        /// <summary>
        /// Convert byte array data to hex format for the echo of the received and sent data.
        /// </summary>
        /// <param name="ComByte"></param>
        /// <returns></returns>
        public static string ByteToHex(byte[] ComByte)
        {
            // Each byte takes three characters, two hex digits and a space; bytes 0x0A and 0xFF
            // become "0A FF ".
            var StrBuilder = new System.Text.StringBuilder(ComByte.Length * 3);
            foreach (byte b in ComByte)
            {
                StrBuilder.Append(System.Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            }
            return StrBuilder.ToString().ToUpper();
        }

        /// <summary>
        /// Convert hex to decimal.
        /// </summary>
        /// <param name="HexValue"></param>
        /// <returns></returns>
        public static long HexToDec(string HexValue)
        {
            // Throws on text that is not hex, and on values outside the Int64 range.
            long DecimalValue = System.Convert.ToInt64(HexValue, 16);
            return DecimalValue;
        }

        /// <summary>
        /// Convert hex to byte.
        /// </summary>
        /// <param name="HexValue"></param>
        /// <returns></returns>
        public static byte HexToByte(string HexValue)
        {
            // Throws OverflowException for values above 255, for example "100".
            return System.Convert.ToByte(HexToDec(HexValue));
        }

        /// <summary>
        /// Convert decimal to hex sized by Digits.
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="Digits"></param>
        /// <returns></returns>
        public static string DecToHex(long Value, short Digits = -1)
        {
            // Negative values print in 64 bit two's complement, so -1 gives sixteen F digits.
            string HexValue = System.Convert.ToString(Value, 16).ToUpper();
            if (Digits > 0)
            {
                if (Digits < HexValue.Length)
                {
                    // Keeps only the low Digits digits; 0x1234 with Digits 2 gives "34".
                    HexValue = HexValue.Substring(HexValue.Length - Digits);
                }
                else if (Digits > HexValue.Length)
                {
                    if (Value >= 0)
                    {
                        HexValue = HexValue.PadLeft(Digits, '0');
                    }
                    else // Applying 2's complement.
                    {
                        HexValue = HexValue.PadLeft(Digits, 'F');
                    }
                }
            }
            // The result always has at least two digits; 5 gives "05".
            if (HexValue.Length == 1)
            {
                HexValue = "0" + HexValue;
            }
            return HexValue;
        }

        /// <summary>
        /// Convert temperature to hex unsigned byte values for the set temperatures.
        /// </summary>
        /// <param name="Temperature"></param>
        /// <returns></returns>
        public static byte TemperatureToHexValue(decimal Temperature)
        {
            // Temperature in 0.5 degree units; 21.5 gives 43. The byte cast truncates the
            // fraction, so 21.7 also gives 43.
            decimal TempValue = Temperature / 0.5M;
            return (byte)TempValue;
        }

        /// <summary>
        /// Convert temperature to unsigned byte values for the set temperatures.
        /// </summary>
        /// <param name="Temperature"></param>
        /// <returns></returns>
        public static byte TemperatureToByte(decimal Temperature)
        {
            // Same encoding as TemperatureToHexValue. The cast is unchecked by default, so values
            // above 127.5 or below 0 wrap.
            return (byte)(Temperature / 0.5M);
        }

        /// <summary>
        /// Convert byte to temperature for the set temperatures.
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static decimal ByteToTemperature(byte Value)
        {
            // Inverse of TemperatureToByte: 43 gives 21.5.
            return Value * 0.5M;
        }

        /// <summary>
        /// Convert time to byte.
        /// </summary>
        /// <param name="Time"></param>
        /// <returns></returns>
        public static byte TimeToByte(System.DateTime Time)
        {
            int HourValue = Time.Hour;
            // Minutes round down to 10 minute slots, 8 slots per hour: 07:35 gives 7*8+3 = 59.
            int MinuteValue = Time.Minute / 10;
            int HourMultiply8 = HourValue * 8;
            // The hex round trip returns the same number; 23:50 gives 189, which fits a byte.
            return (byte)HexToDec(DecToHex(MinuteValue + HourMultiply8));
        }

        /// <summary>
        /// Convert byte to time.
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static System.DateTime ByteToTime(byte Value)
        {

            int TimeHourValue;
            int TimeMinuteValue;
            int YearValue;
            int MonthValue;
            int DayValue;
            System.DateTime TimeValue;
            try
            {
                // Inverse of TimeToByte: 59 gives 07:30. Slots 6 and 7 of an hour give 60 or 70
                // minutes and throw, so they fall back to now.
                TimeHourValue = Value / 8;
                TimeMinuteValue = 10 * (Value - TimeHourValue * 8);

                // The date part is today, taken from three separate Now reads.
                YearValue = System.DateTime.Now.Year;
                MonthValue = System.DateTime.Now.Month;
                DayValue = System.DateTime.Now.Day;
                TimeValue = new System.DateTime(YearValue, MonthValue, DayValue, TimeHourValue, TimeMinuteValue, 0);
            }
            catch
            {
                TimeValue = System.DateTime.Now;
            }
            return TimeValue;
        }

        /// <summary>
        /// Convert time to int.
        /// </summary>
        /// <param name="Time"></param>
        /// <returns></returns>
        public static int TimeToInt(DateTime Time)
        {
            // Minutes since midnight: 07:35 gives 455.
            return Time.Hour * 60 + Time.Minute;
        }

        /// <summary>
        /// Convert int to time.
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static DateTime InttoTime(int Value)
        {
            // The date part is today's date. Values of 1440 or more roll over into the next day.
            DateTime TimeValue = System.DateTime.Parse("00:00:00");
            TimeValue = TimeValue.AddMinutes(Value);
            return TimeValue;
        }

        /// <summary>
        /// Bool to color.
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static System.Drawing.Color BoolColor(bool Value)
        {
            if (Value == true)
            {
                return System.Drawing.Color.Red;
            }
            else
            {
                return System.Drawing.Color.YellowGreen;
            }
        }

        /// <summary>
        /// Byte to 8 bool item array.
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="FieldRotation"></param>
        /// <returns></returns>
        public static bool[] BytetoBitArray(byte Value, bool FieldRotation)
        {
            // Index 0 holds the most significant bit unless FieldRotation is set; 0x01 gives true
            // only at index 7.
            bool[] OutputArray = new bool[8];
            try
            {
                // PadLeft makes exactly eight characters for any byte, so the length check never
                // returns early.
                string StrBinary = System.Convert.ToString(Value, 2).PadLeft(8, '0');
                if (StrBinary.Length != 8)
                {
                    return OutputArray;
                }
                int SimpleCounter = 0;
                foreach (char StrBit in StrBinary)
                {
                    bool BitValue = StrBit.ToString() == "1";
                    OutputArray[SimpleCounter] = BitValue;
                    SimpleCounter += 1;
                }
                if (FieldRotation)
                {
                    OutputArray = RotacePoleBitu(OutputArray);
                }
            }
            catch
            {
                return OutputArray;
            }
            return OutputArray;
        }

        /// <summary>
        /// Convert bitArray to byte.
        /// </summary>
        /// <param name="StartBit"></param>
        /// <param name="EndBit"></param>
        /// <param name="InputArray"></param>
        /// <returns></returns>
        public static byte BitArrayToByte(byte StartBit, byte EndBit, bool[] InputArray)
        {
            // Each element maps to '0' or '1', and the StartBit..EndBit slice is read in reverse
            // order so StartBit becomes the least significant bit.
            byte OutputValue = 0x00;
            try
            {
                string StrBin = string.Empty;
                string StrMoz = string.Empty;
                string StrBinSwap = string.Empty;
                foreach (bool Element in InputArray)
                {
                    byte ByteValue = System.Convert.ToByte(Element);
                    StrBin = StrBin + System.Convert.ToString(ByteValue);
                }
                // EndBit past the array end throws; the catch then returns 0.
                for (int SimpleCounter = StartBit; SimpleCounter <= EndBit; SimpleCounter++)
                {
                    StrMoz = StrMoz + StrBin.Substring(SimpleCounter, 1);
                }
                foreach (char StrChar in StrMoz)
                {
                    StrBinSwap = StrChar + StrBinSwap;
                }
                // An empty slice, or one longer than eight bits, returns 0.
                if (StrBinSwap.Length > 0 & StrBinSwap.Length < 9)
                {
                    OutputValue = System.Convert.ToByte(StrBinSwap, 2);
                }
            }
            catch
            {
                return OutputValue;
            }
            return OutputValue;
        }

        /// <summary>
        /// Set the order of bits.
        /// </summary>
        /// <param name="Input"></param>
        /// <returns></returns>
        private static bool[] RotacePoleBitu(bool[] Input)
        {
            try
            {
                bool[] Output = new bool[Input.Length];
                for (int i = 0; i < Input.Length; i++)
                {
                    int Position = Input.Length - i - 1;
                    Output[Position] = Input[i];
                }
                return Output;
            }
            catch
            {
                return Input;
            }
        }

        /// <summary>
        /// Convert the two bytes to double.
        /// </summary>
        /// <param name="CeleCislo"></param>
        /// <param name="DesetinneCislo"></param>
        /// <returns></returns>
        public static double TwoBytesToDouble(byte CeleCislo, byte DesetinneCislo)
        {
            double MyValue = 0.0;
            try
            {
                // The second byte is tenths: 21 and 5 give 21.5. Values above 9 carry over, so 21
                // and 15 give 22.5.
                MyValue = CeleCislo + (DesetinneCislo / 10.0);
                return MyValue;
            }
            catch
            {
                return MyValue;
            }
        }

        /// <summary>
        /// Convert the two bytes to decimal.
        /// </summary>
        /// <param name="CeleCislo"></param>
        /// <param name="DesetinneCislo"></param>
        /// <returns></returns>
        public static decimal TwoBytesToDecimal(byte CeleCislo, byte DesetinneCislo)
        {
            decimal MyValue = default(decimal);
            try
            {
                // Same as TwoBytesToDouble, but exact in decimal.
                MyValue = CeleCislo + DesetinneCislo / 10M;
                return MyValue;
            }
            catch
            {
                return MyValue;
            }
        }

        /// <summary>
        /// Array to list.
        /// </summary>
        /// <param name="Array"></param>
        /// <returns></returns>
        public static List<byte> ArrayToList(byte[] Array)
        {
            List<byte> ListData = new List<byte>(Array.Length);
            for (int Index = 0; Index < Array.Length; Index++)
            {
                ListData.Add(Array[Index]);
            }
            return ListData;
        }

        /// <summary>
        /// List to array.
        /// </summary>
        /// <param name="ByteData"></param>
        /// <returns></returns>
        public static byte[] ListToArray(List<byte> ByteData)
        {
            byte[] ByteArray = new byte[ByteData.Count];
            for (int Index = 0; Index < ByteData.Count; Index++)
            {
                ByteArray[Index] = ByteData[Index];
            }
            return ByteArray;
        }
    }
}
