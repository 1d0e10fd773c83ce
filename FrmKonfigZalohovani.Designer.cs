using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace HomeControl
{
	public partial class FrmKonfigZalohovani
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmKonfigZalohovani));
			this.listViewFiles = new ListView();
			this.ColumnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.bar2 = new Bar();
			this.btnBackup = new ButtonItem();
			this.btnRestore = new ButtonItem();
			this.buttonItemRenameBackupFile = new ButtonItem();
			this.btnDeleteFile = new ButtonItem();
			this.buttonItemBackupFolder = new ButtonItem();
			this.buttonItemDefaultConfiguration = new ButtonItem();
			this.bar1 = new Bar();
			this.buttonItemExit = new ButtonItem();
			this.superTooltip1 = new SuperTooltip();
			((ISupportInitialize)this.bar2).BeginInit();
			((ISupportInitialize)this.bar1).BeginInit();
			this.SuspendLayout();
			// 
			// listViewFiles
			// 
			this.listViewFiles.Alignment = ListViewAlignment.SnapToGrid;
			this.listViewFiles.BackColor = Color.FromArgb(66, 65, 66);
			this.listViewFiles.BackgroundImageTiled = true;
			this.listViewFiles.Columns.AddRange(new ColumnHeader[]
			{
				this.ColumnHeader1,
				this.columnHeader2
			});
			this.listViewFiles.Dock = DockStyle.Fill;
			this.listViewFiles.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.listViewFiles.ForeColor = Color.FromArgb(255, 216, 105);
			this.listViewFiles.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.listViewFiles.Location = new Point(0, 59);
			this.listViewFiles.Name = "listViewFiles";
			this.listViewFiles.Size = new Size(563, 306);
			this.listViewFiles.TabIndex = 71;
			this.listViewFiles.UseCompatibleStateImageBehavior = false;
			this.listViewFiles.View = View.Details;
			this.listViewFiles.Click += new EventHandler(this.LvBackupFiles_Click);
			// 
			// ColumnHeader1
			// 
			this.ColumnHeader1.Text = "FileName";
			this.ColumnHeader1.Width = 314;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "CreationDateTime";
			this.columnHeader2.TextAlign = HorizontalAlignment.Center;
			this.columnHeader2.Width = 240;
			// 
			// bar2
			// 
			this.bar2.AntiAlias = true;
			this.bar2.BackColor = Color.FromArgb(66, 65, 66);
			this.bar2.Dock = DockStyle.Top;
			this.bar2.Font = new Font("Segoe UI", 9f);
			this.bar2.Items.AddRange(new BaseItem[]
			{
				this.btnBackup,
				this.btnRestore,
				this.buttonItemRenameBackupFile,
				this.btnDeleteFile,
				this.buttonItemBackupFolder,
				this.buttonItemDefaultConfiguration
			});
			this.bar2.Location = new Point(0, 0);
			this.bar2.Name = "bar2";
			this.bar2.Size = new Size(563, 59);
			this.bar2.Stretch = true;
			this.bar2.Style = eDotNetBarStyle.Metro;
			this.bar2.TabIndex = 72;
			this.bar2.TabStop = false;
			this.bar2.Text = "bar2";
			// 
			// btnBackup
			// 
			this.btnBackup.Image = global::HomeControl.Properties.Resources.save_alt;
			this.btnBackup.ImageFixedSize = new Size(50, 50);
			this.btnBackup.Name = "btnBackup";
			this.btnBackup.Click += new EventHandler(this.btnBackup_Click);
			// 
			// btnRestore
			// 
			this.btnRestore.Image = ((Image)(resources.GetObject("btnRestore.Image")));
			this.btnRestore.ImageFixedSize = new Size(50, 50);
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.Text = "buttonItem14";
			this.btnRestore.Click += new EventHandler(this.btnRestore_Click);
			// 
			// buttonItemRenameBackupFile
			// 
			this.buttonItemRenameBackupFile.Image = global::HomeControl.Properties.Resources.edit;
			this.buttonItemRenameBackupFile.ImageFixedSize = new Size(50, 50);
			this.buttonItemRenameBackupFile.Name = "buttonItemRenameBackupFile";
			this.buttonItemRenameBackupFile.Click += new EventHandler(this.buttonItemRenameBackupFile_Click);
			// 
			// btnDeleteFile
			// 
			this.btnDeleteFile.Image = global::HomeControl.Properties.Resources.@remove;
			this.btnDeleteFile.ImageFixedSize = new Size(50, 50);
			this.btnDeleteFile.Name = "btnDeleteFile";
			this.btnDeleteFile.Text = "buttonItem14";
			this.btnDeleteFile.Click += new EventHandler(this.btnDeleteFile_Click);
			// 
			// buttonItemBackupFolder
			// 
			this.buttonItemBackupFolder.Image = global::HomeControl.Properties.Resources.folderblue;
			this.buttonItemBackupFolder.ImageFixedSize = new Size(50, 50);
			this.buttonItemBackupFolder.Name = "buttonItemBackupFolder";
			this.buttonItemBackupFolder.Text = "buttonItem14";
			this.buttonItemBackupFolder.Click += new EventHandler(this.buttonItem1_Click);
			// 
			// buttonItemDefaultConfiguration
			// 
			this.buttonItemDefaultConfiguration.Image = ((Image)(resources.GetObject("buttonItemDefaultConfiguration.Image")));
			this.buttonItemDefaultConfiguration.ImageFixedSize = new Size(50, 50);
			this.buttonItemDefaultConfiguration.Name = "buttonItemDefaultConfiguration";
			this.buttonItemDefaultConfiguration.Text = "buttonItem14";
			this.buttonItemDefaultConfiguration.Click += new EventHandler(this.buttonItem2_Click);
			// 
			// bar1
			// 
			this.bar1.AntiAlias = true;
			this.bar1.BackColor = Color.FromArgb(66, 65, 66);
			this.bar1.Dock = DockStyle.Right;
			this.bar1.DockOrientation = eOrientation.Vertical;
			this.bar1.Font = new Font("Segoe UI", 9f);
			this.bar1.Items.AddRange(new BaseItem[]
			{
				this.buttonItemExit
			});
			this.bar1.Location = new Point(563, 0);
			this.bar1.Name = "bar1";
			this.bar1.RoundCorners = false;
			this.bar1.SaveLayoutChanges = false;
			this.bar1.Size = new Size(72, 365);
			this.bar1.Stretch = true;
			this.bar1.Style = eDotNetBarStyle.Metro;
			this.bar1.TabIndex = 2;
			this.bar1.TabStop = false;
			this.bar1.Text = "bar1";
			// 
			// buttonItemExit
			// 
			this.buttonItemExit.Image = global::HomeControl.Properties.Resources.application_exit;
			this.buttonItemExit.ImageFixedSize = new Size(60, 60);
			this.buttonItemExit.Name = "buttonItemExit";
			this.buttonItemExit.Click += new EventHandler(this.buttonItemExit_Click);
			// 
			// superTooltip1
			// 
			this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
			// 
			// FrmKonfigZalohovani
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(66, 65, 66);
			this.ClientSize = new Size(635, 365);
			this.ControlBox = false;
			this.Controls.Add(this.listViewFiles);
			this.Controls.Add(this.bar2);
			this.Controls.Add(this.bar1);
			this.DoubleBuffered = true;
			this.EnableGlass = false;
			this.FlattenMDIBorder = false;
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmKonfigZalohovani";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Zálohování / Obnova dat";
			this.Load += new EventHandler(this.frmKonfig_Load);
			((ISupportInitialize)this.bar2).EndInit();
			((ISupportInitialize)this.bar1).EndInit();
			this.ResumeLayout(false);
		}
	}
}
