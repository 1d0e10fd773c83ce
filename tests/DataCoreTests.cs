/*
 * Checks that XmlDataParser saves a CJ unit, its HD and TS modules and the shared
 * CurrentData.mPrograms into one XML file and reads them back. It also checks that the parser
 * tolerates unindented files and missing files and rejects truncated ones. The remaining tests fix
 * the Prevody byte encodings: temperatures in half degrees, times in ten-minute steps and hex
 * text.
 */
using System;
using System.IO;
using HomeControl.DataItems;
using HomeControl.GeneralHelper;
using HomeControl.HcData;
using Xunit;

namespace HomeControl.Tests
{
    /// <summary>
    /// The round-trip test replaces the static CurrentData.mPrograms, so the class shares a named
    /// collection and xUnit does not run it in parallel with other classes of that collection.
    /// </summary>
    [Collection("CurrentData")]
    public class DataCoreTests
    {
        [Fact]
        public void SaveDataAndLoadDataGiveTheSameUnitModulesAndPrograms()
        {
            CJ cj = new CJ();
            cj.UpdateCjType(0);
            cj.RegulationMode = 2;
            cj.RadiatorValvesOpensAt = 35;
            cj.CommunicationIntervalWithModules = 7;
            cj.MinimalAllowedTemperature = 8.5m;
            cj.MaximalAllowedTemperature = 27m;
            // The time part is zero, so the later comparison with a date-only DateTime is exact.
            cj.RevisionDate = new DateTime(2027, 3, 4, 0, 0, 0);
            for (int i = 0; i < 2; i++)
            {
                cj.HD.Add(new Hd());
                cj.TS.Add(new Ts());
            }
            // Only HD[1] is changed, so HD[0] shows that an unset default, such as a false
            // Priority, loads back beside a set value.
            cj.HD[1].Properties.DeviceName = "Kuchyne";
            cj.HD[1].Properties.OperatingMode = Enumerace.ProvozniRezimy.Man;
            cj.HD[1].AssignedProgram = 3;
            cj.HD[1].SetTempManualMode = 22.5m;
            cj.HD[1].Priority = true;
            cj.TS[0].Properties.DeviceName = "Obyvak";
            cj.TS[0].Independent = true;
            cj.TS[0].SetTempAutomaticMode = 19m;
            // Programs live in the static CurrentData rather than in cj, yet the asserts after
            // loading expect SaveData to write them into the same file.
            CurrentData.mPrograms[4].Name = "Vikend";
            CurrentData.mPrograms[4].Days[6].Steps[1].Temperature = 23.5m;
            CurrentData.mPrograms[4].Days[6].Steps[1].TimeValue1 = new DateTime(2000, 1, 1, 6, 40, 0);

            // A GUID in the name keeps runs from sharing or overwriting each other's file.
            string file = Path.Combine(Path.GetTempPath(), "hcdata_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                new XmlDataParser().SaveData(cj, file);
                // Resetting to defaults before loading means the program asserts can pass only if
                // LoadData restores the programs from the file.
                CurrentData.mPrograms = new DefaultData().SetupDefaultPrograms();
                CJ loaded = new XmlDataParser().LoadData(new CJ(), file);

                Assert.Equal(0, loaded.Typ_CJ);
                Assert.Equal(2, loaded.RegulationMode);
                Assert.Equal(35, loaded.RadiatorValvesOpensAt);
                Assert.Equal(7, loaded.CommunicationIntervalWithModules);
                Assert.Equal(8.5m, loaded.MinimalAllowedTemperature);
                Assert.Equal(27m, loaded.MaximalAllowedTemperature);
                Assert.Equal(new DateTime(2027, 3, 4), loaded.RevisionDate);
                Assert.Equal(2, loaded.HD.Count);
                Assert.Equal(2, loaded.TS.Count);
                Assert.Equal("Kuchyne", loaded.HD[1].Properties.DeviceName);
                Assert.Equal(Enumerace.ProvozniRezimy.Man, loaded.HD[1].Properties.OperatingMode);
                Assert.Equal(3, loaded.HD[1].AssignedProgram);
                Assert.Equal(22.5m, loaded.HD[1].SetTempManualMode);
                Assert.True(loaded.HD[1].Priority);
                Assert.False(loaded.HD[0].Priority);
                Assert.Equal("Obyvak", loaded.TS[0].Properties.DeviceName);
                Assert.True(loaded.TS[0].Independent);
                Assert.Equal(19m, loaded.TS[0].SetTempAutomaticMode);
                Assert.Equal("Vikend", CurrentData.mPrograms[4].Name);
                Assert.Equal(23.5m, CurrentData.mPrograms[4].Days[6].Steps[1].Temperature);
                // Only hour and minute are compared, so the date part of the stored time does not
                // affect the test.
                Assert.Equal(6, CurrentData.mPrograms[4].Days[6].Steps[1].TimeValue1.Hour);
                Assert.Equal(40, CurrentData.mPrograms[4].Days[6].Steps[1].TimeValue1.Minute);
            }
            finally
            {
                File.Delete(file);
                // Defaults are restored even on failure, so later tests see the original programs.
                CurrentData.mPrograms = new DefaultData().SetupDefaultPrograms();
            }
        }

