using System.Drawing;

namespace HomeControl.CustomControls
{
    /// <summary>
    /// Udalost ovladacich prvku bez parametru (klik, pohyb mysi).
    /// </summary>
    public delegate void EventHandler();

    public static class CustomVariables
    {
        /// <summary>
        /// Unchecked text matches the designer ForeColor; checked text matches the dark button
        /// BackColor.
        /// </summary>
        public static Color mUnCheckedButtonTextColor = Color.FromArgb(255, 216, 105);
        public static Color mCheckedButtonTextColor = Color.FromArgb(64, 64, 64);
    }
}
