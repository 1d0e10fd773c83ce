using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace HomeControl
{
    partial class FrmJazyk
    {
        private System.ComponentModel.IContainer components;
        internal DevComponents.DotNetBar.StyleManager StyleManager1;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem buttonItemExit;
        internal DevComponents.DotNetBar.Controls.ListViewEx listViewJazyky;
        internal System.Windows.Forms.ImageList obrazkyVlajek;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;


        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, pokud by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vygenerováno pomocí Návrháře Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Česky"}, "CZ.png", System.Drawing.Color.FromArgb(255, 216, 105), System.Drawing.Color.FromArgb(66, 65, 66), new System.Drawing.Font("Microsoft Sans Serif", 11.25F));
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Deutsch"}, "DE.png", System.Drawing.Color.FromArgb(255, 216, 105), System.Drawing.Color.FromArgb(66, 65, 66), new System.Drawing.Font("Microsoft Sans Serif", 11.25F));
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "English"}, "EN.png", System.Drawing.Color.FromArgb(255, 216, 105), System.Drawing.Color.FromArgb(66, 65, 66), new System.Drawing.Font("Microsoft Sans Serif", 11.25F));
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJazyk));
            this.StyleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.buttonItemExit = new DevComponents.DotNetBar.ButtonItem();
            this.listViewJazyky = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.obrazkyVlajek = new System.Windows.Forms.ImageList(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.SuspendLayout();
            // 
            // StyleManager1
            // 
            this.StyleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.StyleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.Yellow);
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            this.bar2.Dock = System.Windows.Forms.DockStyle.Right;
            this.bar2.DockOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemExit});
            this.bar2.Location = new System.Drawing.Point(534, 0);
            this.bar2.Name = "bar2";
            this.bar2.RoundCorners = false;
            this.bar2.Size = new System.Drawing.Size(72, 412);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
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
            // listViewJazyky
            // 
            this.listViewJazyky.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.listViewJazyky.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewJazyky.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listViewJazyky.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            // 
            // 
            // 
            this.listViewJazyky.Border.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(255)))), ((int)(((byte)(198)))));
            this.listViewJazyky.Border.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.listViewJazyky.Border.Class = "ListViewBorder";
            this.listViewJazyky.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewJazyky.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewJazyky.FocusCuesEnabled = false;
            this.listViewJazyky.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.listViewJazyky.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.listViewJazyky.HideSelection = false;
            this.listViewJazyky.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.listViewJazyky.LargeImageList = this.obrazkyVlajek;
            this.listViewJazyky.Location = new System.Drawing.Point(0, 0);
            this.listViewJazyky.MultiSelect = false;
            this.listViewJazyky.Name = "listViewJazyky";
            this.listViewJazyky.Size = new System.Drawing.Size(534, 412);
            this.listViewJazyky.TabIndex = 88;
            this.listViewJazyky.TileSize = new System.Drawing.Size(50, 50);
            this.listViewJazyky.UseCompatibleStateImageBehavior = false;
            this.listViewJazyky.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewJazyky_MouseDoubleClick);
            // 
            // obrazkyVlajek
            // 
            this.obrazkyVlajek.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("obrazkyVlajek.ImageStream")));
            this.obrazkyVlajek.TransparentColor = System.Drawing.Color.Transparent;
            this.obrazkyVlajek.Images.SetKeyName(0, "CZ.png");
            this.obrazkyVlajek.Images.SetKeyName(1, "DE.png");
            this.obrazkyVlajek.Images.SetKeyName(2, "EN.png");
            this.obrazkyVlajek.Images.SetKeyName(3, "PL.png");
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "YOUR-LICENSE-KEY";
            // 
            // FrmJazyk
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            this.ClientSize = new System.Drawing.Size(606, 412);
            this.ControlBox = false;
            this.Controls.Add(this.listViewJazyky);
            this.Controls.Add(this.bar2);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJazyk";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Volba jazyka";
            this.Load += new System.EventHandler(this.frmJazyk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
