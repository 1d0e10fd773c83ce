namespace HomeControl
{
    public partial class FrmPrvek_TS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.LabelX labelVystup;
        private DevComponents.DotNetBar.LabelX labelKomunikace;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelNazevPrvku;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxPopis;
        private DevComponents.DotNetBar.Bar barToolBar;
        private DevComponents.DotNetBar.ButtonItem buttonItemAktivace;
        private DevComponents.DotNetBar.ButtonItem buttonItemZjistitStavPrvku;
        private DevComponents.DotNetBar.ButtonItem buttonItemExit;
        private System.Windows.Forms.CheckBox checkBoxNezavisly;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelNastaveniTeploty;
        private CustomControls.VolicTeploty volicTeploty1;
        private DevComponents.DotNetBar.LabelX labelAktivace;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelAktualniHondoty;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelProgram;
        private CustomControls.PrepinacProgramu prepinacProgramu1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelOvladaniPrvku;
        private CustomControls.OvladacRezimu ovladacRezimu1;
        private CustomControls.UkazatelTeplotyPrvku ukazatelTeplotyPrvku1;
        private DevComponents.DotNetBar.Bar barInfo;
        private DevComponents.DotNetBar.LabelItem labelItemStatusInfo;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;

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
            // The static event would otherwise keep the closed form alive and running its handler.
            DataItems.Ts.UpdateStatus -= OnUpdateStatus;
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrvek_TS));
            this.groupPanelNazevPrvku = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxPopis = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelAktivace = new DevComponents.DotNetBar.LabelX();
            this.labelVystup = new DevComponents.DotNetBar.LabelX();
            this.labelKomunikace = new DevComponents.DotNetBar.LabelX();
            this.barToolBar = new DevComponents.DotNetBar.Bar();
            this.buttonItemAktivace = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemZjistitStavPrvku = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemExit = new DevComponents.DotNetBar.ButtonItem();
            this.checkBoxNezavisly = new System.Windows.Forms.CheckBox();
            this.groupPanelNastaveniTeploty = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.volicTeploty1 = new HomeControl.CustomControls.VolicTeploty();
            this.groupPanelAktualniHondoty = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ukazatelTeplotyPrvku1 = new HomeControl.CustomControls.UkazatelTeplotyPrvku();
            this.groupPanelProgram = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.prepinacProgramu1 = new HomeControl.CustomControls.PrepinacProgramu();
            this.groupPanelOvladaniPrvku = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ovladacRezimu1 = new HomeControl.CustomControls.OvladacRezimu();
            this.barInfo = new DevComponents.DotNetBar.Bar();
            this.labelItemStatusInfo = new DevComponents.DotNetBar.LabelItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.groupPanelNazevPrvku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).BeginInit();
            this.groupPanelNastaveniTeploty.SuspendLayout();
            this.groupPanelAktualniHondoty.SuspendLayout();
            this.groupPanelProgram.SuspendLayout();
            this.groupPanelOvladaniPrvku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanelNazevPrvku
            // 
            this.groupPanelNazevPrvku.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelNazevPrvku.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelNazevPrvku.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelNazevPrvku.Controls.Add(this.textBoxPopis);
            this.groupPanelNazevPrvku.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupPanelNazevPrvku.Location = new System.Drawing.Point(15, 483);
            this.groupPanelNazevPrvku.Name = "groupPanelNazevPrvku";
            this.groupPanelNazevPrvku.Size = new System.Drawing.Size(250, 75);
            this.groupPanelNazevPrvku.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupPanelNazevPrvku.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            this.groupPanelNazevPrvku.Style.BackColorGradientAngle = 90;
            this.groupPanelNazevPrvku.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNazevPrvku.Style.BorderBottomWidth = 1;
            this.groupPanelNazevPrvku.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelNazevPrvku.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNazevPrvku.Style.BorderLeftWidth = 1;
            this.groupPanelNazevPrvku.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNazevPrvku.Style.BorderRightWidth = 1;
            this.groupPanelNazevPrvku.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNazevPrvku.Style.BorderTopWidth = 1;
            this.groupPanelNazevPrvku.Style.CornerDiameter = 4;
            this.groupPanelNazevPrvku.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNazevPrvku.Style.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNazevPrvku.Style.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNazevPrvku.Style.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNazevPrvku.Style.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNazevPrvku.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelNazevPrvku.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.groupPanelNazevPrvku.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelNazevPrvku.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNazevPrvku.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNazevPrvku.TabIndex = 94;
            this.groupPanelNazevPrvku.Text = "Název prvku";
            // 
            // textBoxPopis
            // 
            this.textBoxPopis.BackColor = System.Drawing.Color.FromArgb(66, 64, 66);
            // 
            // 
            // 
            this.textBoxPopis.Border.Class = "TextBoxBorder";
            this.textBoxPopis.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxPopis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxPopis.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.textBoxPopis.Location = new System.Drawing.Point(16, 14);
            this.textBoxPopis.MaxLength = 50;
            this.textBoxPopis.Name = "textBoxPopis";
            this.textBoxPopis.Size = new System.Drawing.Size(212, 23);
            this.textBoxPopis.TabIndex = 0;
            this.textBoxPopis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPopis_KeyPress);
            // 
            // labelAktivace
            // 
            this.labelAktivace.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelAktivace.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelAktivace.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelAktivace.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.labelAktivace.Image = global::HomeControl.Properties.Resources.education2;
            this.labelAktivace.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.labelAktivace.Location = new System.Drawing.Point(10, 195);
            this.labelAktivace.Name = "labelAktivace";
            this.labelAktivace.Size = new System.Drawing.Size(228, 30);
            this.labelAktivace.TabIndex = 10;
            this.labelAktivace.Text = "Naučit prvek";
            // 
            // labelVystup
            // 
            this.labelVystup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelVystup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelVystup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelVystup.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.labelVystup.Image = global::HomeControl.Properties.Resources.Zarovka_ON;
            this.labelVystup.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.labelVystup.Location = new System.Drawing.Point(10, 165);
            this.labelVystup.Name = "labelVystup";
            this.labelVystup.Size = new System.Drawing.Size(228, 30);
            this.labelVystup.TabIndex = 5;
            this.labelVystup.Text = "Výstup";
            // 
            // labelKomunikace
            // 
            this.labelKomunikace.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelKomunikace.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelKomunikace.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelKomunikace.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.labelKomunikace.Image = global::HomeControl.Properties.Resources.signal_ok;
            this.labelKomunikace.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.labelKomunikace.Location = new System.Drawing.Point(10, 135);
            this.labelKomunikace.Name = "labelKomunikace";
            this.labelKomunikace.Size = new System.Drawing.Size(228, 30);
            this.labelKomunikace.TabIndex = 4;
            this.labelKomunikace.Text = "Komunikace";
            // 
            // barToolBar
            // 
            this.barToolBar.AntiAlias = true;
            this.barToolBar.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.barToolBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.barToolBar.DockOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.barToolBar.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barToolBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAktivace,
            this.buttonItemZjistitStavPrvku,
            this.buttonItemExit});
            this.barToolBar.Location = new System.Drawing.Point(573, 0);
            this.barToolBar.Name = "barToolBar";
            this.barToolBar.RoundCorners = false;
            this.barToolBar.Size = new System.Drawing.Size(72, 578);
            this.barToolBar.Stretch = true;
            this.barToolBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barToolBar.TabIndex = 84;
            this.barToolBar.TabStop = false;
            this.barToolBar.Text = "bar2";
            // 
            // buttonItemAktivace
            // 
            this.buttonItemAktivace.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemAktivace.Image")));
            this.buttonItemAktivace.ImageFixedSize = new System.Drawing.Size(60, 60);
            this.buttonItemAktivace.Name = "buttonItemAktivace";
            this.buttonItemAktivace.Text = "buttonItem1";
            this.buttonItemAktivace.Click += new System.EventHandler(this.buttonAktivace_Click);
            // 
            // buttonItemZjistitStavPrvku
            // 
            this.buttonItemZjistitStavPrvku.Image = global::HomeControl.Properties.Resources.reload;
            this.buttonItemZjistitStavPrvku.ImageFixedSize = new System.Drawing.Size(60, 60);
            this.buttonItemZjistitStavPrvku.Name = "buttonItemZjistitStavPrvku";
            this.buttonItemZjistitStavPrvku.Text = "buttonItem1";
            this.buttonItemZjistitStavPrvku.Click += new System.EventHandler(this.buttonZjistitStavPrvku_Click);
            // 
            // buttonItemExit
            // 
            this.buttonItemExit.Image = global::HomeControl.Properties.Resources.application_exit;
            this.buttonItemExit.ImageFixedSize = new System.Drawing.Size(60, 60);
            this.buttonItemExit.Name = "buttonItemExit";
            this.buttonItemExit.Text = "buttonItem1";
            this.buttonItemExit.Click += new System.EventHandler(this.buttonItemExit_Click);
            // 
            // checkBoxNezavisly
            // 
            this.checkBoxNezavisly.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxNezavisly.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.checkBoxNezavisly.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.checkBoxNezavisly.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.checkBoxNezavisly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxNezavisly.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.checkBoxNezavisly.Location = new System.Drawing.Point(16, 105);
            this.checkBoxNezavisly.Name = "checkBoxNezavisly";
            this.checkBoxNezavisly.Size = new System.Drawing.Size(212, 41);
            this.checkBoxNezavisly.TabIndex = 100;
            this.checkBoxNezavisly.Text = "Nezávislý prvek";
            this.checkBoxNezavisly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxNezavisly.UseVisualStyleBackColor = false;
            this.checkBoxNezavisly.CheckedChanged += new System.EventHandler(this.checkBoxNezavisly_CheckedChanged);
            this.checkBoxNezavisly.Click += new System.EventHandler(this.buttonNezavislyPrvek_Click);
            // 
            // groupPanelNastaveniTeploty
            // 
            this.groupPanelNastaveniTeploty.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelNastaveniTeploty.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelNastaveniTeploty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelNastaveniTeploty.Controls.Add(this.volicTeploty1);
            this.groupPanelNastaveniTeploty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupPanelNastaveniTeploty.Location = new System.Drawing.Point(279, 12);
            this.groupPanelNastaveniTeploty.Name = "groupPanelNastaveniTeploty";
            this.groupPanelNastaveniTeploty.Padding = new System.Windows.Forms.Padding(5, 5, 10, 0);
            this.groupPanelNastaveniTeploty.Size = new System.Drawing.Size(291, 253);
            this.groupPanelNastaveniTeploty.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupPanelNastaveniTeploty.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(64)))), ((int)(((byte)(66)))));
            this.groupPanelNastaveniTeploty.Style.BackColorGradientAngle = 90;
            this.groupPanelNastaveniTeploty.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNastaveniTeploty.Style.BorderBottomWidth = 1;
            this.groupPanelNastaveniTeploty.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelNastaveniTeploty.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNastaveniTeploty.Style.BorderLeftWidth = 1;
            this.groupPanelNastaveniTeploty.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNastaveniTeploty.Style.BorderRightWidth = 1;
            this.groupPanelNastaveniTeploty.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNastaveniTeploty.Style.BorderTopWidth = 1;
            this.groupPanelNastaveniTeploty.Style.CornerDiameter = 4;
            this.groupPanelNastaveniTeploty.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNastaveniTeploty.Style.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNastaveniTeploty.Style.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNastaveniTeploty.Style.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNastaveniTeploty.Style.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNastaveniTeploty.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelNastaveniTeploty.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.groupPanelNastaveniTeploty.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelNastaveniTeploty.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNastaveniTeploty.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNastaveniTeploty.TabIndex = 103;
            this.groupPanelNastaveniTeploty.Text = "Požadovaná teplota";
            // 
            // volicTeploty1
            // 
            this.volicTeploty1.BackColor = System.Drawing.Color.Transparent;
            this.volicTeploty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.volicTeploty1.Location = new System.Drawing.Point(5, 5);
            this.volicTeploty1.MaximalniTeplota = new decimal(new int[] {
            39,
            0,
            0,
            0});
            this.volicTeploty1.MaximumSize = new System.Drawing.Size(267, 207);
            this.volicTeploty1.MinimalniTeplota = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.volicTeploty1.Name = "volicTeploty1";
            this.volicTeploty1.ShowToolTip = false;
            this.volicTeploty1.Size = new System.Drawing.Size(267, 207);
            this.volicTeploty1.TabIndex = 0;
            this.volicTeploty1.Teplota = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.volicTeploty1.CustomMouseClick += new HomeControl.CustomControls.EventHandler(this.volicTeploty1__MouseClick);
            this.volicTeploty1.CustomMouseMove += new HomeControl.CustomControls.EventHandler(this.volicTeploty1__MouseMove);
            // 
            // groupPanelAktualniHondoty
            // 
            this.groupPanelAktualniHondoty.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelAktualniHondoty.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelAktualniHondoty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelAktualniHondoty.Controls.Add(this.ukazatelTeplotyPrvku1);
            this.groupPanelAktualniHondoty.Controls.Add(this.labelKomunikace);
            this.groupPanelAktualniHondoty.Controls.Add(this.labelVystup);
            this.groupPanelAktualniHondoty.Controls.Add(this.labelAktivace);
            this.groupPanelAktualniHondoty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupPanelAktualniHondoty.Location = new System.Drawing.Point(15, 12);
            this.groupPanelAktualniHondoty.MaximumSize = new System.Drawing.Size(250, 253);
            this.groupPanelAktualniHondoty.MinimumSize = new System.Drawing.Size(250, 253);
            this.groupPanelAktualniHondoty.Name = "groupPanelAktualniHondoty";
            this.groupPanelAktualniHondoty.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupPanelAktualniHondoty.Size = new System.Drawing.Size(250, 253);
            this.groupPanelAktualniHondoty.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupPanelAktualniHondoty.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(64)))), ((int)(((byte)(66)))));
            this.groupPanelAktualniHondoty.Style.BackColorGradientAngle = 90;
            this.groupPanelAktualniHondoty.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAktualniHondoty.Style.BorderBottomWidth = 1;
            this.groupPanelAktualniHondoty.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelAktualniHondoty.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAktualniHondoty.Style.BorderLeftWidth = 1;
            this.groupPanelAktualniHondoty.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAktualniHondoty.Style.BorderRightWidth = 1;
            this.groupPanelAktualniHondoty.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAktualniHondoty.Style.BorderTopWidth = 1;
            this.groupPanelAktualniHondoty.Style.CornerDiameter = 4;
            this.groupPanelAktualniHondoty.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAktualniHondoty.Style.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAktualniHondoty.Style.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAktualniHondoty.Style.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAktualniHondoty.Style.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAktualniHondoty.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelAktualniHondoty.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.groupPanelAktualniHondoty.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelAktualniHondoty.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAktualniHondoty.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAktualniHondoty.TabIndex = 104;
            this.groupPanelAktualniHondoty.Text = "Stav prvku";
            // 
            // ukazatelTeplotyPrvku1
            // 
            this.ukazatelTeplotyPrvku1.BackColor = System.Drawing.Color.Transparent;
            this.ukazatelTeplotyPrvku1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ukazatelTeplotyPrvku1.Location = new System.Drawing.Point(10, 5);
            this.ukazatelTeplotyPrvku1.MaximumSize = new System.Drawing.Size(291, 122);
            this.ukazatelTeplotyPrvku1.Name = "ukazatelTeplotyPrvku1";
            this.ukazatelTeplotyPrvku1.OtevreniVentilu = 10;
            this.ukazatelTeplotyPrvku1.SetMaxValue = 40D;
            this.ukazatelTeplotyPrvku1.SetMinValue = 0D;
            this.ukazatelTeplotyPrvku1.ShowProgressBarr = false;
            this.ukazatelTeplotyPrvku1.Size = new System.Drawing.Size(228, 122);
            this.ukazatelTeplotyPrvku1.TabIndex = 11;
            this.ukazatelTeplotyPrvku1.Teplota = 25D;
            // 
            // groupPanelProgram
            // 
            this.groupPanelProgram.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelProgram.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelProgram.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelProgram.Controls.Add(this.prepinacProgramu1);
            this.groupPanelProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupPanelProgram.Location = new System.Drawing.Point(279, 271);
            this.groupPanelProgram.Name = "groupPanelProgram";
            this.groupPanelProgram.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.groupPanelProgram.Size = new System.Drawing.Size(291, 287);
            this.groupPanelProgram.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupPanelProgram.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(64)))), ((int)(((byte)(66)))));
            this.groupPanelProgram.Style.BackColorGradientAngle = 90;
            this.groupPanelProgram.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProgram.Style.BorderBottomWidth = 1;
            this.groupPanelProgram.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelProgram.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProgram.Style.BorderLeftWidth = 1;
            this.groupPanelProgram.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProgram.Style.BorderRightWidth = 1;
            this.groupPanelProgram.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProgram.Style.BorderTopWidth = 1;
            this.groupPanelProgram.Style.CornerDiameter = 4;
            this.groupPanelProgram.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProgram.Style.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProgram.Style.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProgram.Style.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProgram.Style.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProgram.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelProgram.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.groupPanelProgram.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelProgram.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProgram.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProgram.TabIndex = 105;
            this.groupPanelProgram.Text = "Program topení";
            // 
            // prepinacProgramu1
            // 
            this.prepinacProgramu1.BackColor = System.Drawing.Color.Transparent;
            this.prepinacProgramu1.CisloProgramu = ((byte)(1));
            this.prepinacProgramu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prepinacProgramu1.HodnotaDlePolohyMysi = 0;
            this.prepinacProgramu1.Location = new System.Drawing.Point(12, 10);
            this.prepinacProgramu1.MinimumSize = new System.Drawing.Size(233, 228);
            this.prepinacProgramu1.Name = "prepinacProgramu1";
            this.prepinacProgramu1.NazevProgramu = "Program ?";
            this.prepinacProgramu1.ShowToolTip = false;
            this.prepinacProgramu1.Size = new System.Drawing.Size(265, 249);
            this.prepinacProgramu1.TabIndex = 0;
            this.prepinacProgramu1.CustomMouseClick += new HomeControl.CustomControls.EventHandler(this.prepinacProgramu1_MouseClick);
            this.prepinacProgramu1.CustomMouseMove += new HomeControl.CustomControls.EventHandler(this.prepinacProgramu1_MouseMove);
            this.prepinacProgramu1.CustomMouseDoubleClickOnChart += new HomeControl.CustomControls.EventHandler(this.prepinacProgramu1_MouseDoubleClickEventOnChart);
            // 
            // groupPanelOvladaniPrvku
            // 
            this.groupPanelOvladaniPrvku.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelOvladaniPrvku.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelOvladaniPrvku.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelOvladaniPrvku.Controls.Add(this.ovladacRezimu1);
            this.groupPanelOvladaniPrvku.Controls.Add(this.checkBoxNezavisly);
            this.groupPanelOvladaniPrvku.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupPanelOvladaniPrvku.Location = new System.Drawing.Point(15, 271);
            this.groupPanelOvladaniPrvku.Name = "groupPanelOvladaniPrvku";
            this.groupPanelOvladaniPrvku.Size = new System.Drawing.Size(250, 206);
            this.groupPanelOvladaniPrvku.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupPanelOvladaniPrvku.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(64)))), ((int)(((byte)(66)))));
            this.groupPanelOvladaniPrvku.Style.BackColorGradientAngle = 90;
            this.groupPanelOvladaniPrvku.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOvladaniPrvku.Style.BorderBottomWidth = 1;
            this.groupPanelOvladaniPrvku.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelOvladaniPrvku.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOvladaniPrvku.Style.BorderLeftWidth = 1;
            this.groupPanelOvladaniPrvku.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOvladaniPrvku.Style.BorderRightWidth = 1;
            this.groupPanelOvladaniPrvku.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOvladaniPrvku.Style.BorderTopWidth = 1;
            this.groupPanelOvladaniPrvku.Style.CornerDiameter = 4;
            this.groupPanelOvladaniPrvku.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOvladaniPrvku.Style.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOvladaniPrvku.Style.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOvladaniPrvku.Style.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOvladaniPrvku.Style.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOvladaniPrvku.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelOvladaniPrvku.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.groupPanelOvladaniPrvku.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelOvladaniPrvku.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOvladaniPrvku.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOvladaniPrvku.TabIndex = 106;
            this.groupPanelOvladaniPrvku.Text = "Ovládání prvku";
            this.groupPanelOvladaniPrvku.Click += new System.EventHandler(this.groupPanelOvladaniPrvku_Click);
            // 
            // ovladacRezimu1
            // 
            this.ovladacRezimu1.BackColor = System.Drawing.Color.Transparent;
            this.ovladacRezimu1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ovladacRezimu1.Location = new System.Drawing.Point(16, 10);
            this.ovladacRezimu1.MinimumSize = new System.Drawing.Size(100, 87);
            this.ovladacRezimu1.Name = "ovladacRezimu1";
            this.ovladacRezimu1.OvladacRezimuEnabled = true;
            this.ovladacRezimu1.RezimProvozu = HomeControl.CustomControls.OvladacRezimu.RezimyProvozu.Off;
            this.ovladacRezimu1.Size = new System.Drawing.Size(212, 89);
            this.ovladacRezimu1.TabIndex = 101;
            this.ovladacRezimu1.CustomMouseClick += new HomeControl.CustomControls.EventHandler(this.ovladacRezimu1__MouseClick);
            // 
            // barInfo
            // 
            this.barInfo.AntiAlias = true;
            this.barInfo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.barInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barInfo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barInfo.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItemStatusInfo});
            this.barInfo.Location = new System.Drawing.Point(0, 559);
            this.barInfo.Name = "barInfo";
            this.barInfo.PaddingLeft = 15;
            this.barInfo.PaddingRight = 15;
            this.barInfo.Size = new System.Drawing.Size(573, 19);
            this.barInfo.Stretch = true;
            this.barInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barInfo.TabIndex = 107;
            this.barInfo.TabStop = false;
            this.barInfo.Text = "bar1";
            this.barInfo.Visible = false;
            // 
            // labelItemStatusInfo
            // 
            this.labelItemStatusInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.labelItemStatusInfo.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.labelItemStatusInfo.Name = "labelItemStatusInfo";
            this.labelItemStatusInfo.Stretch = true;
            this.labelItemStatusInfo.Text = "Info";
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // frmPrvek_TS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(645, 578);
            this.ControlBox = false;
            this.Controls.Add(this.barInfo);
            this.Controls.Add(this.groupPanelOvladaniPrvku);
            this.Controls.Add(this.groupPanelProgram);
            this.Controls.Add(this.groupPanelAktualniHondoty);
            this.Controls.Add(this.groupPanelNastaveniTeploty);
            this.Controls.Add(this.barToolBar);
            this.Controls.Add(this.groupPanelNazevPrvku);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximumSize = new System.Drawing.Size(665, 621);
            this.MinimumSize = new System.Drawing.Size(665, 604);
            this.Name = "frmPrvek_TS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTS_FormClosing);
            this.Load += new System.EventHandler(this.frmTS_Load);
            this.groupPanelNazevPrvku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).EndInit();
            this.groupPanelNastaveniTeploty.ResumeLayout(false);
            this.groupPanelAktualniHondoty.ResumeLayout(false);
            this.groupPanelProgram.ResumeLayout(false);
            this.groupPanelOvladaniPrvku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
