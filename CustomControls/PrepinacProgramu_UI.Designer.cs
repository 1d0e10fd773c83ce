namespace HomeControl.CustomControls
{
    partial class PrepinacProgramu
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.grafProgramu = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.progressBarProgram = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.buttonProgramPlus = new DevComponents.DotNetBar.ButtonX();
            this.buttonProgramMinus = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grafProgramu)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grafProgramu
            // 
            this.grafProgramu.BackColor = System.Drawing.Color.FromArgb(66, 65, 66);
            chartArea1.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.All;
            chartArea1.AlignmentStyle = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.AxesView;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.ScaleBreakStyle.BreakLineStyle = System.Windows.Forms.DataVisualization.Charting.BreakLineStyle.Wave;
            chartArea1.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(66, 65, 66);
            chartArea1.IsSameFontSizeForAllAxes = true;
            chartArea1.Name = "ChartArea1";
            this.grafProgramu.ChartAreas.Add(chartArea1);
            this.grafProgramu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grafProgramu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grafProgramu.Location = new System.Drawing.Point(0, 5);
            this.grafProgramu.Name = "grafProgramu";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series1.Color = System.Drawing.Color.FromArgb(255, 216, 105);
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            series1.IsValueShownAsLabel = true;
            series1.IsVisibleInLegend = false;
            series1.IsXValueIndexed = true;
            series1.LabelBackColor = System.Drawing.Color.Transparent;
            series1.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            series1.LabelForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            series1.Legend = "Legend1";
            series1.MarkerBorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            series1.MarkerColor = System.Drawing.Color.FromArgb(255, 128, 0);
            series1.MarkerSize = 8;
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "Series1";
            series1.SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.Yes;
            series1.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.None;
            series1.SmartLabelStyle.IsMarkerOverlappingAllowed = true;
            series1.SmartLabelStyle.MinMovingDistance = 10D;
            series1.SmartLabelStyle.MovingDirection = System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Top;
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.grafProgramu.Series.Add(series1);
            this.grafProgramu.Size = new System.Drawing.Size(233, 173);
            this.grafProgramu.TabIndex = 86;
            this.grafProgramu.Text = "chart1";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            title1.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            title1.Name = "Title1";
            title1.Text = "Program ?";
            title1.TextStyle = System.Windows.Forms.DataVisualization.Charting.TextStyle.Shadow;
            this.grafProgramu.Titles.Add(title1);
            this.grafProgramu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grafProgramu_MouseDoubleClick);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.progressBarProgram);
            this.panelEx1.Controls.Add(this.buttonProgramPlus);
            this.panelEx1.Controls.Add(this.buttonProgramMinus);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(233, 50);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BorderHeaderBackground;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 97;
            // 
            // progressBarProgram
            // 
            this.progressBarProgram.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarProgram.BackgroundStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.progressBarProgram.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.progressBarProgram.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.progressBarProgram.ChunkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.progressBarProgram.ChunkColor2 = System.Drawing.Color.Red;
            this.progressBarProgram.Cursor = System.Windows.Forms.Cursors.NoMoveHoriz;
            this.progressBarProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarProgram.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.progressBarProgram.Location = new System.Drawing.Point(45, 0);
            this.progressBarProgram.Maximum = 22;
            this.progressBarProgram.Minimum = 1;
            this.progressBarProgram.Name = "progressBarProgram";
            this.progressBarProgram.Size = new System.Drawing.Size(145, 50);
            this.progressBarProgram.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.progressBarProgram.TabIndex = 88;
            this.progressBarProgram.TabStop = false;
            this.progressBarProgram.Text = "1";
            this.progressBarProgram.TextVisible = true;
            this.progressBarProgram.Value = 1;
            this.progressBarProgram.MouseClick += new System.Windows.Forms.MouseEventHandler(this.progressBarProgram_MouseClick);
            this.progressBarProgram.MouseMove += new System.Windows.Forms.MouseEventHandler(this.progressBarProgram_MouseMove);
            // 
            // buttonProgramPlus
            // 
            this.buttonProgramPlus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonProgramPlus.AntiAlias = true;
            this.buttonProgramPlus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonProgramPlus.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonProgramPlus.Cursor = System.Windows.Forms.Cursors.PanEast;
            this.buttonProgramPlus.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonProgramPlus.FocusCuesEnabled = false;
            this.buttonProgramPlus.Image = global::HomeControl.CustomControls.Properties.Resources.SipkaVpravo_1;
            this.buttonProgramPlus.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.buttonProgramPlus.Location = new System.Drawing.Point(190, 0);
            this.buttonProgramPlus.Name = "buttonProgramPlus";
            this.buttonProgramPlus.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonProgramPlus.Size = new System.Drawing.Size(43, 50);
            this.buttonProgramPlus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonProgramPlus.TabIndex = 87;
            this.buttonProgramPlus.Click += new System.EventHandler(this.buttonProgramPlus_Click);
            // 
            // buttonProgramMinus
            // 
            this.buttonProgramMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonProgramMinus.AntiAlias = true;
            this.buttonProgramMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonProgramMinus.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonProgramMinus.Cursor = System.Windows.Forms.Cursors.PanWest;
            this.buttonProgramMinus.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonProgramMinus.FocusCuesEnabled = false;
            this.buttonProgramMinus.Image = global::HomeControl.CustomControls.Properties.Resources.SipkaVlevo_1;
            this.buttonProgramMinus.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.buttonProgramMinus.Location = new System.Drawing.Point(0, 0);
            this.buttonProgramMinus.Name = "buttonProgramMinus";
            this.buttonProgramMinus.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.buttonProgramMinus.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonProgramMinus.Size = new System.Drawing.Size(45, 50);
            this.buttonProgramMinus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonProgramMinus.TabIndex = 86;
            this.buttonProgramMinus.Click += new System.EventHandler(this.buttonProgramMinus_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx2.Controls.Add(this.grafProgramu);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 50);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panelEx2.Size = new System.Drawing.Size(233, 178);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BorderHeaderBackground;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 270;
            this.panelEx2.TabIndex = 98;
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2013;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.Yellow);
            // 
            // PrepinacProgramu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(233, 228);
            this.Name = "PrepinacProgramu";
            this.Size = new System.Drawing.Size(233, 228);
            ((System.ComponentModel.ISupportInitialize)(this.grafProgramu)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart grafProgramu;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarProgram;
        private DevComponents.DotNetBar.ButtonX buttonProgramPlus;
        private DevComponents.DotNetBar.ButtonX buttonProgramMinus;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
