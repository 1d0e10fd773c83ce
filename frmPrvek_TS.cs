/*
 * Edits one TS entry from the shared data: shows its state, lets the user choose mode,
 * temperature, heating program, name and independence, and writes the choices back on request.
 * NacistData copies the entry into mTs and fills the controls, and UI handlers change mTs and set
 * mSettingsChanged. UlozitData, reached only from the exit button after the user confirms, copies
 * the chosen values into the shared entry and flags them for sending to the master. A status
 * request disables the controls, writes the request, and starts a background worker that polls
 * until the Ts.UpdateStatus handler has set mValuesUpdated and the master no longer asks for
 * status. The worker then reports progress, which reloads the form on the UI thread.
 */
using DevComponents.DotNetBar;
using HomeControl.CustomControls;
using HomeControl.DataItems;
using HomeControl.GeneralHelper;
using System;
using HomeControl.Communication;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using OvladacRezimu = HomeControl.CustomControls.OvladacRezimu;

namespace HomeControl
{
    public partial class FrmPrvek_TS : Office2007Form
    {
        /// <summary>
        /// Index into HcData.CurrentData.mCjData.TS for every read and write of this form; the
        /// title shows it one-based, so index 0 reads "TS : 1".
        /// </summary>
        private readonly byte mMOduleIndex;

        /// <summary>
        /// Set by user edits and read by the exit button to decide whether to offer saving; the
        /// worker clears it once a status reload is about to overwrite the controls.
        /// </summary>
        private bool mSettingsChanged;

        #region BackGroundWorker - načítá pošle požadavek na ready, a čeká na nějaky odražet

        private readonly BackgroundWorker mBackGroundWorker = new BackgroundWorker();

        private readonly byte mProgram;

        /// <summary>
        /// Written by the UpdateStatus handler and read by the worker loop, so it links the event
        /// source to the polling thread.
        /// </summary>
        private bool mValuesUpdated;

        #endregion

        /// <summary>
        /// Working copy: NacistData replaces it with a clone of the shared entry, so edits stay
        /// local until UlozitData copies selected fields back.
        /// </summary>
        private Ts mTs = new Ts();

        public FrmPrvek_TS(byte IndexTs)
        {
            InitializeComponent();

            mMOduleIndex = IndexTs;

            // No open serial port means offline: the info bar explains it, and
            // EnableCommunicationControls later keeps the status buttons disabled.
            if (SerialComm.mSerialPort == null || !SerialComm.mSerialPort.IsOpen)
            {
                barInfo.Visible = true;
                labelItemStatusInfo.Text = LanguageMethods.GetStringFromResource("Text_OfflineRezim");
            }
            else
            {
                barInfo.Visible = false;
                 // Takes the smaller of the two designer heights.
                 Size = MinimumSize;
            }

            mProgram = mTs.AssignedProgram;

            Text = $"TS : {mMOduleIndex + 1}";

            //Načítání jednotlivých prvků - čekám na jejich načtení
            mBackGroundWorker.WorkerSupportsCancellation = true;
            mBackGroundWorker.DoWork += backGroundWorker_DoWork;
            mBackGroundWorker.ProgressChanged += backGroundWorker_ProgressChanged;
            mBackGroundWorker.WorkerReportsProgress = true;

            // The handler only sets a flag, so it touches no control from the thread that raises
            // the event.
            Ts.UpdateStatus += OnUpdateStatus;
        }

        private void OnUpdateStatus(ChangedStateEventArgs e)
        {
            mValuesUpdated = true;
        }

        private void backGroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Polls once a second until an UpdateStatus event has arrived since the request was
            // written and the master no longer asks for status. Both conditions must hold before
            // the reload. Closing the form (CancelAsync) ends the wait.
            while ((!mValuesUpdated || mTs.Properties.RequestStatusFromMaster) && !mBackGroundWorker.CancellationPending)
            {
                // Checks once a second, so both the reload and the reaction to cancellation can
                // lag by up to a second.
                Thread.Sleep(1000);
            }

            mTs.AssignedProgram = mProgram;
            mSettingsChanged = false;
            // The percentage is not used; ReportProgress only serves to run NacistData on the
            // thread that started the worker.
            mBackGroundWorker.ReportProgress(0);
        }

