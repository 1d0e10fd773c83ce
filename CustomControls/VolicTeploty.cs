using System;
using DevComponents.Instrumentation;
using System.Drawing;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Windows.Forms;
using HomeControl.DataItems;

namespace HomeControl.CustomControls
{
    public partial class VolicTeploty : UserControl
    {
        public VolicTeploty()
        {
            InitializeComponent();

            // The events are raised without a null check, so these empty handlers keep them
            // non-null. Without them, a click or mouse move would throw if no other screen had
            // subscribed.
            this.CustomMouseClick += MouseClickEvent;
            CustomMouseMove += MouseMoveEvent;

            // Custom mode makes the bar draw with the renderer assigned in BarvyProgressBaru.
            progressBarTeplota.RenderMode = eRenderMode.Custom;
        }

        #region P R O M Ě N N É

        private bool mShowToolTip;

        #endregion

        #region V L A S T N O S T I

        /// <summary>
        /// Hodnota zobrazené teploty
        /// </summary>
        public decimal Teplota
        {
            get
            {
                // Rounds to the nearest half degree. Math.Round rounds midpoints to even: 21.25 →
                // 42.5 → 42 → 21.0, and 21.75 → 43.5 → 44 → 22.0.
                return (Math.Round(knobSetTemp.Value * 2m)) / 2m;
            }
            set
            {
                decimal Hodnota = value;

                // Values outside the knob range are clamped before they reach the knob or the bar.
                if (Hodnota > knobSetTemp.MaxValue)
                {
                    Hodnota = knobSetTemp.MaxValue;                 //pokud zadáme vyšší hodnotu, než maximum, zobrazí se maximum
                }

                else if (Hodnota < knobSetTemp.MinValue)
                {
                    Hodnota = knobSetTemp.MinValue;                 //pokud zadáme nižší hodnotu, než minimum, zobrazí se minimum
                }

                knobSetTemp.Value = Hodnota;
                // The bar works in tenths of a degree, and the cast truncates: 21.55 °C gives 215.
                progressBarTeplota.Value = (int)(knobSetTemp.Value * 10);       //hodnota odpovídá 10x zobrazené teplotě, proto se ukládá teplota * 10

                AktualizovatLabelTeploty();
            }
        }

        /// <summary>
        /// Minimální teplota
        /// </summary>
        public decimal MinimalniTeplota
        {
            get
            {
                return knobSetTemp.MinValue;
            }
            set
            {
                knobSetTemp.MinValue = value;
                // The bar minimum is stored in tenths, so 10 °C gives 100.
                progressBarTeplota.Minimum = (int)(value * 10);                 //minimální hodnota odpovídá 10x minimální teplote, proto se ukládá teplota * 10

                UpdateTickCount();
            }
        }

        /// <summary>
        /// Maximální teplota
        /// </summary>
        public decimal MaximalniTeplota
        {
            get
            {
                return knobSetTemp.MaxValue;
            }
            set
            {
                knobSetTemp.MaxValue = value;
                // The bar maximum is stored in tenths, so 39 °C gives 390.
                progressBarTeplota.Maximum = (int)(value * 10);                 //maximální hodnota odpovídá 10x maximální teplote, proto se ukládá teplota * 10

                UpdateTickCount();
            }
        }

        /// <summary>
        /// Hodnota progresbaru, na které je myš
        /// </summary>
        int HodnotaDlePolohyMysi
        {
            get;
            set;
        }

        /// <summary>
        /// Teplota dle aktuální hodnoty progressbaru
        /// </summary>
        decimal TeplotaDleHodnotyProgresBaru
        {
            get
            {
                return Math.Abs(progressBarTeplota.Value / 10m);
            }
        }

        /// <summary>
        /// Teplota dle kurzoru myši nad progressbar teplot
        /// </summary>
        public decimal TeplotaDleHodnotyMysi
        {
            get
            {
                // Converts the tenths under the cursor to a temperature rounded to half a degree:
                // 217 → 21.7 → 43.4 → 43 → 21.5.
                decimal zobrazenaTeplota = Math.Abs(HodnotaDlePolohyMysi / 10m);
                return KorekceTeploty(zobrazenaTeplota);
            }
        }

        /// <summary>
        /// Zobrazovat tooltip u progressbaru
        /// </summary>
        public bool ShowToolTip
        {
            get { return mShowToolTip; }
            set { mShowToolTip = value; }
        }

        #endregion

        #region M E T O D Y

        public void UpdateToolTip(string ToolTipText)
        {
            this.toolTip1.SetToolTip(this.progressBarTeplota, ToolTipText);
        }

        #endregion

        #region E V E N T Y

        public event EventHandler CustomMouseClick;
        public event EventHandler CustomMouseMove;

        /// <summary>
        /// Probíhá klik myši
        /// </summary>
        void MouseClickEvent()
        {

        }

        /// <summary>
        /// Probíhá pohyb myši
        /// </summary>
        void MouseMoveEvent()
        {

        }

        #endregion

        #region F U N K C E

        /// <summary>
        /// Aktualizuje tick count na knobu podle min a max hodnoty
        /// </summary>
        void UpdateTickCount()
        {
            decimal min = knobSetTemp.MinValue;
            decimal max = knobSetTemp.MaxValue;

            // The span is truncated to whole degrees. With 10–39 °C the span is 29, which gives 3
            // ticks. A span of 21–25 gives 2, and anything up to 20 gives 1.
            int diff = (int)(max - min);

            int tickCount = 1;

            if (diff > 20 && diff <= 25)
            {
                tickCount = 2;
            }
            else if(diff > 25)
            {
                tickCount = 3;
            }

            knobSetTemp.MajorTickAmount = tickCount;
            knobSetTemp.Refresh();
        }

