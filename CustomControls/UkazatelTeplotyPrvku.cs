/*
 * Shows a temperature as text and as a bar scaled between a settable minimum and maximum, plus a
 * second 0..100 bar that can be hidden. Setting temperature, minimum or maximum stores the value
 * and calls Zobrazit, which redraws the label and temperature bar from the three stored fields;
 * the second bar is written directly and Zobrazit never touches it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HomeControl.CustomControls
{
    /// <summary>
    /// Ukazatel skutecne teploty prvku (text a pruh v rozsahu SetMinValue..SetMaxValue) a otevreni
    /// ventilu v procentech (pruh, zobrazen pokud ShowProgressBarr).
    /// </summary>
    public class UkazatelTeplotyPrvku : UserControl
    {
        private readonly Label labelTeplota = new Label();
        private readonly ProgressBar progressBarTeplota = new ProgressBar();
        private readonly ProgressBar progressBarVentil = new ProgressBar();
        private double mTeplota;
        private double mMinValue;
        /// <summary>
        /// With the default range 0..40, a temperature of 20 fills the bar halfway.
        /// </summary>
        private double mMaxValue = 40;

        public UkazatelTeplotyPrvku()
        {
            labelTeplota.Dock = DockStyle.Fill;
            labelTeplota.TextAlign = ContentAlignment.MiddleCenter;
            progressBarTeplota.Dock = DockStyle.Bottom;
            progressBarTeplota.Height = 8;
            progressBarVentil.Dock = DockStyle.Bottom;
            progressBarVentil.Height = 12;
            Controls.Add(labelTeplota);
            Controls.Add(progressBarTeplota);
            Controls.Add(progressBarVentil);
            Zobrazit();
        }

        public double Teplota
        {
            get { return mTeplota; }
            set { mTeplota = value; Zobrazit(); }
        }

        public int OtevreniVentilu
        {
            get { return progressBarVentil.Value; }
            // Clamping keeps the value inside ProgressBar's default 0..100 range, which would
            // otherwise throw; 130 shows as 100 and -5 as 0.
            set { progressBarVentil.Value = Math.Max(0, Math.Min(100, value)); }
        }

        public double SetMinValue
        {
            get { return mMinValue; }
            set { mMinValue = value; Zobrazit(); }
        }

        public double SetMaxValue
        {
            get { return mMaxValue; }
            set { mMaxValue = value; Zobrazit(); }
        }

        public bool ShowProgressBarr
        {
            get { return progressBarVentil.Visible; }
            set { progressBarVentil.Visible = value; }
        }

        private void Zobrazit()
        {
            labelTeplota.Text = string.Format("{0:0.0} °C", mTeplota);
            double rozsah = mMaxValue - mMinValue;
            // Example: min 10, max 30, temperature 25 gives (25-10)/20 = 0.75. A range of zero or
            // below (max <= min) gives 0 instead of dividing by zero.
            double podil = rozsah > 0 ? (mTeplota - mMinValue) / rozsah : 0;
            // Clamping to 0..1 pins temperatures below min to 0 and above max to 100, so 0.75
            // becomes 75.
            progressBarTeplota.Value = (int)(100 * Math.Max(0, Math.Min(1, podil)));
        }
    }
}
