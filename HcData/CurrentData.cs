/*
 * Holds the CJ data, the program list and the static data collection as shared static state. The
 * static constructor fills all three once, before any of them is first used.
 */
using System.Collections.Generic;

using HomeControl.DataItems;

namespace HomeControl.HcData
{
    public static class CurrentData
    {
        public static CJ mCjData;
        public static List<PRG> mPrograms;
        public static Collection_StaticData mStaticData;

        static CurrentData()
        {
            #region 1.data

            mCjData = new CJ();
            mPrograms = new List<PRG>();

            mStaticData = new Collection_StaticData();

            #endregion

            #region 2. init programs
            // mPrograms ends up as the list returned by SetupDefaultPrograms.
            mPrograms = new DefaultData().SetupDefaultPrograms();
            #endregion
        }
    }
}