        /// <summary>
        /// Změna teploty tlačítky
        /// </summary>
        /// <param name="plus">Změna je plus</param> 
        void ZmenaTeplotyTlacitky(bool plus)
        {
            // A step of 5 tenths moves the temperature by half a degree.
            progressBarTeplota.Value = CustomMethods.UpdateProgressBarValue(progressBarTeplota, plus, 5);
            AktualizovatZobrazeniTeploty();
        }

        /// <summary>
        /// Změna teploty pomocí myši nad progressbar teplot
        /// </summary>
        void ZmenaTeplotyMysi()
        {
            // The bar takes the raw mouse value, and the knob is then synced from the bar.
            progressBarTeplota.Value = HodnotaDlePolohyMysi;
            AktualizovatZobrazeniTeploty();
        }

        /// <summary>
        /// Aktualizuje zobrazení teploty na knobu
        /// </summary>
        void AktualizovatZobrazeniTeploty()
        {
            // Any exception while setting the knob or the label is caught and ignored, so the
            // display may keep its previous state.
            try
            {
                knobSetTemp.Value = TeplotaDleHodnotyProgresBaru;
                AktualizovatLabelTeploty();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Aktualizuje možné hodnoty na labelu teploty, ne vnitřní hodnoty
        /// </summary>
        void AktualizovatLabelTeploty()
        {
            // The label shows the half-degree value with one decimal in the current culture's
            // format, e.g. "21,5 °C".
            labelTeplota.Text = KorekceTeploty(knobSetTemp.Value).ToString("N1") + " °C";
        }

        /// <summary>
        /// Korekce teploty zaokrouhlením na půl stupně
        /// </summary>
        /// <param name="VstupniHodnota">Vstupní hodnota teploty</param>
        /// <returns>Returns: Zobrazovaná teplota</returns>
        decimal KorekceTeploty(decimal VstupniHodnota)
        {
            return (Math.Round(VstupniHodnota * 2m)) / 2m;
        }

        /// <summary>
        /// Nastaví barvy pro progressbar teplot na progressbaru i v knobu
        /// </summary>
        void BarvyProgressBaru()
        {
            // A new renderer is built on each call. The chunk colour comes from Teplota, so the
            // knob value must already be set.
            Office2007Renderer renderer = new Office2007Renderer();
            GradientColorTable bg1 = new GradientColorTable(Color.White, Color.LightGray);
            renderer.ColorTable.ProgressBarItem.BackgroundColors = new GradientColorTable(Color.DarkGray, Color.LightGray);
            bg1.GradientType = eGradientType.Linear;
            Color Horni = CustomMethods.ColorByTemperature(Teplota);       //dle teploty vrátí požadovanou barvu
            Color Dolni = CustomMethods.ColorByTemperature(Teplota);      //dle teploty vrátí požadovanou barvu
            bg1 = new GradientColorTable(Horni, Dolni);
            bg1.LinearGradientAngle = 90;
            renderer.ColorTable.ProgressBarItem.ChunkOverlay = bg1;
            renderer.ColorTable.ProgressBarItem.ChunkShadow = new GradientColorTable(Color.Transparent);
            renderer.ColorTable.ProgressBarItem.InnerBorder = Color.Transparent;
            renderer.ColorTable.ProgressBarItem.OuterBorder = Color.Black;
            progressBarTeplota.Renderer = renderer;
            progressBarTeplota.Refresh();
        }

        #endregion

        #region UDÁLOSTI


        private void buttonTeplotaPlus_Click(object sender, EventArgs e)
        {
            ZmenaTeplotyTlacitky(true);
            CustomMouseClick();
        }

        private void buttonTeplotaMinus_Click(object sender, EventArgs e)
        {
            ZmenaTeplotyTlacitky(false);
            CustomMouseClick();
        }

        private void progressBarTeplota_MouseMove(object sender, MouseEventArgs e)
        {
            HodnotaDlePolohyMysi = CustomMethods.GetProgressBarValue((DevComponents.DotNetBar.Controls.ProgressBarX)sender, e);

            // Only a drag with the left button changes the value. Plain hovering just records the
            // position for TeplotaDleHodnotyMysi.
            if (e.Button == MouseButtons.Left)
            {
                ZmenaTeplotyMysi();
            }

            CustomMouseMove();
        }

        private void progressBarTeplota_MouseClick(object sender, MouseEventArgs e)
        {
            HodnotaDlePolohyMysi = CustomMethods.GetProgressBarValue((DevComponents.DotNetBar.Controls.ProgressBarX)sender, e);

            if (e.Button == MouseButtons.Left)
            {
                ZmenaTeplotyMysi();
            }

            CustomMouseClick();
        }

        private void knobSetTemp_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // The value goes through tenths and back to the knob, so it ends on a multiple of 0.1
            // °C.
            progressBarTeplota.Value = (int)(knobSetTemp.Value * 10);
            AktualizovatZobrazeniTeploty();
            // The colour is updated last, after the knob value is final.
            BarvyProgressBaru();
        }

        private void knobSetTemp_MouseUp(object sender, MouseEventArgs e)
        {
            progressBarTeplota.Value = (int)(knobSetTemp.Value * 10);
            AktualizovatZobrazeniTeploty();
            CustomMouseClick();
        }

        private void knobSetTemp_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                progressBarTeplota.Value = (int)(knobSetTemp.Value * 10);
                AktualizovatZobrazeniTeploty();
                BarvyProgressBaru();
            }

            CustomMouseMove();
        }

        private void VolicTeploty_Load(object sender, EventArgs e)
        {
            // Sets the initial bar colour, since custom render mode needs a renderer before any
            // value change.
            BarvyProgressBaru();
        }

        #endregion

    }
}
