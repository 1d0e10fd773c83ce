/*
 * Opens the HD and TS module windows and the program editor on a fresh CJ with two HD, one TS and
 * the default programs. Each test changes them through their own controls and handlers, then
 * checks what ends up in CurrentData. The constructor replaces the shared statics, and Dispose
 * puts back the ones captured by the field initialisers. xUnit builds a new instance for each
 * test, so every test starts from that state. Clicks go through Kliknout, handlers named by string
 * run while MessageAnswers answers any question, and the time and temperature buttons step by
 * fixed amounts that the asserted values trace.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using HomeControl.Communication;
using HomeControl.CustomControls;
using HomeControl.DataItems;
using HomeControl.GeneralHelper;
using HomeControl.HcData;
using Xunit;
using static HomeControl.DataItems.Enumerace;

using static HomeControl.Tests.Soukrome;

namespace HomeControl.Tests
{
    /// <summary>
    /// The HD and TS windows and the program editor, opened as the main window and the module
    /// windows open them and worked through their own controls and handlers.
    /// </summary>
    [Collection("CurrentData")]
    public class ModuleWindowsTests : IDisposable
    {
        /// <summary>
        /// OnClick is protected, so the lookup needs non-public instance members.
        /// </summary>
        private const BindingFlags Vse = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Field initialisers run before the constructor body, so these capture the statics before
        /// the constructor replaces them.
        /// </summary>
        private readonly CJ mCj = CurrentData.mCjData;
        private readonly List<PRG> mPrograms = CurrentData.mPrograms;

        public ModuleWindowsTests()
        {
            CurrentData.mCjData = new CJ();
            CurrentData.mCjData.HD.Add(new Hd());
            CurrentData.mCjData.HD.Add(new Hd());
            CurrentData.mCjData.TS.Add(new Ts());
            CurrentData.mPrograms = new DefaultData().SetupDefaultPrograms();
            // Program 2 holds 21 °C all day from 0:00, so its temperature now does not depend on the clock.
            foreach (ProgramDay den in CurrentData.mPrograms[1].Days)
            {
                den.Steps[0].TimeValue1 = DateTime.Today;
                den.Steps.ForEach(krok => krok.Temperature = 21);
            }
        }

        public void Dispose()
        {
            CurrentData.mCjData = mCj;
            CurrentData.mPrograms = mPrograms;
        }

        private static void Kliknout(Control c, int kolikrat = 1)
        {
            // MethodInfo.Invoke dispatches virtually, so a CheckBox or Button runs its own OnClick
            // override just as a user click would. The control does not need to be able to take
            // focus.
            for (int i = 0; i < kolikrat; i++)
                typeof(Control).GetMethod("OnClick", Vse).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The mode buttons sit inside the window's OvladacRezimu control, so the lookup goes
        /// through that control first.
        /// </summary>
        private static void KliknoutNaRezim(Form okno, string tlacitko) => Kliknout(Pole<CheckBox>(Pole<OvladacRezimu>(okno, "ovladacRezimu1"), tlacitko));

        /// <summary>Presses the window's button (a handler that may ask to save) and answers Yes.</summary>
        private static void Stisknout(Form okno, string handler)
        {
            // The MessageAnswers is disposed right after the handler returns, so its timer answers
            // only the messages this press opens.
            using (new MessageAnswers(true)) Volat(okno, handler, null, EventArgs.Empty);
        }

        [Fact]
        public void HdWindowStoresANewModeTemperatureAndPriorityWithTheSendFlag()
        {
            Hd hd = CurrentData.mCjData.HD[1];
            hd.Properties.OperatingMode = ProvozniRezimy.Auto;
            hd.AssignedProgram = 2;
            hd.SetTempAutomaticMode = 21;
            hd.SetTempManualMode = 20;
            CurrentData.mCjData.UpdateCjType(ProvozniTypy.Nadrazeno);
            using (FrmPrvek_HD okno = new FrmPrvek_HD(1))
            {
                okno.Show();
                // Get status and learn stay disabled while the port is closed.
                bool online = SerialComm.mSerialPort != null && SerialComm.mSerialPort.IsOpen;
                Assert.Equal(online, Pole<ButtonItem>(okno, "buttonItemZjistitStavPrvku").Enabled);
                Assert.Equal(online, Pole<ButtonItem>(okno, "buttonItemAktivace").Enabled);
                Kliknout(Pole<CheckBox>(okno, "checkBoxPriorita"));
                KliknoutNaRezim(okno, "checkBoxRucni");
                VolicTeploty volic = Pole<VolicTeploty>(okno, "volicTeploty1");
                // Once manual mode is chosen, the selector opens on the manual temperature, 20.
                Assert.Equal(20m, volic.Teplota);
                // Three plus clicks at half a degree each raise 20 to 21.5, the value asserted
                // after closing.
                Kliknout(Pole<Button>(volic, "buttonTeplotaPlus"), 3);
                Stisknout(okno, "buttonItemExit_Click");
            }
            Assert.Equal(ProvozniRezimy.Man, hd.Properties.OperatingMode);
            Assert.Equal(21.5m, hd.SetTempManualMode);
            Assert.True(hd.Priority);
            Assert.True(hd.Properties.SendChangesToMaster);
            // Only the edited module gets the flag; HD[0] stays untouched.
            Assert.False(CurrentData.mCjData.HD[0].Properties.SendChangesToMaster);
        }

        [Fact]
        public void TsWindowStoresANewModeAndTemperatureWithTheSendFlag()
        {
            Ts ts = CurrentData.mCjData.TS[0];
            ts.Properties.OperatingMode = ProvozniRezimy.Auto;
            ts.AssignedProgram = 2;
            ts.SetTempAutomaticMode = 21;
            ts.SetTempManualMode = 19;
            using (FrmPrvek_TS okno = new FrmPrvek_TS(0))
            {
                okno.Show();
                KliknoutNaRezim(okno, "checkBoxRucni");
                VolicTeploty volic = Pole<VolicTeploty>(okno, "volicTeploty1");
                // 19 plus two half-degree clicks gives the 20 asserted below, while the automatic
                // 21 must stay as it was.
                Assert.Equal(19m, volic.Teplota);
                Kliknout(Pole<Button>(volic, "buttonTeplotaPlus"), 2);
                Stisknout(okno, "buttonItemExit_Click");
            }
            Assert.Equal(ProvozniRezimy.Man, ts.Properties.OperatingMode);
            Assert.Equal(20m, ts.SetTempManualMode);
            Assert.Equal(21m, ts.SetTempAutomaticMode);
            Assert.True(ts.Properties.SendChangesToMaster);
        }

        /// <summary>
        /// Opening a window, renaming the module and leaving with Yes keeps its mode and the
        /// temperature of that mode (Auto1: a selector temperature other than the program's 21).
        /// </summary>
        [Theory]
        [InlineData(true, ProvozniRezimy.OFF)]
        [InlineData(true, ProvozniRezimy.Auto)]
        [InlineData(true, ProvozniRezimy.Auto0)]
        [InlineData(true, ProvozniRezimy.Auto1)]
        [InlineData(true, ProvozniRezimy.Man)]
        [InlineData(false, ProvozniRezimy.OFF)]
        [InlineData(false, ProvozniRezimy.Auto)]
        [InlineData(false, ProvozniRezimy.Auto0)]
        [InlineData(false, ProvozniRezimy.Auto1)]
        [InlineData(false, ProvozniRezimy.Man)]
        public void LeavingAWindowWithYesKeepsTheModeAndStoresTheName(bool hdOkno, ProvozniRezimy rezim)
        {
            // Auto gets 21, the temperature program 2 holds all day after the constructor, so the
            // kept value agrees with the program. Every other mode gets 24, which gives Auto1 the
            // differing selector temperature its summary asks for.
            decimal automat = rezim == ProvozniRezimy.Auto ? 21 : 24;
            Hd hd = CurrentData.mCjData.HD[0];
            Ts ts = CurrentData.mCjData.TS[0];
            hd.Properties.OperatingMode = ts.Properties.OperatingMode = rezim;
            hd.AssignedProgram = ts.AssignedProgram = 2;
            hd.SetTempAutomaticMode = ts.SetTempAutomaticMode = automat;
            hd.SetTempManualMode = ts.SetTempManualMode = 22;
            using (Form okno = hdOkno ? (Form)new FrmPrvek_HD(0) : new FrmPrvek_TS(0))
            {
                okno.Show();
                Pole<Control>(okno, "textBoxPopis").Text = "Kuchyne";
                // The key press handler runs after the text is set, as it would when the last
                // letter is typed.
                Volat(okno, "textBoxPopis_KeyPress", null, new KeyPressEventArgs('e'));
                Stisknout(okno, "buttonItemExit_Click");
            }
            ModulesSharedProperties vlastnosti = hdOkno ? hd.Properties : ts.Properties;
            Assert.Equal(rezim, vlastnosti.OperatingMode);
            Assert.Equal("Kuchyne", vlastnosti.DeviceName);
            Assert.True(vlastnosti.SendChangesToMaster);
            // Man is checked on the manual value and the automatic modes on the automatic one. OFF
            // is checked on neither.
            if (rezim == ProvozniRezimy.Man)
                Assert.Equal(22m, hdOkno ? hd.SetTempManualMode : ts.SetTempManualMode);
            else if (rezim != ProvozniRezimy.OFF)
                Assert.Equal(automat, hdOkno ? hd.SetTempAutomaticMode : ts.SetTempAutomaticMode);
        }

        private static FrmProgramEditace OtevritEditor(int radek)
        {
            // As the module windows open it: the program number shown on their chart, Monday.
            FrmProgramEditace editor = new FrmProgramEditace(2, 0);
            editor.Show();
            SuperGridControl grid = Pole<SuperGridControl>(editor, "gridKrokyProgramu");
            // radek is zero-based, so OtevritEditor(1) picks step 2 and OtevritEditor(2) picks
            // step 3.
            GridRow row = grid.PrimaryGrid.Rows[radek];
            row.SetActive(true);
            // The row is made active and the row click handler then runs with it, so the editor
            // takes up that step as if it had been clicked.
            Volat(editor, "gridKrokyProgramu_RowClick", grid, new GridRowClickEventArgs(row));
            return editor;
        }

        /// <summary>
        /// Each click on buttonPlus or buttonMinus of the time bar moves the step by ten minutes.
        /// The tests show this: one plus takes 7:30 to 7:40, and six minus take 8:30 to 7:30.
        /// </summary>
        private static void PosunoutCas(FrmProgramEditace editor, string tlacitko, int kolikrat) =>
            Kliknout(Pole<Control>(Pole<ProgressBarHorizontal>(editor, "progressBarCas"), tlacitko), kolikrat);

        [Fact]
        public void EditedStepIsSavedAndTheModulesOnThatProgramTakeItsTemperature()
        {
            Hd naProgramu2 = CurrentData.mCjData.HD[0];
            Hd naProgramu1 = CurrentData.mCjData.HD[1];
            foreach (Hd hd in CurrentData.mCjData.HD)
            {
                hd.Properties.OperatingMode = ProvozniRezimy.Auto;
                // 5 marks an untouched value. The module on program 1 must keep it and stay
                // unflagged, while the one on program 2 takes program 2's temperature.
                hd.SetTempAutomaticMode = 5;
            }
            naProgramu2.AssignedProgram = 2;
            naProgramu1.AssignedProgram = 1;

            using (FrmProgramEditace editor = OtevritEditor(1))
            {
                PosunoutCas(editor, "buttonPlus", 1);
                // 21 plus three half-degree clicks gives the 22.5 asserted for step 2.
                Kliknout(Pole<Button>(Pole<VolicTeploty>(editor, "volicTeploty1"), "buttonTeplotaPlus"), 3);
                // Answering Yes to the cancel handler's question saves the edit, as the assertions
                // on program 2 show.
                Stisknout(editor, "buttonCancel_Click");
            }

            PRG program = CurrentData.mPrograms[1];
            Assert.Equal(new TimeSpan(7, 40, 0), program.Days[0].Steps[1].TimeValue1.TimeOfDay);
            Assert.Equal(22.5m, program.Days[0].Steps[1].Temperature);
            Assert.True(program.SendToMaster);
            // The expected value is computed after the save, so it reflects the edited program at
            // the moment of the check.
            Assert.Equal(new Programy().TheAutomaticModeTemperatureAtCurrrentTime(2), naProgramu2.SetTempAutomaticMode);
            Assert.True(naProgramu2.Properties.SendChangesToMaster);
            Assert.Equal(5m, naProgramu1.SetTempAutomaticMode);
            Assert.False(naProgramu1.Properties.SendChangesToMaster);
        }

        /// <summary>
        /// Step 3 (8:30) moved back to 7:30, the time of step 2: closing, another day and copying
        /// leave the editor on that day with the edit kept, and nothing is saved.
        /// </summary>
        [Fact]
        public void AStepNoLaterThanTheOneBeforeIsNeitherSavedNorCopiedNorLeft()
        {
            PRG program = CurrentData.mPrograms[1];
            using (FrmProgramEditace editor = OtevritEditor(2))
            {
                // Six ten-minute steps back take step 3 from 8:30 to 7:30, equal to step 2, and
                // the status label must then show a message.
                PosunoutCas(editor, "buttonMinus", 6);
                Assert.NotEqual(string.Empty, Pole<Control>(editor, "labelItemStatus").Text);
                // Each of these handlers would leave the current state: closing, choosing day 2,
                // copying to the next day and going to the previous day.
                foreach (string tlacitko in new[] { "buttonCancel_Click", "buttonDay2_Click", "buttonKopirovatDoDalsihoDne_Click", "buttonPredchoziDen_Click" })
                {
                    Stisknout(editor, tlacitko);
                    Assert.True(editor.Visible && Pole<ButtonX>(editor, "buttonDay1").Checked, tlacitko);
                    Assert.Equal("7:30", Pole<SuperGridControl>(editor, "gridKrokyProgramu").PrimaryGrid.Rows[2].Cells["TimeValue1"].Value);
                }
            }
            // Three days keep 8:30: Monday (0), the next day (1) that copying targets, and the
            // previous day (6) that buttonPredchoziDen reaches from Monday.
            foreach (int den in new[] { 0, 1, 6 })
                Assert.Equal(new TimeSpan(8, 30, 0), program.Days[den].Steps[2].TimeValue1.TimeOfDay);
            Assert.False(program.SendToMaster);
        }

        [Fact]
        public void TsWindowOpensOnAProgramNumberOutsideTheList()
        {
            // 0 is outside the list, whose entry at index 1 is program 2.
            CurrentData.mCjData.TS[0].AssignedProgram = 0;
            using (FrmPrvek_TS okno = new FrmPrvek_TS(0))
            {
                okno.Show();
                Assert.True(okno.Visible);
            }
        }

        [Fact]
        public void BeforeTheFirstStepOfTheDayTheLastStepOfTheDayBeforeApplies()
        {
            PRG program = CurrentData.mPrograms[1];
            for (int den = 0; den < 7; den++)
            {
                // 86399 seconds after midnight is 23:59:59, so at almost any moment now comes
                // before every step of today.
                program.Days[den].Steps.ForEach(krok => krok.TimeValue1 = DateTime.Today.AddSeconds(86399));
                // Only step index 5 gets a temperature per day, 10 plus the day index, so the
                // result shows which day's step was used.
                program.Days[den].Steps[5].Temperature = 10 + den;
            }
            // DayOfWeek counts Sunday as 0. Adding 6 modulo 7 gives a Monday-based index: Sunday 0
            // becomes 6, and Monday 1 becomes 0.
            int dnes = ((int)DateTime.Today.DayOfWeek + 6) % 7;
            // Yesterday's index is today's plus 6 modulo 7. On Monday (0) that is 6, so the
            // expected temperature is 16.
            decimal vcera = 10 + (dnes + 6) % 7;

            Assert.Equal(vcera, new Programy().TheAutomaticModeTemperatureAtCurrrentTime(2));
            // Given the same program, the switch control must find the same temperature as
            // Programy.
            using (PrepinacProgramu prepinac = new PrepinacProgramu())
            {
                prepinac.SourceProgram = program;
                Assert.Equal(vcera, prepinac.TeplotaAutomatickehoRezimu);
            }
        }
    }
}
