/*
 * Lets the user pick an integer between the bar's bounds, laid out top to bottom: the buttons step
 * the value by one through ZmeniHodnotu and NastavitHodnotu, which clamp it and call
 * AktualizovatZobrazeni to refresh the buttons. The bar's mouse handlers take the value under the
 * pointer from CustomMethods.GetProgressBarValue. Bound changes go through NastavitRozsah, which
 * keeps Minimum below Maximum and keeps the current value, clamped, instead of resetting it. The
 * buttons' Resize handlers keep them square, and hosts hear about changes only through three
 * events raised with no arguments.
 */
namespace HomeControl.CustomControls
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Vertical selector: the plus button is docked at the top, the minus button at the bottom, and
    /// the bar fills the space between them. Value, bounds and text all live on the inner bar.
    /// </summary>
    public class ProgressBarVertical : UserControl
    {
        private DevComponents.DotNetBar.ButtonX buttonMinus;
        private DevComponents.DotNetBar.ButtonX buttonPlus;
        private System.ComponentModel.IContainer components = null;
        private bool mShowToolTip = false;
        /// <summary>
        /// Last pointer value, refreshed on every click and move over the bar.
        /// </summary>
        private int mHodnotaDlePolohyMysi = 0;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarHodnot;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private ToolTip toolTip1;

        public ProgressBarVertical()
        {
            this.InitializeComponent();
            // Attaching the empty private handlers gives each event at least one subscriber, so
            // the direct Invoke calls below never run on a null delegate.
            this.CustomBarMouseClick += new EventHandler(this.MouseClickEvent);
            this.CustomBarMouseMove += new EventHandler(this.MouseMoveEvent);
            this.CustomButtonClick += new EventHandler(this.ButtonClickEvent);
        }

        /// <summary>
        /// A button is enabled only while the value can still move in its direction. When Minimum
        /// equals Maximum, both buttons are disabled.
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
        /// This handler does not check whether the button is enabled before stepping and raising
        /// CustomButtonClick; at a bound the clamp leaves Value unchanged, so minus at Value 1 with
        /// Minimum 1 computes 0 and stores 1 again.
        /// </summary>
        private void buttonMinus_Click(object sender, EventArgs e)
        {
            this.ZmeniHodnotu(Operace.Minus);
            this.CustomButtonClick.Invoke();
        }

        private void buttonMinus_Resize(object sender, EventArgs e)
        {
            // Keeps the button square as the control is resized.
            this.buttonMinus.Height = this.buttonMinus.Width;
        }

        /// <summary>
        /// CustomButtonClick is raised after the step even when the clamp left Value unchanged, as
        /// with plus at 22 when Maximum is 22.
        /// </summary>
        private void buttonPlus_Click(object sender, EventArgs e)
        {
            this.ZmeniHodnotu(Operace.Plus);
            this.CustomButtonClick.Invoke();
        }

        private void buttonPlus_Resize(object sender, EventArgs e)
        {
            // Both buttons are docked across the control's full width, so the minus button's width
            // also gives a square plus button.
            this.buttonPlus.Height = this.buttonMinus.Width;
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
        /// Designer setup: the bar starts with bounds 1..22 and Value 1, is oriented vertically and
        /// fills the space between the docked buttons, and each button is capped at 78 by 44. The
        /// bar is added to Controls first so that the docked buttons take the top and bottom edges
        /// before Fill takes what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBarHodnot = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.buttonPlus = new DevComponents.DotNetBar.ButtonX();
            this.buttonMinus = new DevComponents.DotNetBar.ButtonX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();
            // 
            // progressBarHodnot
            // 
            this.progressBarHodnot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarHodnot.BackgroundStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.progressBarHodnot.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.progressBarHodnot.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.progressBarHodnot.ChunkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.progressBarHodnot.ChunkColor2 = System.Drawing.Color.Red;
            this.progressBarHodnot.Cursor = System.Windows.Forms.Cursors.NoMoveVert;
            this.progressBarHodnot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarHodnot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.progressBarHodnot.Location = new System.Drawing.Point(0, 44);
            this.progressBarHodnot.Maximum = 22;
            this.progressBarHodnot.Minimum = 1;
            this.progressBarHodnot.Name = "progressBarHodnot";
            this.progressBarHodnot.Orientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.progressBarHodnot.Size = new System.Drawing.Size(44, 112);
            this.progressBarHodnot.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.progressBarHodnot.TabIndex = 88;
            this.progressBarHodnot.TabStop = false;
            this.progressBarHodnot.Text = "1";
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
            this.buttonPlus.Cursor = System.Windows.Forms.Cursors.PanNorth;
            this.buttonPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPlus.FocusCuesEnabled = false;
            this.buttonPlus.Image = global::HomeControl.CustomControls.Properties.Resources.SipkaNahoru_1;
            this.buttonPlus.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.buttonPlus.Location = new System.Drawing.Point(0, 0);
            this.buttonPlus.MaximumSize = new System.Drawing.Size(78, 44);
            this.buttonPlus.Name = "buttonPlus";
            this.buttonPlus.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonPlus.Size = new System.Drawing.Size(44, 44);
            this.buttonPlus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonPlus.TabIndex = 87;
            this.buttonPlus.TabStop = false;
            this.buttonPlus.Click += new System.EventHandler(this.buttonPlus_Click);
            this.buttonPlus.Resize += new System.EventHandler(this.buttonPlus_Resize);
            // 
            // buttonMinus
            // 
            this.buttonMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonMinus.AntiAlias = true;
            this.buttonMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonMinus.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.buttonMinus.Cursor = System.Windows.Forms.Cursors.PanSouth;
            this.buttonMinus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonMinus.FocusCuesEnabled = false;
            this.buttonMinus.Image = global::HomeControl.CustomControls.Properties.Resources.SipkaDolu_1;
            this.buttonMinus.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.buttonMinus.Location = new System.Drawing.Point(0, 156);
            this.buttonMinus.MaximumSize = new System.Drawing.Size(78, 44);
            this.buttonMinus.Name = "buttonMinus";
            this.buttonMinus.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.buttonMinus.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonMinus.Size = new System.Drawing.Size(44, 44);
            this.buttonMinus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonMinus.TabIndex = 86;
            this.buttonMinus.TabStop = false;
            this.buttonMinus.Click += new System.EventHandler(this.buttonMinus_Click);
            this.buttonMinus.Resize += new System.EventHandler(this.buttonMinus_Resize);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.Yellow);
            // 
            // ProgressBarVertical
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.progressBarHodnot);
            this.Controls.Add(this.buttonMinus);
            this.Controls.Add(this.buttonPlus);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(44, 200);
            this.Name = "ProgressBarVertical";
            this.Size = new System.Drawing.Size(44, 200);
            this.ResumeLayout(false);
        }

        private void MouseClickEvent()
        {
        }

        private void MouseMoveEvent()
        {
        }

        private void NastavitHodnotu(int NovaHodnota)
        {
            // Out-of-range input is clamped rather than rejected. With bounds 1..22, 25 becomes 22
            // and -3 becomes 1.
            if ((NovaHodnota >= this.progressBarHodnot.Minimum) && (NovaHodnota <= this.progressBarHodnot.Maximum))
            {
                this.progressBarHodnot.Value = NovaHodnota;
            }
            else if (NovaHodnota < this.progressBarHodnot.Minimum)
            {
                this.progressBarHodnot.Value = this.progressBarHodnot.Minimum;
            }
            else if (NovaHodnota > this.progressBarHodnot.Maximum)
            {
                this.progressBarHodnot.Value = this.progressBarHodnot.Maximum;
            }
            // Refreshes the buttons even when the value is unchanged, which NastavitRozsah relies
            // on after a bound change.
            this.AktualizovatZobrazeni();
        }

        /// <summary>
        /// With Value 10 and bounds 1..22, setting MaximalniHodnota to 5 gives bounds 1..5 and
        /// Value 5, while setting MinimalniHodnota to 8 instead gives 8..22 and leaves Value at 10.
        /// </summary>
        private void NastavitRozsah(Rozsah rozsah, int cislo)
        {
            if (rozsah == Rozsah.Min)
            {
                this.progressBarHodnot.Minimum = cislo;
                // Keeps Maximum above Minimum. For example, setting Minimum to 30 while Maximum is
                // 22 makes Maximum 31.
                if (this.progressBarHodnot.Minimum >= this.progressBarHodnot.Maximum)
                {
                    this.progressBarHodnot.Maximum = this.progressBarHodnot.Minimum + 1;
                }
            }
            if (rozsah == Rozsah.Max)
            {
                this.progressBarHodnot.Maximum = cislo;
                // Keeps Minimum below Maximum. For example, setting Maximum to 0 while Minimum is
                // 1 makes Minimum -1.
                if (this.progressBarHodnot.Maximum <= this.progressBarHodnot.Minimum)
                {
                    this.progressBarHodnot.Minimum = this.progressBarHodnot.Maximum - 1;
                }
            }
            // The value is kept, clamped to the new bounds, and the button states follow them.
            this.NastavitHodnotu(this.progressBarHodnot.Value);
        }

        /// <summary>
        /// The pointer value is written straight to the bar instead of through NastavitHodnotu, so
        /// this handler refreshes the buttons itself before raising CustomBarMouseClick.
        /// </summary>
        private void progressBarHodnot_MouseClick(object sender, MouseEventArgs e)
        {
            // A click of any mouse button sets the value to the position under the pointer.
            this.HodnotaDlePolohyMysi = CustomMethods.GetProgressBarValue((DevComponents.DotNetBar.Controls.ProgressBarX) sender, e);
            this.progressBarHodnot.Value = this.HodnotaDlePolohyMysi;
            this.AktualizovatZobrazeni();
            this.CustomBarMouseClick.Invoke();
        }

        private void progressBarHodnot_MouseMove(object sender, MouseEventArgs e)
        {
            this.HodnotaDlePolohyMysi = CustomMethods.GetProgressBarValue((DevComponents.DotNetBar.Controls.ProgressBarX) sender, e);
            // Only a left-button drag changes the value. Plain hovering still refreshes
            // HodnotaDlePolohyMysi and raises CustomBarMouseMove, so the host can follow the
            // pointed-at value.
            if (e.Button == MouseButtons.Left)
            {
                this.progressBarHodnot.Value = this.HodnotaDlePolohyMysi;
            }
            this.AktualizovatZobrazeni();
            this.CustomBarMouseMove.Invoke();
        }

        /// <summary>
        /// Attaches the text to the bar only, not the buttons; each call replaces the previous
        /// text.
        /// </summary>
        public void UpdateToolTip(string ToolTipText)
        {
            this.toolTip1.SetToolTip(this.progressBarHodnot, ToolTipText);
        }

        private void ZmeniHodnotu(Operace Operace)
        {
            // The buttons always move by exactly 1; Krok is not used here.
            int NovaHodnota = this.progressBarHodnot.Value;
            if (Operace == Operace.Plus)
            {
                NovaHodnota++;
            }
            if (Operace == Operace.Minus)
            {
                NovaHodnota--;
            }
            this.NastavitHodnotu(NovaHodnota);
        }

        public int Hodnota
        {
            get
            {
                return this.progressBarHodnot.Value;
            }
            // Goes through NastavitHodnotu, so assigned values are clamped and the button states
            // are refreshed.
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
        /// Passed straight to the bar's Step.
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
        /// Lowering it below the current value pulls Value down to the new Maximum.
        /// </summary>
        public int MaximalniHodnota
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

        /// <summary>
        /// Raising it above the current value lifts Value to the new Minimum; for example, Minimum
        /// 12 with Value 3 gives Value 12.
        /// </summary>
        public int MinimalniHodnota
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
        /// The bar's own Text; nothing in this control rewrites it when the value changes.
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

        /// <summary>
        /// Direction that each button handler passes to ZmeniHodnotu.
        /// </summary>
        public enum Operace
        {
            Plus,
            Minus
        }

        public enum Rozsah
        {
            Min,
            Max
        }

    }
}
