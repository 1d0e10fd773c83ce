/*
 * Shows a borderless splash window with a stretched background image that stays in front of other
 * windows. A timer, started in InitializeComponent and again on Load, re-applies TopMost,
 * BringToFront and Refresh on every tick. The Closing handler stops and disposes that timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace HomeControl
{
  public class FormDialog_Welcome : Office2007Form
  {
    private IContainer components;
    private Timer timer1;

    public FormDialog_Welcome()
    {
      this.InitializeComponent();
      // Overrides the CenterParent value set in InitializeComponent, so it must run after that
      // call.
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Closing += new CancelEventHandler(this.FormDialog_Welcome_Closing);
    }

    private void FormDialog_Welcome_Load(object sender, EventArgs e)
    {
      this.TopMost = true;
      this.BringToFront();
      this.Refresh();
      this.timer1.Enabled = true;
    }

    private void FormDialog_Welcome_Closing(object sender, CancelEventArgs e)
    {
      this.timer1.Stop();
      this.timer1.Enabled = false;
      this.timer1.Dispose();
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      this.TopMost = true;
      this.BringToFront();
      this.Refresh();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      this.timer1 = new Timer(this.components);
      this.SuspendLayout();
      this.timer1.Enabled = true;
      this.timer1.Tick += new EventHandler(this.timer1_Tick);
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = Color.Gray;
      this.BackgroundImage = Properties.Resources.domek_fin_01_fix_01a_s_napisem1;
      this.BackgroundImageLayout = ImageLayout.Stretch;
      this.BottomLeftCornerSize = 10;
      this.BottomRightCornerSize = 20;
      this.ClientSize = new Size(687, 386);
      this.ControlBox = false;
      this.DoubleBuffered = true;
      this.EnableGlass = false;
      this.FormBorderStyle = FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = nameof (FormDialog_Welcome);
      this.Padding = new Padding(5);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = nameof (FormDialog_Welcome);
      this.TopLeftCornerSize = 10;
      this.TopMost = true;
      this.TopRightCornerSize = 10;
      this.Load += new EventHandler(this.FormDialog_Welcome_Load);
      this.ResumeLayout(false);
    }
  }
}
