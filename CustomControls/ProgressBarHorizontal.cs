/*
 * Lets the user pick an integer between the bar's Minimum and Maximum by pressing the side
 * buttons, clicking the bar or dragging on it with the left button. The buttons go through
 * ZmeniHodnotu and NastavitHodnotu, which clamp the new value and then call AktualizovatZobrazeni
 * to enable or disable each button for the new position. The bar's mouse handlers get the value
 * under the pointer from CustomMethods.GetProgressBarValue and write it to the bar themselves.
 * Bound changes go through NastavitRozsah, which keeps Minimum below Maximum, and hosts learn of
 * changes only through three events raised with no arguments.
 */
namespace HomeControl.CustomControls
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Horizontal selector: the minus button is docked on the left and the plus button on the
    /// right. Unlike the vertical variant, the buttons move the value by Krok, and changing either
    /// bound resets the value to Minimum.
    /// </summary>
    public class ProgressBarHorizontal : UserControl
    {
        /// <summary>
        /// Docked on the left; each enabled click lowers Value by Krok through ZmeniHodnotu.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonMinus;
        private DevComponents.DotNetBar.ButtonX buttonPlus;
        private System.ComponentModel.IContainer components = null;
        private bool mShowToolTip;
        /// <summary>
        /// Last value computed from the pointer position over the bar, refreshed on every click and
        /// move whether or not Value itself changes.
        /// </summary>
        private int mHodnotaDlePolohyMysi;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarHodnot;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private ToolTip toolTip1;
        private string _TextPredHodnotou = string.Empty;

        public ProgressBarHorizontal()
        {
            this.InitializeComponent();
            // The empty handlers keep these events non-null for the direct Invoke calls.
            this.CustomBarMouseClick += new EventHandler(this.MouseClickEvent);
            this.CustomBarMouseMove += new EventHandler(this.MouseMoveEvent);
            this.CustomButtonClick += new EventHandler(this.ButtonClickEvent);
            this.progressBarHodnot.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
        }

        /// <summary>
        /// Sets both buttons' Enabled state from the bar's current value and bounds, and every path
        /// that changes Value calls it afterwards. With bounds 1..22, Value 1 disables only the
        /// minus button and Value 22 disables only the plus button.
        /// </summary>
        private void AktualizovatZobrazeni()
        {
            this.buttonMinus.Enabled = this.progressBarHodnot.Value > this.progressBarHodnot.Minimum;
            this.buttonPlus.Enabled = this.progressBarHodnot.Value < this.progressBarHodnot.Maximum;

            if (this.progressBarHodnot.Minimum == this.progressBarHodnot.Maximum)
            {
                this.buttonMinus.Enabled = false;
                this.buttonPlus.Enabled = false;
            }
        }

        /// <summary>
        /// CustomButtonClick is raised after the value has moved, so a subscriber reading Value
        /// sees the new one.
        /// </summary>
        private void buttonMinus_Click(object sender, EventArgs e)
        {
            if (this.CustomButtonClick != null)
{
// The value changes and CustomButtonClick fires only while this button is enabled, so a click on a
// button disabled at a bound does nothing.
if (this.buttonMinus.Enabled)
{
this.ZmeniHodnotu(Operace.Minus);
                this.CustomButtonClick.Invoke();
}
}
        }

        private void buttonPlus_Click(object sender, EventArgs e)
        {
            if (this.CustomButtonClick != null)
{
// The same enabled check as the minus button, against the upper bound.
if (this.buttonPlus.Enabled)
{
this.ZmeniHodnotu(Operace.Plus);
                this.CustomButtonClick.Invoke();
}
}
        }

        private void ButtonClickEvent()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public event EventHandler CustomBarMouseClick;

        public event EventHandler CustomBarMouseMove;

        public event EventHandler CustomButtonClick;

        /// <summary>
        /// Designer setup: the bar starts with bounds 1..22, Value 1 and Text "1", sits between the
        /// two docked buttons and is anchored on all sides so it stretches as the control widens;
        /// the click and mouse handlers that drive the value are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBarHodnot = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.buttonPlus = new DevComponents.DotNetBar.ButtonX();
            this.buttonMinus = new DevComponents.DotNetBar.ButtonX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager();
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();
            // 
            // progressBarHodnot
            // 
            this.progressBarHodnot.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.progressBarHodnot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarHodnot.BackgroundStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.progressBarHodnot.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.progressBarHodnot.BackgroundStyle.TextColor = System.Drawing.Color.Black;
            this.progressBarHodnot.ChunkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.progressBarHodnot.ChunkColor2 = System.Drawing.Color.Red;
            this.progressBarHodnot.Cursor = System.Windows.Forms.Cursors.NoMoveHoriz;
            this.progressBarHodnot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.progressBarHodnot.Location = new System.Drawing.Point(45, 0);
            this.progressBarHodnot.Maximum = 22;
            this.progressBarHodnot.Minimum = 1;
            this.progressBarHodnot.Name = "progressBarHodnot";
            this.progressBarHodnot.Size = new System.Drawing.Size(86, 42);
            this.progressBarHodnot.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.progressBarHodnot.TabIndex = 88;
            this.progressBarHodnot.TabStop = false;
            this.progressBarHodnot.Text = "1";
            this.progressBarHodnot.TextVisible = true;
            this.progressBarHodnot.Value = 1;
            this.progressBarHodnot.MouseClick += new MouseEventHandler(this.progressBarHodnot_MouseClick);
            this.progressBarHodnot.MouseMove += new MouseEventHandler(this.progressBarHodnot_MouseMove);
            // 
            // buttonPlus
            // 
            this.buttonPlus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPlus.AntiAlias = true;
            this.buttonPlus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonPlus.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.buttonPlus.Cursor = System.Windows.Forms.Cursors.PanEast;
            this.buttonPlus.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonPlus.FocusCuesEnabled = false;
            this.buttonPlus.Image = global::HomeControl.CustomControls.Properties.Resources.SipkaVpravo_1;
            this.buttonPlus.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.buttonPlus.Location = new System.Drawing.Point(131, 0);
            this.buttonPlus.Name = "buttonPlus";
            this.buttonPlus.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonPlus.Size = new System.Drawing.Size(43, 42);
            this.buttonPlus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonPlus.TabIndex = 87;
            this.buttonPlus.Click += new System.EventHandler(this.buttonPlus_Click);
            // 
            // buttonMinus
            // 
            this.buttonMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonMinus.AntiAlias = true;
            this.buttonMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonMinus.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.buttonMinus.Cursor = System.Windows.Forms.Cursors.PanWest;
            this.buttonMinus.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonMinus.FocusCuesEnabled = false;
            this.buttonMinus.Image = global::HomeControl.CustomControls.Properties.Resources.SipkaVlevo_1;
            this.buttonMinus.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.buttonMinus.Location = new System.Drawing.Point(0, 0);
            this.buttonMinus.Name = "buttonMinus";
            this.buttonMinus.Padding = new Padding(0, 0, 2, 0);
            this.buttonMinus.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonMinus.Size = new System.Drawing.Size(45, 42);
            this.buttonMinus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonMinus.TabIndex = 86;
            this.buttonMinus.Click += new System.EventHandler(this.buttonMinus_Click);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.Yellow);
            // 
            // ProgressBarHorizontal
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.progressBarHodnot);
            this.Controls.Add(this.buttonPlus);
            this.Controls.Add(this.buttonMinus);
            this.DoubleBuffered = true;
            this.Name = "ProgressBarHorizontal";
            this.Size = new System.Drawing.Size(174, 42);
            this.Load += new System.EventHandler(this.ProgressBarHorizontal_Load);
            this.ResumeLayout(false);
        }

        private void MouseClickEvent()
        {
        }

        private void MouseMoveEvent()
        {
        }

        /// <summary>
        /// Clamps to the bar's bounds. With bounds 1..22, 30 becomes 22 and 0 becomes 1.
        /// </summary>
        private void NastavitHodnotu(int novaHodnota)
        {
            if (novaHodnota >= this.progressBarHodnot.Minimum && novaHodnota <= this.progressBarHodnot.Maximum)
            {
                this.progressBarHodnot.Value = novaHodnota;
            }
            else if (novaHodnota < this.progressBarHodnot.Minimum)
            {
                this.progressBarHodnot.Value = this.progressBarHodnot.Minimum;
            }
            else if (novaHodnota > this.progressBarHodnot.Maximum)
            {
                this.progressBarHodnot.Value = this.progressBarHodnot.Maximum;
            }
            // Runs even when the value did not change, so the button states also follow a bound
            // change.
            this.AktualizovatZobrazeni();
        }

        /// <summary>
        /// Sets one bound and, if the two would meet or cross, pushes the other one a step past it,
        /// so after this call Minimum is always strictly below Maximum.
        /// </summary>
        private void NastavitRozsah(Rozsah rozsah, int cislo)
        {
            switch (rozsah)
            {
                case Rozsah.Min:
                    this.progressBarHodnot.Minimum = cislo;
                    // Keeps Maximum above Minimum. For example, setting Minimum to 30 while
                    // Maximum is 22 makes Maximum 31.
                    if (this.progressBarHodnot.Minimum >= this.progressBarHodnot.Maximum) this.progressBarHodnot.Maximum = cislo + 1;
                    break;
                case Rozsah.Max:
                    this.progressBarHodnot.Maximum = cislo;
                    // Keeps Minimum below Maximum. For example, setting Maximum to 0 while Minimum
                    // is 1 makes Minimum -1.
                    if (this.progressBarHodnot.Maximum <= this.progressBarHodnot.Minimum) this.progressBarHodnot.Minimum = cislo - 1;
                    break;
            }
            // After either bound changes, the value restarts at the new Minimum and the button
            // states follow. For example, setting MinimalValue to 5 leaves Value at 5.
            this.NastavitHodnotu(this.progressBarHodnot.Minimum);
        }

        /// <summary>
        /// The pointed-at value is written straight to the bar instead of through NastavitHodnotu,
        /// so this handler refreshes the buttons itself before raising the event.
        /// </summary>
        private void progressBarHodnot_MouseClick(object sender, MouseEventArgs e)
        {
            HodnotaDlePolohyMysi = CustomMethods.GetProgressBarValue((DevComponents.DotNetBar.Controls.ProgressBarX)sender, e);
            // Only a left-button click sets the value and raises CustomBarMouseClick. Other
            // buttons only update HodnotaDlePolohyMysi.
            if (e.Button == MouseButtons.Left)
            {
                this.progressBarHodnot.Value = HodnotaDlePolohyMysi;
                this.AktualizovatZobrazeni();
                this.CustomBarMouseClick.Invoke();
            }
        }

        /// <summary>
        /// Raising the event while merely hovering lets subscribers read HodnotaDlePolohyMysi to
        /// preview the value under the pointer before any click.
        /// </summary>
        private void progressBarHodnot_MouseMove(object sender, MouseEventArgs e)
        {
            this.HodnotaDlePolohyMysi = CustomMethods.GetProgressBarValue((DevComponents.DotNetBar.Controls.ProgressBarX)sender, e);
            // Only a left-button drag changes the value. CustomBarMouseMove is still raised on
            // every move.
            if (e.Button == MouseButtons.Left)
            {
                this.progressBarHodnot.Value = this.HodnotaDlePolohyMysi;
            }

            this.AktualizovatZobrazeni();
            this.CustomBarMouseMove.Invoke();
        }

        private void ProgressBarHorizontal_Load(object sender, EventArgs e)
        {
            // Enables both buttons and the bar on load. This overrides any button state that
            // AktualizovatZobrazeni set earlier, until the value next changes.
            this.EnableAllObjects = true;
        }

        /// <summary>
        /// Attaches the text to the bar only, so hovering either button shows no tooltip; each call
        /// replaces the previous text.
        /// </summary>
        public void UpdateToolTip(string ToolTipText)
        {
            this.toolTip1.SetToolTip(this.progressBarHodnot, ToolTipText);
        }

        /// <summary>
        /// With Krok 0 the value stays put, yet the button handlers still raise CustomButtonClick;
        /// a negative Krok makes each button move the opposite way.
        /// </summary>
        private void ZmeniHodnotu(Operace Operace)
        {
            int NovaHodnota = this.progressBarHodnot.Value;
            // Steps by Krok and then clamps. With Value 20, Krok 5 and Maximum 22, the result is
            // 25 clamped to 22.
            if (Operace == Operace.Plus) NovaHodnota += this.Krok;
            if (Operace == Operace.Minus) NovaHodnota -= this.Krok;
            this.NastavitHodnotu(NovaHodnota);
        }

        /// <summary>
        /// Assignments are clamped and refresh the buttons. With bounds 1..22, setting 40 stores
        /// 22.
        /// </summary>
        public int Value
        {
            get
            {
                return this.progressBarHodnot.Value;
            }
            set
            {
                this.NastavitHodnotu(value);
            }
        }

        /// <summary>
        /// Anything assigned here is overwritten by the mouse handlers on the next click or move
        /// over the bar.
        /// </summary>
        public int HodnotaDlePolohyMysi
        {
            get
            {
                return this.mHodnotaDlePolohyMysi;
            }
            set
            {
                this.mHodnotaDlePolohyMysi = value;
            }
        }

        /// <summary>
        /// Because setting either bound resets Value to Minimum, a host should assign MinimalValue
        /// and MaximalValue first and Value last.
        /// </summary>
        public int MinimalValue
        {
            get
            {
                return this.progressBarHodnot.Minimum;
            }
            set
            {
                this.NastavitRozsah(Rozsah.Min, value);
            }
        }

        /// <summary>
        /// Setting it to 10 with Minimum 1 gives bounds 1..10 and Value 1, even if Value was 5
        /// before.
        /// </summary>
        public int MaximalValue
        {
            get
            {
                return this.progressBarHodnot.Maximum;
            }
            set
            {
                this.NastavitRozsah(Rozsah.Max, value);
            }
        }

        public bool EnableAllObjects
        {
            get
            {
                // True only when all three parts are enabled. It becomes false as soon as
                // AktualizovatZobrazeni disables a button at a bound, even though the bar stays
                // enabled.
                return buttonMinus.Enabled && buttonPlus.Enabled && progressBarHodnot.Enabled;
            }
            // Setting false disables both buttons and the bar, but the next value change
            // re-enables the buttons through AktualizovatZobrazeni while the bar stays disabled.
            set
            {
                this.buttonMinus.Enabled = value;
                this.buttonPlus.Enabled = value;
                this.progressBarHodnot.Enabled = value;
            }
        }

        public bool ShowToolTip
        {
            get
            {
                return this.mShowToolTip;
            }
            set
            {
                this.mShowToolTip = value;
            }
        }

        /// <summary>
        /// Stored on the bar's Step and used by both buttons as the amount to move.
        /// </summary>
        public int Krok
        {
            get
            {
                return this.progressBarHodnot.Step;
            }
            set
            {
                this.progressBarHodnot.Step = value;
            }
        }

        /// <summary>
        /// Mirrors the bar's TextVisible.
        /// </summary>
        public bool ZobrazitTextHodnoty
        {
            get
            {
                return this.progressBarHodnot.TextVisible;
            }
            set
            {
                this.progressBarHodnot.TextVisible = value;
            }
        }

        /// <summary>
        /// The bar's own Text; nothing in this control rewrites it when Value changes, so a host
        /// that shows the number must set it.
        /// </summary>
        public string ZobrazenyText
        {
            get
            {
                return this.progressBarHodnot.Text;
            }
            set
            {
                this.progressBarHodnot.Text = value;
            }
        }

        public string TextPredHodnotou
        {
            get
            {
                return this._TextPredHodnotou;
            }
            set
            {
                this._TextPredHodnotou = value;
            }
        }

        /// <summary>
        /// Returns the inner bar itself, so changes made through it act on the displayed control.
        /// </summary>
        public System.ComponentModel.IComponent ProgressbarControl
        {
            get
            {
                return this.progressBarHodnot;
            }
        }

        /// <summary>
        /// Direction that each button handler passes to ZmeniHodnotu.
        /// </summary>
        public enum Operace
        {
            Plus,
            Minus
        }

        /// <summary>
        /// Selects which bound NastavitRozsah writes.
        /// </summary>
        public enum Rozsah
        {
            Min,
            Max
        }

    }
}
