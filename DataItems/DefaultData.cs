/*
 * Builds the default program set of 22 programs named Prg.1 to Prg.22, each with seven days of six
 * steps. Every program, day and step is a new object, so editing one default day leaves all others
 * unchanged. PrgByteData is a separate holder of two byte lists that each start empty.
 */
using System;
using System.Collections.Generic;

namespace HomeControl.DataItems
{
    public class PrgByteData
    {
        protected List<byte> _ByteData1 = new List<byte>();
        protected List<byte> _ByteData2 = new List<byte>();

        public List<byte> ByteData1 { get { return _ByteData1; } set { _ByteData1 = value; } }
        public List<byte> ByteData2 { get { return _ByteData2; } set { _ByteData2 = value; } }
    }

    public class DefaultData
    {
        public List<PRG> SetupDefaultPrograms()
        {
            List<PRG> rtnList = new List<PRG>();

            // 22 programs times 7 days times 6 steps gives 924 step objects in total.
            for (int i = 0; i < 22; i++)
            {
                rtnList.Add(new PRG());
                rtnList[i].Name = "Prg." + (i + 1);
                rtnList[i].TemperatureProgram = true;
                rtnList[i].Days = SetupDays();
            }
            return rtnList;
        }

        protected List<ProgramDay> SetupDays()
        {
            List<ProgramDay> rtnList = new List<ProgramDay>();

            for (int i = 0; i < 7; i++)
            {
                rtnList.Add(new ProgramDay());
                rtnList[i].Steps = SetupSteps();
            }
            return rtnList;
        }
        protected List<PRGSTEP> SetupSteps()
        {
            List<PRGSTEP> rtnList = new List<PRGSTEP>();

            // Steps follow rising time order: 06:00 at 22.5, 07:30 at 20, 08:30 at 19, 12:00 at
            // 22, 16:00 at 22.5 and 22:00 at 21; TimeValue2 keeps its default.
            for (int i = 0; i < 6; i++)
            {
                rtnList.Add(new PRGSTEP());
            }

            rtnList[0].Temperature = 22.5m;
            rtnList[0].TimeValue1 = new DateTime(2016, 01, 01, 06, 00, 00);

            rtnList[1].Temperature = 20;
            rtnList[1].TimeValue1 = new DateTime(2016, 01, 01, 07, 30, 00);

            rtnList[2].Temperature = 19;
            rtnList[2].TimeValue1 = new DateTime(2016, 01, 01, 08, 30, 00);

            rtnList[3].Temperature = 22;
            rtnList[3].TimeValue1 = new DateTime(2016, 01, 01, 12, 00, 00);

            rtnList[4].Temperature = 22.5m;
            rtnList[4].TimeValue1 = new DateTime(2016, 01, 01, 16, 00, 00);

            rtnList[5].Temperature = 21;
            rtnList[5].TimeValue1 = new DateTime(2016, 01, 01, 22, 00, 00);

            return rtnList;
        }
    }
}
