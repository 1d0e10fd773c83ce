namespace HomeControl
{
    partial class FrmTabulkaHodnot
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTabulkaHodnot));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.listViewPrvku = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnPrvek = new System.Windows.Forms.ColumnHeader();
            this.columnPopis = new System.Windows.Forms.ColumnHeader();
            this.obrazkyPrvku = new System.Windows.Forms.ImageList(this.components);
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.superGridHodnot = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.buttonItemExit = new DevComponents.DotNetBar.ButtonItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Silver;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.panelEx1);
            this.splitContainer1.Panel1MinSize = 50;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.splitContainer1.Panel2.Controls.Add(this.superGridHodnot);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(10);
            this.splitContainer1.Panel2MinSize = 50;
            this.splitContainer1.Size = new System.Drawing.Size(783, 635);
            this.splitContainer1.SplitterDistance = 285;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 88;
            this.splitContainer1.TabStop = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.listViewPrvku);
            this.panelEx1.Controls.Add(this.bar1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(10);
            this.panelEx1.Size = new System.Drawing.Size(285, 635);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 8;
            // 
            // listViewPrvku
            // 
            this.listViewPrvku.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.listViewPrvku.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewPrvku.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listViewPrvku.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.listViewPrvku.Border.BackColor = System.Drawing.Color.FromArgb(155, 167, 183);
            this.listViewPrvku.Border.BackColor2 = System.Drawing.Color.FromArgb(77, 96, 130);
            this.listViewPrvku.Border.Class = "ListViewBorder";
            this.listViewPrvku.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewPrvku.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnPrvek,
            this.columnPopis});
            this.listViewPrvku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPrvku.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listViewPrvku.ForeColor = System.Drawing.Color.Black;
            this.listViewPrvku.HideSelection = false;
            this.listViewPrvku.LargeImageList = this.obrazkyPrvku;
            this.listViewPrvku.Location = new System.Drawing.Point(10, 12);
            this.listViewPrvku.MultiSelect = false;
            this.listViewPrvku.Name = "listViewPrvku";
            this.listViewPrvku.Size = new System.Drawing.Size(265, 613);
            this.listViewPrvku.SmallImageList = this.obrazkyPrvku;
            this.listViewPrvku.TabIndex = 14;
            this.listViewPrvku.TileSize = new System.Drawing.Size(50, 50);
            this.listViewPrvku.UseCompatibleStateImageBehavior = false;
            this.listViewPrvku.View = System.Windows.Forms.View.Details;
            this.listViewPrvku.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewPrvku_MouseClick);
            // 
            // columnPrvek
            // 
            this.columnPrvek.Text = "Prvek";
            this.columnPrvek.Width = 100;
            // 
            // columnPopis
            // 
            this.columnPopis.Text = "Popis";
            this.columnPopis.Width = 120;
            // 
            // obrazkyPrvku
            // 
            this.obrazkyPrvku.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("obrazkyPrvku.ImageStream")));
            this.obrazkyPrvku.TransparentColor = System.Drawing.Color.Transparent;
            this.obrazkyPrvku.Images.SetKeyName(5, "TS.png");
            this.obrazkyPrvku.Images.SetKeyName(7, "PK.png");
            this.obrazkyPrvku.Images.SetKeyName(8, "HD.png");
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Location = new System.Drawing.Point(10, 10);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(265, 2);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 13;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // superGridHodnot
            // 
            background1.Color1 = System.Drawing.Color.DimGray;
            this.superGridHodnot.DefaultVisualStyles.GridPanelStyle.Background = background1;
            this.superGridHodnot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridHodnot.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridHodnot.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.superGridHodnot.LicenseKey = "<DOTNETBAR-LICENSE-KEY>";
            this.superGridHodnot.Location = new System.Drawing.Point(10, 10);
            this.superGridHodnot.Name = "superGridHodnot";
            this.superGridHodnot.PrimaryGrid.AllowEdit = false;
            this.superGridHodnot.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridHodnot.PrimaryGrid.AutoHideDeletedRows = false;
            this.superGridHodnot.PrimaryGrid.AutoSelectDeleteBoundRows = false;
            this.superGridHodnot.PrimaryGrid.AutoSelectNewBoundRows = false;
            this.superGridHodnot.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.superGridHodnot.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.EditOnEntry;
            this.superGridHodnot.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridHodnot.PrimaryGrid.MultiSelect = false;
            this.superGridHodnot.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridHodnot.PrimaryGrid.ShowCellInfo = false;
            this.superGridHodnot.PrimaryGrid.ShowEditingImage = false;
            this.superGridHodnot.PrimaryGrid.ShowRowHeaders = false;
            this.superGridHodnot.Size = new System.Drawing.Size(473, 615);
            this.superGridHodnot.TabIndex = 0;
            this.superGridHodnot.Text = "superGridControl1";
            this.superGridHodnot.CellMouseLeave += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellEventArgs>(this.superGridHodnot_CellMouseLeave);
            this.superGridHodnot.CellMouseMove += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellMouseEventArgs>(this.superGridHodnot_CellMouseMove);
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.bar2.Dock = System.Windows.Forms.DockStyle.Right;
            this.bar2.DockOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemExit});
            this.bar2.Location = new System.Drawing.Point(783, 0);
            this.bar2.Name = "bar2";
            this.bar2.RoundCorners = false;
            this.bar2.Size = new System.Drawing.Size(72, 635);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 87;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // buttonItemExit
            // 
            this.buttonItemExit.Image = global::HomeControl.Properties.Resources.application_exit;
            this.buttonItemExit.ImageFixedSize = new System.Drawing.Size(60, 60);
            this.buttonItemExit.Name = "buttonItemExit";
            this.buttonItemExit.Click += new System.EventHandler(this.buttonItemExit_Click);
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.superTooltip1.LicenseKey = "<DOTNETBAR-LICENSE-KEY>";
            // 
            // FrmTabulkaHodnot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 635);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.bar2);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Name = "FrmTabulkaHodnot";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tabulka dat";
            this.Load += new System.EventHandler(this.FrmTabulkaHodnot_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem buttonItemExit;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridHodnot;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        internal System.Windows.Forms.ImageList obrazkyPrvku;
        internal DevComponents.DotNetBar.Controls.ListViewEx listViewPrvku;
        private System.Windows.Forms.ColumnHeader columnPrvek;
        private System.Windows.Forms.ColumnHeader columnPopis;
    }
}
