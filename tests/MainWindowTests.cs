/*
 * Drives the main window against real data. A configuration saved to a temporary folder must
 * appear in its module list. Connecting with no unit attached must leave the port closed and be
 * reported in the status bar. Both tests change static settings and restore them in finally. The
 * "CurrentData" collection keeps them from running in parallel with other tests that touch those
 * statics.
 */
using System;
using System.IO;
using HomeControl.Communication;
using HomeControl.DataItems;
using HomeControl.GeneralHelper;
using HomeControl.HcData;
using Xunit;

namespace HomeControl.Tests
{
    [Collection("CurrentData")]
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowListsTheModulesOfTheSavedConfiguration()
        {
            string puvodniAdresar = ObecneVar.AdresarProgramDataHomeControl;
            CJ puvodniCj = CurrentData.mCjData;
            // The trailing slash matters because the file path below and the program data folder
            // are joined by plain concatenation.
            string adresar = Path.Combine(Path.GetTempPath(), "hc_" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(adresar);
            try
            {
                CJ cj = new CJ();
                cj.HD.Add(new Hd());
                cj.HD.Add(new Hd());
                cj.TS.Add(new Ts());
                cj.HD[1].Properties.DeviceName = "Loznice";
                cj.TS[0].Properties.DeviceName = "Chodba";
                new XmlDataParser().SaveData(cj, adresar + "hcdata.xml");
                ObecneVar.AdresarProgramDataHomeControl = adresar;
                // An empty CJ in CurrentData means the rows can only come from the saved file.
                CurrentData.mCjData = new CJ();

                using (FrmHlavni okno = new FrmHlavni())
                {
                    Assert.Equal(3, okno.listViewPrvku.Items.Count);
                    // Row 1 is the second HD: module numbers count from 1, so HD[1] shows as "2".
                    Assert.Equal(new[] { "HD", "2", "Loznice" }, Texty(okno, 1));
                    Assert.Equal(new[] { "TS", "1", "Chodba" }, Texty(okno, 2));
                }
            }
            finally
            {
                ObecneVar.AdresarProgramDataHomeControl = puvodniAdresar;
                CurrentData.mCjData = puvodniCj;
                Directory.Delete(adresar, true);
            }
        }

        [Fact]
        public void ConnectWithNoUnitAttachedReportsItInTheStatusBar()
        {
            string port = Environment.GetEnvironmentVariable("HOMECONTROL_CJ_PORT");
            // The variable is cleared for the test and set back in finally, back to null if it was
            // unset before.
            Environment.SetEnvironmentVariable("HOMECONTROL_CJ_PORT", null);
            try
            {
                using (FrmHlavni okno = new FrmHlavni())
                {
                    okno.Pripojit();
                    Assert.False(FoundCjOnSerialPort.mSerialPortfound);
                    Assert.False(SerialComm.mSerialPort != null && SerialComm.mSerialPort.IsOpen);
                    // Either of two status texts is accepted, so the test only requires that the
                    // failed connection is reported.
                    Assert.Contains(okno.labelStatus.Text, new[] {
                        LanguageMethods.GetStringFromResource("TextProStatusBar_CjNebylaNalezena"),
                        LanguageMethods.GetStringFromResource("TextProStatusBar_SerialPortNebylNalezen") });
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("HOMECONTROL_CJ_PORT", port);
            }
        }

        private static string[] Texty(FrmHlavni okno, int radek)
        {
            var item = okno.listViewPrvku.Items[radek];
            return new[] { item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text };
        }
    }
}
