/*
 * Two static enable flags; both start false because the constructor sets nothing.
 */
namespace HomeControl.HcData
{
    public static class PovoleniPrvku
    {
        #region povolené komunikační prvky
        public static bool mGsmPovolit;
        public static bool mPbwebPovolit;   
        #endregion

        static PovoleniPrvku()
        {
        }
    }
}
