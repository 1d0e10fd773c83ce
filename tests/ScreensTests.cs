/*
 * Opens the configuration screens on a fresh CJ, the default programs and empty logged data: unit
 * settings, holiday mode, backups, language and the value table. Each test works a screen through
 * its controls and handlers. It then checks CurrentData, the CommunicationTags send flags, the
 * files in a temporary folder and the registry. The constructor hands the statics of three classes
 * to ZapamatovatStaticke before changing them. Dispose runs the collected actions and deletes the
 * folder, so each test starts with cleared flags and an empty folder. MessageAnswers answers the
 * messages, and its recorded texts count how many messages a step raised.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Thread = System.Threading.Thread;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using HomeControl.DataItems;
using HomeControl.GeneralHelper;
using HomeControl.HcData;
using Microsoft.Win32;
using Xunit;
using static HomeControl.DataItems.Enumerace;

using static HomeControl.Tests.Soukrome;

namespace HomeControl.Tests
{
    [Collection("CurrentData")]
    public class ScreensTests : IDisposable
    {
        /// <summary>
        /// Handed to ZapamatovatStaticke in the constructor; Dispose runs every action it holds.
        /// </summary>
        private readonly List<Action> mRestore = new List<Action>();
        // Backslash paths, as ObecneVar builds them (MONO_IOMAP=all maps them here).
        private readonly string mFolder = Path.GetTempPath() + "hcscreens_" + Guid.NewGuid().ToString("N") + "\\";

        public ScreensTests()
        {
            ZapamatovatStaticke(mRestore, typeof(CommunicationTags), typeof(ObecneVar), typeof(CurrentData));
            // Every public bool field of CommunicationTags is set to false, so a flag asserted
            // true afterwards was raised by the screen under test.
            foreach (FieldInfo f in typeof(CommunicationTags).GetFields().Where(f => f.FieldType == typeof(bool)))
                f.SetValue(null, false);
            CurrentData.mCjData = new CJ();
            CurrentData.mPrograms = new DefaultData().SetupDefaultPrograms();
            CurrentData.mStaticData = new Collection_StaticData();
            Directory.CreateDirectory(mFolder);
            ObecneVar.AdresarProgramDataHomeControl = mFolder;
            // Backups go to a subfolder of the temporary folder, so deleting mFolder removes them
            // too.
            ObecneVar.AdresarZaloh = mFolder + "Backup\\";
        }

        public void Dispose()
        {
            mRestore.ForEach(a => a());
            Directory.Delete(mFolder, true);
        }

        private static void Click(Form form, string handler)
        {
            // The form itself is passed as the sender, with empty event data.
            Volat(form, handler, form, EventArgs.Empty);
        }

        [Fact]
        public void UnitSettingsAreStoredWithTheirFlagsOnExitAndYes()
        {
            CJ cj = CurrentData.mCjData;
            // Type 0 is set first, so choosing index 1 below is a real change of type.
            cj.UpdateCjType(0);
            cj.HD.Add(new Hd());
            using (FrmKonfigCJ form = new FrmKonfigCJ())
            {
                form.Show();
                Pole<DevComponents.DotNetBar.Controls.ComboBoxEx>(form, "comboBoxTypyCj").SelectedIndex = 1;
                // Index 1 of this list is stored as RegulationMode 2, as the assertions after
                // closing show. The declined-change test shows the same pair the other way round.
                Pole<DevComponents.DotNetBar.Controls.ComboBoxEx>(form, "comboBoxLetniRezim").SelectedIndex = 1;
                Pole<DevComponents.Editors.DateTimeAdv.DateTimeInput>(form, "dtpDatumServisu").Value = new DateTime(2027, 5, 6);
                // The temperature bars count tenths of a degree: 85 becomes 8.5 °C and 200 becomes
                // 20 °C in the assertions below.
                Pole<CustomControls.ProgressBarHorizontal>(form, "progressBarMinimalniTeplota").Value = 85;
                Volat(form, "progressBarMinimalniTeplota_ButtonClick");
                Pole<CustomControls.ProgressBarHorizontal>(form, "progressBarMaximalniTeplota").Value = 200;
                Volat(form, "progressBarMaximalniTeplota_ButtonClick");
                Pole<CustomControls.ProgressBarHorizontal>(form, "progressBarOffsetHD").Value = 35;
                Volat(form, "progressBarOffsetHD_ButtonClick");
                Pole<CustomControls.ProgressBarHorizontal>(form, "progressBarKomunikacniInterval").Value = 7;
                Volat(form, "progressBarKomunikacniInterval_ButtonClick");
                // Both count bars are set before the one handler they share runs, and the unit
                // ends with 3 HD and 2 TS.
                Pole<CustomControls.ProgressBarHorizontal>(form, "progressBarHD").Value = 3;
                Pole<CustomControls.ProgressBarHorizontal>(form, "progressBarTS").Value = 2;
                Volat(form, "progressBarPrvku_ButtonClick");
                Click(form, "buttonItemPoslatCas_Click");
                // Sending the time raises its flag at once, before any question on exit.
                Assert.True(CommunicationTags.mPoslatCjCasPc);

                // Save the changes, then correct the program temperatures above the new maximum.
                using (MessageAnswers answers = new MessageAnswers(true, true))
                {
                    Click(form, "buttonItemExit_Click");
                    // Both queued Yes answers are used, one for each message.
                    Assert.Equal(2, answers.Texts.Count);
                }
            }

            Assert.Equal(1, cj.Typ_CJ);
            // The change to type 1 disables the PK.
            Assert.False(cj.PK.Enable);
            Assert.Equal(2, cj.RegulationMode);
            Assert.Equal(new DateTime(2027, 5, 6), cj.RevisionDate);
            Assert.Equal(8.5m, cj.MinimalAllowedTemperature);
            Assert.Equal(20m, cj.MaximalAllowedTemperature);
            // No step of any program is left above the new 20 °C maximum.
            Assert.Equal(20m, CurrentData.mPrograms.SelectMany(p => p.Days).SelectMany(d => d.Steps).Max(s => s.Temperature));
            Assert.Equal(35, cj.RadiatorValvesOpensAt);
            Assert.Equal(7, cj.CommunicationIntervalWithModules);
            Assert.Equal(3, cj.HD.Count);
            Assert.Equal(2, cj.TS.Count);
            // Every module, old and added, is flagged to be sent.
            Assert.True(cj.HD.All(h => h.Properties.SendChangesToMaster) && cj.TS.All(t => t.Properties.SendChangesToMaster));
            // The unit is also told to delete its configured modules. The next test shows that the
            // type change alone raises this flag.
            Assert.True(CommunicationTags.mPoslatCjSmazatVsechnyKonfigurovanePrvky);
            Assert.True(CommunicationTags.mPoslatCjMinRegTeplotu && CommunicationTags.mPoslatCjMaxRegTeplotu && CommunicationTags.mPoslatCjTypCj);
        }

        [Fact]
        public void ANewUnitTypeAloneUpdatesTheModulesOnExitAndYes()
        {
            CJ cj = CurrentData.mCjData;
            cj.UpdateCjType(0);
            using (FrmKonfigCJ form = new FrmKonfigCJ())
            {
                form.Show();
                Pole<DevComponents.DotNetBar.Controls.ComboBoxEx>(form, "comboBoxTypyCj").SelectedIndex = 1;
                using (new MessageAnswers(true))
                    Click(form, "buttonItemExit_Click");
            }

            Assert.Equal(1, cj.Typ_CJ);
            // Changing only the type deactivates the PK and also raises the delete flag.
            Assert.True(cj.PK.Deactivate && CommunicationTags.mPoslatCjSmazatVsechnyKonfigurovanePrvky);
        }

        [Fact]
        public void UnitSettingsAreShownAndAChangeDeclinedOnExitLeavesTheUnitAsItWas()
        {
            CJ cj = CurrentData.mCjData;
            cj.UpdateCjType(1);
            cj.RegulationMode = 2;
            cj.MinimalAllowedTemperature = 8m;
            cj.MaximalAllowedTemperature = 24m;
            cj.RadiatorValvesOpensAt = 40;
            cj.CommunicationIntervalWithModules = 5;
            cj.RevisionDate = new DateTime(2026, 2, 3);
            cj.HD.Add(new Hd());
            cj.HD.Add(new Hd());
            cj.TS.Add(new Ts());
            using (FrmKonfigCJ form = new FrmKonfigCJ())
            {
                form.Show();
                Assert.Equal(1, Pole<DevComponents.DotNetBar.Controls.ComboBoxEx>(form, "comboBoxTypyCj").SelectedIndex);
                Assert.Equal(1, Pole<DevComponents.DotNetBar.Controls.ComboBoxEx>(form, "comboBoxLetniRezim").SelectedIndex);
                Assert.Equal(cj.RevisionDate, Pole<DevComponents.Editors.DateTimeAdv.DateTimeInput>(form, "dtpDatumServisu").Value);
                // The bars show temperatures in tenths (8 °C as 80, 24 °C as 240) and the offset
                // and interval as they are. They also show the module counts: 2 HD, 0 PK and 1 TS.
                Assert.Equal(new[] { 80, 240, 40, 5, 2, 0, 1 }, new[] { "progressBarMinimalniTeplota", "progressBarMaximalniTeplota", "progressBarOffsetHD",
                    "progressBarKomunikacniInterval", "progressBarHD", "progressBarPK", "progressBarTS" }.Select(n => Pole<CustomControls.ProgressBarHorizontal>(form, n).Value));

                // 95 would mean 9.5 °C, and 5 HD is a new count; the No answer drops both.
                Pole<CustomControls.ProgressBarHorizontal>(form, "progressBarMinimalniTeplota").Value = 95;
                Volat(form, "progressBarMinimalniTeplota_ButtonClick");
                Pole<CustomControls.ProgressBarHorizontal>(form, "progressBarHD").Value = 5;
                Volat(form, "progressBarPrvku_ButtonClick");
                // One No answers the save question, and Assert.Single shows that no further
                // message follows.
                using (MessageAnswers answers = new MessageAnswers(false))
                {
                    Click(form, "buttonItemExit_Click");
                    Assert.Single(answers.Texts);
                }
            }

            Assert.Equal(8m, cj.MinimalAllowedTemperature);
            Assert.Equal(2, cj.HD.Count);
            // Declining also leaves every send flag lowered and no module flagged.
            Assert.False(CommunicationTags.mPoslatCjMinRegTeplotu || CommunicationTags.mPoslatCjSmazatVsechnyKonfigurovanePrvky);
            Assert.False(cj.HD.Any(h => h.Properties.SendChangesToMaster));
        }

        [Fact]
        public void HolidayModeIsStoredWithItsEndAndTemperatureAndGoesToTheUnit()
        {
            CJ cj = CurrentData.mCjData;
            DateTime end = DateTime.Today.AddDays(10);
            using (FrmDialogFunkceDovolena form = new FrmDialogFunkceDovolena())
            {
                form.Show();
                // With no holiday set, the window opens on Off.
                Assert.True(Pole<DevComponents.DotNetBar.ButtonX>(form, "buttonDovolenaVyp").Checked);
                Pole<DevComponents.DotNetBar.ButtonX>(form, "buttonDovolenaZap").PerformClick();
                Pole<DevComponents.Editors.DateTimeAdv.DateTimeInput>(form, "dateTimeInput1").Value = end;
                // 18:30 on the bar, which counts in tens of minutes.
                Pole<CustomControls.ProgressBarHorizontal>(form, "progressBarCas").Value = 111;
                // 111 × 10 = 1110 minutes, which is 18 h 30 min; the end assertion adds this to
                // the chosen date.
                Volat(form, "progressBarCas_ButtonClick");
                Pole<CustomControls.VolicTeploty>(form, "volicTeploty1").Teplota = 16.5m;
                // The selector's value is set directly, so its mouse click handler runs to pass
                // the value on, as a click would.
                Volat(form, "volicTeploty1__MouseClick");
                using (MessageAnswers answers = new MessageAnswers(true))
                    Click(form, "buttonItemExit_Click");
            }

            Assert.True(cj.VacationModeIsActive);
            // The end is the chosen date plus the bar's 18:30.
            Assert.Equal(end.AddHours(18).AddMinutes(30), cj.VacationEnd);
            Assert.Equal(16.5m, cj.VacationTemeprature);
            Assert.True(CommunicationTags.mPoslatCjNastaveniDovolene);
        }

        private static ListView Backups(FrmKonfigZalohovani form)
        {
            return Pole<ListView>(form, "listViewFiles");
        }

        [Fact]
        public void BackupIsWrittenListedRenamedRestoredAndDeleted()
        {
            CJ cj = CurrentData.mCjData;
            cj.MinimalAllowedTemperature = 9m;
            cj.HD.Add(new Hd());
            cj.HD[0].Properties.DeviceName = "Kuchyne";
            FrmKonfigZalohovani form = new FrmKonfigZalohovani();
            form.Show();
            // The empty temporary folder gives an empty list at the start.
            Assert.Empty(Backups(form).Items);
            Click(form, "btnBackup_Click");
            string[] files = Directory.GetFiles(ObecneVar.AdresarZaloh);
            Assert.Single(files);
            // The list shows the file name without its extension.
            Assert.Equal(Path.GetFileNameWithoutExtension(files[0]), Backups(form).Items.Cast<ListViewItem>().Single().Text);

            // The rename takes the new name from the text dialog, which MessageAnswers fills with
            // Zima. The file keeps its extension.
            using (MessageAnswers answers = new MessageAnswers { NewText = "Zima" })
                Click(form, "buttonItemRenameBackupFile_Click");
            Assert.Equal("Zima", Backups(form).Items.Cast<ListViewItem>().Single().Text);
            Assert.True(File.Exists(ObecneVar.AdresarZaloh + "Zima" + Path.GetExtension(files[0])));

            // A different configuration replaces CurrentData, so the restored 9 °C and the single
            // HD named Kuchyne can only come from the backup.
            CurrentData.mCjData = new CJ();
            CurrentData.mCjData.MinimalAllowedTemperature = 12m;
            for (int i = 0; i < 3; i++)
                CurrentData.mCjData.HD.Add(new Hd());
            Backups(form).Items[0].Selected = true;
            using (MessageAnswers answers = new MessageAnswers(true))
                Click(form, "btnRestore_Click");
            // A successful restore sets the form's DialogResult to OK.
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(9m, CurrentData.mCjData.MinimalAllowedTemperature);
            Assert.Equal("Kuchyne", CurrentData.mCjData.HD.Single().Properties.DeviceName);
            Assert.True(CommunicationTags.mPoslatCjMinRegTeplotu && CurrentData.mCjData.HD[0].Properties.SendChangesToMaster);
            // The restored data is also written to hcdata.xml in the program data folder.
            Assert.True(File.Exists(ObecneVar.AdresarProgramDataHomeControl + "hcdata.xml"));

            // A new form is opened, so its list is built from the folder again.
            form = new FrmKonfigZalohovani();
            form.Show();
            Backups(form).Items[0].Selected = true;
            using (MessageAnswers answers = new MessageAnswers(true))
                Click(form, "btnDeleteFile_Click");
            Assert.Empty(Backups(form).Items);
            // Deleting the entry also removes the renamed file from disk.
            Assert.Empty(Directory.GetFiles(ObecneVar.AdresarZaloh));
            form.Dispose();
        }

        [Fact]
        public void RestoreOfAMissingBackupReportsAndChangesNothing()
        {
            CJ cj = CurrentData.mCjData;
            cj.MinimalAllowedTemperature = 12m;
            using (FrmKonfigZalohovani form = new FrmKonfigZalohovani())
            {
                form.Show();
                Click(form, "btnBackup_Click");
                // The file is deleted while the form stays open, so its list still holds the
                // entry.
                File.Delete(Directory.GetFiles(ObecneVar.AdresarZaloh).Single());
                Backups(form).Items[0].Selected = true;
                using (MessageAnswers answers = new MessageAnswers(true, true))
                {
                    Click(form, "btnRestore_Click");
                    // Both queued Yes answers are used: two messages come up during the failed
                    // restore.
                    Assert.Equal(2, answers.Texts.Count);
                }
                Assert.True(form.Visible);
            }

            // CurrentData still holds the same CJ object with its own value. No flag is raised and
            // no hcdata.xml is written.
            Assert.Same(cj, CurrentData.mCjData);
            Assert.Equal(12m, cj.MinimalAllowedTemperature);
            Assert.False(CommunicationTags.mPoslatCjMinRegTeplotu || CommunicationTags.mAktualizovatVsechnyPrvky);
            Assert.False(File.Exists(ObecneVar.AdresarProgramDataHomeControl + "hcdata.xml"));
        }

        [Fact]
        public void ChosenLanguageIsKeptInTheRegistryAndTheTextsComeInIt()
        {
            // finally treats a negative result as no stored value.
            int before = ObecneMetody.ReadValueFromRegistry("language");
            // The culture is saved and put back in finally, so a language chosen here does not
            // carry into later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                using (FrmJazyk form = new FrmJazyk())
                {
                    form.Show();
                    ListView list = Pole<ListView>(form, "listViewJazyky");
                    list.Items.Cast<ListViewItem>().Single(i => i.Text == "Deutsch").Selected = true;
                    using (MessageAnswers answers = new MessageAnswers(true))
                    {
                        // A left double-click on the selected entry picks the language.
                        Volat(form, "listViewJazyky_MouseDoubleClick", list, new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
                        Assert.Equal("Die Sprache wurde geändert.", answers.Texts.Single());
                    }
                    Assert.False(form.Visible);
                }
                // German is stored as 1, and resource texts now come in German.
                Assert.Equal(1, ObecneMetody.ReadValueFromRegistry("language"));
                Assert.Equal("Sprachauswahl", LanguageMethods.GetStringFromResource("FormTitle_VolbaJazyka"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                // If there was no earlier value, the one the test wrote is deleted from the key
                // built from the program's company and product names. DeleteValue with false does
                // not throw when the value is absent.
                if (before >= 0)
                    ObecneMetody.SaveValueToRegistry("language", before);
                else
                {
                    FileVersionInfo program = ObecneMetody.GetProgramVersionInfo();
                    Registry.CurrentUser.OpenSubKey($@"software\{program.CompanyName}\{program.ProductName}", true).DeleteValue("language", false);
                }
            }
        }

        [Fact]
        public void ValueTableListsTheLoggedModulesAndShowsTheRowsOfTheChosenOne()
        {
            DateTime now = new DateTime(2026, 1, 15, 7, 30, 0);
            // Three records: two for HD Kuchyne ten minutes apart and one for TS Obyvak.
            foreach (var (type, name, set, act, output, minutes) in new[] { (TabulkyPrvku.HD, "Kuchyne", 21m, 19.5m, (byte)60, 0), (TabulkyPrvku.TS, "Obyvak", 20m, 20.5m, (byte)0, 0), (TabulkyPrvku.HD, "Kuchyne", 21m, 20.5m, (byte)30, 10) })
                CurrentData.mStaticData.Data.Add(new StaticData { ModuleType = type, DeviceName = name, SetValue = set, ActualValue = act, OutputValue = output, TimeStamp = now.AddMinutes(minutes) });
            // The records are saved to file and the in-memory collection is emptied, so the table
            // must read them back from disk.
            new XmlDataParser().SaveStaticData();
            CurrentData.mStaticData = new Collection_StaticData();

            using (FrmTabulkaHodnot form = new FrmTabulkaHodnot())
            {
                form.Show();
                ListView list = Pole<ListView>(form, "listViewPrvku");
                // Each module appears once, even though Kuchyne has two records.
                Assert.Equal(new[] { "HD Kuchyne", "TS Obyvak" }, list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
                list.Items[0].Selected = true;
                Volat(form, "listViewPrvku_MouseClick", list, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                GridPanel grid = Pole<SuperGridControl>(form, "superGridHodnot").PrimaryGrid;
                // Decimals are formatted with the invariant culture, so 19.5 reads the same under
                // any culture. The timestamp uses the current culture on both sides.
                Assert.Equal(new[] { $"{now}|21|19.5|60", $"{now.AddMinutes(10)}|21|20.5|30" },
                    grid.Rows.Select(r => string.Join("|", r.Cells.Select(c => c.Value is decimal d ? d.ToString(CultureInfo.InvariantCulture) : c.Value.ToString()))));
            }
        }

        [Fact]
        public void AnActiveHolidayIsShownAndANewEndDateAloneIsStored()
        {
            CJ cj = CurrentData.mCjData;
            // The end has a time of day, 7:20, so the test can check that the time is shown and
            // kept.
            DateTime end = DateTime.Today.AddDays(5).AddHours(7).AddMinutes(20);
            cj.VacationModeIsActive = true;
            cj.VacationEnd = end;
            cj.VacationTemeprature = 12m;
            using (FrmDialogFunkceDovolena form = new FrmDialogFunkceDovolena())
            {
                form.Show();
                Assert.True(Pole<DevComponents.DotNetBar.ButtonX>(form, "buttonDovolenaZap").Checked);
                // The bar shows the end's time of day as text.
                Assert.Equal("7:20", Pole<CustomControls.ProgressBarHorizontal>(form, "progressBarCas").ZobrazenyText);
                Assert.Equal(12m, Pole<CustomControls.VolicTeploty>(form, "volicTeploty1").Teplota);
                // Only the date changes, to three days later at midnight, while the bar still
                // holds 7:20.
                Pole<DevComponents.Editors.DateTimeAdv.DateTimeInput>(form, "dateTimeInput1").Value = end.Date.AddDays(3);
                using (MessageAnswers answers = new MessageAnswers(true))
                {
                    Click(form, "buttonItemExit_Click");
                    Assert.Single(answers.Texts);
                }
            }

            // The stored end joins the new date with the old 7:20, three days after the old end.
            Assert.Equal(end.AddDays(3), cj.VacationEnd);
            Assert.True(cj.VacationModeIsActive && CommunicationTags.mPoslatCjNastaveniDovolene);
        }
    }
}
