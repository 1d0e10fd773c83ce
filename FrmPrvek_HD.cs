/*
 * Shows the readings of one HD element and lets the user edit its mode, target temperature,
 * program, priority, independence and name. On load, the form clones the shared entry into mHd,
 * fills the controls from the clone and applies the assigned program, whose temperature replaces
 * the clone's automatic target. Edits change only the controls, mHd and the mNastavenizmeneno
 * flag. After a Yes answer on Exit, UlozitZmeny copies the displayed choices into the shared entry
 * and sets SendChangesToMaster. The status and learn buttons write a request and start a worker
 * that polls until the static Hd.UpdateStatus event fires, and the status path then reloads the
 * form on the UI thread.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using HomeControl.GeneralHelper;
using HomeControl.DataItems;
using static HomeControl.DataItems.Enumerace;
using HomeControl.HcData;
using HomeControl.Properties;
using HomeControl.CustomControls;

using System.Drawing;

using HomeControl.Communication;

namespace HomeControl
{
    /// <summary>
    /// Settings window for one HD element. It edits a clone of
    /// HcData.CurrentData.mCjData.HD[mIndexPrvku], and only UlozitZmeny writes the values back to
    /// the shared entry.
    /// </summary>
    public class FrmPrvek_HD : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Zero-based index into mCjData.HD. The window title shows it one-based, so index 0 gives
        /// "HD : 1".
        /// </summary>
        private readonly byte mIndexPrvku;

        /// <summary>
        /// Set by every user edit and by nothing else, except the worker resets it once fresh data
        /// has arrived. The Exit button asks to save only when it is true.
        /// </summary>
        private bool mNastavenizmeneno = false;
        /// <summary>
        /// Written by the UpdateStatus handler and read by the worker thread's polling loop.
        /// </summary>
        private bool mValuesUpdated = false;

        /// <summary>
        /// Owns components created with it, such as toolTip1, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelKomunikace;
        private DevComponents.DotNetBar.LabelX labelBaterie;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelNazevPrvku;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxPopis;
        private DevComponents.DotNetBar.LabelX labelAktivace;
        private DevComponents.DotNetBar.Bar barToolBar;
        private DevComponents.DotNetBar.ButtonItem buttonItemAktivace;
        private DevComponents.DotNetBar.ButtonItem buttonItemZjistitStavPrvku;
        private DevComponents.DotNetBar.ButtonItem buttonItemExit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelOvladaniPrvku;
        /// <summary>
        /// Drawn as a flat toggle button, so one click raises both its CheckedChanged and Click
        /// handlers.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxPriorita;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelNastaveniTeploty;
        /// <summary>
        /// Target temperature selector. UlozitZmeny reads its Teplota for Automat, Rucni and
        /// Off_Auto.
        /// </summary>
        private HomeControl.CustomControls.VolicTeploty volicTeploty1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelProgram;
        /// <summary>
        /// CisloProgramu is one-based, and it is the value saved as AssignedProgram.
        /// </summary>
        private HomeControl.CustomControls.PrepinacProgramu prepinacProgramu1;
        /// <summary>
        /// EnableControl never disables this readings panel, so the element status stays readable
        /// while a request is pending.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelAktualniHondoty;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox checkBoxNezavisly;
        /// <summary>
        /// Its RezimProvozu is the mode that NastavRezim and UlozitZmeny read, rather than the mode
        /// stored in mHd.
        /// </summary>
        private HomeControl.CustomControls.OvladacRezimu ovladacRezimu1;
        private HomeControl.CustomControls.UkazatelTeplotyPrvku ukazatelTeplotyPrvku1;
        /// <summary>
        /// Its Enabled state is the window-mode indicator, driven by WindowMode and forced off on a
        /// communication error.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelRezimOkna;
        private DevComponents.DotNetBar.Bar barInfo;
        private DevComponents.DotNetBar.LabelItem labelItemStatusInfo;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;

        /// <summary>
        /// One worker serves both the status and the learn request. The constructor sets it up, and
        /// only ZjistitAktualniStavPrvku starts it.
        /// </summary>
        private readonly BackgroundWorker mBackGroundWorker = new BackgroundWorker();
        /// <summary>
        /// Working copy. NacistDataPrvku replaces it with a new clone, so the ActivationIsNeeded
        /// value set in the constructor does not survive the first load.
        /// </summary>
        private Hd mHd = new Hd();

        /// <summary>
        /// IndexPrvku is stored without a range check. An index past the end of mCjData.HD shows up
        /// as an exception that NacistDataPrvku catches and reports.
        /// </summary>
        public FrmPrvek_HD(Byte IndexPrvku)
        {
            // This must run first, because the lines below set barInfo, labelItemStatusInfo and
            // Size on controls it creates.
            InitializeComponent();

            mIndexPrvku = IndexPrvku;

            // Offline, the info bar is shown. Online, the form shrinks to MinimumSize (665×621)
            // instead of the 665×642 maximum, dropping the room the hidden bar would take.
            if (SerialComm.mSerialPort == null || !SerialComm.mSerialPort.IsOpen)
            {
                barInfo.Visible = true;

                //Rezim offline , připojení k PC není cenzováno
                labelItemStatusInfo.Text = LanguageMethods.GetStringFromResource("Text_OfflineRezim");
            }
            else
            {
                barInfo.Visible = false;
                this.Size = MinimumSize;
            }



            mHd.Properties.ActivationIsNeeded = false;

            // CancelAsync in FrmPrvek_HD_FormClosing needs this. Without it, CancelAsync throws
            // InvalidOperationException.
            mBackGroundWorker.WorkerSupportsCancellation = true;

            mBackGroundWorker.DoWork += new DoWorkEventHandler(backGroundWorker_DoWork);
            mBackGroundWorker.ProgressChanged += new ProgressChangedEventHandler(backGroundWorker_ProgressChanged);

            // ReportProgress in DoWork needs this. Without it, ReportProgress throws
            // InvalidOperationException and the reload never happens.
            mBackGroundWorker.WorkerReportsProgress = true;

            // mIndexPrvku + 1 is computed as an int, so index 255 shows "HD : 256" rather than
            // wrapping to 0.
            this.Text = string.Format("HD : {0}", (mIndexPrvku + 1));

            // This subscribes to the static Hd.UpdateStatus event, which keeps this form
            // referenced until the handler is removed.
            DataItems.Hd.UpdateStatus += new DataItems.EventHandler(OnUpdateStatus);
        }

        /// <summary>
        /// Delegate removal matches by target and method, so the freshly created delegates here
        /// detach the ones added in the constructor.
        /// </summary>
        ~FrmPrvek_HD()
        {
            mHd = null;

            Hd.UpdateStatus -= new DataItems.EventHandler(OnUpdateStatus);

            mBackGroundWorker.DoWork -= new DoWorkEventHandler(backGroundWorker_DoWork);
            mBackGroundWorker.ProgressChanged -= new ProgressChangedEventHandler(backGroundWorker_ProgressChanged);
        }

        /// <summary>
        /// This runs on whatever thread raises Hd.UpdateStatus. It only writes the flag and touches
        /// no control.
        /// </summary>
        private void OnUpdateStatus(ChangedStateEventArgs e)
        {
            // Any update raised through the static event sets the flag. The event arguments are
            // never compared with mIndexPrvku.
            mValuesUpdated = true;
        }

        /// <summary>
        /// This runs on a thread-pool thread, so it must not touch controls. After a cancel, the
        /// code below the loop still runs, but FormClosing has already removed the reload handler.
        /// </summary>
        private void backGroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Polls once per second. It leaves the loop only after an update has been raised and
            // RequestStatusFromMaster is false, or when closing the form (CancelAsync) sets
            // CancellationPending. There is no timeout.
            while ((mValuesUpdated == false || mHd.Properties.RequestStatusFromMaster == true) && !mBackGroundWorker.CancellationPending)
            {
                // A reply can wait up to one extra second after it arrives before the loop notices
                // it.
                Thread.Sleep(1000);//čekání na odpověď z řídícího modulu
            }

            // The reply is about to overwrite the controls, so earlier edits no longer count as
            // unsaved.
            mNastavenizmeneno = false;

            // ReportProgress raises ProgressChanged on the UI thread that started the worker, so
            // the reload can touch controls.
            mBackGroundWorker.ReportProgress(0);
        }

        /// <summary>
        /// The progress value 0 is not used. The event serves only as the route back to the UI
        /// thread.
        /// </summary>
        private void backGroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Reloads everything, including the mode, target temperature, priority and name, so
            // any edits not yet saved are replaced.
            NacistDataPrvku(true);
        }

        #region UpisTexty

        /// <summary>
        /// Called once from frmHD_Load, before any data is loaded. The catch is empty, so a failure
        /// on any resource leaves that caption and every later one at its designer text.
        /// </summary>
        private void LoadTexts()
        {
            try
            {
                //Nastavení textů
                this.groupPanelAktualniHondoty.Text = LanguageMethods.GetStringFromResource("GroupPanelText_StavPrvku");
                this.groupPanelOvladaniPrvku.Text = LanguageMethods.GetStringFromResource("GroupPanelText_OvladaniPrvku");
                this.groupPanelNazevPrvku.Text = LanguageMethods.GetStringFromResource("GroupPanelText_NazevPrvku");
                this.groupPanelNastaveniTeploty.Text = LanguageMethods.GetStringFromResource("GroupPanelText_NastaveniTeploty");
                this.groupPanelProgram.Text = LanguageMethods.GetStringFromResource("GroupPanelText_Program");

                this.checkBoxPriorita.Text = LanguageMethods.GetStringFromResource("ButtonText_Priorita");
                this.checkBoxNezavisly.Text = LanguageMethods.GetStringFromResource("ButtonText_Nezavislost");

                this.ovladacRezimu1.TextTlacitkaAutomat = LanguageMethods.GetStringFromResource("ButtonText_Automat");
                this.ovladacRezimu1.TextTlacitkaRucni = LanguageMethods.GetStringFromResource("ButtonText_Rucni");
                this.ovladacRezimu1.TextTlacitkaVypnuto = LanguageMethods.GetStringFromResource("ButtonText_Vypnout");

                this.labelKomunikace.Text = LanguageMethods.GetStringFromResource("Label_Komunikace");
                this.labelBaterie.Text = LanguageMethods.GetStringFromResource("Label_Baterie");
                this.labelAktivace.Text = LanguageMethods.GetStringFromResource("Label_NaucitPrvek");
                this.labelRezimOkna.Text = LanguageMethods.GetStringFromResource("Label_RezimOkna");

                //Nastavení superToolTipu
                GeneralToolTip ToolTip = new GeneralToolTip();
                string text = string.Empty;

                text = LanguageMethods.GetStringFromResource("ToolTip_ZjistitStav");
                // Each call attaches one resource text as a tooltip on one toolbar button through
                // the shared superTooltip1.
                ToolTip.CreateButtonToolTip(superTooltip1, buttonItemZjistitStavPrvku, text);

                text = LanguageMethods.GetStringFromResource("ToolTip_NaucitPrvek");
                ToolTip.CreateButtonToolTip(superTooltip1, buttonItemAktivace, text);

                text = LanguageMethods.GetStringFromResource("ToolTip_ZavritOkno");
                ToolTip.CreateButtonToolTip(superTooltip1, buttonItemExit, text);

                // Repaints at once, so the new captions show before the data load that follows in
                // frmHD_Load.
                this.Refresh();
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// IndexProgramu is zero-based. CisloProgramu and AssignedProgram are one-based, so program
        /// 3 uses index 2. Any exception is swallowed, and steps that already ran stay applied.
        /// </summary>
        private void PrepnoutProgram(int IndexProgramu)
        {
            try
            {
                prepinacProgramu1.CisloProgramu = (byte)(IndexProgramu + 1);

                // An AssignedProgram of 0 gives index -1 here. CisloProgramu has already been set
                // to (byte)0, the lookup throws, and the catch leaves SourceProgram and the
                // automatic target unchanged.
                prepinacProgramu1.SourceProgram = HcData.CurrentData.mPrograms[IndexProgramu];

                // Choosing a program replaces the automatic target temperature with that program's
                // current temperature.
                mHd.SetTempAutomaticMode = prepinacProgramu1.TeplotaAutomatickehoRezimu;
            }
            catch
            {
                return;
            }
        }

        #region OvladáníFormuláře

        /// <summary>
        /// Called only from frmHD_Load and from the worker's ProgressChanged, both on the UI
        /// thread, and both pass true.
        /// </summary>
        private void NacistDataPrvku(bool NacistPozadovanouTeplotu)
        {
            // mHd becomes a fresh clone, so form edits never reach the shared data until
            // UlozitZmeny runs.
            try
            {
                #region NactiDataZObjektu
                //Získaní dat z objetku
                mHd = HcData.CurrentData.mCjData.HD[mIndexPrvku].Clone();
                //--------------------------------

                //Je nutná aktivace prvku? Pokud ano zobrazit upozornění
                labelAktivace.Visible = mHd.Properties.ActivationIsNeeded;

                // The indicator's Teplota is a double on a scale from 0 to 40, set by SetMinValue
                // and SetMaxValue in InitializeComponent.
                ukazatelTeplotyPrvku1.Teplota = (double)mHd.ActTemp;
                ukazatelTeplotyPrvku1.OtevreniVentilu = mHd.ValvePosition;

                // Ikony.StavKomunikace takes true for a working link, which is why CommError is
                // inverted.
                labelKomunikace.Image = Ikony.StavKomunikace(!mHd.Properties.CommError);

                labelBaterie.Enabled = !mHd.Properties.CommError;

                // When CommError is set, the lines below override this: the battery and window
                // labels are disabled whatever WindowMode says.
                labelRezimOkna.Enabled = mHd.WindowMode;

                if (mHd.Properties.CommError == true)
                {
                    labelBaterie.Enabled = false;
                    labelRezimOkna.Enabled = false;
                }
                else
                {
                    // The battery icon is refreshed only while the link works, so a stale icon
                    // stays during a communication error.
                    labelBaterie.Image = Ikony.StavBaterie(!mHd.Properties.BatteryLow);
                }

                #endregion

                // With false, only the readings are refreshed and the user's editable values are
                // left alone.
                if (NacistPozadovanouTeplotu)
                {
                    //Priorita?
                    checkBoxPriorita.Checked = mHd.Priority;
                    //Neávislost?
                    checkBoxNezavisly.Checked = mHd.Independent;
                    //Barvy tlačítek
                    NastavIkonuTlacitek();
                    //Název prvku
                    this.textBoxPopis.Text = mHd.Properties.DeviceName;

                    //Mód prvku
                    switch (mHd.Properties.OperatingMode)
                    {
                        case ProvozniRezimy.OFF:
                            NastavRezim(CustomControls.OvladacRezimu.RezimyProvozu.Off, NacistPozadovanouTeplotu);
                            break;

                        case ProvozniRezimy.Auto:
                            NastavRezim(CustomControls.OvladacRezimu.RezimyProvozu.Auto, NacistPozadovanouTeplotu);
                            break;

                        // Man is the only mode whose displayed temperature comes from
                        // SetTempManualMode. Every other mode shows the automatic target.
                        case ProvozniRezimy.Man:
                            NastavRezim(CustomControls.OvladacRezimu.RezimyProvozu.Man, NacistPozadovanouTeplotu);//Povolit řízení manuálem
                            break;

                        // Auto0 is the only stored mode shown as Off_Auto. In that position,
                        // NastavRezim disables both the program switch and the temperature
                        // selector.
                        case ProvozniRezimy.Auto0:
                            NastavRezim(CustomControls.OvladacRezimu.RezimyProvozu.Off_Auto, NacistPozadovanouTeplotu);
                            break;

                        // Both automatic variants show as Automat. On save, the mode becomes
                        // Automat or AutomatUpraveno again, depending on the temperature.
                        case ProvozniRezimy.Auto1:
                            NastavRezim(CustomControls.OvladacRezimu.RezimyProvozu.Auto, NacistPozadovanouTeplotu);
                            break;

                        // An unknown mode leaves the mode selector at its previous position.
                        default:
                            break;
                    }
                }

                // This must run after NastavRezim. It disables volicTeploty1 for an independent
                // element, whatever mode-based value NastavRezim chose.
                NastavIkonuTlacitek();

                //Povolit práci s programem
                EnableControl(true);
            }
            catch (Exception ex)
            {
                // Any failure is only reported. The program below is still applied, and the
                // controls stay disabled if EnableControl was not reached.
                UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, ex.Source);
            }

            //program
            PrepnoutProgram(mHd.AssignedProgram - 1);
        }

        /// <summary>
        /// Called only from buttonItemExit_Click after the user confirms, right before the form
        /// closes. From the clone, it copies only the two target temperatures, and every other
        /// value comes from the controls.
        /// </summary>
        private void UlozitZmeny()
        {
            // The selector's value is used as the target for every mode.
            var TmpTeplotaAutomatickehoRezimu = volicTeploty1.Teplota;

            // For an independent element the selector is ignored: the mode is stored as Automat,
            // and the temperatures are whatever mHd already holds.
            ProvozniRezimy TmpProvozniRezim = ProvozniRezimy.Auto;

            //Pokud není prvek nezávislý tak ovládat pomocí zde nastaveného přepínače
            if (checkBoxNezavisly.Checked == false)
            {
                // The switch reads the displayed mode, not mHd.Properties.OperatingMode, so a mode
                // chosen by clicking is what gets saved.
                switch (ovladacRezimu1.RezimProvozu)
                {
                    case CustomControls.OvladacRezimu.RezimyProvozu.Auto:

                        //Je nastaven automatický mód , který ovlivňuje režim vypočítávaný na základě rozdílu nastavené a skutečné teploty plus power from CU

                        if (this.mHd.SetTempAutomaticMode == TmpTeplotaAutomatickehoRezimu)
                        {
                            // After load or a program change, mHd.SetTempAutomaticMode holds the
                            // temperature that PrepnoutProgram took from the program. Auto
                            // therefore means the selector matches the program, and Auto1 means
                            // the user moved away from it. With the program at 21.0, a selector
                            // value of 22.5 stores Auto1, and 21.0 stores Auto.
                            TmpProvozniRezim = ProvozniRezimy.Auto;
                        }
                        else
                        {
                            TmpProvozniRezim = ProvozniRezimy.Auto1;
                        }

                        mHd.SetTempAutomaticMode = TmpTeplotaAutomatickehoRezimu;

                        break;

                    case CustomControls.OvladacRezimu.RezimyProvozu.Man:

                        //Rucni rezim , prvek posílá nastavenou teplotu pro ruční rezim a požaduje povolení od řídícího modulu

                        TmpProvozniRezim = ProvozniRezimy.Man;

                        // Only the manual target changes. The automatic target stays as the
                        // program set it.
                        mHd.SetTempManualMode = TmpTeplotaAutomatickehoRezimu;//Jednotka nastavena na ruční řízení

                        break;

                    // Off stores zero for both targets, so the temperatures set before are lost on
                    // save.
                    case CustomControls.OvladacRezimu.RezimyProvozu.Off:

                        //Vypnut režim

                        mHd.SetTempAutomaticMode = Decimal.Zero;

                        mHd.SetTempManualMode = Decimal.Zero;

                        TmpProvozniRezim = ProvozniRezimy.OFF;

                        break;

                    case CustomControls.OvladacRezimu.RezimyProvozu.Off_Auto:

                        //Funkční pomoc , tedy prvek se chová jako prioritní pokud není mode změněn na AUTO v ErGy

                        TmpProvozniRezim = ProvozniRezimy.Auto0;

                        // The selector is disabled in Off_Auto, so the value saved is the one
                        // NastavRezim last placed in it from SetTempAutomaticMode.
                        mHd.SetTempAutomaticMode = TmpTeplotaAutomatickehoRezimu;

                        break;

                    default:
                        // Reached only for a RezimyProvozu value that the cases above do not list.
                        TmpProvozniRezim = ProvozniRezimy.Auto;
                        break;
                }
            }

            //Uložit
            HcData.CurrentData.mCjData.HD[mIndexPrvku].AssignedProgram = prepinacProgramu1.CisloProgramu;

            // From here on, writes go to the shared entry, not to the mHd clone.
            // SendChangesToMaster is set last to queue the send.
            HcData.CurrentData.mCjData.HD[mIndexPrvku].SetTempAutomaticMode = mHd.SetTempAutomaticMode;
            HcData.CurrentData.mCjData.HD[mIndexPrvku].SetTempManualMode = mHd.SetTempManualMode;

            HcData.CurrentData.mCjData.HD[mIndexPrvku].Properties.OperatingMode = TmpProvozniRezim;

            // Saved from the check box even while it is disabled, so an independent element keeps
            // whatever priority state the box showed.
            HcData.CurrentData.mCjData.HD[mIndexPrvku].Priority = this.checkBoxPriorita.Checked;
            // The name can be at most 50 characters, because of the text box MaxLength.
            HcData.CurrentData.mCjData.HD[mIndexPrvku].Properties.DeviceName = this.textBoxPopis.Text;

            //Nezávislost prvku a odpovídající vlastnosti
            HcData.CurrentData.mCjData.HD[mIndexPrvku].Independent = this.checkBoxNezavisly.Checked;

            //Aktualizovat změny do řídící jednotky
            HcData.CurrentData.mCjData.HD[mIndexPrvku].Properties.SendChangesToMaster = true;
        }

        #endregion

        /// <summary>
        /// Replaces the designer's selector range of 10 to 39 with the limits held in mCjData.
        /// frmHD_Load runs it before NacistDataPrvku, so the selector has its final range when the
        /// loaded temperature is placed in it.
        /// </summary>
        private void InicialicazeOvladacichPrvku()
        {
            try
            {
                //Nastavení minimálních zvolitelných teplot
                volicTeploty1.MinimalniTeplota = HcData.CurrentData.mCjData.MinimalAllowedTemperature;
                volicTeploty1.MaximalniTeplota = HcData.CurrentData.mCjData.MaximalAllowedTemperature;

                //Zapnout zobrazování popisu v ovladačích
                volicTeploty1.ShowToolTip = true;
                prepinacProgramu1.ShowToolTip = true;
            }
            catch { }
        }

        #region ZjistitAktualniStav

        /// <summary>
        /// Controls stay disabled until the reply triggers NacistDataPrvku. This also stops a
        /// second RunWorkerAsync while the worker is busy, which would throw.
        /// </summary>
        private void ZjistitAktualniStavPrvku(bool AktivacePrvku)
        {
            //Omezení práce s formulářem
            EnableControl(false);

            // Cleared before the request is written, so an update that arrived before this request
            // cannot end the wait at once, and a quick reply is not lost.
            mValuesUpdated = false;

            //Zpráva pro řídící jednotku o provedení operace
            ModulesMethods.ZapisZjisteniStavuPrvku(TabulkyPrvku.HD, mIndexPrvku , AktivacePrvku);

            //Pokud uživatel zavře okno , nic se neděje . Pokud stihne obdržet data proběhne událost backGroundWorker_ProgressChanged
            mBackGroundWorker.RunWorkerAsync();
        }

        #endregion

        /// <summary>
        /// Off keeps the automatic target as the value to show. With NastavTeplotuDoOvladace false,
        /// the user's selector value is kept.
        /// </summary>
        private void NastavRezim(CustomControls.OvladacRezimu.RezimyProvozu RezimProvozu,bool NastavTeplotuDoOvladace)
        {
            // Set first, because the switch and the Enabled rules below read the control's
            // RezimProvozu, not the parameter.
            ovladacRezimu1.RezimProvozu = RezimProvozu;

            decimal TeplotaProNastaveni = mHd.SetTempAutomaticMode;

            switch (ovladacRezimu1.RezimProvozu)
            {
                case CustomControls.OvladacRezimu.RezimyProvozu.Auto:
                    TeplotaProNastaveni = mHd.SetTempAutomaticMode;
                    break;

                case CustomControls.OvladacRezimu.RezimyProvozu.Off_Auto:
                    TeplotaProNastaveni = mHd.SetTempAutomaticMode;
                    break;

                case CustomControls.OvladacRezimu.RezimyProvozu.Man:
                    TeplotaProNastaveni = mHd.SetTempManualMode;
                    break;
            }

            // Program choice is possible only in Automat. The temperature selector works in
            // Automat and Rucni only.
            prepinacProgramu1.Enabled = ovladacRezimu1.RezimProvozu == CustomControls.OvladacRezimu.RezimyProvozu.Auto;

            volicTeploty1.Enabled =
              ovladacRezimu1.RezimProvozu == CustomControls.OvladacRezimu.RezimyProvozu.Auto ||
              ovladacRezimu1.RezimProvozu == CustomControls.OvladacRezimu.RezimyProvozu.Man;

            // Refreshed here too because a mode click runs NastavRezim without going through
            // NastavIkonuTlacitek.
            NastavBarvyPozadiTlacitek();

            if (NastavTeplotuDoOvladace)
            {
                volicTeploty1.Teplota = TeplotaProNastaveni;
            }
        }

        /// <summary>
        /// Priority can be set only for a non-independent element when Typ_CJ is Nadrazeno.
        /// Independence disables the mode and temperature controls.
        /// </summary>
        private void NastavIkonuTlacitek()
        {
            if (!checkBoxNezavisly.Checked)
            {
                ovladacRezimu1.OvladacRezimuEnabled = true;

                // Typ_CJ is read from the shared data on every call, so a change there shows the
                // next time independence, a mode or a reload runs this method.
                if (HcData.CurrentData.mCjData.Typ_CJ == ProvozniTypy.Nadrazeno)
                {
                    checkBoxPriorita.Image = Ikony.OvladacEnabled(true);
                    checkBoxPriorita.Enabled = true;
                }
                else
                {
                    checkBoxPriorita.Image = Ikony.OvladacEnabled(false);
                    checkBoxPriorita.Enabled = false;
                }
            }
            else
            {
                checkBoxPriorita.Image = Ikony.OvladacEnabled(false);
                checkBoxPriorita.Enabled = false;
                ovladacRezimu1.OvladacRezimuEnabled = false;
            }

            // Independence sets both the control's own OvladacRezimuEnabled flag and its standard
            // Enabled property.
            ovladacRezimu1.Enabled = !checkBoxNezavisly.Checked;
            // As in NastavRezim, the selector works in Automat and Rucni only.
            volicTeploty1.Enabled = !checkBoxNezavisly.Checked &&
              (ovladacRezimu1.RezimProvozu == CustomControls.OvladacRezimu.RezimyProvozu.Auto ||
              ovladacRezimu1.RezimProvozu == CustomControls.OvladacRezimu.RezimyProvozu.Man);

            NastavBarvyPozadiTlacitek();
        }

        /// <summary>
        /// The hover colour matches the current state, so hovering does not look like a toggle.
        /// </summary>
        private void NastavBarvyPozadiTlacitek()
        {
            if (checkBoxPriorita.Checked)
            {
                checkBoxPriorita.FlatAppearance.MouseOverBackColor = checkBoxPriorita.FlatAppearance.CheckedBackColor;
            }
            else
            {
                checkBoxPriorita.FlatAppearance.MouseOverBackColor = checkBoxPriorita.BackColor;
            }

            if (checkBoxNezavisly.Checked)
            {
                checkBoxNezavisly.FlatAppearance.MouseOverBackColor = checkBoxNezavisly.FlatAppearance.CheckedBackColor;
            }
            else
            {
                checkBoxNezavisly.FlatAppearance.MouseOverBackColor = checkBoxNezavisly.BackColor;
            }
        }

        /// <summary>
        /// Shows the program switch's value under the mouse as plain text.
        /// </summary>
        private void ToolTipPrepinaceProgramu()
        {
            prepinacProgramu1.UpdateToolTip(prepinacProgramu1.HodnotaDlePolohyMysi.ToString());
        }
        private void ToolTipVoliceTeploty()
        {
            // "N1" shows one decimal place with the current culture's separator, for example 21.5.
            volicTeploty1.UpdateToolTip(volicTeploty1.TeplotaDleHodnotyMysi.ToString("N1"));
        }

        /// <summary>
        /// Switches the four editing panels and, through EnableCommunicationControls, the two
        /// request buttons. The Exit button is not touched, so the form can still be closed while a
        /// request is pending.
        /// </summary>
        private void EnableControl(bool Enable)
        {
            EnableCommunicationControls(Enable);

            groupPanelNastaveniTeploty.Enabled = Enable;
            groupPanelNazevPrvku.Enabled = Enable;
            groupPanelOvladaniPrvku.Enabled = Enable;
            groupPanelProgram.Enabled = Enable;
        }

        private void EnableCommunicationControls(bool Enable)
        {

            // Offline, the activation and status buttons stay disabled whatever Enable asks.
            if (SerialComm.mSerialPort == null || !SerialComm.mSerialPort.IsOpen)
            {
                Enable = false;
            }

            buttonItemAktivace.Enabled = Enable;
            buttonItemZjistitStavPrvku.Enabled = Enable;
        }

        #region UdalostiFormulare

        /// <summary>
        /// Called only from ovladacRezimu1_CustomMouseClick. It reads the mode the control now
        /// shows and passes true, so that mode's stored target goes into the selector.
        /// </summary>
        private void OperatingModeChanged()
        {
            try
            {
                Zvuky.Kliknuti(true);

                NastavRezim(ovladacRezimu1.RezimProvozu , true);

                mNastavenizmeneno = true;
            }
            catch { }
        }

        /// <summary>
        /// The order is captions, then selector limits, then data. The last step sets the picture
        /// that the mode control uses when it is disabled.
        /// </summary>
        private void frmHD_Load(object sender, EventArgs e)
        {
            LoadTexts();

            //Nastavení prvků
            InicialicazeOvladacichPrvku();

            //Získaní dat z řídící jednotkya nastavení hodnot do ovládacích prvků
            NacistDataPrvku(true);

            ovladacRezimu1.NastavObrazkeNeaktivnichOvladacu = Ikony.OvladacEnabled(false);
        }

        /// <summary>
        /// Removing ProgressChanged keeps a late reply from reloading a closed form. CancelAsync
        /// only sets CancellationPending.
        /// </summary>
        private void FrmPrvek_HD_FormClosing(object sender, FormClosingEventArgs e)
        {
            //zrušit přítomnost v událostní proceduře 
            mBackGroundWorker.DoWork -= new DoWorkEventHandler(backGroundWorker_DoWork);
            mBackGroundWorker.ProgressChanged -= new ProgressChangedEventHandler(backGroundWorker_ProgressChanged);

            //Když se okno uzavření nečeká na události 
            mBackGroundWorker.CancelAsync();
        }
        /// <summary>
        /// The learn request is sent and the window closes at once, so the reply updates only the
        /// shared data, not this form.
        /// </summary>
        private void buttonItemAktivace_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);
            ZjistitAktualniStavPrvku(true);
            // Close raises FormClosing, which cancels the worker started just above and detaches
            // its reload handler.
            this.Close();
        }

        /// <summary>
        /// Unlike the learn button, this keeps the window open so the reply can reload it.
        /// </summary>
        private void buttonItemZjistitStavPrvku_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);
            ZjistitAktualniStavPrvku(false);
        }

        /// <summary>
        /// Changes are saved only when the user answers Yes. Closing any other way discards them.
        /// </summary>
        private void buttonItemExit_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);
            
            if (this.mNastavenizmeneno == true)
            {
                if (UzivatelskaHlaseni.Otazka(LanguageMethods.GetStringFromResource("Message_UlozitZmeny"),LanguageMethods.GetStringFromResource("Message_NastaveniZmeneno")) == DialogResult.Yes)
                {
                    UlozitZmeny();
                }
            }

            // Closing runs FrmPrvek_HD_FormClosing whether or not anything was saved.
            this.Close();
        }

        /// <summary>
        /// A CheckBox flips Checked and raises CheckedChanged before Click, so the hover colour
        /// here is taken from the new state.
        /// </summary>
        private void buttonPriorita_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);

            NastavBarvyPozadiTlacitek();

            mNastavenizmeneno = true;
        }

        /// <summary>
        /// A click only plays the sound. Changes are marked by textBoxPopis_KeyPress.
        /// </summary>
        private void textBoxPopis_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);
        }

        /// <summary>
        /// NastavIkonuTlacitek makes the toggle take effect at once, enabling or disabling
        /// priority, the mode control and the selector to match the new state.
        /// </summary>
        private void buttonNezavislyPrvek_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);
            NastavIkonuTlacitek();
            NastavBarvyPozadiTlacitek();
            mNastavenizmeneno = true;
        }

        /// <summary>
        /// In Automat, the new program's temperature is pushed into the selector.
        /// </summary>
        private void prepinacProgramu1_MouseClick()
        {
            Zvuky.Kliknuti(true);

            // Only the clone's AssignedProgram changes here. The shared entry receives
            // CisloProgramu on save.
            mHd.AssignedProgram = this.prepinacProgramu1.CisloProgramu;

            PrepnoutProgram(mHd.AssignedProgram - 1);

            if (ovladacRezimu1.RezimProvozu == CustomControls.OvladacRezimu.RezimyProvozu.Auto)
            {
                // NastavRezim reads mHd.SetTempAutomaticMode, which PrepnoutProgram has just set
                // from the newly chosen program.
                NastavRezim(CustomControls.OvladacRezimu.RezimyProvozu.Auto,true);
            }

            mNastavenizmeneno = true;
        }

        /// <summary>
        /// Every move re-applies the program in CisloProgramu. Only a left-button drag copies its
        /// temperature to the selector and marks a change, and with no button pressed only the
        /// tooltip is updated.
        /// </summary>
        private void prepinacProgramu1_MouseMove()
        {
            mHd.AssignedProgram = prepinacProgramu1.CisloProgramu;

            PrepnoutProgram(mHd.AssignedProgram - 1);

            if (Control.MouseButtons == MouseButtons.Left)
            {
                volicTeploty1.Teplota = mHd.SetTempAutomaticMode;

                mNastavenizmeneno = true;
            }
            else
            {
                if (Control.MouseButtons == MouseButtons.None)
                    ToolTipPrepinaceProgramu();
            }
        }

        /// <summary>
        /// After the editor closes, the program is applied again so that edited temperatures reach
        /// mHd and the selector.
        /// </summary>
        private void prepinacProgramu1_MouseDoubleClickEventOnChart()
        {
            Zvuky.Kliknuti(true);
          
            // The editor opens modally for the program in CisloProgramu, and it is disposed once
            // ShowDialog returns.
            using (FrmProgramEditace ProgramEditace = new FrmProgramEditace(prepinacProgramu1.CisloProgramu, 0))
                ProgramEditace.ShowDialog();

            PrepnoutProgram(mHd.AssignedProgram - 1);
                        
            // This copies the program temperature into the selector in every mode, including Rucni
            // and Off, whereas the click handler does so only in Automat.
            volicTeploty1.Teplota = mHd.SetTempAutomaticMode;

            mNastavenizmeneno = true;
        }

        /// <summary>
        /// One CheckedChanged handler serves both check boxes. The sender decides whose text colour
        /// follows its checked state.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == checkBoxPriorita)
            {
                checkBoxPriorita.ForeColor = ObecneMetody.ColorState(checkBoxPriorita.Checked);
            }
            else
            {
                if (sender == checkBoxNezavisly)
                {
                    checkBoxNezavisly.ForeColor = ObecneMetody.ColorState(checkBoxNezavisly.Checked);
                }
            }
        }

        /// <summary>
        /// Any key press counts as a change, even one that leaves the text the same.
        /// </summary>
        private void textBoxPopis_KeyPress(object sender, KeyPressEventArgs e)
        {
            mNastavenizmeneno = true;
        }

        /// <summary>
        /// A click marks a change. The selector's value is read only at save.
        /// </summary>
        private void volicTeploty1__MouseClick()
        {
            Zvuky.Kliknuti(true);
            mNastavenizmeneno = true;
        }

        /// <summary>
        /// The tooltip updates only while no mouse button is held, so dragging does not refresh it.
        /// </summary>
        private void volicTeploty1__MouseMove()
        {
            if (Control.MouseButtons == MouseButtons.None)
                ToolTipVoliceTeploty();
        }

        private void ovladacRezimu1_CustomMouseClick()
        {
            OperatingModeChanged();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The static event would otherwise keep the closed form alive; the finalizer never
            // runs while the event holds it.
            Hd.UpdateStatus -= new DataItems.EventHandler(OnUpdateStatus);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, sets its layout and wires each event handler this class defines.
        /// The selector range of 10 to 39 set here is set again from mCjData by
        /// InicialicazeOvladacichPrvku.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrvek_HD));
            this.groupPanelOvladaniPrvku = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ovladacRezimu1 = new HomeControl.CustomControls.OvladacRezimu();
            this.checkBoxPriorita = new System.Windows.Forms.CheckBox();
            this.checkBoxNezavisly = new System.Windows.Forms.CheckBox();
            this.groupPanelNazevPrvku = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxPopis = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.barToolBar = new DevComponents.DotNetBar.Bar();
            this.buttonItemAktivace = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemZjistitStavPrvku = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemExit = new DevComponents.DotNetBar.ButtonItem();
            this.groupPanelNastaveniTeploty = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.volicTeploty1 = new HomeControl.CustomControls.VolicTeploty();
            this.groupPanelProgram = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.prepinacProgramu1 = new HomeControl.CustomControls.PrepinacProgramu();
            this.groupPanelAktualniHondoty = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelKomunikace = new DevComponents.DotNetBar.LabelX();
            this.labelBaterie = new DevComponents.DotNetBar.LabelX();
            this.labelRezimOkna = new DevComponents.DotNetBar.LabelX();
            this.ukazatelTeplotyPrvku1 = new HomeControl.CustomControls.UkazatelTeplotyPrvku();
            this.labelAktivace = new DevComponents.DotNetBar.LabelX();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.barInfo = new DevComponents.DotNetBar.Bar();
            this.labelItemStatusInfo = new DevComponents.DotNetBar.LabelItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.groupPanelOvladaniPrvku.SuspendLayout();
            this.groupPanelNazevPrvku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).BeginInit();
            this.groupPanelNastaveniTeploty.SuspendLayout();
            this.groupPanelProgram.SuspendLayout();
            this.groupPanelAktualniHondoty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanelOvladaniPrvku
            // 
            this.groupPanelOvladaniPrvku.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelOvladaniPrvku.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelOvladaniPrvku.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelOvladaniPrvku.Controls.Add(this.ovladacRezimu1);
            this.groupPanelOvladaniPrvku.Controls.Add(this.checkBoxPriorita);
            this.groupPanelOvladaniPrvku.Controls.Add(this.checkBoxNezavisly);
            this.groupPanelOvladaniPrvku.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupPanelOvladaniPrvku.Location = new System.Drawing.Point(15, 271);
            this.groupPanelOvladaniPrvku.Name = "groupPanelOvladaniPrvku";
            this.groupPanelOvladaniPrvku.Size = new System.Drawing.Size(250, 226);
            this.groupPanelOvladaniPrvku.Style.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.groupPanelOvladaniPrvku.Style.BackColor2 = System.Drawing.Color.FromArgb(66, 65, 66);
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
            this.groupPanelOvladaniPrvku.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupPanelOvladaniPrvku.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelOvladaniPrvku.Style.TextColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.groupPanelOvladaniPrvku.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelOvladaniPrvku.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOvladaniPrvku.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOvladaniPrvku.TabIndex = 93;
            this.groupPanelOvladaniPrvku.Text = "Ovládání prvku";
            // 
            // ovladacRezimu1
            // 
            this.ovladacRezimu1.BackColor = System.Drawing.Color.Transparent;
            this.ovladacRezimu1.Location = new System.Drawing.Point(16, 10);
            this.ovladacRezimu1.MinimumSize = new System.Drawing.Size(100, 87);
            this.ovladacRezimu1.Name = "ovladacRezimu1";
            this.ovladacRezimu1.OvladacRezimuEnabled = true;
            this.ovladacRezimu1.RezimProvozu = HomeControl.CustomControls.OvladacRezimu.RezimyProvozu.Off;
            this.ovladacRezimu1.Size = new System.Drawing.Size(212, 89);
            this.ovladacRezimu1.TabIndex = 94;
            this.ovladacRezimu1.CustomMouseClick += new HomeControl.CustomControls.EventHandler(this.ovladacRezimu1_CustomMouseClick);
            // 
            // checkBoxPriorita
            // 
            this.checkBoxPriorita.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxPriorita.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.checkBoxPriorita.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.checkBoxPriorita.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.checkBoxPriorita.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.checkBoxPriorita.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxPriorita.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.checkBoxPriorita.Location = new System.Drawing.Point(16, 105);
            this.checkBoxPriorita.Name = "checkBoxPriorita";
            this.checkBoxPriorita.Size = new System.Drawing.Size(212, 41);
            this.checkBoxPriorita.TabIndex = 93;
            this.checkBoxPriorita.Text = "Prioritní prvek";
            this.checkBoxPriorita.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxPriorita.UseVisualStyleBackColor = false;
            this.checkBoxPriorita.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBoxPriorita.Click += new System.EventHandler(this.buttonPriorita_Click);
            // 
            // checkBoxNezavisly
            // 
            this.checkBoxNezavisly.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxNezavisly.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.checkBoxNezavisly.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.checkBoxNezavisly.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.checkBoxNezavisly.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.checkBoxNezavisly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxNezavisly.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.checkBoxNezavisly.Location = new System.Drawing.Point(16, 152);
            this.checkBoxNezavisly.Name = "checkBoxNezavisly";
            this.checkBoxNezavisly.Size = new System.Drawing.Size(212, 41);
            this.checkBoxNezavisly.TabIndex = 92;
            this.checkBoxNezavisly.Text = "Nezávislý prvek";
            this.checkBoxNezavisly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxNezavisly.UseVisualStyleBackColor = false;
            this.checkBoxNezavisly.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBoxNezavisly.Click += new System.EventHandler(this.buttonNezavislyPrvek_Click);
            // 
            // groupPanelNazevPrvku
            // 
            this.groupPanelNazevPrvku.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelNazevPrvku.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelNazevPrvku.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelNazevPrvku.Controls.Add(this.textBoxPopis);
            this.groupPanelNazevPrvku.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupPanelNazevPrvku.Location = new System.Drawing.Point(15, 503);
            this.groupPanelNazevPrvku.Name = "groupPanelNazevPrvku";
            this.groupPanelNazevPrvku.Size = new System.Drawing.Size(250, 75);
            this.groupPanelNazevPrvku.Style.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.groupPanelNazevPrvku.Style.BackColor2 = System.Drawing.Color.FromArgb(66, 65, 66);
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
            this.groupPanelNazevPrvku.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupPanelNazevPrvku.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelNazevPrvku.Style.TextColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.groupPanelNazevPrvku.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelNazevPrvku.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNazevPrvku.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNazevPrvku.TabIndex = 87;
            this.groupPanelNazevPrvku.Text = "Název prvku";
            // 
            // textBoxPopis
            // 
            this.textBoxPopis.BackColor = System.Drawing.Color.FromArgb(66, 64, 66);
            this.textBoxPopis.Border.Class = "TextBoxBorder";
            this.textBoxPopis.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxPopis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxPopis.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.textBoxPopis.Location = new System.Drawing.Point(16, 14);
            this.textBoxPopis.MaxLength = 50;
            this.textBoxPopis.Name = "textBoxPopis";
            this.textBoxPopis.Size = new System.Drawing.Size(212, 23);
            this.textBoxPopis.TabIndex = 0;
            this.textBoxPopis.Text = "Ložnice, 2. patro";
            this.textBoxPopis.Click += new System.EventHandler(this.textBoxPopis_Click);
            this.textBoxPopis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPopis_KeyPress);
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
            this.barToolBar.Size = new System.Drawing.Size(72, 599);
            this.barToolBar.Stretch = true;
            this.barToolBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barToolBar.TabIndex = 83;
            this.barToolBar.TabStop = false;
            this.barToolBar.Text = "bar2";
            // 
            // buttonItemAktivace
            // 
            this.buttonItemAktivace.Image = global::HomeControl.Properties.Resources.education1;
            this.buttonItemAktivace.ImageFixedSize = new System.Drawing.Size(60, 60);
            this.buttonItemAktivace.Name = "buttonItemAktivace";
            this.buttonItemAktivace.Text = "buttonItem1";
            this.buttonItemAktivace.Click += new System.EventHandler(this.buttonItemAktivace_Click);
            // 
            // buttonItemZjistitStavPrvku
            // 
            this.buttonItemZjistitStavPrvku.Image = global::HomeControl.Properties.Resources.reload;
            this.buttonItemZjistitStavPrvku.ImageFixedSize = new System.Drawing.Size(60, 60);
            this.buttonItemZjistitStavPrvku.Name = "buttonItemZjistitStavPrvku";
            this.buttonItemZjistitStavPrvku.Text = "buttonItem1";
            this.buttonItemZjistitStavPrvku.Click += new System.EventHandler(this.buttonItemZjistitStavPrvku_Click);
            // 
            // buttonItemExit
            // 
            this.buttonItemExit.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemExit.Image")));
            this.buttonItemExit.ImageFixedSize = new System.Drawing.Size(60, 60);
            this.buttonItemExit.Name = "buttonItemExit";
            this.buttonItemExit.Text = "buttonItem1";
            this.buttonItemExit.Click += new System.EventHandler(this.buttonItemExit_Click);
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
            this.groupPanelNastaveniTeploty.Style.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.groupPanelNastaveniTeploty.Style.BackColor2 = System.Drawing.Color.FromArgb(66, 65, 66);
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
            this.groupPanelNastaveniTeploty.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupPanelNastaveniTeploty.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelNastaveniTeploty.Style.TextColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.groupPanelNastaveniTeploty.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelNastaveniTeploty.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNastaveniTeploty.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNastaveniTeploty.TabIndex = 102;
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
            this.groupPanelProgram.Size = new System.Drawing.Size(291, 307);
            this.groupPanelProgram.Style.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.groupPanelProgram.Style.BackColor2 = System.Drawing.Color.FromArgb(66, 65, 66);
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
            this.groupPanelProgram.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupPanelProgram.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelProgram.Style.TextColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.groupPanelProgram.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelProgram.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProgram.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProgram.TabIndex = 107;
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
            this.prepinacProgramu1.Size = new System.Drawing.Size(265, 269);
            this.prepinacProgramu1.TabIndex = 0;
            this.prepinacProgramu1.CustomMouseClick += new HomeControl.CustomControls.EventHandler(this.prepinacProgramu1_MouseClick);
            this.prepinacProgramu1.CustomMouseMove += new HomeControl.CustomControls.EventHandler(this.prepinacProgramu1_MouseMove);
            this.prepinacProgramu1.CustomMouseDoubleClickOnChart += new HomeControl.CustomControls.EventHandler(this.prepinacProgramu1_MouseDoubleClickEventOnChart);
            // 
            // groupPanelAktualniHondoty
            // 
            this.groupPanelAktualniHondoty.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelAktualniHondoty.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelAktualniHondoty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelAktualniHondoty.Controls.Add(this.labelKomunikace);
            this.groupPanelAktualniHondoty.Controls.Add(this.labelBaterie);
            this.groupPanelAktualniHondoty.Controls.Add(this.labelRezimOkna);
            this.groupPanelAktualniHondoty.Controls.Add(this.ukazatelTeplotyPrvku1);
            this.groupPanelAktualniHondoty.Controls.Add(this.labelAktivace);
            this.groupPanelAktualniHondoty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupPanelAktualniHondoty.Location = new System.Drawing.Point(15, 12);
            this.groupPanelAktualniHondoty.MaximumSize = new System.Drawing.Size(250, 253);
            this.groupPanelAktualniHondoty.MinimumSize = new System.Drawing.Size(250, 253);
            this.groupPanelAktualniHondoty.Name = "groupPanelAktualniHondoty";
            this.groupPanelAktualniHondoty.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupPanelAktualniHondoty.Size = new System.Drawing.Size(250, 253);
            this.groupPanelAktualniHondoty.Style.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.groupPanelAktualniHondoty.Style.BackColor2 = System.Drawing.Color.FromArgb(66, 65, 66);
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
            this.groupPanelAktualniHondoty.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupPanelAktualniHondoty.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelAktualniHondoty.Style.TextColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.groupPanelAktualniHondoty.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelAktualniHondoty.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAktualniHondoty.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAktualniHondoty.TabIndex = 106;
            this.groupPanelAktualniHondoty.Text = "Stav prvku";
            // 
            // labelKomunikace
            // 
            this.labelKomunikace.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelKomunikace.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelKomunikace.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelKomunikace.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.labelKomunikace.Image = global::HomeControl.Properties.Resources.signal_ok;
            this.labelKomunikace.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.labelKomunikace.Location = new System.Drawing.Point(10, 105);
            this.labelKomunikace.Name = "labelKomunikace";
            this.labelKomunikace.PaddingRight = 8;
            this.labelKomunikace.Size = new System.Drawing.Size(228, 30);
            this.labelKomunikace.TabIndex = 4;
            this.labelKomunikace.Text = "Komunikace";
            // 
            // labelBaterie
            // 
            this.labelBaterie.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelBaterie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelBaterie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelBaterie.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.labelBaterie.Image = global::HomeControl.Properties.Resources.baterka_OK;
            this.labelBaterie.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.labelBaterie.Location = new System.Drawing.Point(10, 135);
            this.labelBaterie.Name = "labelBaterie";
            this.labelBaterie.Size = new System.Drawing.Size(228, 30);
            this.labelBaterie.TabIndex = 3;
            this.labelBaterie.Text = "Baterie";
            // 
            // labelRezimOkna
            // 
            this.labelRezimOkna.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelRezimOkna.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelRezimOkna.Enabled = false;
            this.labelRezimOkna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelRezimOkna.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.labelRezimOkna.Image = global::HomeControl.Properties.Resources.ikonaokno;
            this.labelRezimOkna.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.labelRezimOkna.Location = new System.Drawing.Point(10, 165);
            this.labelRezimOkna.Name = "labelRezimOkna";
            this.labelRezimOkna.PaddingRight = 4;
            this.labelRezimOkna.Size = new System.Drawing.Size(228, 30);
            this.labelRezimOkna.TabIndex = 9;
            this.labelRezimOkna.Text = "Režim okna";
            // 
            // ukazatelTeplotyPrvku1
            // 
            this.ukazatelTeplotyPrvku1.BackColor = System.Drawing.Color.Transparent;
            this.ukazatelTeplotyPrvku1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ukazatelTeplotyPrvku1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ukazatelTeplotyPrvku1.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.ukazatelTeplotyPrvku1.Location = new System.Drawing.Point(10, 5);
            this.ukazatelTeplotyPrvku1.MaximumSize = new System.Drawing.Size(291, 122);
            this.ukazatelTeplotyPrvku1.Name = "ukazatelTeplotyPrvku1";
            this.ukazatelTeplotyPrvku1.OtevreniVentilu = 10;
            this.ukazatelTeplotyPrvku1.SetMaxValue = 40D;
            this.ukazatelTeplotyPrvku1.SetMinValue = 0D;
            this.ukazatelTeplotyPrvku1.ShowProgressBarr = true;
            this.ukazatelTeplotyPrvku1.Size = new System.Drawing.Size(228, 94);
            this.ukazatelTeplotyPrvku1.TabIndex = 8;
            this.ukazatelTeplotyPrvku1.Teplota = 0D;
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
            this.labelAktivace.PaddingRight = 2;
            this.labelAktivace.Size = new System.Drawing.Size(228, 30);
            this.labelAktivace.TabIndex = 7;
            this.labelAktivace.Text = "Naučit prvek";
            // 
            // barInfo
            // 
            this.barInfo.AntiAlias = true;
            this.barInfo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.barInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barInfo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barInfo.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItemStatusInfo});
            this.barInfo.Location = new System.Drawing.Point(0, 580);
            this.barInfo.Name = "barInfo";
            this.barInfo.PaddingLeft = 15;
            this.barInfo.PaddingRight = 15;
            this.barInfo.Size = new System.Drawing.Size(573, 19);
            this.barInfo.Stretch = true;
            this.barInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barInfo.TabIndex = 108;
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
            // FrmPrvek_HD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(645, 599);
            this.ControlBox = false;
            this.Controls.Add(this.barInfo);
            this.Controls.Add(this.groupPanelAktualniHondoty);
            this.Controls.Add(this.groupPanelProgram);
            this.Controls.Add(this.groupPanelNastaveniTeploty);
            this.Controls.Add(this.groupPanelOvladaniPrvku);
            this.Controls.Add(this.groupPanelNazevPrvku);
            this.Controls.Add(this.barToolBar);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(665, 642);
            this.MinimumSize = new System.Drawing.Size(665, 621);
            this.Name = "FrmPrvek_HD";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HD";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrvek_HD_FormClosing);
            this.Load += new System.EventHandler(this.frmHD_Load);
            this.groupPanelOvladaniPrvku.ResumeLayout(false);
            this.groupPanelNazevPrvku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).EndInit();
            this.groupPanelNastaveniTeploty.ResumeLayout(false);
            this.groupPanelProgram.ResumeLayout(false);
            this.groupPanelAktualniHondoty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barInfo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