        [Fact]
        public void LoadDataReadsEveryValueOfAFileWithoutWhitespace()
        {
            CJ cj = new CJ();
            cj.RegulationMode = 2;
            cj.RadiatorValvesOpensAt = 35;
            cj.CommunicationIntervalWithModules = 7;
            string file = Path.Combine(Path.GetTempPath(), "hcdata_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                new XmlDataParser().SaveData(cj, file);
                // Removing the whitespace between tags puts the whole document on one line, so the
                // reader cannot rely on whitespace nodes between elements.
                File.WriteAllText(file, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(file), @">\s+<", "><"));
                CJ loaded = new XmlDataParser().LoadData(new CJ(), file);
                Assert.Equal(2, loaded.RegulationMode);
                Assert.Equal(35, loaded.RadiatorValvesOpensAt);
                Assert.Equal(7, loaded.CommunicationIntervalWithModules);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LoadDataOfAMissingFileKeepsTheUnitAndABrokenFileThrows()
        {
            CJ cj = new CJ();
            // A missing file returns the same instance untouched, with no modules added.
            Assert.Same(cj, new XmlDataParser().LoadData(cj, Path.Combine(Path.GetTempPath(), "missing_hcdata.xml")));
            Assert.Empty(cj.HD);
            string file = Path.Combine(Path.GetTempPath(), "hcdata_" + Guid.NewGuid().ToString("N") + ".xml");
            // The elements are never closed, so parsing must fail; ThrowsAny also accepts
            // subclasses of XmlException.
            File.WriteAllText(file, "<HOMECONTROL><CJ><TYP>0</TYP>");
            Assert.ThrowsAny<System.Xml.XmlException>(() => new XmlDataParser().LoadData(new CJ(), file));
            File.Delete(file);
        }

        [Fact]
        public void TemperatureTravelsInHalfDegrees()
        {
            // 21.5 × 2 = 43. The throws for 128 and -1 show that twice the value must fit in a
            // byte, so 0 to 127.5 can be sent.
            Assert.Equal(43, Prevody.TeplotaNaByte(21.5m));
            Assert.Equal(21.5m, Prevody.ByteNaTeplotu(43));
            Assert.Throws<OverflowException>(() => Prevody.TeplotaNaByte(128m));
            Assert.Throws<OverflowException>(() => Prevody.TeplotaNaByte(-1m));
        }

        [Fact]
        public void TimeTravelsInTenMinuteSteps()
        {
            // 6:47 truncates to 4 tens of minutes, and 6 × 8 + 4 = 52, so decoding gives 6:40.
            Assert.Equal(52, Prevody.CasNaByte(new DateTime(2000, 1, 1, 6, 47, 0)));
            DateTime t = Prevody.ByteNaCas(52);
            Assert.Equal(6, t.Hour);
            Assert.Equal(40, t.Minute);
            // 6 as remainder would be minute 60: the conversion falls back to the current time.
            DateTime before = DateTime.Now;
            Assert.True(Prevody.ByteNaCas(54) >= before.AddSeconds(-1));
        }

        [Fact]
        public void HexConversions()
        {
            // Each byte becomes two uppercase digits followed by a space, including the last one.
            Assert.Equal("0A FF ", Prevody.ByteToHex(new byte[] { 0x0A, 0xFF }));
            Assert.Equal(255, Prevody.HexToByte("FF"));
            // "100" is 256, which does not fit in a byte, while "ZZ" is not hex at all.
            Assert.Throws<OverflowException>(() => Prevody.HexToByte("100"));
            Assert.Throws<FormatException>(() => Prevody.HexToByte("ZZ"));
            // Only the lowest digits are kept when the value is wider (0x1234 gives "34"), shorter
            // values are zero-padded, and the width defaults to two.
            Assert.Equal("34", Prevody.DecToHex(0x1234, 2));
            Assert.Equal("0005", Prevody.DecToHex(5, 4));
            Assert.Equal("0F", Prevody.DecToHex(15));
        }
    }
}
