/*
 * Shows a support dialog with phone and mail rows and an exit button. On Load, LoadTexts replaces
 * the designer texts with localized strings, and clicking exit plays a click sound, then closes
 * the form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro.ColorTables;
using HomeControl.GeneralHelper;
using HomeControl.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HomeControl
{
  public class FrmDialog_Support : Office2007Form
  {
    private IContainer components;
    internal StyleManager StyleManager1;
    private Bar bar2;
    private ButtonItem buttonItemExit;
    private LabelX labelX1;
    private PictureBox pictureBox1;
    private PictureBox pictureBox2;
    private LabelX labelX2;
    private Panel panelMail;
    private Panel panelPhone;
    private LabelX labelProvozniDoba;
    private Panel panelNadpis;
    private SuperTooltip superTooltip1;
    /// <summary>
    /// Appended unchanged after the localized working-days text; the leading spaces separate the
    /// two.
    /// </summary>
    private string mTime = "  8:00 - 15:00";

    public FrmDialog_Support()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Exceptions are swallowed, so the texts set before a failure stay localized and the rest keep
    /// their designer values.
    /// </summary>
    private void LoadTexts()
    {
      try
      {
        this.Text = LanguageMethods.GetStringFromResource("MenuItemText_Podpora") + " HomeControl";
        this.labelProvozniDoba.Text = LanguageMethods.GetStringFromResource("Label_PracovniDny") + this.mTime;
        new GeneralToolTip().CreateButtonToolTip(this.superTooltip1, this.buttonItemExit, LanguageMethods.GetStringFromResource("ToolTip_ZavriOkno"));
        this.Refresh();
      }
      catch
      {
      }
    }

    private void buttonItemExit_Click(object sender, EventArgs e)
    {
      Zvuky.Kliknuti(true);
      this.Close();
    }

    private void FrmDialog_Support_Load(object sender, EventArgs e)
    {
      this.LoadTexts();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Controls added later dock first, so bar2 takes the right edge, panelPhone the bottom,
    /// panelMail sits above it and panelNadpis fills the rest.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.bar2 = new Bar();
      this.buttonItemExit = new ButtonItem();
      this.StyleManager1 = new StyleManager(this.components);
      this.labelX1 = new LabelX();
      this.labelX2 = new LabelX();
      this.pictureBox2 = new PictureBox();
      this.pictureBox1 = new PictureBox();
      this.panelMail = new Panel();
      this.panelPhone = new Panel();
      this.labelProvozniDoba = new LabelX();
      this.panelNadpis = new Panel();
      this.superTooltip1 = new SuperTooltip();
      ((ISupportInitialize) this.bar2).BeginInit();
      ((ISupportInitialize) this.pictureBox2).BeginInit();
      ((ISupportInitialize) this.pictureBox1).BeginInit();
      this.panelMail.SuspendLayout();
      this.panelPhone.SuspendLayout();
      this.panelNadpis.SuspendLayout();
      this.SuspendLayout();
      this.bar2.AntiAlias = true;
      this.bar2.BackColor = Color.FromArgb(66, 65, 66);
      this.bar2.Dock = DockStyle.Right;
      this.bar2.DockOrientation = eOrientation.Vertical;
      this.bar2.Font = new Font("Segoe UI", 9f);
      this.bar2.Items.AddRange(new BaseItem[1]
      {
        this.buttonItemExit
      });
      this.bar2.Location = new Point(594, 0);
      this.bar2.Name = "bar2";
      this.bar2.RoundCorners = false;
      this.bar2.Size = new Size(72, 210);
      this.bar2.Stretch = true;
      this.bar2.Style = eDotNetBarStyle.Metro;
      this.bar2.TabIndex = 85;
      this.bar2.TabStop = false;
      this.bar2.Text = "bar2";
      this.buttonItemExit.Image = Resources.application_exit;
      this.buttonItemExit.ImageFixedSize = new Size(60, 60);
      this.buttonItemExit.Name = "buttonItemExit";
      this.buttonItemExit.Tooltip = "Zavřít okno";
      this.buttonItemExit.Click += new EventHandler(this.buttonItemExit_Click);
      this.StyleManager1.ManagerStyle = eStyle.Metro;
      this.StyleManager1.MetroColorParameters = new MetroColorGeneratorParameters(Color.White, Color.Yellow);
      this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
      this.labelX1.Dock = DockStyle.Fill;
      this.labelX1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
      this.labelX1.ForeColor = Color.FromArgb(255, 216, 105);
      this.labelX1.Location = new Point(0, 0);
      this.labelX1.Name = "labelX1";
      this.labelX1.Size = new Size(574, 70);
      this.labelX1.TabIndex = 86;
      this.labelX1.Text = "+420 555 010 000";
      this.labelX1.TextAlignment = StringAlignment.Center;
      this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
      this.labelX2.Dock = DockStyle.Fill;
      this.labelX2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
      this.labelX2.ForeColor = Color.FromArgb(255, 216, 105);
      this.labelX2.Location = new Point(0, 0);
      this.labelX2.Name = "labelX2";
      this.labelX2.Size = new Size(574, 70);
      this.labelX2.TabIndex = 89;
      this.labelX2.Text = "support@helpdesk.example";
      this.labelX2.TextAlignment = StringAlignment.Center;
      this.pictureBox2.Dock = DockStyle.Left;
      this.pictureBox2.Image = Resources.mail;
      this.pictureBox2.Location = new Point(0, 0);
      this.pictureBox2.MaximumSize = new Size(60, 60);
      this.pictureBox2.MinimumSize = new Size(60, 60);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new Size(60, 60);
      this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pictureBox2.TabIndex = 88;
      this.pictureBox2.TabStop = false;
      this.pictureBox1.Dock = DockStyle.Left;
      this.pictureBox1.Image = Resources.phoneIcon;
      this.pictureBox1.Location = new Point(0, 0);
      this.pictureBox1.MaximumSize = new Size(60, 60);
      this.pictureBox1.MinimumSize = new Size(60, 60);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new Size(60, 60);
      this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 87;
      this.pictureBox1.TabStop = false;
      this.panelMail.Controls.Add(this.pictureBox2);
      this.panelMail.Controls.Add(this.labelX2);
      this.panelMail.Dock = DockStyle.Bottom;
      this.panelMail.Location = new Point(20, 70);
      this.panelMail.Name = "panelMail";
      this.panelMail.Size = new Size(574, 70);
      this.panelMail.TabIndex = 91;
      this.panelPhone.Controls.Add(this.pictureBox1);
      this.panelPhone.Controls.Add(this.labelX1);
      this.panelPhone.Dock = DockStyle.Bottom;
      this.panelPhone.Location = new Point(20, 140);
      this.panelPhone.Name = "panelPhone";
      this.panelPhone.Size = new Size(574, 70);
      this.panelPhone.TabIndex = 92;
      this.labelProvozniDoba.BackgroundStyle.CornerType = eCornerType.Square;
      this.labelProvozniDoba.Dock = DockStyle.Fill;
      this.labelProvozniDoba.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
      this.labelProvozniDoba.ForeColor = Color.Lime;
      this.labelProvozniDoba.Location = new Point(0, 20);
      this.labelProvozniDoba.Name = "labelProvozniDoba";
      this.labelProvozniDoba.Size = new Size(569, 30);
      this.labelProvozniDoba.TabIndex = 91;
      this.labelProvozniDoba.Text = "Provozni hodiny";
      this.labelProvozniDoba.TextAlignment = StringAlignment.Center;
      this.panelNadpis.Controls.Add(this.labelProvozniDoba);
      this.panelNadpis.Dock = DockStyle.Fill;
      this.panelNadpis.Location = new Point(20, 0);
      this.panelNadpis.Name = "panelNadpis";
      this.panelNadpis.Padding = new Padding(0, 10, 5, 10);
      this.panelNadpis.Size = new Size(574, 70);
      this.panelNadpis.TabIndex = 93;
      this.superTooltip1.LicenseKey = "YOUR-LICENSE-KEY";
      this.AutoScaleMode = AutoScaleMode.None;
      this.AutoScroll = true;
      this.BackColor = Color.FromArgb(66, 65, 66);
      this.ClientSize = new Size(666, 230);
      this.ControlBox = false;
      this.Controls.Add(this.panelNadpis);
      this.Controls.Add(this.panelMail);
      this.Controls.Add(this.panelPhone);
      this.Controls.Add(this.bar2);
      this.DoubleBuffered = true;
      this.EnableGlass = false;
      this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = nameof (FrmDialog_Support);
      this.Padding = new Padding(20, 0, 0, 20);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = SizeGripStyle.Hide;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Technical support";
      this.Load += new EventHandler(this.FrmDialog_Support_Load);
      ((ISupportInitialize) this.bar2).EndInit();
      ((ISupportInitialize) this.pictureBox2).EndInit();
      ((ISupportInitialize) this.pictureBox1).EndInit();
      this.panelMail.ResumeLayout(false);
      this.panelPhone.ResumeLayout(false);
      this.panelNadpis.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
