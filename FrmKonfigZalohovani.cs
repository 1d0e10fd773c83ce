/*
 * Shows the backup files from the directory in ObecneVar.AdresarZaloh and lets the user create,
 * restore, rename and delete them, open that folder, or reset the data to a new CJ. SeznamZaloh
 * rebuilds the list from disk on load and after each file operation, so the list view follows the
 * directory contents. Backup and restore pass CurrentData.mCjData through XmlDataParser. Restore
 * and reset also save the data, call NastaveniPrvku.AktivujPoslaniVseho and close with
 * DialogResult.OK, while the exit button closes with Cancel. LoadTexts replaces the designer
 * captions and tooltips with resource strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using HomeControl.DataItems;
using DevComponents.DotNetBar;
using HomeControl.GeneralHelper;
using HomeControl.HcData;

namespace HomeControl
{
	public partial class FrmKonfigZalohovani : Office2007Form
	{
		public FrmKonfigZalohovani()
		{
			// Builds every control and wires the click and Load handlers, so it must run before
			// any method here touches listViewFiles or the buttons.
			this.InitializeComponent();
		}

		private void LoadTexts()
		{
			this.Text = LanguageMethods.GetStringFromResource("FormTitle_Zalohovani");
			// Each column is matched against its designer caption, "FileName" or
			// "CreationDateTime", and any other caption becomes an empty string.
			foreach (ColumnHeader columnHeader in this.listViewFiles.Columns)
			{
				string columnName = string.Empty;
				string text = columnHeader.Text;
				if (text != null)
				{
					if (!(text == "FileName"))
					{
						if (text == "CreationDateTime")
						{
							columnName = LanguageMethods.GetStringFromResource("ListViewSloupce_DatumVytvoreni");
						}
					}
					else
					{
						columnName = LanguageMethods.GetStringFromResource("ListViewSloupce_JmenoSouboru");
					}
				}
				columnHeader.Text = columnName;
			}
			// Captions are set again by position, so columns 0 and 1 get their texts whatever the
			// loop produced; this needs at least two columns.
			this.listViewFiles.Columns[0].Text = LanguageMethods.GetStringFromResource("ListViewSloupce_JmenoSouboru");
			this.listViewFiles.Columns[1].Text = LanguageMethods.GetStringFromResource("ListViewSloupce_DatumVytvoreni");
			// One GeneralToolTip attaches each resource text to its button through the shared
			// superTooltip1.
			GeneralToolTip generalToolTip = new GeneralToolTip();
			string toolTip = LanguageMethods.GetStringFromResource("ToolTip_Zalohovat");
			generalToolTip.CreateButtonToolTip(this.superTooltip1, this.btnBackup, toolTip);
			toolTip = LanguageMethods.GetStringFromResource("ToolTip_Obnovit");
			generalToolTip.CreateButtonToolTip(this.superTooltip1, this.btnRestore, toolTip);
			toolTip = LanguageMethods.GetStringFromResource("ToolTip_PrejmenovatSoubor");
			generalToolTip.CreateButtonToolTip(this.superTooltip1, this.buttonItemRenameBackupFile, toolTip);
			toolTip = LanguageMethods.GetStringFromResource("ToolTip_SmazatSoubor");
			generalToolTip.CreateButtonToolTip(this.superTooltip1, this.btnDeleteFile, toolTip);
			toolTip = LanguageMethods.GetStringFromResource("ToolTip_BackupFolder");
			generalToolTip.CreateButtonToolTip(this.superTooltip1, this.buttonItemBackupFolder, toolTip);
			toolTip = LanguageMethods.GetStringFromResource("ToolTip_DefaultConfiguration");
			generalToolTip.CreateButtonToolTip(this.superTooltip1, this.buttonItemDefaultConfiguration, toolTip);
			toolTip = LanguageMethods.GetStringFromResource("ToolTip_ZavritOkno");
			generalToolTip.CreateButtonToolTip(this.superTooltip1, this.buttonItemExit, toolTip);
			base.Refresh();
		}

		private void VlozitNazevZalohy(string Nazev)
		{
			// The path is built by plain concatenation, so AdresarZaloh has to end with a
			// separator for the file to sit inside the directory. The date column shows
			// LastWriteTime in the current culture's default format.
			FileInfo fileInfo = new FileInfo(ObecneVar.AdresarZaloh + Nazev + Konstanty.BackupFileExtension);
			string creationDateTime = fileInfo.LastWriteTime.ToString();
			ListViewItem item = new ListViewItem(new string[]
			{
				Nazev,
				creationDateTime
			});
			this.listViewFiles.Items.Add(item);
		}

		private void SeznamZaloh(bool OznacitPosledniSoubor)
		{
			if (!Directory.Exists(ObecneVar.AdresarZaloh))
			{
				Directory.CreateDirectory(ObecneVar.AdresarZaloh);
			}
			// Only names matching the backup extension are listed, in the order Directory.GetFiles
			// returns them, and the directory is created first so GetFiles does not throw on a
			// first run.
			string[] files = Directory.GetFiles(ObecneVar.AdresarZaloh, "*" + Konstanty.BackupFileExtension);
			this.listViewFiles.Items.Clear();
			string fileName = string.Empty;
			foreach (string f in files)
			{
				fileName = Path.GetFileName(f);
				// Items hold bare names without the extension; restore, delete and rename rebuild
				// full paths from them.
				fileName = fileName.Replace(Konstanty.BackupFileExtension, "");
				this.VlozitNazevZalohy(fileName);
			}
			// With true the last item is selected, otherwise the first; an empty list leaves
			// nothing selected.
			int itemsCount = this.listViewFiles.Items.Count;
			if (itemsCount > 0)
			{
				if (OznacitPosledniSoubor)
				{
					this.listViewFiles.Items[itemsCount - 1].Selected = true;
					return;
				}
				this.listViewFiles.Items[0].Selected = true;
			}
		}

		private void BackupData()
		{
			try
			{
				DateTime nowDate = DateTime.Now;
				// The name uses hyphens in the time part because colons are not allowed in Windows
				// file names, and two backups in the same second target the same path.
				string cjDataFileName = nowDate.ToString("yyyy-MM-dd HH-mm-ss");
				string cjBackupFileName = ObecneVar.AdresarZaloh + cjDataFileName + Konstanty.BackupFileExtension;
				XmlDataParser xmlDataParser = new XmlDataParser();
				xmlDataParser.SaveData(CurrentData.mCjData, cjBackupFileName);
			}
			catch (Exception ex)
			{
				UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, LanguageMethods.GetStringFromResource("FormTitle_Zalohovani"));
			}
			finally
			{
				// Runs whether the save succeeded or failed: the list is refreshed with the last
				// item selected and the cursor is reset.
				this.SeznamZaloh(true);
				base.Cursor = Cursors.Default;
			}
		}

		private void RestoreData()
		{
			try
			{
				string sTitle = LanguageMethods.GetStringFromResource("Message_ObnovaDat");
				// The question comes before the selection check, so answering Yes with nothing
				// selected does nothing.
				if (UzivatelskaHlaseni.Otazka(LanguageMethods.GetStringFromResource("Message_ObnovaDatPrepise"), sTitle) == DialogResult.Yes && this.listViewFiles.SelectedItems.Count > 0)
				{
					string fileName = this.listViewFiles.SelectedItems[0].Text;
					XmlDataParser backup = new XmlDataParser();
					string file = ObecneVar.AdresarZaloh + fileName + Konstanty.BackupFileExtension;
					if (!File.Exists(file))
					{
						// The error message shows the missing path; the finally block still
						// refreshes the list.
						UzivatelskaHlaseni.ChyboveHlaseni(file, sTitle);
						return;
					}
					// The loaded data replaces the current data and is saved again through the
					// one-argument SaveData overload before the dialog closes with OK.
					CurrentData.mCjData = backup.LoadData(new CJ(), file);
					backup.SaveData(CurrentData.mCjData);
					base.DialogResult = DialogResult.OK;
					base.Close();
					NastaveniPrvku.AktivujPoslaniVseho();
				}
			}
			catch (Exception ex)
			{
				UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, LanguageMethods.GetStringFromResource("Message_ObnovaDat"));
			}
			finally
			{
				this.SeznamZaloh(true);
				base.Cursor = Cursors.Default;
			}
		}

		private void ResetDataToDefault()
		{
			string sTitle = LanguageMethods.GetStringFromResource("Message_ObnovaDat");
			// There is no try/catch here, so an exception from SaveData reaches the click handler;
			// mPoslatCjResetCj is set before AktivujPoslaniVseho is called.
			if (UzivatelskaHlaseni.Otazka(LanguageMethods.GetStringFromResource("Message_ObnovaDatPrepise"), sTitle) == DialogResult.Yes)
			{
				XmlDataParser backup = new XmlDataParser();
				CurrentData.mCjData = new CJ();
				backup.SaveData(CurrentData.mCjData);
				CommunicationTags.mPoslatCjResetCj = true;
				NastaveniPrvku.AktivujPoslaniVseho();
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
		}

		private void OtevritAdresarZaloh()
		{
			try
			{
				// The folder opens in Explorer; any exception is caught and discarded, so the
				// dialog stays open.
				Process.Start("explorer.exe", ObecneVar.AdresarZaloh);
			}
			catch (Exception)
			{
			}
		}

		private void btnDeleteFile_Click(object sender, EventArgs e)
		{
			try
			{
				Zvuky.Kliknuti(true);
				// The path is rebuilt from the selected item's text; after deletion the list is
				// rebuilt with its first item selected.
				if (this.listViewFiles.SelectedItems.Count != 0)
				{
					string message = string.Format(LanguageMethods.GetStringFromResource("Message_SmazatSoubor"), this.listViewFiles.SelectedItems[0].Text);
					string sTitle = LanguageMethods.GetStringFromResource("Message_MazaniSouboru");
					if (UzivatelskaHlaseni.Otazka(message, sTitle) == DialogResult.Yes)
					{
						File.Delete(ObecneVar.AdresarZaloh + this.listViewFiles.SelectedItems[0].Text + Konstanty.BackupFileExtension);
						this.SeznamZaloh(false);
					}
				}
			}
			catch (Exception ex)
			{
				UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, LanguageMethods.GetStringFromResource("Message_MazaniSouboru"));
			}
			finally
			{
				this.SeznamZaloh(false);
			}
		}

		private void btnRestore_Click(object sender, EventArgs e)
		{
			Zvuky.Kliknuti(true);
			this.RestoreData();
		}

		private void btnBackup_Click(object sender, EventArgs e)
		{
			Zvuky.Kliknuti(true);
			this.BackupData();
		}

		private void LvBackupFiles_Click(object sender, EventArgs e)
		{
			Zvuky.Kliknuti(true);
			// Restore and delete are enabled only when the click leaves an item selected; nothing
			// here disables them when the form loads.
			if (this.listViewFiles.SelectedItems.Count > 0)
			{
				this.btnRestore.Enabled = true;
				this.btnDeleteFile.Enabled = true;
				return;
			}
			this.btnRestore.Enabled = false;
			this.btnDeleteFile.Enabled = false;
		}

		private void buttonItemRenameBackupFile_Click(object sender, EventArgs e)
		{
			try
			{
				Zvuky.Kliknuti(true);
				if (this.listViewFiles.SelectedItems.Count != 0)
				{
					string oldFileName = this.listViewFiles.SelectedItems[0].Text;
					// The dialog starts with 80 and the old name, and textBox1 is read afterwards
					// without checking how the dialog was closed.
					FrmDialog_EditText frmDialog = new FrmDialog_EditText();
					frmDialog.inicializaceTextBoxu(80, oldFileName);
					frmDialog.ShowDialog();
					string newFileName = frmDialog.textBox1.Text;
					// The rename happens only when the name changed and is not empty. File.Move
					// throws if the target already exists; the catch then reports it and leaves the
					// list unchanged.
					if (oldFileName != newFileName & newFileName.Length > 0)
					{
						string pathOldFile = ObecneVar.AdresarZaloh + oldFileName + Konstanty.BackupFileExtension;
						string pathNewFile = ObecneVar.AdresarZaloh + newFileName + Konstanty.BackupFileExtension;
						File.Move(pathOldFile, pathNewFile);
					}
					this.SeznamZaloh(false);
				}
			}
			catch (Exception ex)
			{
				UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, LanguageMethods.GetStringFromResource("ToolTip_PrejmenovatSoubor"));
			}
		}

		private void frmKonfig_Load(object sender, EventArgs e)
		{
			// The list is filled before LoadTexts renames the columns, and LoadTexts ends with a
			// Refresh.
			this.SeznamZaloh(false);
			this.LoadTexts();
		}

		private void buttonItemExit_Click(object sender, EventArgs e)
		{
			Zvuky.Kliknuti(true);
			// Cancel here lets the caller tell this close apart from the OK set by restore and
			// reset.
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void buttonItem1_Click(object sender, EventArgs e)
		{
			this.OtevritAdresarZaloh();
		}

		private void buttonItem2_Click(object sender, EventArgs e)
		{
			Zvuky.Kliknuti(true);
			this.ResetDataToDefault();
		}
		/// <summary>
		/// Holds designer-created components; Dispose releases it only when disposing and not null.
		/// </summary>
		private IContainer components;

		internal ListView listViewFiles;

		internal ColumnHeader ColumnHeader1;

		private ColumnHeader columnHeader2;

		private Bar bar1;

		private Bar bar2;

		private ButtonItem btnBackup;

		private ButtonItem btnRestore;

		private ButtonItem btnDeleteFile;

		private ButtonItem buttonItemRenameBackupFile;

		private ButtonItem buttonItemExit;

		private ButtonItem buttonItemBackupFolder;

		private ButtonItem buttonItemDefaultConfiguration;

		private SuperTooltip superTooltip1;
	}
}