        private void backGroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) => NacistData(true);

        private void LoadTexts()
        {
            // Any failure skips the remaining assignments, and those texts and tooltips keep their
            // designer values.
            try
            {
                groupPanelAktualniHondoty.Text = LanguageMethods.GetStringFromResource("GroupPanelText_StavPrvku");
                groupPanelOvladaniPrvku.Text = LanguageMethods.GetStringFromResource("GroupPanelText_OvladaniPrvku");
                groupPanelNazevPrvku.Text = LanguageMethods.GetStringFromResource("GroupPanelText_NazevPrvku");
                groupPanelNastaveniTeploty.Text = LanguageMethods.GetStringFromResource("GroupPanelText_NastaveniTeploty");
                groupPanelProgram.Text = LanguageMethods.GetStringFromResource("GroupPanelText_Program");

                checkBoxNezavisly.Text = LanguageMethods.GetStringFromResource("ButtonText_Nezavislost");
                ovladacRezimu1.TextTlacitkaAutomat = LanguageMethods.GetStringFromResource("ButtonText_Automat");
                ovladacRezimu1.TextTlacitkaRucni = LanguageMethods.GetStringFromResource("ButtonText_Rucni");
                ovladacRezimu1.TextTlacitkaVypnuto = LanguageMethods.GetStringFromResource("ButtonText_Vypnout");

                labelAktivace.Text = LanguageMethods.GetStringFromResource("Label_NaucitPrvek");
                labelKomunikace.Text = LanguageMethods.GetStringFromResource("Label_Komunikace");
                labelVystup.Text = LanguageMethods.GetStringFromResource("Label_Topeni");

                GeneralToolTip g = new GeneralToolTip();
                string text = string.Empty;

                //toolTip button
                text = LanguageMethods.GetStringFromResource("ToolTip_ZjistitStav");
                g.CreateButtonToolTip(superTooltip1, buttonItemZjistitStavPrvku, text);

                //toolTip button
                text = LanguageMethods.GetStringFromResource("ToolTip_NaucitPrvek");
                g.CreateButtonToolTip(superTooltip1, buttonItemAktivace, text);

                //toolTip button
                text = LanguageMethods.GetStringFromResource("ToolTip_ZavritOkno");
                g.CreateButtonToolTip(superTooltip1, buttonItemExit, text);

                Refresh();
            }
            catch
            {
                //ignored
            }
        }

        /// <summary>
        /// A program number outside mPrograms (for example 0) is ignored, and the steps that
        /// already ran stay applied.
        /// </summary>
        private void PrepnoutProgram(int IndexProgramu)
        {
            try
            {
                // Converts the zero-based index back to a program number, so AssignedProgram 3
                // gives index 2, number 3 and mPrograms[2].
                prepinacProgramu1.CisloProgramu = (byte) (IndexProgramu + 1);
                prepinacProgramu1.SourceProgram = HcData.CurrentData.mPrograms[IndexProgramu];
                // Runs after SourceProgram is set, so the automatic temperature is read from the
                // newly selected program.
                mTs.SetTempAutomaticMode = prepinacProgramu1.TeplotaAutomatickehoRezimu;
            }
            catch
            {
                //ignored
            }
        }

        private void InicialicazeVolicuTeploty()
        {
            try
            {
                // Replaces the designer range of 10 to 39 with the limits from the shared data.
                volicTeploty1.MinimalniTeplota = HcData.CurrentData.mCjData.MinimalAllowedTemperature;
                volicTeploty1.MaximalniTeplota = HcData.CurrentData.mCjData.MaximalAllowedTemperature;
            }
            catch
            {
                //ignored
            }
        }

        void NacistData(bool NacistPozadovanouTeplotu)
        {
            try
            {
                // A clone, so the shared entry is untouched while the user edits the form.
                mTs = HcData.CurrentData.mCjData.TS[mMOduleIndex].Clone();
                
                labelAktivace.Visible = mTs.Properties.ActivationIsNeeded;
                ukazatelTeplotyPrvku1.Teplota = (double) mTs.ActTemp;
                // Whenever there is a communication error, the output icon below shows off
                // whatever RelayState holds.
                labelKomunikace.Image = Ikony.StavKomunikace(!mTs.Properties.CommError);
                labelVystup.Enabled = !mTs.Properties.CommError;

                if (mTs.Properties.CommError)
                {
                    labelVystup.Image = Ikony.StavVýstupu(false);
                }
                else
                {
                    labelVystup.Image = Ikony.StavVýstupu(mTs.RelayState);
                }

                // The valve indicator only ever shows 0 or 100 here, from the relay state.
                if (mTs.RelayState)
                {
                    ukazatelTeplotyPrvku1.OtevreniVentilu = 100;
                }
                else
                {
                    ukazatelTeplotyPrvku1.OtevreniVentilu = 0;
                }

                // Only with this flag are the user-editable controls (independence, name, mode,
                // temperature) overwritten from the loaded entry.
                if (NacistPozadovanouTeplotu)
                {
                    checkBoxNezavisly.Checked = mTs.Independent;

                    NastavNezavislyPrvek();
                    textBoxPopis.Text = mTs.Properties.DeviceName;

                    switch (mTs.Properties.OperatingMode)
                    {
                        case Enumerace.ProvozniRezimy.Man:
                            NastavRezim(OvladacRezimu.RezimyProvozu.Man, NacistPozadovanouTeplotu);
                            break;
                        case Enumerace.ProvozniRezimy.OFF:
                            NastavRezim(OvladacRezimu.RezimyProvozu.Off, NacistPozadovanouTeplotu);
                            break;
                        // Auto0 maps to Off_Auto, and both Auto and Auto1 map to Auto; any other
                        // mode leaves the mode control as it was.
                        case Enumerace.ProvozniRezimy.Auto0:
                            NastavRezim(OvladacRezimu.RezimyProvozu.Off_Auto, NacistPozadovanouTeplotu);
                            break;
                        case Enumerace.ProvozniRezimy.Auto:
                            NastavRezim(OvladacRezimu.RezimyProvozu.Auto, NacistPozadovanouTeplotu);
                            break;
                        case Enumerace.ProvozniRezimy.Auto1:
                            NastavRezim(OvladacRezimu.RezimyProvozu.Auto, NacistPozadovanouTeplotu);
                            break;
                    }
                }

                 // If anything above throws, the message is shown and this call is skipped, so
                 // controls disabled by a status request stay disabled.
                 EnableControls(true);
            }
            catch (Exception ex)
            {
                UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, ex.Source);
            }

            // Runs outside the try, so the program switcher is refreshed even after a load error.
            PrepnoutProgram(mTs.AssignedProgram - 1);
        }

        private void UlozitData()
        {

       {
                // Stays Auto when the element is independent, and the temperatures then keep their
                // mTs values.
                Enumerace.ProvozniRezimy provoznirezim = Enumerace.ProvozniRezimy.Auto;
                decimal teplota = volicTeploty1.Teplota;

                if (!checkBoxNezavisly.Checked)
                {

                    switch (ovladacRezimu1.RezimProvozu)
                    {
                        case OvladacRezimu.RezimyProvozu.Auto:

                            // An unchanged automatic temperature keeps plain Auto; a different one
                            // gives Auto1. For example, a program value of 21.0 and a chosen 22.5
                            // give Auto1 and store 22.5.
                            if (mTs.SetTempAutomaticMode == teplota)
                            {
                                provoznirezim = Enumerace.ProvozniRezimy.Auto;
                            }
                            else
                            {
                                provoznirezim = Enumerace.ProvozniRezimy.Auto1;
                            }

                            mTs.SetTempAutomaticMode = teplota;

                            break;
                        case OvladacRezimu.RezimyProvozu.Off_Auto:
                            provoznirezim = Enumerace.ProvozniRezimy.Auto0;
                            mTs.SetTempAutomaticMode = teplota;
                            break;
                        // Off keeps both stored temperatures unchanged.
                        case OvladacRezimu.RezimyProvozu.Off:
                            provoznirezim = Enumerace.ProvozniRezimy.OFF;
                            break;
                        case OvladacRezimu.RezimyProvozu.Man:
                            provoznirezim = Enumerace.ProvozniRezimy.Man;
                            mTs.SetTempManualMode = teplota;
                            break;
                    }
                }

                // Fields are copied one by one into the shared entry rather than replacing it, so
                // values this form does not edit are kept.
                HcData.CurrentData.mCjData.TS[mMOduleIndex].AssignedProgram = prepinacProgramu1.CisloProgramu;
                HcData.CurrentData.mCjData.TS[mMOduleIndex].SetTempAutomaticMode = mTs.SetTempAutomaticMode;
                HcData.CurrentData.mCjData.TS[mMOduleIndex].SetTempManualMode = mTs.SetTempManualMode;
                HcData.CurrentData.mCjData.TS[mMOduleIndex].Properties.OperatingMode = provoznirezim;
                HcData.CurrentData.mCjData.TS[mMOduleIndex].Properties.DeviceName = textBoxPopis.Text;
                HcData.CurrentData.mCjData.TS[mMOduleIndex].Independent = checkBoxNezavisly.Checked;

                // Set last, after every field above has been written.
                HcData.CurrentData.mCjData.TS[mMOduleIndex].Properties.SendChangesToMaster = true;
            }
        }

        private void ZjistitAktualniStavPrvku(bool AktivacePrvku)
        {
            // Disabling the buttons first keeps a second click from calling RunWorkerAsync while
            // the worker is busy, which would throw.
            EnableControls(false);

            // Cleared before the request is written, so an event raised before it cannot end the
            // wait early, and a quick reply is not lost.
            mValuesUpdated = false;
            ModulesMethods.ZapisZjisteniStavuPrvku(Enumerace.TabulkyPrvku.TS, mMOduleIndex, AktivacePrvku);

           mBackGroundWorker.RunWorkerAsync();
        }

        private void NastavRezim(OvladacRezimu.RezimyProvozu OperatingMode, bool nastavTeplotuDoOvladace)
        {
            try
            {
                ovladacRezimu1.RezimProvozu = OperatingMode;

                // Off and any other mode not listed below fall back to the automatic temperature.
                decimal teplota = mTs.SetTempAutomaticMode;

                switch (ovladacRezimu1.RezimProvozu)
                {
                    case OvladacRezimu.RezimyProvozu.Auto:
                        teplota = mTs.SetTempAutomaticMode;
                        break;
                    case OvladacRezimu.RezimyProvozu.Off_Auto:
                        teplota = mTs.SetTempAutomaticMode;
                        break;
                    case OvladacRezimu.RezimyProvozu.Man:

                        teplota = mTs.SetTempManualMode;
                        break;
                }

                NastavBarvyPozadiTlacitek();
                // When false, only the mode control and button colours change and the temperature
                // selector keeps its value.
                if (nastavTeplotuDoOvladace)
                {
                    volicTeploty1.Teplota = teplota;
                }
            }
            catch
            {
                //ignored
            }
        }

        private void NastavNezavislyPrvek()
        {
            try
            {
                // An independent element cannot have its mode or temperature changed here.
                ovladacRezimu1.Enabled = !checkBoxNezavisly.Checked;
                volicTeploty1.Enabled = !checkBoxNezavisly.Checked;
                NastavBarvyPozadiTlacitek();
            }
            catch
            {
                //ignored
            }
        }

        private void NastavBarvyPozadiTlacitek()
        {
            // When checked, hovering uses the checked colour, otherwise the normal back colour.
            if (checkBoxNezavisly.Checked)
            {
                checkBoxNezavisly.FlatAppearance.MouseOverBackColor = checkBoxNezavisly.FlatAppearance.CheckedBackColor;
                return;
            }

            checkBoxNezavisly.FlatAppearance.MouseOverBackColor = checkBoxNezavisly.BackColor;
        }

        private void ToolTipPrepinaceProgramu() => prepinacProgramu1.UpdateToolTip(prepinacProgramu1.HodnotaDlePolohyMysi.ToString());

        /// <summary>
        /// Shows the temperature under the mouse with one decimal, for example 21.5.
        /// </summary>
        private void ToolTipVoliceTeploty() => volicTeploty1.UpdateToolTip(volicTeploty1.TeplotaDleHodnotyMysi.ToString("N1"));

        private void EnableControls(bool Enable)
        {
            EnableCommunicationControls(Enable);
            groupPanelNastaveniTeploty.Enabled = Enable;
            groupPanelNazevPrvku.Enabled = Enable;
            groupPanelOvladaniPrvku.Enabled = Enable;
            groupPanelProgram.Enabled = Enable;
       }

        private void EnableCommunicationControls(bool Enable)
        {
            // The argument is overridden while offline, so the status buttons can only be enabled
            // with an open port.
            if (SerialComm.mSerialPort == null || !SerialComm.mSerialPort.IsOpen)
            {
                Enable = false;
            }
            buttonItemAktivace.Enabled = Enable;
            buttonItemZjistitStavPrvku.Enabled = Enable;
        }

        private void OperatingModeChanged()
        {
            try
            {
                Zvuky.Kliknuti(true);
                // Loads the temperature belonging to the new mode into the selector.
                NastavRezim(ovladacRezimu1.RezimProvozu, true);
                mSettingsChanged = true;
            }
            catch
            {
                //ignored
            }
        }

        #region Form controls

        private void frmTS_Load(object sender, EventArgs e)
        {
            LoadTexts();
            InicialicazeVolicuTeploty();
            NacistData(true);
        }

        private void frmTS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaching before cancelling means a worker that is still sleeping cannot reload data
            // into the closing form; CancelAsync only sets CancellationPending.
            mBackGroundWorker.DoWork -= backGroundWorker_DoWork;
            mBackGroundWorker.ProgressChanged -= backGroundWorker_ProgressChanged;
            mBackGroundWorker.CancelAsync();
        }

        private void buttonItemExit_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);

            // Unsaved edits are offered for saving only if some handler set the flag; answering No
            // closes and drops the edits held in mTs.
            if (mSettingsChanged)
            {
                if (UzivatelskaHlaseni.Otazka(LanguageMethods.GetStringFromResource("Message_UlozitZmeny"),
                        LanguageMethods.GetStringFromResource("Message_NastaveniZmeneno")) == DialogResult.Yes)
                {
                    UlozitData();
                }
            }

            Close();
        }

        private void buttonAktivace_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);

           // The form closes right after the request is written. Closing cancels the worker, so it
           // stops polling and no longer reports to this form.
           ZjistitAktualniStavPrvku(true);
         
            Close();
        }

        private void buttonZjistitStavPrvku_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);
           ZjistitAktualniStavPrvku(false);
        }

        private void buttonNezavislyPrvek_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);
            // Click is raised after the check box has toggled, so Checked already holds the new
            // state.
            NastavNezavislyPrvek();
            NastavBarvyPozadiTlacitek();
            mSettingsChanged = true;
        }

        private void prepinacProgramu1_MouseClick()
        {
            Zvuky.Kliknuti(true); 
            mTs.AssignedProgram = prepinacProgramu1.CisloProgramu;
            PrepnoutProgram(mTs.AssignedProgram - 1);

            // In Auto the temperature follows the newly chosen program, so the selector is
            // reloaded from it.
            if (ovladacRezimu1.RezimProvozu == OvladacRezimu.RezimyProvozu.Auto)
            {
                NastavRezim(OvladacRezimu.RezimyProvozu.Auto, true);
            }

            mSettingsChanged = true;
        }

        private void prepinacProgramu1_MouseMove()
        {
            // Runs on every move, even without a button pressed, so the shown program always
            // follows the switcher.
            mTs.AssignedProgram = prepinacProgramu1.CisloProgramu;
            PrepnoutProgram(mTs.AssignedProgram - 1);

            // Dragging with the left button changes program and temperature; another button does
            // nothing, and no button only updates the tooltip.
            if (MouseButtons == MouseButtons.Left)
            {
                NastavRezim(ovladacRezimu1.RezimProvozu, true);
                volicTeploty1.Teplota = mTs.SetTempAutomaticMode;
                mSettingsChanged = true;
            }
            else
            {
                if (MouseButtons != MouseButtons.None) return;
                //Při pouhém prejíždení se zobrazí tooltip
                ToolTipPrepinaceProgramu();
            }
        }

        private void prepinacProgramu1_MouseDoubleClickEventOnChart()
        {
            Zvuky.Kliknuti(true);
            // Modal, so editing of the current program number finishes before the program data is
            // applied again below.
            using (FrmProgramEditace FrmProgramEditace = new FrmProgramEditace(prepinacProgramu1.CisloProgramu, 0))
                FrmProgramEditace.ShowDialog();
            PrepnoutProgram(mTs.AssignedProgram - 1);

            mSettingsChanged = true;
        }

        private void volicTeploty1__MouseClick()
        {
            Zvuky.Kliknuti(true);
            mSettingsChanged = true;
        }

        private void ovladacRezimu1__MouseClick()
        {
            OperatingModeChanged();
        }

        private void groupPanelOvladaniPrvku_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxNezavisly_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == checkBoxNezavisly)
            {
                // Also runs when NacistData sets Checked, so the colour follows loaded values as
                // well as clicks.
                checkBoxNezavisly.ForeColor = ObecneMetody.ColorState(checkBoxNezavisly.Checked);
            }
        }

        /// <summary>
        /// Only typed characters raise KeyPress; a change made without one, such as pasting from
        /// the context menu, leaves the flag as it is.
        /// </summary>
        private void textBoxPopis_KeyPress(object sender, KeyPressEventArgs e) => mSettingsChanged = true;

        private void volicTeploty1__MouseMove()
        {
            // The tooltip is refreshed only while no mouse button is held.
            if (MouseButtons != MouseButtons.None) return;
            //Při pouhém prejíždení se zobrazí tooltip

            ToolTipVoliceTeploty();
        }

        #endregion
    }
}
