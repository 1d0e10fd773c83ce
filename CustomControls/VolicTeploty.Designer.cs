namespace HomeControl.CustomControls
{
    partial class VolicTeploty
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelTeplota = new DevComponents.DotNetBar.LabelX();
            this.knobSetTemp = new DevComponents.Instrumentation.KnobControl();
            this.progressBarTeplota = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.buttonTeplotaPlus = new DevComponents.DotNetBar.ButtonX();
            this.buttonTeplotaMinus = new DevComponents.DotNetBar.ButtonX();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();

			// labelTeplota
			
			this.labelTeplota.BackColor = System.Drawing.Color.Transparent;
			this.labelTeplota.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelTeplota.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelTeplota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelTeplota.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
			this.labelTeplota.Location = new System.Drawing.Point(0, 164);
			this.labelTeplota.Name = "labelTeplota";
			this.labelTeplota.Size = new System.Drawing.Size(201, 25);
			this.labelTeplota.TabIndex = 77;
			this.labelTeplota.Text = "0,0 °C";
			this.labelTeplota.TextAlignment = System.Drawing.StringAlignment.Center;

			// knobSetTemp
			
			this.knobSetTemp.BackColor = System.Drawing.Color.Transparent;
			this.knobSetTemp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.knobSetTemp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.knobSetTemp.FocusCuesEnabled = false;
			this.knobSetTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.knobSetTemp.ForeColor = System.Drawing.Color.Red;
			this.knobSetTemp.Location = new System.Drawing.Point(0, 0);
			this.knobSetTemp.MajorTickAmount = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.knobSetTemp.MaxValue = new decimal(new int[] {
            39,
            0,
            0,
            0});
			this.knobSetTemp.MaxZonePercentage = 2;
			this.knobSetTemp.MinorTickAmount = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.knobSetTemp.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.knobSetTemp.MinZonePercentage = 1;
			this.knobSetTemp.Name = "knobSetTemp";
			this.knobSetTemp.Size = new System.Drawing.Size(201, 189);
			this.knobSetTemp.TabIndex = 69;
			this.knobSetTemp.TabStop = false;
			this.knobSetTemp.Text = "KnobControl1";
			this.knobSetTemp.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.knobSetTemp.ValueChanged += new System.EventHandler<DevComponents.Instrumentation.ValueChangedEventArgs>(this.knobSetTemp_ValueChanged);
			this.knobSetTemp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.knobSetTemp_MouseMove);
			this.knobSetTemp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.knobSetTemp_MouseUp);

			// progressBarTeplota
			
			this.progressBarTeplota.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.progressBarTeplota.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.progressBarTeplota.Cursor = System.Windows.Forms.Cursors.NoMoveVert;
			this.progressBarTeplota.Dock = System.Windows.Forms.DockStyle.Fill;
			this.progressBarTeplota.FocusCuesEnabled = false;
			this.progressBarTeplota.ForeColor = System.Drawing.Color.Black;
			this.progressBarTeplota.Location = new System.Drawing.Point(0, 35);
			this.progressBarTeplota.Name = "progressBarTeplota";
			this.progressBarTeplota.Orientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.progressBarTeplota.Size = new System.Drawing.Size(50, 119);
			this.progressBarTeplota.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.progressBarTeplota.TabIndex = 76;
			this.progressBarTeplota.TextVisible = true;
			this.progressBarTeplota.Value = 30;
			this.progressBarTeplota.MouseClick += new System.Windows.Forms.MouseEventHandler(this.progressBarTeplota_MouseClick);
			this.progressBarTeplota.MouseMove += new System.Windows.Forms.MouseEventHandler(this.progressBarTeplota_MouseMove);

			// buttonTeplotaPlus
			
			this.buttonTeplotaPlus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonTeplotaPlus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.buttonTeplotaPlus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonTeplotaPlus.Cursor = System.Windows.Forms.Cursors.PanNorth;
			this.buttonTeplotaPlus.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonTeplotaPlus.FocusCuesEnabled = false;
			this.buttonTeplotaPlus.Image = Properties.Resources.SipkaNahoru_1;
			this.buttonTeplotaPlus.ImageFixedSize = new System.Drawing.Size(30, 30);
			this.buttonTeplotaPlus.Location = new System.Drawing.Point(0, 0);
			this.buttonTeplotaPlus.Name = "buttonTeplotaPlus";
			this.buttonTeplotaPlus.Size = new System.Drawing.Size(50, 35);
			this.buttonTeplotaPlus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonTeplotaPlus.TabIndex = 75;
			this.buttonTeplotaPlus.Click += new System.EventHandler(this.buttonTeplotaPlus_Click);

			// buttonTeplotaMinus
			
			this.buttonTeplotaMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonTeplotaMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.buttonTeplotaMinus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonTeplotaMinus.Cursor = System.Windows.Forms.Cursors.PanSouth;
			this.buttonTeplotaMinus.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonTeplotaMinus.FocusCuesEnabled = false;
			this.buttonTeplotaMinus.Image = Properties.Resources.SipkaDolu_1;
			this.buttonTeplotaMinus.ImageFixedSize = new System.Drawing.Size(30, 30);
			this.buttonTeplotaMinus.Location = new System.Drawing.Point(0, 154);
			this.buttonTeplotaMinus.Name = "buttonTeplotaMinus";
			this.buttonTeplotaMinus.Size = new System.Drawing.Size(50, 35);
			this.buttonTeplotaMinus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonTeplotaMinus.TabIndex = 74;
			this.buttonTeplotaMinus.Click += new System.EventHandler(this.buttonTeplotaMinus_Click);

			// panel1

			this.panel1.Controls.Add(this.labelTeplota);
			this.panel1.Controls.Add(this.knobSetTemp);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";            
			this.panel1.Size = new System.Drawing.Size(201, 189);
			this.panel1.TabIndex = 101;

			// panel2

			this.panel2.Controls.Add(this.progressBarTeplota);
			this.panel2.Controls.Add(this.buttonTeplotaPlus);
			this.panel2.Controls.Add(this.buttonTeplotaMinus);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(201, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(50, 189);
			this.panel2.TabIndex = 102;
			
			// VolicTeploty

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.DoubleBuffered = true;
			this.MaximumSize = new System.Drawing.Size(267, 207);
			this.Name = "VolicTeploty";
            this.Size = new System.Drawing.Size(251, 189);
			this.Load += new System.EventHandler(this.VolicTeploty_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.Instrumentation.KnobControl knobSetTemp;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarTeplota;
        private DevComponents.DotNetBar.ButtonX buttonTeplotaPlus;
        private DevComponents.DotNetBar.ButtonX buttonTeplotaMinus;
        private DevComponents.DotNetBar.LabelX labelTeplota;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip toolTip1;
	}
}
