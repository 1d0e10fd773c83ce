/*
 * Edits vacation mode in a fixed-size dialog: whether it is on, the day and time it ends, and the
 * temperature to hold meanwhile. On load the form reads these three values from
 * CurrentData.mCjData into private fields. It then copies them into the date picker, the time bar
 * and the temperature selector. Mode button clicks, clicks or drags on the time bar, clicks on the
 * selector and date changes all mark the settings as changed. On exit, if they changed and the
 * user answers Yes, the control values are written back to the shared data and CommunicationTags
 * is flagged to send them.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using HomeControl.CustomControls;
using HomeControl.DataItems;
using HomeControl.GeneralHelper;
using HomeControl.HcData;
using HomeControl.Properties;

#endregion

namespace HomeControl
{
    public class FrmDialogFunkceDovolena : Office2007Form
    {
        /// <summary>
        /// Active state as loaded. It only sets the buttons on load; saving takes the state from
        /// the on button instead.
        /// </summary>
        private bool mDovolena;
        /// <summary>
        /// Set by user input after load and read only by the exit handler. While it is false, exit
        /// closes without asking and without saving.
        /// </summary>
        private bool mNastaveniZmeneno;
        /// <summary>
        /// Loaded end of the vacation, never earlier than the moment of loading. Its date goes to
        /// the picker and its time of day goes to the bar.
        /// </summary>
        private DateTime mKonecDovolene;
        /// <summary>
        /// Loaded temperature, copied into the selector. The saved value is read back from the
        /// selector, not from this field.
        /// </summary>
        private decimal mPozadovanaTeplota;
        private IContainer components;
        private ItemContainer itemContainer2;
        private LabelItem labelItem6;
        private Bar bar2;
        private ButtonItem buttonItemExit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelAktivaceRezimu;
        private ButtonX buttonDovolenaZap;
        private ButtonX buttonDovolenaVyp;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDatumCas;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelNastaveniTeploty;
        private DateTimeInput dateTimeInput1;
        private VolicTeploty volicTeploty1;
        private ProgressBarHorizontal progressBarCas;
        private SuperTooltip superTooltip1;

        /// <summary>
        /// Only builds the controls. Stored settings are read in frm_Load, so until the form loads
        /// the controls show designer defaults.
        /// </summary>
        public FrmDialogFunkceDovolena()
        {
            InitializeComponent();
        }

        private void LoadTexts()
        {
            // Any failure is ignored, so the designer texts remain.
            try
            {
                Text = LanguageMethods.GetStringFromResource("FormTitle_FunkceDovolena");

                groupPanelAktivaceRezimu.Text = LanguageMethods.GetStringFromResource("GroupPanelText_AktivaceDovolene");
                groupPanelDatumCas.Text = LanguageMethods.GetStringFromResource("GroupPanelText_DatumCas");
                groupPanelNastaveniTeploty.Text =
                    LanguageMethods.GetStringFromResource("GroupPanelText_NastaveniTeploty");

                buttonDovolenaZap.Text =
                    LanguageMethods.GetStringFromResource("ButtonText_ZapnutiRezimuDovolene");
                buttonDovolenaVyp.Text =
                    LanguageMethods.GetStringFromResource("ButtonText_VypnutiRezimuDovolene");

                // Only the exit button gets a tooltip here.
                var mojeToolTip = new GeneralToolTip();

                string toolTipText = string.Empty;

                toolTipText = LanguageMethods.GetStringFromResource("ToolTip_ZavritOkno");
                mojeToolTip.CreateButtonToolTip(superTooltip1, buttonItemExit, toolTipText);

                Refresh();
            }
            catch
            {
                // ignored
            }
        }

        private void NacistNastaveniDovolene()
        {
            try
            {
                mDovolena = CurrentData.mCjData.VacationModeIsActive;
                mKonecDovolene = CurrentData.mCjData.VacationEnd;
                mPozadovanaTeplota = CurrentData.mCjData.VacationTemeprature;

                // An end date already in the past is moved to now, so the dialog never offers an
                // end before the present.
                if (mKonecDovolene < DateTime.Now)
                {
                    mKonecDovolene = DateTime.Now;
                }

                // Keeps only the date. The time of day is carried by the bar, and the save step
                // merges the two again.
                dateTimeInput1.Value = mKonecDovolene.Date;

                // The bar counts in tenths of the CasNaInt value, and integer division drops the
                // rest: 125 gives 12, which reads back as 120.
                var casIntervaluIndikatoru = Prevody.CasNaInt(mKonecDovolene)/10;

                progressBarCas.Value = casIntervaluIndikatoru;

                volicTeploty1.Teplota = mPozadovanaTeplota;
                // Sets the bar's visible text from the value just loaded; without this the bar
                // keeps its designer text.
                AktualizovatCasKonceDovolene();
            }
            catch (Exception ex)
            {
                // Load errors are shown to the user, and every control after the failing step
                // keeps its designer value.
                UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// Writes the dialog's values into the shared data. The parameter sets the active flag, and
        /// the end and temperature are written in either case.
        /// </summary>
        private void UlozitNastaveniDovolene(bool Dovolena)
        {
            try
            {
                // Also refreshes the bar text. The returned time supplies the hour and minute
                // merged below.
                var cas = AktualizovatCasKonceDovolene();

                // Replaces only the hour and minute of the picked date with the bar's time;
                // seconds stay as they are. For example, a picked 14:35 with the bar at 7:20
                // becomes 7:20 on the same day.
                dateTimeInput1.Value = dateTimeInput1.Value.AddHours(-1*dateTimeInput1.Value.Hour);
                dateTimeInput1.Value = dateTimeInput1.Value.AddHours(cas.Hour);

                dateTimeInput1.Value = dateTimeInput1.Value.AddMinutes(-1*dateTimeInput1.Value.Minute);
                dateTimeInput1.Value = dateTimeInput1.Value.AddMinutes(cas.Minute);

                // The picker itself now holds the merged date and time, so the value written is
                // the one the picker shows.
                var konecDovolene = dateTimeInput1.Value;
                var pozadovanaTeplota = Convert.ToDecimal(volicTeploty1.Teplota);

                CurrentData.mCjData.VacationModeIsActive = Dovolena;
                CurrentData.mCjData.VacationEnd = konecDovolene;
                CurrentData.mCjData.VacationTemeprature = pozadovanaTeplota;

                // Set last, so a failure in any earlier step leaves the settings unsent. It is set
                // even when the mode is switched off.
                CommunicationTags.mPoslatCjNastaveniDovolene = true;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user, and the exit handler still closes the dialog
                // afterwards.
                UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// Sets the mode buttons to the given state and shows the date, time and temperature
        /// controls only when the mode is on.
        /// </summary>
        private void NastavTlactika(bool AktivujDovolenou)
        {
            try
            {
                buttonDovolenaZap.Checked = AktivujDovolenou;
                // The off button always mirrors the on button, so exactly one of them is checked.
                buttonDovolenaVyp.Checked = !buttonDovolenaZap.Checked;

                // Hiding these fields does not stop their values from being saved.
                dateTimeInput1.Visible = AktivujDovolenou;
                progressBarCas.Visible = AktivujDovolenou;
                volicTeploty1.Visible = AktivujDovolenou;
            }
            catch (Exception ex)
            {
                // Errors here go only to the console, and the user is not told.
                Console.WriteLine($"NastavTlactika - {ex.Message}");
            }
        }

        /// <summary>
        /// Replaces the selector range set in the designer. Errors here go only to the console.
        /// </summary>
        private void InicialicazeVolicuTeploty()
        {
            try
            {
                volicTeploty1.MinimalniTeplota = 10;
                volicTeploty1.MaximalniTeplota = 25;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"InicialicazeVolicuTeploty - {ex.Message}");
            }
        }

        /// <summary>
        /// On failure this returns the default DateTime, so a save would then write hour and minute
        /// 0.
        /// </summary>
        private DateTime AktualizovatCasKonceDovolene()
        {
            var cas = new DateTime();

            try
            {
                // Reverses the tenfold scaling used when loading, so the bar value alone decides
                // the returned time.
                cas = Prevody.IntNaCas(progressBarCas.Value*10);
                // H:mm shows the hour without a leading zero and the minutes with two digits, for
                // example 7:05.
                progressBarCas.ZobrazenyText = cas.ToString("H:mm");
                // The designer leaves the value text hidden, and it is switched on at the first
                // update.
                progressBarCas.ZobrazitTextHodnoty = true;

                Refresh();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"AktualizovatCasKonceDovolene - {ex.Message}");
            }
            return cas;
        }

        /// <summary>
        /// Uses the same tenfold scaling as AktualizovatCasKonceDovolene, so the tooltip matches
        /// the time that would be set.
        /// </summary>
        private string FormatovanyCasDleHodnoty(int VstupniHodnota)
        {
            return Prevody.IntNaCas(VstupniHodnota * 10).ToString("H:mm");
        }

        private void ToolTipVoliceTeploty()
        {
            // Shows the temperature under the mouse, not the selected one, with one decimal place
            // in the current culture's number format.
            volicTeploty1.UpdateToolTip(volicTeploty1.TeplotaDleHodnotyMysi.ToString("N1"));
        }

        private void ToolTipPrepinaceCasu()
        {
            // Previews the time under the mouse without changing the bar's value.
            progressBarCas.UpdateToolTip(FormatovanyCasDleHodnoty(progressBarCas.HodnotaDlePolohyMysi));
        }

        // General
        private void frm_Load(object sender, EventArgs e)
        {
            // Bar limits must be in place before NacistNastaveniDovolene assigns the bar's value.
            CustomMethods.SetupLimitTimes(ref progressBarCas);
            LoadTexts();
            // Must run before loading, so the stored temperature is applied within the 10–25 range
            // and not the designer's 10–39.
            InicialicazeVolicuTeploty();
            NacistNastaveniDovolene();
            // Runs after loading because it needs mDovolena.
            NastavTlactika(mDovolena);
            // A date picked after loading counts as a change, like the time and the temperature.
            dateTimeInput1.ValueChanged += (s, a) => mNastaveniZmeneno = true;
        }

        // Exit

        private void buttonItemExit_Click(object sender, EventArgs e)
        {
            // The click sound plays before the save question is shown.
            Zvuky.Kliknuti(true);

            // The question is asked only after a change. Yes saves using the on button's state; No
            // clears the two shared change flags.
            if (mNastaveniZmeneno)
            {
                if (UzivatelskaHlaseni.Otazka(LanguageMethods.GetStringFromResource("Message_UlozitZmeny"),
                    LanguageMethods.GetStringFromResource("Message_NastaveniZmeneno")) == DialogResult.Yes)
                    UlozitNastaveniDovolene(buttonDovolenaZap.Checked);
                else
                    ObecneVar.parametryCJZmeneny = ObecneVar.prvkyCJZmeneny = false;
            }
            // Cancel is returned whether or not the values were saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // Dovolena

        private void buttonDovolenaZap_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);
            // The designer enables AutoCheckOnClick, and NastavTlactika then sets both buttons
            // explicitly so the pair stays consistent.
            NastavTlactika(true);
            // Any click counts as a change, even on the button that is already active.
            mNastaveniZmeneno = true;
        }

        private void buttonDovolenaVyp_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);
            // Switching the mode off also counts as a change, so exit asks whether to save.
            NastavTlactika(false);
            mNastaveniZmeneno = true;
        }

        // VoliceTeploty

        private void volicTeploty1__MouseClick()
        {
            // Only records the change. The temperature itself is read from the selector at save
            // time.
            Zvuky.Kliknuti(true);
            mNastaveniZmeneno = true;
        }

        // RadioButtons

        private void CheckBoxButtons_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons share this handler, so the sender picks which colour to update.
            if (sender == buttonDovolenaVyp)
            {
                // ObecneMetody.ColorState picks the text colour from the button's checked state.
                buttonDovolenaVyp.TextColor =
                    ObecneMetody.ColorState(buttonDovolenaVyp.Checked);
            }

            if (sender == buttonDovolenaZap)
            {
                buttonDovolenaZap.TextColor =
                    ObecneMetody.ColorState(buttonDovolenaZap.Checked);
            }
        }

        // Cas

        private void progressBarCas_MouseClick()
        {
            // Refreshes the shown time from the bar's current value and records a change.
            Zvuky.Kliknuti(true);
            AktualizovatCasKonceDovolene();
            mNastaveniZmeneno = true;
        }

        private void progressBarCas_MouseMove()
        {
            // Dragging with the left button changes the time, and hovering with no button only
            // updates the tooltip. Any other button does nothing.
            if (Control.MouseButtons == MouseButtons.Left)
            {
                mNastaveniZmeneno = true;
                AktualizovatCasKonceDovolene();
            }
            else if (Control.MouseButtons == MouseButtons.None)
            {
                ToolTipPrepinaceCasu();
            }
        }

        /// <summary>
        /// Handles the bar's button event the same way as a click on the bar.
        /// </summary>
        private void progressBarCas_ButtonClick()
        {
            Zvuky.Kliknuti(true);
            AktualizovatCasKonceDovolene();
            mNastaveniZmeneno = true;
        }

        private void volicTeploty1__MouseMove()
        {
            // Updates the tooltip only while no mouse button is held. Unlike the time bar, moving
            // over the selector never marks a change.
            if (Control.MouseButtons == MouseButtons.None)
            {
                ToolTipVoliceTeploty();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container when managed resources are disposed,
            // then lets the base form clean up.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            itemContainer2 = new ItemContainer();
            labelItem6 = new LabelItem();
            bar2 = new Bar();
            buttonItemExit = new ButtonItem();
            groupPanelAktivaceRezimu = new DevComponents.DotNetBar.Controls.GroupPanel();
            buttonDovolenaZap = new ButtonX();
            buttonDovolenaVyp = new ButtonX();
            groupPanelDatumCas = new DevComponents.DotNetBar.Controls.GroupPanel();
            progressBarCas = new ProgressBarHorizontal();
            dateTimeInput1 = new DateTimeInput();
            groupPanelNastaveniTeploty = new DevComponents.DotNetBar.Controls.GroupPanel();
            volicTeploty1 = new VolicTeploty();
            superTooltip1 = new SuperTooltip();
            ((ISupportInitialize)bar2).BeginInit();
            groupPanelAktivaceRezimu.SuspendLayout();
            groupPanelDatumCas.SuspendLayout();
            ((ISupportInitialize)dateTimeInput1).BeginInit();
            groupPanelNastaveniTeploty.SuspendLayout();
            SuspendLayout();
            // 
            // itemContainer2
            // 
            itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer2.HorizontalItemAlignment = eHorizontalItemsAlignment.Center;
            itemContainer2.Name = "itemContainer2";
            itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelItem6
            // 
            labelItem6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 238);
            labelItem6.ImagePosition = eImagePosition.Top;
            labelItem6.Name = "labelItem6";
            labelItem6.Text = "Výstup";
            // 
            // bar2
            // 
            bar2.AntiAlias = true;
            bar2.BackColor = System.Drawing.Color.FromArgb(66, 65, 66);
            bar2.Dock = DockStyle.Right;
            bar2.DockOrientation = eOrientation.Vertical;
            bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            bar2.Items.AddRange(new BaseItem[]
            {
                buttonItemExit
            });
            bar2.Location = new System.Drawing.Point(586, 0);
            bar2.Name = "bar2";
            bar2.RoundCorners = false;
            bar2.Size = new System.Drawing.Size(72, 297);
            bar2.Stretch = true;
            bar2.Style = eDotNetBarStyle.StyleManagerControlled;
            bar2.TabIndex = 84;
            bar2.TabStop = false;
            bar2.Text = "bar2";
            // 
            // buttonItemExit
            // 
            buttonItemExit.Image = Resources.application_exit;
            buttonItemExit.ImageFixedSize = new System.Drawing.Size(60, 60);
            buttonItemExit.Name = "buttonItemExit";
            buttonItemExit.Text = "buttonItem1";
            buttonItemExit.Click += buttonItemExit_Click;
            // 
            // groupPanelAktivaceRezimu
            // 
            groupPanelAktivaceRezimu.BackColor = System.Drawing.Color.Transparent;
            groupPanelAktivaceRezimu.Style.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            groupPanelAktivaceRezimu.Style.BackColor2 = System.Drawing.Color.FromArgb(66, 65, 66);
            groupPanelAktivaceRezimu.Style.BackColorGradientAngle = 90;
            groupPanelAktivaceRezimu.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelAktivaceRezimu.Style.BorderBottomWidth = 1;
            groupPanelAktivaceRezimu.Style.BorderColorSchemePart =
                eColorSchemePart.PanelBorder;
            groupPanelAktivaceRezimu.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelAktivaceRezimu.Style.BorderLeftWidth = 1;
            groupPanelAktivaceRezimu.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelAktivaceRezimu.Style.BorderRightWidth = 1;
            groupPanelAktivaceRezimu.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelAktivaceRezimu.Style.BorderTopWidth = 1;
            groupPanelAktivaceRezimu.Style.CornerDiameter = 4;
            groupPanelAktivaceRezimu.Style.CornerType = eCornerType.Square;
            groupPanelAktivaceRezimu.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelAktivaceRezimu.Style.TextColor = System.Drawing.Color.FromArgb(255, 216, 105);
            groupPanelAktivaceRezimu.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanelAktivaceRezimu.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanelAktivaceRezimu.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelAktivaceRezimu.Controls.Add(buttonDovolenaZap);
            groupPanelAktivaceRezimu.Controls.Add(buttonDovolenaVyp);
            groupPanelAktivaceRezimu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 238);
            groupPanelAktivaceRezimu.Location = new System.Drawing.Point(11, 9);
            groupPanelAktivaceRezimu.Name = "groupPanelAktivaceRezimu";
            groupPanelAktivaceRezimu.Padding = new Padding(10);
            groupPanelAktivaceRezimu.Size = new System.Drawing.Size(292, 138);
            groupPanelAktivaceRezimu.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanelAktivaceRezimu.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelAktivaceRezimu.TabIndex = 93;
            groupPanelAktivaceRezimu.Text = "Aktivace režimu dovolené";
            // 
            // buttonDovolenaZap
            // 
            buttonDovolenaZap.AccessibleRole = AccessibleRole.PushButton;
            buttonDovolenaZap.AntiAlias = true;
            buttonDovolenaZap.AutoCheckOnClick = true;
            buttonDovolenaZap.BackColor = System.Drawing.Color.FromArgb(66, 65, 66);
            buttonDovolenaZap.CausesValidation = false;
            buttonDovolenaZap.ColorTable = eButtonColor.OrangeWithBackground;
            buttonDovolenaZap.Dock = DockStyle.Bottom;
            buttonDovolenaZap.EnableMarkup = false;
            buttonDovolenaZap.FocusCuesEnabled = false;
            buttonDovolenaZap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 238);
            buttonDovolenaZap.ImageFixedSize = new System.Drawing.Size(24, 24);
            buttonDovolenaZap.Location = new System.Drawing.Point(10, 69);
            buttonDovolenaZap.Name = "buttonDovolenaZap";
            buttonDovolenaZap.Shape = new RoundRectangleShapeDescriptor();
            buttonDovolenaZap.Size = new System.Drawing.Size(270, 41);
            buttonDovolenaZap.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonDovolenaZap.TabIndex = 87;
            buttonDovolenaZap.Text = "Aktivuj režim dovolené";
            buttonDovolenaZap.TextColor = System.Drawing.Color.FromArgb(255, 216, 105);
            buttonDovolenaZap.CheckedChanged += CheckBoxButtons_CheckedChanged;
            buttonDovolenaZap.Click += buttonDovolenaZap_Click;
            // 
            // buttonDovolenaVyp
            // 
            buttonDovolenaVyp.AccessibleRole = AccessibleRole.PushButton;
            buttonDovolenaVyp.AntiAlias = true;
            buttonDovolenaVyp.AutoCheckOnClick = true;
            buttonDovolenaVyp.BackColor = System.Drawing.Color.FromArgb(66, 65, 66);
            buttonDovolenaVyp.CausesValidation = false;
            buttonDovolenaVyp.ColorTable = eButtonColor.OrangeWithBackground;
            buttonDovolenaVyp.Dock = DockStyle.Top;
            buttonDovolenaVyp.EnableMarkup = false;
            buttonDovolenaVyp.FocusCuesEnabled = false;
            buttonDovolenaVyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 238);
            buttonDovolenaVyp.ImageFixedSize = new System.Drawing.Size(24, 24);
            buttonDovolenaVyp.Location = new System.Drawing.Point(10, 10);
            buttonDovolenaVyp.Name = "buttonDovolenaVyp";
            buttonDovolenaVyp.Shape = new RoundRectangleShapeDescriptor();
            buttonDovolenaVyp.Size = new System.Drawing.Size(270, 41);
            buttonDovolenaVyp.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonDovolenaVyp.TabIndex = 86;
            buttonDovolenaVyp.Text = "Zrušit režim dovolené";
            buttonDovolenaVyp.TextColor = System.Drawing.Color.FromArgb(255, 216, 105);
            buttonDovolenaVyp.CheckedChanged += CheckBoxButtons_CheckedChanged;
            buttonDovolenaVyp.Click += buttonDovolenaVyp_Click;
            // 
            // groupPanelDatumCas
            // 
            groupPanelDatumCas.BackColor = System.Drawing.Color.Transparent;
            groupPanelDatumCas.Style.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            groupPanelDatumCas.Style.BackColor2 = System.Drawing.Color.FromArgb(66, 65, 66);
            groupPanelDatumCas.Style.BackColorGradientAngle = 90;
            groupPanelDatumCas.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelDatumCas.Style.BorderBottomWidth = 1;
            groupPanelDatumCas.Style.BorderColorSchemePart =
                eColorSchemePart.PanelBorder;
            groupPanelDatumCas.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelDatumCas.Style.BorderLeftWidth = 1;
            groupPanelDatumCas.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelDatumCas.Style.BorderRightWidth = 1;
            groupPanelDatumCas.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelDatumCas.Style.BorderTopWidth = 1;
            groupPanelDatumCas.Style.CornerDiameter = 4;
            groupPanelDatumCas.Style.CornerType = eCornerType.Square;
            groupPanelDatumCas.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelDatumCas.Style.TextColor = System.Drawing.Color.FromArgb(255, 216, 105);
            groupPanelDatumCas.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanelDatumCas.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanelDatumCas.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelDatumCas.Controls.Add(progressBarCas);
            groupPanelDatumCas.Controls.Add(dateTimeInput1);
            groupPanelDatumCas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 238);
            groupPanelDatumCas.Location = new System.Drawing.Point(11, 153);
            groupPanelDatumCas.Name = "groupPanelDatumCas";
            groupPanelDatumCas.Padding = new Padding(10);
            groupPanelDatumCas.Size = new System.Drawing.Size(292, 136);
            groupPanelDatumCas.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanelDatumCas.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelDatumCas.TabIndex = 94;
            groupPanelDatumCas.Text = "Datum a čas";
            // 
            // progressBarCas
            // 
            progressBarCas.BackColor = System.Drawing.Color.Transparent;
            progressBarCas.BorderStyle = BorderStyle.FixedSingle;
            progressBarCas.Dock = DockStyle.Bottom;
            progressBarCas.EnableAllObjects = true;
            progressBarCas.HodnotaDlePolohyMysi = 0;
            progressBarCas.Krok = 1;
            progressBarCas.Location = new System.Drawing.Point(10, 64);
            progressBarCas.MaximalValue = 23;
            progressBarCas.MaximumSize = new System.Drawing.Size(270, 44);
            progressBarCas.MinimalValue = 0;
            progressBarCas.MinimumSize = new System.Drawing.Size(0, 44);
            progressBarCas.Name = "progressBarCas";
            progressBarCas.ShowToolTip = false;
            progressBarCas.Size = new System.Drawing.Size(270, 44);
            progressBarCas.TabIndex = 36;
            progressBarCas.TabStop = false;
            progressBarCas.TextPredHodnotou = "";
            progressBarCas.Value = 0;
            progressBarCas.ZobrazenyText = "0";
            progressBarCas.ZobrazitTextHodnoty = false;
            progressBarCas.CustomBarMouseClick += progressBarCas_MouseClick;
            progressBarCas.CustomBarMouseMove += progressBarCas_MouseMove;
            progressBarCas.CustomButtonClick += progressBarCas_ButtonClick;
            // 
            // dateTimeInput1
            // 
            dateTimeInput1.AntiAlias = true;
            dateTimeInput1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(66, 65, 66);
            dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            dateTimeInput1.BackgroundStyle.CornerDiameter = 4;
            dateTimeInput1.BackgroundStyle.CornerType = eCornerType.Rounded;
            dateTimeInput1.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Rounded;
            dateTimeInput1.BackgroundStyle.CornerTypeBottomRight = eCornerType.Rounded;
            dateTimeInput1.BackgroundStyle.CornerTypeTopLeft = eCornerType.Rounded;
            dateTimeInput1.BackgroundStyle.CornerTypeTopRight = eCornerType.Rounded;
            dateTimeInput1.ButtonClear.Enabled = false;
            dateTimeInput1.ButtonDropDown.Shortcut = eShortcut.AltDown;
            dateTimeInput1.ButtonDropDown.Visible = true;
            dateTimeInput1.DateTimeSelectorVisibility = eDateTimeSelectorVisibility.DateSelector;
            dateTimeInput1.Dock = DockStyle.Top;
            dateTimeInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 238);
            dateTimeInput1.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            dateTimeInput1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            dateTimeInput1.IsPopupCalendarOpen = false;
            dateTimeInput1.Location = new System.Drawing.Point(10, 10);
            dateTimeInput1.MaxDate = new DateTime(2050, 12, 31, 0, 0, 0, 0);
            dateTimeInput1.MinDate = new DateTime(2014, 1, 1, 0, 0, 0, 0);
            dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart =
                eColorSchemePart.BarBackground2;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart =
                eColorSchemePart.BarBackground;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart =
                eColorSchemePart.BarDockedBorder;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput1.MonthCalendar.DisplayMonth = new DateTime(2012, 9, 1, 0, 0, 0, 0);
            dateTimeInput1.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            dateTimeInput1.MonthCalendar.MarkedDates = new DateTime[0];
            dateTimeInput1.MonthCalendar.MaxSelectionCount = 1;
            dateTimeInput1.MonthCalendar.MinDate = new DateTime(2012, 9, 1, 0, 0, 0, 0);
            dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart =
                eColorSchemePart.PanelBackground2;
            dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart =
                eColorSchemePart.PanelBackground;
            dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput1.MonthCalendar.ShowWeekNumbers = true;
            dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dateTimeInput1.Name = "dateTimeInput1";
            dateTimeInput1.Size = new System.Drawing.Size(270, 31);
            dateTimeInput1.Style = eDotNetBarStyle.StyleManagerControlled;
            dateTimeInput1.TabIndex = 0;
            dateTimeInput1.TimeSelectorTimeFormat = eTimeSelectorFormat.Time24H;
            dateTimeInput1.Value = new DateTime(2014, 1, 1, 0, 0, 0, 0);
            // 
            // groupPanelNastaveniTeploty
            // 
            groupPanelNastaveniTeploty.BackColor = System.Drawing.Color.Transparent;
            groupPanelNastaveniTeploty.Style.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            groupPanelNastaveniTeploty.Style.BackColor2 = System.Drawing.Color.FromArgb(66, 65, 66);
            groupPanelNastaveniTeploty.Style.BackColorGradientAngle = 90;
            groupPanelNastaveniTeploty.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelNastaveniTeploty.Style.BorderBottomWidth = 1;
            groupPanelNastaveniTeploty.Style.BorderColorSchemePart =
                eColorSchemePart.PanelBorder;
            groupPanelNastaveniTeploty.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelNastaveniTeploty.Style.BorderLeftWidth = 1;
            groupPanelNastaveniTeploty.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelNastaveniTeploty.Style.BorderRightWidth = 1;
            groupPanelNastaveniTeploty.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelNastaveniTeploty.Style.BorderTopWidth = 1;
            groupPanelNastaveniTeploty.Style.CornerDiameter = 4;
            groupPanelNastaveniTeploty.Style.CornerType = eCornerType.Square;
            groupPanelNastaveniTeploty.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelNastaveniTeploty.Style.TextColor = System.Drawing.Color.FromArgb(255, 216, 105);
            groupPanelNastaveniTeploty.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanelNastaveniTeploty.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanelNastaveniTeploty.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelNastaveniTeploty.Controls.Add(volicTeploty1);
            groupPanelNastaveniTeploty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 238);
            groupPanelNastaveniTeploty.Location = new System.Drawing.Point(312, 9);
            groupPanelNastaveniTeploty.Name = "groupPanelNastaveniTeploty";
            groupPanelNastaveniTeploty.Padding = new Padding(10, 25, 15, 0);
            groupPanelNastaveniTeploty.Size = new System.Drawing.Size(275, 280);
            groupPanelNastaveniTeploty.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanelNastaveniTeploty.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelNastaveniTeploty.TabIndex = 95;
            groupPanelNastaveniTeploty.Text = "Požadovaná teplota";
            // 
            // volicTeploty1
            // 
            volicTeploty1.BackColor = System.Drawing.Color.Transparent;
            volicTeploty1.Dock = DockStyle.Fill;
            volicTeploty1.Location = new System.Drawing.Point(10, 25);
            volicTeploty1.MaximalniTeplota = new decimal(new int[]
            {
                39,
                0,
                0,
                0
            });
            volicTeploty1.MaximumSize = new System.Drawing.Size(267, 207);
            volicTeploty1.MinimalniTeplota = new decimal(new int[]
            {
                10,
                0,
                0,
                0
            });
            volicTeploty1.Name = "volicTeploty1";
            volicTeploty1.ShowToolTip = false;
            volicTeploty1.Size = new System.Drawing.Size(248, 207);
            volicTeploty1.TabIndex = 1;
            volicTeploty1.Teplota = new decimal(new int[]
            {
                10,
                0,
                0,
                0
            });
            volicTeploty1.CustomMouseClick += volicTeploty1__MouseClick;
            volicTeploty1.CustomMouseMove += volicTeploty1__MouseMove;
            // 
            // superTooltip1
            // 
            superTooltip1.LicenseKey = "XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX";
            // 
            // FrmDialogFunkceDovolena
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(66, 65, 66);
            ClientSize = new System.Drawing.Size(658, 297);
            ControlBox = false;
            Controls.Add(groupPanelNastaveniTeploty);
            Controls.Add(groupPanelDatumCas);
            Controls.Add(groupPanelAktivaceRezimu);
            Controls.Add(bar2);
            DoubleBuffered = true;
            EnableGlass = false;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximumSize = new System.Drawing.Size(678, 340);
            MinimumSize = new System.Drawing.Size(678, 340);
            Name = "FrmDialogFunkceDovolena";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dovolená";
            Load += frm_Load;
            ((ISupportInitialize)bar2).EndInit();
            groupPanelAktivaceRezimu.ResumeLayout(false);
            groupPanelDatumCas.ResumeLayout(false);
            ((ISupportInitialize)dateTimeInput1).EndInit();
            groupPanelNastaveniTeploty.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
