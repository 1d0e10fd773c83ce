/*
 * Shows and edits one day at a time of a heating program's weekly schedule, held in
 * HcData.CurrentData.mPrograms. Loading a day copies its Steps into mTemporarySteps, rebuilds the
 * three grid columns with one row per step, and binds a step-line chart to the same steps, so grid
 * row N and chart point N describe the same step. The time slider and the temperature control
 * write into the active row and its chart point through AktualizovatZobrazeniHodnot. Clicking a
 * row copies its values back into the controls. Each pass through AktualizovatZobrazeniHodnot
 * reruns the time check, whose verdict lives in labelItemStatus.Text, and mProgramZmenen decides
 * whether a day switch or closing first asks to save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using HomeControl.DataItems;
using HomeControl.GeneralHelper;
using System.Windows.Forms;
using HomeControl.CustomControls;

namespace HomeControl
{
    /// <summary>
    /// Editor for the weekly schedule of one heating program. Edits live in the grid and reach
    /// HcData only through UlozitProgram: on the copy buttons, or when the user agrees to save at a
    /// day switch or on closing.
    /// </summary>
    public class FrmProgramEditace : DevComponents.DotNetBar.Office2007Form
    {

        /// <summary>
        /// N-tý den v týdnu (0 až 6)
        /// </summary>
        private byte mIndexDne;

        /// <summary>
        /// Index of the edited program in mPrograms: its number minus one
        /// </summary>
        private readonly byte mIndexProgramu;

        /// <summary>
        /// Indikuje zda program byl změněn
        /// </summary>
        private bool mProgramZmenen;

        /// <summary>
        /// Working copy of the shown day's steps, from which the grid rows are built. The chart is
        /// built from HcData directly, so both must keep the same order.
        /// </summary>
        private List<PRGSTEP> mTemporarySteps = new List<PRGSTEP>();

        /// <summary>
        /// These three column names are shared by the designer columns, by InicializaceTabulky
        /// (which uses each one as both Name and DataPropertyName) and by every Cells[...] lookup
        /// in this form, so a column is renamed here and nowhere else.
        /// </summary>
        private const string cmColNameStep = "Step";
        private const string cmColNameTimeValue1 = "TimeValue1";
        private const string cmColNameTemperature = "Temperature";

        /// <summary>
        /// Container that Dispose releases when disposing; imageList1 is created into it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem9;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.LabelItem labelItem6;
        private DevComponents.DotNetBar.LabelItem labelItem7;
        /// <summary>
        /// The grid rows hold the shown day's edits: the Step cell holds the 1-based row number,
        /// the time cell text such as "6:50", and the temperature cell text such as "21.5".
        /// </summary>
        private SuperGridControl gridKrokyProgramu;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem buttonCancel;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem6;
        /// <summary>
        /// Starts true to keep AktualizovatGraf idle until frmEditProgramu_Load has shown the first
        /// day.
        /// </summary>
        private bool mZakazatAktualizaciGrafu = true;
        private ButtonX buttonDay3;
        private ButtonX buttonDay4;
        private ButtonX buttonDay5;
        private ButtonX buttonDay6;
        private ButtonX buttonDay7;
        private ButtonX buttonDay1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem8;
        private ButtonX buttonDay2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem5;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem7;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem10;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem11;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem12;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPrubehProgram;
        /// <summary>
        /// Its first series holds one point per step of the shown day, at the same index as the
        /// matching grid row.
        /// </summary>
        private Chart grafTopnehoProgramu;
        private ButtonX buttonDalsiDen;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelKrokyProgramu;
        private DevComponents.DotNetBar.Controls.GroupPanel groupCasZapnuti;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelProgramTopeni;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem13;
        /// <summary>
        /// Colours labelItemStatus orange while the time check fails and removes the colour when
        /// the check passes.
        /// </summary>
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Bar bar3;
        /// <summary>
        /// Status line at the bottom of the form; the designer gives it the text "...", which the
        /// constructor clears.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelItemStatus;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem14;
        /// <summary>
        /// Temperature control. Its Teplota is written into the temperature cell, and its limits
        /// are reloaded from mCjData on each load.
        /// </summary>
        private VolicTeploty volicTeploty1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelNastaveniTeploty;
        private ButtonX buttonPredchoziDen;
        /// <summary>
        /// Holds the only tooltip LoadTexts creates, the one on buttonCancel.
        /// </summary>
        private SuperTooltip superTooltip1;
        /// <summary>
        /// Time slider. Its Value times 10 goes through Prevody.IntNaCas to give the shown time,
        /// and its range is set again at load and by CustomMethods.SetupLimitTimes.
        /// </summary>
        private ProgressBarHorizontal progressBarCas;
        

        #region Construction

        /// <summary>
        /// Only stores the program and the day; nothing is loaded until the Load event runs
        /// frmEditProgramu_Load.
        /// </summary>
        public FrmProgramEditace(byte CisloProgramu, byte IndexDne)
        {
            InitializeComponent();
            // The status text is read as the validity flag, so it must not keep the text set by
            // the designer.
            labelItemStatus.Text = string.Empty;
            // The caller passes a 1-based program number. It is stored as a 0-based index into
            // mPrograms and shown with 1 added back. A value of 0 wraps to 255 in the byte cast.
            mIndexProgramu = (byte)(CisloProgramu - 1);
            // Not range-checked here; NacteniZobrazeniProgramu clamps values above 6 when the form
            // loads.
            mIndexDne = IndexDne;
            // The headers carry no text, and the columns show icons from imageList1 instead.
            // InicializaceTabulky rebuilds the columns on each load anyway.
            foreach (GridColumn g in gridKrokyProgramu.PrimaryGrid.Columns)
            {
                g.HeaderText = string.Empty;
            }

        }
        #endregion

        /// <summary>
        /// Replaces designer texts with resource strings for the title, group panels, copy buttons
        /// and day buttons. A failure ends the whole block silently, so the controls after the
        /// failing one keep their designer texts.
        /// </summary>
        private void LoadTexts()
        {
            try
            {

                // titulek
                this.Text = LanguageMethods.GetStringFromResource("FormTitle_EditaceProgramu");

                // Skupiny
                this.groupPanelKrokyProgramu.Text = LanguageMethods.GetStringFromResource("GroupPanelText_KrokyProgramu");
                this.groupPanelPrubehProgram.Text = LanguageMethods.GetStringFromResource("GroupPanelText_PrubehProgramu");
                this.groupPanelNastaveniTeploty.Text = LanguageMethods.GetStringFromResource("GroupPanelText_NastaveniTeploty");
                this.groupCasZapnuti.Text = LanguageMethods.GetStringFromResource("GroupPanelText_CasZapnutí");
                this.groupPanelProgramTopeni.Text = LanguageMethods.GetStringFromResource("GroupPanelText_Program");

                //Tlačítka
                this.buttonDalsiDen.Text = LanguageMethods.GetStringFromResource("ButtonText_KopirovatProgramDoDalsihoDne");
                // buttonDay1 stands for index 0 and buttonDay7 for index 6, the same mapping used
                // by OznacitDenDleIndexu and the day click handlers.
                this.buttonPredchoziDen.Text = LanguageMethods.GetStringFromResource("ButtonText_KopirovatProgramDoPredchozihoDne");
                buttonDay1.Text = LanguageMethods.GetStringFromResource("TextZkratkaDne_Pondeli");
                buttonDay2.Text = LanguageMethods.GetStringFromResource("TextZkratkaDne_Utery");
                buttonDay3.Text = LanguageMethods.GetStringFromResource("TextZkratkaDne_Streda");
                buttonDay4.Text = LanguageMethods.GetStringFromResource("TextZkratkaDne_Ctvrtek");
                buttonDay5.Text = LanguageMethods.GetStringFromResource("TextZkratkaDne_Patek");
                buttonDay6.Text = LanguageMethods.GetStringFromResource("TextZkratkaDne_Sobota");
                buttonDay7.Text = LanguageMethods.GetStringFromResource("TextZkratkaDne_Nedele");

                //nápovědy Tlačítek
                GeneralToolTip gtt = new GeneralToolTip();
                string strToolTipText = string.Empty;
                
                strToolTipText = LanguageMethods.GetStringFromResource("ToolTip_ZavritOkno");
                // Only buttonCancel gets a tooltip here.
                gtt.CreateButtonToolTip(this.superTooltip1, this.buttonCancel, strToolTipText);

                this.Refresh();
            }
            catch
            {



            }

        }

        /// <summary>
        /// Checks that the times rise strictly in grid order. An equal time fails, so 6:00 followed
        /// by 6:00 is rejected, and an empty grid passes. The result is kept in
        /// labelItemStatus.Text: empty means valid, and UlozitProgram, DotazNaUlozeniZmen and the
        /// copy buttons test it.
        /// </summary>
        private void KontrolaMaximalnichCasu()
        {
            try
            {
                labelItemStatus.Text = string.Empty;
                int cnt = 0;
                DateTime dtActualTime = DateTime.Now;
                DateTime dtPreviousTime = DateTime.Now;
                foreach (GridRow gridRow in gridKrokyProgramu.PrimaryGrid.Rows)
                {
                    cnt++;
                    // Reads back the text written in "H:mm" form; "6:50" parses to 6:50 on today's
                    // date, so only the time of day takes part in the comparison.
                    dtActualTime = System.Convert.ToDateTime(gridRow.Cells[cmColNameTimeValue1].Value);
                    // The first row only seeds the previous time.
                    if (cnt <= 1)
                        dtPreviousTime = dtActualTime;
                    // With rows 6:00, 8:30 and 7:15, the third row fails because 8:30 is not
                    // earlier than 7:15.
                    if (cnt > 1 && dtPreviousTime >= dtActualTime)
                    {
                        labelItemStatus.Text = GeneralHelper.LanguageMethods.GetStringFromResource("Text_ZkontrolujteCasy");
                        // The loop stops at the first bad pair, so one message is shown however
                        // many rows are out of order.
                        break;
                    }
                    dtPreviousTime = dtActualTime;
                }
                // The highlight follows the same text: orange while a message is shown, no colour
                // while it is empty.
                if (labelItemStatus.Text.Length > 0)
                {
                    this.highlighter1.SetHighlightColor(labelItemStatus, DevComponents.DotNetBar.Validator.eHighlightColor.Orange);
                }
                else
                {
                    this.highlighter1.SetHighlightColor(labelItemStatus, DevComponents.DotNetBar.Validator.eHighlightColor.None);
                }
                // Refreshed at once, so the message appears during a drag and not only after it.
                labelItemStatus.Refresh();
            }
            catch { }
        }

        /// <summary>
        /// Pushes the slider and the temperature control into the active grid row, reruns the time
        /// check and moves the matching chart point. It runs on each click or left-button drag of
        /// either control, and after NastavitVoliceDleTabulky has copied a row into the controls.
        /// </summary>
        private void AktualizovatZobrazeniHodnot()
        {
            try
            {
                // Uses the same times-10 scale as FormatovanyCasDleHodnoty, so the slider label
                // and the cell text show the same time.
                DateTime dtTime = Prevody.IntNaCas(progressBarCas.Value * 10);
                this.progressBarCas.ZobrazenyText = FormatovanyCasDleHodnoty(progressBarCas.Value);


                // When no row is active this throws, and the catch skips the grid write and the
                // time check. The chart update below still runs behind its own guard.
                int row = this.gridKrokyProgramu.PrimaryGrid.ActiveRow.Index;
                // Finds the row whose Index equals the active row's index and writes only that
                // row.
                foreach (GridRow gridRow in gridKrokyProgramu.PrimaryGrid.Rows)
                {
                    
                    if (gridRow.Index == row)
                    {
                        // Rewritten so that the Step cell stays equal to the 1-based row number
                        // that UlozitProgram uses as an index.
                        gridRow.Cells[cmColNameStep].Value = (row + 1);
                        // Nelze použít .Hour a .Minute, protože chci opravdu do tabulky dostat pouze hodiny a miuty mez 0 a 1435. TimeValue1 v tabulkě nenese informace o překročení 60 minut u hodin
                        gridRow.Cells[cmColNameTimeValue1].Value = dtTime.ToString("H:mm");
                        // Stored as text with one decimal, for example 21.5. UlozitProgram reads
                        // it back with Convert.ToDecimal in the same current culture.
                        gridRow.Cells[cmColNameTemperature].Value = volicTeploty1.Teplota.ToString("N1");
                        break;
                    }
                }

                // Reruns the check after each write, so the status line follows the grid while the
                // controls move.
                KontrolaMaximalnichCasu();
            }
            catch { }
            // Runs outside the try, so the chart still follows the controls even when the grid
            // update failed. AktualizovatGraf has its own guard.
            this.AktualizovatGraf();
            this.Refresh();
        }

        /// <summary>
        /// Turns a slider value into "H:mm" text. It is used for the slider's own label and for its
        /// tooltip, with the same times-10 scale as AktualizovatZobrazeniHodnot.
        /// </summary>
        private string FormatovanyCasDleHodnoty(int VstupniHodnota)
        {
            return Prevody.IntNaCas(VstupniHodnota * 10).ToString("H:mm");
        }

        /// <summary>
        /// Copies the active row into the two controls and then calls AktualizovatZobrazeniHodnot,
        /// which writes the row back and also moves its chart point unless mZakazatAktualizaciGrafu
        /// is set. RowClick sets that flag around the call; EndEdit and CancelEdit do not.
        /// </summary>
        private void NastavitVoliceDleTabulky()
        {

            try
            {
                // The index from CustomMethods.RowIndex is used for both cell reads below.
                int index = CustomMethods.RowIndex(this.gridKrokyProgramu);
                // Integer division drops any remainder, so a stored time whose Prevody.CasNaInt
                // value is not a multiple of 10 snaps down on the slider: 75 becomes 7.
                // AktualizovatZobrazeniHodnot then writes the snapped time back into the grid
                // cell.
                int i = Prevody.CasNaInt(CustomMethods.CellDateTimeValue(gridKrokyProgramu.PrimaryGrid.GridPanel, index, cmColNameTimeValue1)) / 10;
                this.progressBarCas.Value = i;
                // The temperature comes back as a decimal from the cell text written with "N1".
                this.volicTeploty1.Teplota = CustomMethods.CellDecimalValue(gridKrokyProgramu.PrimaryGrid.GridPanel, index, cmColNameTemperature);
                // Writes the values, possibly snapped, back into the same row, reruns the check
                // and updates the chart point.
                AktualizovatZobrazeniHodnot();
            }
            catch { }
        }

        /// <summary>
        /// Načte program zvoleného dne
        /// </summary>
        /// <param name="indexDne"></param>
        private void NacistProgram(byte indexDne)
        {
            try
            {
                // A bad program or day index throws here, and the error goes to
                // UzivatelskaHlaseni.ChyboveHlaseni. The grid and mTemporarySteps then keep the
                // previous day, because the two calls below are skipped.
                ProgramDay prgDay = HcData.CurrentData.mPrograms[mIndexProgramu].Days[indexDne];
                this.VlozitDoTemporaryTable(prgDay);


                BarvyTextuOvladacu();


                // Runs after VlozitDoTemporaryTable, because it builds the rows from
                // mTemporarySteps.
                InicializaceTabulky();
            }
            catch (Exception exc)
            {
                UzivatelskaHlaseni.ChyboveHlaseni(exc.Message, exc.Source);
            }
            this.Refresh();
        }

        /// <summary>
        /// Fills mTemporarySteps with the day's steps in their stored order, which becomes the
        /// order of both the grid rows and the chart points.
        /// </summary>
        private void VlozitDoTemporaryTable(ProgramDay prgDay)
        {

            // Cleared first; otherwise switching day would append the new day's steps after the
            // old ones.
            mTemporarySteps.Clear();
            foreach (PRGSTEP step in prgDay.Steps)
            {
                mTemporarySteps.Add(step);
            }
        }

        /// <summary>
        /// načte graf zvoleného programu, tak, aby odpovídal obsahu gridu.
        /// </summary>
        /// <param name="IndexDne"></param>
        private void NacistGraf(byte IndexDne)
        {
            try
            {
                // Clears the old points first, so a day with fewer steps does not keep the tail of
                // the previous day.
                grafTopnehoProgramu.Series[0].Points.Clear();
                // Lets the axes rescale to the new day's values.
                grafTopnehoProgramu.ResetAutoValues();

                PRG prg = HcData.CurrentData.mPrograms[mIndexProgramu];
                // These two lists are filled in step order and become the X and Y values for
                // DataBindXY.
                List<decimal> lstTemperatureValues = new List<decimal>();
                List<DateTime> lstTimeValues = new List<DateTime>();
                foreach (PRGSTEP step in prg.Days[IndexDne].Steps)
                {
                    lstTemperatureValues.Add(step.Temperature);
                    lstTimeValues.Add(step.TimeValue1);
                }

                // These settings repeat the designer's series setup, so the series looks the same
                // after every load.
                grafTopnehoProgramu.Series[0].ChartType = SeriesChartType.StepLine;
                grafTopnehoProgramu.Series[0].XValueType = ChartValueType.Time;
                grafTopnehoProgramu.Series[0].YValueType = ChartValueType.Double;
                // Point labels show one decimal, like the temperature cells in the grid.
                grafTopnehoProgramu.Series[0].LabelFormat = "N1";
                grafTopnehoProgramu.Series[0].MarkerStyle = MarkerStyle.Circle;



                // Times become the X values and temperatures the Y values, one point per step, in
                // step order.
                grafTopnehoProgramu.Series[0].Points.DataBindXY(lstTimeValues, new IEnumerable[] { lstTemperatureValues });
                grafTopnehoProgramu.Update();
                this.Refresh();
            }
            catch { }
        }



        /// <summary>
        /// Aktualizuje graf poloh vůči hodnotám v tabulce a hodnotám voličů
        /// </summary>
        private void AktualizovatGraf()
        {
            try
            {
                // While the flag is set, the chart keeps its points, so moving the controls does
                // not rewrite them.
                if (mZakazatAktualizaciGrafu)
                    return;
                // Throws when no row is active or when the index has no point; the catch then
                // leaves the chart unchanged.
                int index = this.gridKrokyProgramu.PrimaryGrid.ActiveRow.Index;
                // Uses the same time conversion as AktualizovatZobrazeniHodnot, so the moved point
                // and the grid cell agree.
                DateTime dtTime = Prevody.IntNaCas(progressBarCas.Value * 10);
                // Chart points and grid rows must share indexes. Both are built from the same
                // day's Steps in the same order. The series has IsXValueIndexed set, so points are
                // spaced by their order, not by the gap between times.
                this.grafTopnehoProgramu.Series[0].Points[index].SetValueXY(dtTime, volicTeploty1.Teplota);
                // Rescales the axes, so a point moved outside the old range stays visible.
                grafTopnehoProgramu.ResetAutoValues();
                grafTopnehoProgramu.Update();
                this.Refresh();
            }
            catch { }
        }

        /// <summary>
        /// Nastavi pozadi bunek a písma
        /// </summary>
        private void InicializaceTabulky()
        {
            // Only the three columns added below appear, whatever the row objects carry.
            gridKrokyProgramu.PrimaryGrid.AutoGenerateColumns = false;

            this.gridKrokyProgramu.PrimaryGrid.AllowSelection = false;
            GridPanel gridPrimary = this.gridKrokyProgramu.PrimaryGrid;
            // This bold 11-point font is given to the cells of all three columns in the loop
            // below.
            Font headerFont = new Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            GridColumn colStep = new GridColumn();
            GridColumn colTimeValue1 = new GridColumn();
            GridColumn colTemperature = new GridColumn();
            colStep.Name = cmColNameStep;
            colStep.HeaderText = string.Empty;
            colStep.DataPropertyName = cmColNameStep;
            // The label editor displays the cell text. The values themselves are written by
            // AktualizovatZobrazeniHodnot from the two controls.
            colStep.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelEditControl);
            colStep.HeaderStyles = new DevComponents.DotNetBar.SuperGrid.Style.ColumnHeaderVisualStyles();
            // All three columns hold strings; UlozitProgram turns them back into values with
            // Convert.ToByte, Convert.ToDateTime and Convert.ToDecimal.
            colStep.DataType = typeof(string);
            // Header icons come from imageList1: index 0 is foot1.png, 1 is clock.png and 2 is
            // Thermo.png, as keyed in InitializeComponent.
            colStep.HeaderStyles.Default.ImageIndex = 0;
            colStep.MinimumWidth = 60;
            colStep.Width = 60;

            colTimeValue1.Name = cmColNameTimeValue1;
            colTimeValue1.HeaderText = string.Empty;
            colTimeValue1.DataPropertyName = cmColNameTimeValue1;
            colTimeValue1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelEditControl);
            colTimeValue1.HeaderStyles = new DevComponents.DotNetBar.SuperGrid.Style.ColumnHeaderVisualStyles();
            colTimeValue1.DataType = typeof(string);
            colTimeValue1.HeaderStyles.Default.ImageIndex = 1;
            colTimeValue1.MinimumWidth = 40;
            colTimeValue1.Width = 40;
            // AllCells lets the time column grow beyond its 40-pixel start to fit texts such as
            // "23:50".
            colTimeValue1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;

            colTemperature.Name = cmColNameTemperature;
            colTemperature.HeaderText = string.Empty;
            colTemperature.DataPropertyName = cmColNameTemperature;
            colTemperature.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelEditControl);
            colTemperature.DataType = typeof(string);
            colTemperature.HeaderStyles = new DevComponents.DotNetBar.SuperGrid.Style.ColumnHeaderVisualStyles();
            colTemperature.HeaderStyles.Default.ImageIndex = 2;
            colTemperature.MinimumWidth = 60;
            colTemperature.Width = 60;
            colTemperature.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;

            // Columns and rows are removed before new ones are added, so repeated loads do not
            // duplicate them.
            gridPrimary.Columns.Clear();
            gridPrimary.Rows.Clear();
            // Marks the emptied grid for redraw before the new columns and rows are added.
            gridPrimary.InvalidateRender();
            gridPrimary.Columns.Add(colStep);
            gridPrimary.Columns.Add(colTimeValue1);
            gridPrimary.Columns.Add(colTemperature);

            foreach (GridColumn gridColumn in gridPrimary.Columns)
            {
                gridColumn.HeaderStyles.Default.ImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
                gridColumn.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
                // Every cell is centred and uses the bold font created above.
                gridColumn.CellStyles.Default.Font = headerFont;
            }


            string strTime = string.Empty;
            double dbValue = 0;
            int radek = 0;

            // Builds one row per step, numbered from 1: the first step gets Step "1", which
            // UlozitProgram later turns back into Steps[0].
            foreach (PRGSTEP step in this.mTemporarySteps)
            {
                radek++;
                // "H" gives no leading zero, so the text is 6:50 rather than 06:50, and 14:05
                // stays 14:05.
                strTime = step.TimeValue1.ToString("H:mm");
                // The decimal goes through text to double only for the "N1" format, so 21 shows as
                // 21.0 and 21.5 stays 21.5.
                dbValue = System.Convert.ToDouble(step.Temperature.ToString());
                // The cell values follow the column order: Step, time, temperature.
                GridRow newRow = new GridRow(radek.ToString(), strTime, dbValue.ToString("N1"));
                gridPrimary.Rows.Add(newRow);

            }
            // nastavení výšky řádku
            gridPrimary.MinRowHeight = 28;
        }

        /// <summary>
        /// Kopíruje program do dalšího nebo předchozího dne od zvoleného dne.
        /// </summary>
        /// <param name="indexDne"></param>
        /// <param name="dalsiDen">True = další den, false = předchozí den</param>
        private void UlozitDoJinehoDne(byte indexDne, bool dalsiDen)
        {
            try
            {


                // The target day wraps around the week: forward from 6 goes to 0, and back from 0
                // goes to 6.
                byte i = 0;
                // Forward from 3 gives 4; forward from 6 gives 7, which wraps to 0.
                if (dalsiDen == true)
                {
                    i = (byte)(indexDne + 1);
                    if (i > 6)
                        i = 0;
                }
                else
                {
                    // Back from 3 gives 2; back from 0 gives 6.
                    if (indexDne == 0)
                        i = 6; else i = (byte)(indexDne - 1);

                }

                // The rows of the day being edited are written into the target day, and then the
                // editor switches to that day. The button handlers save the current day first.
                this.Cursor = Cursors.WaitCursor;
                // Uložení aktuálního programu
                UlozitProgram(i);


                // PrepnoutDen reloads the target day from HcData, so the grid then shows what was
                // just written there and mProgramZmenen is cleared.
                PrepnoutDen(i);

                OznacitDenDleIndexu(i);
            }
            catch (Exception exc)
            {
                UzivatelskaHlaseni.ChyboveHlaseni(exc.Message, exc.Source);

            }
            // This is outside the catch, so the cursor is restored on failure too.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes every grid row into Days[indexDne] of the edited program. indexDne may differ
        /// from mIndexDne, which is how the copy buttons fill a neighbouring day. Only the steps
        /// named by a row are written, so with fewer rows than steps the remaining steps keep their
        /// values.
        /// </summary>
        private void UlozitProgram(byte indexDne)
        {
            try
            {

                HcData.CurrentData.mPrograms[mIndexProgramu].TemperatureProgram = true;
                // Rising times are checked here; a failure beeps and nothing is written.
                this.KontrolaMaximalnichCasu();
                if (labelItemStatus.Text != string.Empty)
                {
                    // The beep and the status message are the whole result; callers see the
                    // failure in labelItemStatus.Text.
                    Zvuky.Pipnuti(true);
                    return;
                }
                // Obsah tabulky porovnat s programem a případně zmněny uložit. 
                // Na konci uložit celý program a nastavit aby se celý přepsal do konektoru po připojení
                byte step;
                DateTime timeValue1;
                decimal temperature;
                // Rows are walked in grid order, and each row writes the step named by its Step
                // cell, not by its position.
                foreach (GridRow gridRow in gridKrokyProgramu.PrimaryGrid.Rows)
                {

                    // "3" becomes 3, so that row writes Steps[2].
                    step = System.Convert.ToByte(gridRow.Cells[cmColNameStep].Value);
                    // The cell holds text such as "6:50". Convert.ToDateTime parses it with the
                    // current culture, and because there is no date part, today's date is
                    // attached.
                    timeValue1 = System.Convert.ToDateTime(gridRow.Cells[cmColNameTimeValue1].Value);
                    // Parsed with the current culture, the same culture the "N1" text was written
                    // with.
                    temperature = System.Convert.ToDecimal(gridRow.Cells[cmColNameTemperature].Value);


                    // The Step cell holds the 1-based row number written at load and again in
                    // AktualizovatZobrazeniHodnot, so step - 1 is the index into Steps. If there
                    // are more rows than Steps, this throws and the catch reports it, and the
                    // earlier rows stay written.
                    HcData.CurrentData.mPrograms[mIndexProgramu].Days[indexDne].Steps[step - 1].TimeValue1 = timeValue1;
                    // TimeValue2 always receives the same time as TimeValue1.
                    HcData.CurrentData.mPrograms[mIndexProgramu].Days[indexDne].Steps[step - 1].TimeValue2 = timeValue1;
                    HcData.CurrentData.mPrograms[mIndexProgramu].Days[indexDne].Steps[step - 1].Temperature = temperature;


                }
                // Passes the 1-based program number back (index 2 gives 3), after all rows have
                // been written.
                ModulesMethods.SetTemperatureForAutomaticModetoAllModules((byte)(mIndexProgramu + 1));

                // This is set last, after all rows and module temperatures are written, so the
                // whole program is marked for sending to the master controller.
                HcData.CurrentData.mPrograms[mIndexProgramu].SendToMaster = true;
            }
            catch (Exception exc)
            {
                UzivatelskaHlaseni.ChyboveHlaseni(exc.Message, exc.Source);

            }
        }

        private void IndikaceZvolenehoProgramu()
        {
            // Runs after LoadTexts during load, so this title replaces the one from resources;
            // index 0 shows as program 1.
            this.Text = LanguageMethods.GetStringFromResource("Text_Program") + (mIndexProgramu + 1).ToString();
            this.Refresh();
        }

        private void InicialicazeVoliceTeploty()
        {
            try
            {
                // Set on each load, replacing the designer limits of 10 and 39.
                volicTeploty1.MinimalniTeplota = HcData.CurrentData.mCjData.MinimalAllowedTemperature;
                volicTeploty1.MaximalniTeplota = HcData.CurrentData.mCjData.MaximalAllowedTemperature;
            }
            catch
            {

            }
        }

        private void OznacitDenDleIndexu(byte indexDne)
        {
            try
            {
                // Exactly one button is checked for any index from 0 to 6, the range that
                // NacteniZobrazeniProgramu clamps to.
                buttonDay1.Checked = indexDne == 0;
                buttonDay2.Checked = indexDne == 1;
                buttonDay3.Checked = indexDne == 2;
                buttonDay4.Checked = indexDne == 3;
                buttonDay5.Checked = indexDne == 4;
                buttonDay6.Checked = indexDne == 5;
                buttonDay7.Checked = indexDne == 6;
                // The text colours are applied after the Checked flags, because they are computed
                // from them.
                BarvyTextuOvladacu();
            }
            catch
            {

            }
        }

        private void BarvyTextuOvladacu()
        {
            try
            {
                // ObecneMetody.ColorState picks each colour from the button's Checked state.
                buttonDay1.TextColor = ObecneMetody.ColorState(buttonDay1.Checked);
                buttonDay2.TextColor = ObecneMetody.ColorState(buttonDay2.Checked);
                buttonDay3.TextColor = ObecneMetody.ColorState(buttonDay3.Checked);
                buttonDay4.TextColor = ObecneMetody.ColorState(buttonDay4.Checked);
                buttonDay5.TextColor = ObecneMetody.ColorState(buttonDay5.Checked);
                buttonDay6.TextColor = ObecneMetody.ColorState(buttonDay6.Checked);
                buttonDay7.TextColor = ObecneMetody.ColorState(buttonDay7.Checked);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Přepne den v programu
        /// </summary>
        /// <param name="indexDne"></param>
        private void PrepnoutDen(byte indexDne)
        {
            NacteniZobrazeniProgramu(indexDne);
            // Cleared after the new day is loaded, so the freshly shown values do not count as
            // changes and the save question is not asked for them.
            mProgramZmenen = false;
        }

        /// <summary>
        /// Zajistí veškeré načtení a nastavení programů a ovladačů
        /// </summary>
        /// <param name="indexDne"></param>
        private void NacteniZobrazeniProgramu(byte indexDne)
        {
            // Days are indexed 0 to 6, and a larger value is clamped to 6.
            if (indexDne > 6)
                indexDne = 6;
            // Saves through DotazNaUlozeniZmen and the copy buttons target this day from now on.
            mIndexDne = indexDne;

            // The slider range is set before any row value is put on the slider.
            CustomMethods.SetupLimitTimes(ref progressBarCas);
            OznacitDenDleIndexu(indexDne);
            InicialicazeVoliceTeploty();
            InicialicazeVoliceTeploty();
            IndikaceZvolenehoProgramu();
            // The grid and the chart are built from the same day here, which keeps their indexes
            // aligned.
            NacistProgram(indexDne);
            NacistGraf(indexDne);
            // Order matters here. The first row must be active before NastavitVoliceDleTabulky
            // reads the row index and AktualizovatZobrazeniHodnot writes to ActiveRow. With no
            // rows there is no active row, and the grid update is skipped by the catch.
            OznacitPrvniRadekTabulky();
            NastavitVoliceDleTabulky();
            AktualizovatZobrazeniHodnot();

        }

        /// <summary>
        /// Pokud je program změněn zeptá se uživatele, zda ho uložit
        /// </summary>
        /// <returns>False when the changed times fail the check; the caller then stays on the day.</returns>
        private bool DotazNaUlozeniZmen()
        {
            // Unchanged edits skip both the check and the question, and this includes the state
            // just after a day switch.
            if (!mProgramZmenen)
                return true;
            // When the times fail the check, nothing is saved and no question is asked. The caller
            // neither switches day nor closes the form, so the edits stay to be corrected.
            this.KontrolaMaximalnichCasu();
            if (this.labelItemStatus.Text != string.Empty)
            {
                Zvuky.Pipnuti(true);
                return false;
            }
            // Answering No leaves HcData untouched. The caller then reloads a day or closes the
            // form, so the grid edits are dropped.
            if (UzivatelskaHlaseni.Otazka(LanguageMethods.GetStringFromResource("Message_UlozitZmeny"),
                LanguageMethods.GetStringFromResource("Message_ProgramZmenen")) == DialogResult.Yes)
                UlozitProgram(mIndexDne);
            // Returns true after both Yes and No, so the caller goes ahead.
            return true;
        }

        /// <summary>
        /// Makes row 0 selected and active, which AktualizovatGraf and AktualizovatZobrazeniHodnot
        /// need; with no rows, nothing becomes active.
        /// </summary>
        private void OznacitPrvniRadekTabulky()
        {
            // Selection was switched off while the table was rebuilt. It must be back on before a
            // row can be selected and made active.
            gridKrokyProgramu.PrimaryGrid.AllowSelection = true;

            foreach (GridRow gridRow in gridKrokyProgramu.PrimaryGrid.Rows)
            {
                if (gridRow.Index == 0)
                {
                    gridRow.IsSelected = true;
                    // SetActive makes this row the ActiveRow that the update methods read.
                    gridRow.SetActive(true);
                }
            }
        }

        /// <summary>
        /// The slider starts with a range of 0 to 23. NacteniZobrazeniProgramu calls
        /// CustomMethods.SetupLimitTimes on every load after this.
        /// </summary>
        private void InicializujPrepinacCasu()
        {
            // The start of 0 replaces the designer's 1, and value 0 puts the slider at its lowest
            // position before a row is loaded.
            progressBarCas.MinimalValue = 0;
            progressBarCas.MaximalValue = 23;
            progressBarCas.Value = 0;
        }

        private void ToolTipPrepinaceCasu()
        {
            // The tooltip shows the time under the pointer, HodnotaDlePolohyMysi, not the slider's
            // current value.
            progressBarCas.UpdateToolTip(FormatovanyCasDleHodnoty(progressBarCas.HodnotaDlePolohyMysi));
        }

        private void ToolTipVoliceTeploty()
        {
            // Shows the temperature under the pointer with one decimal, not the current Teplota.
            this.volicTeploty1.UpdateToolTip(this.volicTeploty1.TeplotaDleHodnotyMysi.ToString("N1"));
        }
        
        /// <summary>
        /// Texts and temperature limits are set before the first day is loaded, and the chart guard
        /// is released only after that.
        /// </summary>
        private void frmEditProgramu_Load(object sender, System.EventArgs e) 
        {
            this.LoadTexts();
            // Replaces the designer's SizableToolWindow border with a fixed one.
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.InicialicazeVoliceTeploty();
            this.InicializujPrepinacCasu();
            NacteniZobrazeniProgramu(mIndexDne);
            mZakazatAktualizaciGrafu = false;
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            Zvuky.Kliknuti(true);
            // When the time check fails, the form stays open with the edits.
            if (!this.DotazNaUlozeniZmen())
                return;
            // Cancel is returned even when the changes were saved just above.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonDay1_Click(object sender, System.EventArgs e)
        {
            Zvuky.Kliknuti(true);
            // All seven day buttons follow this pattern: false from DotazNaUlozeniZmen keeps the
            // current day and its edits; otherwise PrepnoutDen loads the clicked day, even when it
            // is already shown.
            if (DotazNaUlozeniZmen())
                PrepnoutDen(0);
        }

        private void buttonDay2_Click(object sender, System.EventArgs e)
        {
            Zvuky.Kliknuti(true);
            if (DotazNaUlozeniZmen())
                PrepnoutDen(1);
        }

        private void buttonDay3_Click(object sender, System.EventArgs e)
        {
            Zvuky.Kliknuti(true);
            if (DotazNaUlozeniZmen())
                PrepnoutDen(2);
        }

        private void buttonDay4_Click(object sender, System.EventArgs e)
        {
            Zvuky.Kliknuti(true);
            if (DotazNaUlozeniZmen())
                PrepnoutDen(3);
        }

        private void buttonDay5_Click(object sender, System.EventArgs e)
        {
            Zvuky.Kliknuti(true);
            if (DotazNaUlozeniZmen())
                PrepnoutDen(4);
        }

        private void buttonDay6_Click(object sender, System.EventArgs e)
        {
            Zvuky.Kliknuti(true);
            if (DotazNaUlozeniZmen())
                PrepnoutDen(5);
        }

        private void buttonDay7_Click(object sender, System.EventArgs e)
        {
            Zvuky.Kliknuti(true);
            if (DotazNaUlozeniZmen())
                PrepnoutDen(6);
        }

        private void buttonKopirovatDoDalsihoDne_Click(object sender, System.EventArgs e)
        {
            Zvuky.Kliknuti(true);
            // Saves the day being edited before it is copied. UlozitDoJinehoDne then writes the
            // same grid into the neighbouring day; times that fail the check keep the editor here.
            UlozitProgram(mIndexDne);
            // When the check fails, UlozitProgram leaves the message in the status text, so a day
            // with bad times is neither saved nor copied.
            if (labelItemStatus.Text == string.Empty)
                UlozitDoJinehoDne(mIndexDne, true);
        }

        private void buttonPredchoziDen_Click(object sender, System.EventArgs e)
        {
            Zvuky.Kliknuti(true);
            // Works like the next-day button, but copies backward, wrapping from 0 to 6.
            UlozitProgram(mIndexDne);
            if (labelItemStatus.Text == string.Empty)
                UlozitDoJinehoDne(mIndexDne, false);
        }

        private void gridKrokyProgramu_CancelEdit(object sender, GridEditEventArgs e)
        {
            // After an edit ends or is cancelled, the controls are synced again from the active
            // row.
            NastavitVoliceDleTabulky();

        }

        private void gridKrokyProgramu_EndEdit(object sender, GridEditEventArgs e)
        {
            NastavitVoliceDleTabulky();
        }

        private void gridKrokyProgramu_RowClick(object sender, GridRowClickEventArgs e)
        {
            // The guard stays on while the controls move to the clicked row, so selecting a row
            // does not rewrite its chart point.
            mZakazatAktualizaciGrafu = true;
            NastavitVoliceDleTabulky();
            // Released afterwards, so later slider and temperature moves update the chart again.
            mZakazatAktualizaciGrafu = false;
        }

        /// <summary>
        /// Wired to DataBindingComplete in InitializeComponent; it does nothing.
        /// </summary>
        private void gridKrokyProgramu_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// Wired only to buttonDalsiDen's CheckedChanged in InitializeComponent. Senders that are
        /// not ButtonX are ignored.
        /// </summary>
        private void buttonKopirovatPrg_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is DevComponents.DotNetBar.ButtonX)
            {
                DevComponents.DotNetBar.ButtonX bt = (DevComponents.DotNetBar.ButtonX)sender;
                // Checked gives ObecneVar.barvaTextuCerna; unchecked gives
                // ObecneVar.barvaTextuZluta.
                if (bt.Checked == true)
                    bt.ForeColor = GeneralHelper.ObecneVar.barvaTextuCerna;
                else
                    bt.ForeColor = GeneralHelper.ObecneVar.barvaTextuZluta;

            }
        }

        /// <summary>
        /// Click on the slider's own button: the row is written first and the program is then
        /// marked changed, so the next day switch or close asks to save.
        /// </summary>
        private void progressBarCas_ButtonClick()
        {
            Zvuky.Kliknuti(true);
            this.AktualizovatZobrazeniHodnot();
            mProgramZmenen = true;
        }

        /// <summary>
        /// Click on the slider bar; it follows the same order as the button click.
        /// </summary>
        private void progressBarCas_MouseClick()
        {
            Zvuky.Kliknuti(true);
            this.AktualizovatZobrazeniHodnot();
            mProgramZmenen = true;
        }

        private void progressBarCas_MouseMove()
        {
            // Dragging with the left button edits the value and marks the program as changed. With
            // no button pressed, only the tooltip follows the pointer. Any other button does nothing.
            if (System.Windows.Forms.Control.MouseButtons == System.Windows.Forms.MouseButtons.Left)
            {
                mProgramZmenen = true;
                this.AktualizovatZobrazeniHodnot();
            }
            else if (System.Windows.Forms.Control.MouseButtons == MouseButtons.None)
            {
                // pouze načtení tooltipu, bez změn hodnot
                this.ToolTipPrepinaceCasu();
            }
        }

        private void volicTeploty1_MouseMove()
        {
            // Same rules as the time slider: a left-button drag edits, no button shows the
            // tooltip, and other buttons do nothing.
            if (System.Windows.Forms.Control.MouseButtons == System.Windows.Forms.MouseButtons.Left)
            {
                mProgramZmenen = true;
                this.AktualizovatZobrazeniHodnot();
            }
            else if (System.Windows.Forms.Control.MouseButtons == MouseButtons.None)
            {
                // pouze načtení tooltipu, bez změn hodnot
                this.ToolTipVoliceTeploty();
            }
        }

        /// <summary>
        /// Click on the temperature control; the row is written, then the program is marked
        /// changed.
        /// </summary>
        private void volicTeploty1_MouseClick()
        {
            Zvuky.Kliknuti(true);
            this.AktualizovatZobrazeniHodnot();
            mProgramZmenen = true;
        }

        #region Designer generated code

        /// <summary>
        /// When disposing, releases the components container, which owns imageList1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Its grid columns are replaced by InicializaceTabulky on each load, its
        /// slider range by InicializujPrepinacCasu and SetupLimitTimes, its temperature limits by
        /// mCjData, and its status text by the constructor. The event wiring here connects the
        /// grid, the day, copy and cancel buttons, both custom controls and the Load event to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProgramEditace));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.gridKrokyProgramu = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonDalsiDen = new DevComponents.DotNetBar.ButtonX();
            this.controlContainerItem9 = new DevComponents.DotNetBar.ControlContainerItem();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.buttonCancel = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonDay1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonDay2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonDay3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonDay4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonDay5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonDay6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonDay7 = new DevComponents.DotNetBar.ButtonX();
            this.controlContainerItem8 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem5 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem7 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem10 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem11 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem12 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem6 = new DevComponents.DotNetBar.ControlContainerItem();
            this.groupPanelPrubehProgram = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grafTopnehoProgramu = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupPanelKrokyProgramu = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupCasZapnuti = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanelProgramTopeni = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonPredchoziDen = new DevComponents.DotNetBar.ButtonX();
            this.controlContainerItem13 = new DevComponents.DotNetBar.ControlContainerItem();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.labelItemStatus = new DevComponents.DotNetBar.LabelX();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.controlContainerItem14 = new DevComponents.DotNetBar.ControlContainerItem();
            this.groupPanelNastaveniTeploty = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.volicTeploty1 = new HomeControl.CustomControls.VolicTeploty();
            this.progressBarCas = new HomeControl.CustomControls.ProgressBarHorizontal();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.groupPanelPrubehProgram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grafTopnehoProgramu)).BeginInit();
            this.groupPanelKrokyProgramu.SuspendLayout();
            this.groupCasZapnuti.SuspendLayout();
            this.groupPanelProgramTopeni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.bar3.SuspendLayout();
            this.groupPanelNastaveniTeploty.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridKrokyProgramu
            // 
            this.gridKrokyProgramu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(217)))), ((int)(((byte)(173)))));
            this.gridKrokyProgramu.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.gridKrokyProgramu.DefaultVisualStyles.GridPanelStyle.Background = background1;
            this.gridKrokyProgramu.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridKrokyProgramu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridKrokyProgramu.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.gridKrokyProgramu.Location = new System.Drawing.Point(8, 9);
            this.gridKrokyProgramu.Name = "gridKrokyProgramu";
            this.gridKrokyProgramu.PrimaryGrid.AllowEmptyCellSelection = true;
            this.gridKrokyProgramu.PrimaryGrid.AutoGenerateColumns = false;
            this.gridKrokyProgramu.PrimaryGrid.Caption.AllowSelection = false;
            this.gridKrokyProgramu.PrimaryGrid.Caption.BackgroundImageLayout = DevComponents.DotNetBar.SuperGrid.GridBackgroundImageLayout.RightCenter;
            this.gridKrokyProgramu.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.gridKrokyProgramu.PrimaryGrid.CheckBoxSize = new System.Drawing.Size(20, 20);
            this.gridKrokyProgramu.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridKrokyProgramu.PrimaryGrid.ColumnHeader.AllowSelection = false;
            this.gridKrokyProgramu.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn1.DefaultNewRowCellValue = "1";
            gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            gridColumn1.FillWeight = 120;
            gridColumn1.HeaderStyles.Default.ImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn1.HeaderStyles.Default.ImageIndex = 0;
            gridColumn1.HeaderText = "";
            gridColumn1.InfoImage = global::HomeControl.Properties.Resources.add;
            gridColumn1.MinimumWidth = 60;
            gridColumn1.Name = cmColNameStep;
            gridColumn1.Width = 60;
            gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn2.DefaultNewRowCellValue = "0";
            gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            gridColumn2.FillWeight = 120;
            gridColumn2.HeaderStyles.Default.ImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn2.HeaderStyles.Default.ImageIndex = 1;
            gridColumn2.HeaderText = "";
            gridColumn2.MinimumWidth = 40;
            gridColumn2.Name = cmColNameTimeValue1;
            gridColumn2.Width = 40;
            gridColumn3.AllowEdit = false;
            gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn3.DefaultNewRowCellValue = "0";
            gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            gridColumn3.FillWeight = 120;
            gridColumn3.HeaderStyles.Default.ImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn3.HeaderStyles.Default.ImageIndex = 2;
            gridColumn3.HeaderText = "";
            gridColumn3.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn3.MinimumWidth = 60;
            gridColumn3.Name = cmColNameTemperature;
            gridColumn3.Width = 60;
            this.gridKrokyProgramu.PrimaryGrid.Columns.Add(gridColumn1);
            this.gridKrokyProgramu.PrimaryGrid.Columns.Add(gridColumn2);
            this.gridKrokyProgramu.PrimaryGrid.Columns.Add(gridColumn3);
            this.gridKrokyProgramu.PrimaryGrid.DefaultRowHeight = 28;
            background2.Color1 = System.Drawing.Color.Silver;
            background2.Color2 = System.Drawing.Color.Silver;
            this.gridKrokyProgramu.PrimaryGrid.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background2;
            background3.Color1 = System.Drawing.Color.Silver;
            background3.Color2 = System.Drawing.Color.DarkGray;
            this.gridKrokyProgramu.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background3;
            this.gridKrokyProgramu.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            background4.Color1 = System.Drawing.SystemColors.ActiveCaption;
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            background4.GradientAngle = 0;
            this.gridKrokyProgramu.PrimaryGrid.DefaultVisualStyles.GroupHeaderStyles.Default.Background = background4;
            this.gridKrokyProgramu.PrimaryGrid.GroupByRow.GroupBoxStyle = DevComponents.DotNetBar.SuperGrid.GroupBoxStyle.RoundedRectangular;
            this.gridKrokyProgramu.PrimaryGrid.ImageList = this.imageList1;
            this.gridKrokyProgramu.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.gridKrokyProgramu.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.EditOnEntry;
            this.gridKrokyProgramu.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.gridKrokyProgramu.PrimaryGrid.MultiSelect = false;
            this.gridKrokyProgramu.PrimaryGrid.ProcessChildRelations = DevComponents.DotNetBar.SuperGrid.ProcessChildRelations.Never;
            this.gridKrokyProgramu.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.gridKrokyProgramu.PrimaryGrid.ShowCheckBox = false;
            this.gridKrokyProgramu.PrimaryGrid.ShowDropShadow = false;
            this.gridKrokyProgramu.PrimaryGrid.ShowEditingImage = false;
            this.gridKrokyProgramu.PrimaryGrid.ShowGroupExpand = false;
            this.gridKrokyProgramu.PrimaryGrid.ShowGroupUnderline = false;
            this.gridKrokyProgramu.PrimaryGrid.ShowRowDirtyMarker = false;
            this.gridKrokyProgramu.PrimaryGrid.ShowRowHeaders = false;
            this.gridKrokyProgramu.PrimaryGrid.ShowToolTips = false;
            this.gridKrokyProgramu.PrimaryGrid.ShowTreeButton = false;
            this.gridKrokyProgramu.PrimaryGrid.Title.BackgroundImageLayout = DevComponents.DotNetBar.SuperGrid.GridBackgroundImageLayout.TopLeft;
            this.gridKrokyProgramu.PrimaryGrid.Title.Text = "Program";
            this.gridKrokyProgramu.PrimaryGrid.Title.Visible = false;
            this.gridKrokyProgramu.PrimaryGrid.UseAlternateRowStyle = true;
            this.gridKrokyProgramu.Size = new System.Drawing.Size(354, 210);
            this.gridKrokyProgramu.TabIndex = 34;
            this.gridKrokyProgramu.TabSelection = DevComponents.DotNetBar.SuperGrid.TabSelection.CellSameRow;
            this.gridKrokyProgramu.Text = "superGridControl1";
            this.gridKrokyProgramu.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.gridKrokyProgramu_DataBindingComplete);
            this.gridKrokyProgramu.CancelEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.gridKrokyProgramu_CancelEdit);
            this.gridKrokyProgramu.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.gridKrokyProgramu_EndEdit);
            this.gridKrokyProgramu.RowClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowClickEventArgs>(this.gridKrokyProgramu_RowClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "foot1.png");
            this.imageList1.Images.SetKeyName(1, "clock.png");
            this.imageList1.Images.SetKeyName(2, "Thermo.png");
            // 
            // buttonDalsiDen
            // 
            this.buttonDalsiDen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDalsiDen.AntiAlias = true;
            this.buttonDalsiDen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonDalsiDen.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonDalsiDen.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonDalsiDen.FocusCuesEnabled = false;
            this.buttonDalsiDen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonDalsiDen.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonDalsiDen.ImageTextSpacing = 10;
            this.buttonDalsiDen.Location = new System.Drawing.Point(20, 20);
            this.buttonDalsiDen.Name = "buttonDalsiDen";
            this.buttonDalsiDen.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonDalsiDen.Size = new System.Drawing.Size(249, 41);
            this.buttonDalsiDen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonDalsiDen.Symbol = "\uF054";
            this.buttonDalsiDen.TabIndex = 104;
            this.buttonDalsiDen.Text = "Kopírovat do dalšího dne";
            this.buttonDalsiDen.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.buttonDalsiDen.CheckedChanged += new System.EventHandler(this.buttonKopirovatPrg_CheckedChanged);
            this.buttonDalsiDen.Click += new System.EventHandler(this.buttonKopirovatDoDalsihoDne_Click);
            // 
            // controlContainerItem9
            // 
            this.controlContainerItem9.AllowItemResize = false;
            this.controlContainerItem9.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem9.Name = "controlContainerItem9";
            // 
            // itemContainer6
            // 
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.ItemSpacing = 15;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem3,
            this.labelItem6,
            this.labelItem7});
            this.itemContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem3
            // 
            this.buttonItem3.FontBold = true;
            this.buttonItem3.HotFontBold = true;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.buttonItem3.Text = "1.";
            // 
            // labelItem6
            // 
            this.labelItem6.Name = "labelItem6";
            this.labelItem6.PaddingLeft = 50;
            this.labelItem6.Text = "6:50";
            // 
            // labelItem7
            // 
            this.labelItem7.Name = "labelItem7";
            this.labelItem7.PaddingLeft = 70;
            this.labelItem7.Text = "0,0 °C";
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bar2.Dock = System.Windows.Forms.DockStyle.Right;
            this.bar2.DockOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonCancel});
            this.bar2.Location = new System.Drawing.Point(704, 0);
            this.bar2.Name = "bar2";
            this.bar2.RoundCorners = false;
            this.bar2.Size = new System.Drawing.Size(72, 625);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 101;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Image = global::HomeControl.Properties.Resources.application_exit;
            this.buttonCancel.ImageFixedSize = new System.Drawing.Size(60, 60);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "buttonItem1";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bar1.CanAutoHide = false;
            this.bar1.CanCustomize = false;
            this.bar1.CanDockBottom = false;
            this.bar1.CanDockDocument = true;
            this.bar1.CanDockLeft = false;
            this.bar1.CanDockRight = false;
            this.bar1.CanDockTab = false;
            this.bar1.CanDockTop = false;
            this.bar1.CanMove = false;
            this.bar1.CanReorderTabs = false;
            this.bar1.CanUndock = false;
            this.bar1.Controls.Add(this.buttonDay1);
            this.bar1.Controls.Add(this.buttonDay2);
            this.bar1.Controls.Add(this.buttonDay3);
            this.bar1.Controls.Add(this.buttonDay4);
            this.bar1.Controls.Add(this.buttonDay5);
            this.bar1.Controls.Add(this.buttonDay6);
            this.bar1.Controls.Add(this.buttonDay7);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem8,
            this.controlContainerItem4,
            this.controlContainerItem5,
            this.controlContainerItem7,
            this.controlContainerItem10,
            this.controlContainerItem11,
            this.controlContainerItem12});
            this.bar1.ItemSpacing = 22;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PaddingBottom = 5;
            this.bar1.PaddingLeft = 5;
            this.bar1.PaddingTop = 5;
            this.bar1.RoundCorners = false;
            this.bar1.SaveLayoutChanges = false;
            this.bar1.ShowToolTips = false;
            this.bar1.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bar1.Size = new System.Drawing.Size(704, 56);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 102;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonDay1
            // 
            this.buttonDay1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDay1.AntiAlias = true;
            this.buttonDay1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonDay1.FocusCuesEnabled = false;
            this.buttonDay1.Location = new System.Drawing.Point(7, 6);
            this.buttonDay1.Name = "buttonDay1";
            this.buttonDay1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.buttonDay1.Size = new System.Drawing.Size(75, 43);
            this.buttonDay1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonDay1.TabIndex = 107;
            this.buttonDay1.Text = "Po";
            this.buttonDay1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.buttonDay1.Click += new System.EventHandler(this.buttonDay1_Click);
            // 
            // buttonDay2
            // 
            this.buttonDay2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDay2.AntiAlias = true;
            this.buttonDay2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonDay2.FocusCuesEnabled = false;
            this.buttonDay2.Location = new System.Drawing.Point(108, 6);
            this.buttonDay2.Name = "buttonDay2";
            this.buttonDay2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.buttonDay2.Size = new System.Drawing.Size(75, 43);
            this.buttonDay2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonDay2.TabIndex = 113;
            this.buttonDay2.Text = "Út";
            this.buttonDay2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.buttonDay2.Click += new System.EventHandler(this.buttonDay2_Click);
            // 
            // buttonDay3
            // 
            this.buttonDay3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDay3.AntiAlias = true;
            this.buttonDay3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonDay3.FocusCuesEnabled = false;
            this.buttonDay3.Location = new System.Drawing.Point(209, 6);
            this.buttonDay3.Name = "buttonDay3";
            this.buttonDay3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.buttonDay3.Size = new System.Drawing.Size(75, 43);
            this.buttonDay3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonDay3.TabIndex = 112;
            this.buttonDay3.Text = "St";
            this.buttonDay3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.buttonDay3.Click += new System.EventHandler(this.buttonDay3_Click);
            // 
            // buttonDay4
            // 
            this.buttonDay4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDay4.AntiAlias = true;
            this.buttonDay4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonDay4.FocusCuesEnabled = false;
            this.buttonDay4.Location = new System.Drawing.Point(310, 6);
            this.buttonDay4.Name = "buttonDay4";
            this.buttonDay4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.buttonDay4.Size = new System.Drawing.Size(75, 43);
            this.buttonDay4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonDay4.TabIndex = 111;
            this.buttonDay4.Text = "Čt";
            this.buttonDay4.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.buttonDay4.Click += new System.EventHandler(this.buttonDay4_Click);
            // 
            // buttonDay5
            // 
            this.buttonDay5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDay5.AntiAlias = true;
            this.buttonDay5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonDay5.FocusCuesEnabled = false;
            this.buttonDay5.Location = new System.Drawing.Point(411, 6);
            this.buttonDay5.Name = "buttonDay5";
            this.buttonDay5.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.buttonDay5.Size = new System.Drawing.Size(75, 43);
            this.buttonDay5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonDay5.TabIndex = 110;
            this.buttonDay5.Text = "Pá";
            this.buttonDay5.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.buttonDay5.Click += new System.EventHandler(this.buttonDay5_Click);
            // 
            // buttonDay6
            // 
            this.buttonDay6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDay6.AntiAlias = true;
            this.buttonDay6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonDay6.FocusCuesEnabled = false;
            this.buttonDay6.Location = new System.Drawing.Point(512, 6);
            this.buttonDay6.Name = "buttonDay6";
            this.buttonDay6.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.buttonDay6.Size = new System.Drawing.Size(75, 43);
            this.buttonDay6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonDay6.TabIndex = 109;
            this.buttonDay6.Text = "So";
            this.buttonDay6.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.buttonDay6.Click += new System.EventHandler(this.buttonDay6_Click);
            // 
            // buttonDay7
            // 
            this.buttonDay7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDay7.AntiAlias = true;
            this.buttonDay7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonDay7.FocusCuesEnabled = false;
            this.buttonDay7.Location = new System.Drawing.Point(613, 6);
            this.buttonDay7.Name = "buttonDay7";
            this.buttonDay7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.buttonDay7.Size = new System.Drawing.Size(75, 43);
            this.buttonDay7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonDay7.TabIndex = 108;
            this.buttonDay7.Text = "Ne";
            this.buttonDay7.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.buttonDay7.Click += new System.EventHandler(this.buttonDay7_Click);
            // 
            // controlContainerItem8
            // 
            this.controlContainerItem8.AllowItemResize = false;
            this.controlContainerItem8.Control = this.buttonDay1;
            this.controlContainerItem8.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem8.Name = "controlContainerItem8";
            // 
            // controlContainerItem4
            // 
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.Control = this.buttonDay2;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            // 
            // controlContainerItem5
            // 
            this.controlContainerItem5.AllowItemResize = false;
            this.controlContainerItem5.Control = this.buttonDay3;
            this.controlContainerItem5.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem5.Name = "controlContainerItem5";
            // 
            // controlContainerItem7
            // 
            this.controlContainerItem7.AllowItemResize = false;
            this.controlContainerItem7.Control = this.buttonDay4;
            this.controlContainerItem7.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem7.Name = "controlContainerItem7";
            // 
            // controlContainerItem10
            // 
            this.controlContainerItem10.AllowItemResize = false;
            this.controlContainerItem10.Control = this.buttonDay5;
            this.controlContainerItem10.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem10.Name = "controlContainerItem10";
            // 
            // controlContainerItem11
            // 
            this.controlContainerItem11.AllowItemResize = false;
            this.controlContainerItem11.Control = this.buttonDay6;
            this.controlContainerItem11.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem11.Name = "controlContainerItem11";
            // 
            // controlContainerItem12
            // 
            this.controlContainerItem12.AllowItemResize = false;
            this.controlContainerItem12.Control = this.buttonDay7;
            this.controlContainerItem12.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem12.Name = "controlContainerItem12";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // controlContainerItem6
            // 
            this.controlContainerItem6.AllowItemResize = false;
            this.controlContainerItem6.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem6.Name = "controlContainerItem6";
            // 
            // groupPanelPrubehProgram
            // 
            this.groupPanelPrubehProgram.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelPrubehProgram.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelPrubehProgram.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelPrubehProgram.Controls.Add(this.grafTopnehoProgramu);
            this.groupPanelPrubehProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupPanelPrubehProgram.Location = new System.Drawing.Point(12, 321);
            this.groupPanelPrubehProgram.Name = "groupPanelPrubehProgram";
            this.groupPanelPrubehProgram.Padding = new System.Windows.Forms.Padding(10);
            this.groupPanelPrubehProgram.Size = new System.Drawing.Size(380, 269);
            this.groupPanelPrubehProgram.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupPanelPrubehProgram.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            this.groupPanelPrubehProgram.Style.BackColorGradientAngle = 90;
            this.groupPanelPrubehProgram.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPrubehProgram.Style.BorderBottomWidth = 1;
            this.groupPanelPrubehProgram.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelPrubehProgram.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPrubehProgram.Style.BorderLeftWidth = 1;
            this.groupPanelPrubehProgram.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPrubehProgram.Style.BorderRightWidth = 1;
            this.groupPanelPrubehProgram.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPrubehProgram.Style.BorderTopWidth = 1;
            this.groupPanelPrubehProgram.Style.CornerDiameter = 4;
            this.groupPanelPrubehProgram.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPrubehProgram.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelPrubehProgram.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.groupPanelPrubehProgram.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelPrubehProgram.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPrubehProgram.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPrubehProgram.TabIndex = 103;
            this.groupPanelPrubehProgram.Text = "Průběh programu";
            // 
            // grafTopnehoProgramu
            // 
            this.grafTopnehoProgramu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Yellow;
            chartArea1.AxisX.LineColor = System.Drawing.Color.Gold;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.ScaleView.Zoomable = false;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Yellow;
            chartArea1.AxisY.LineColor = System.Drawing.Color.Gold;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.ScaleBreakStyle.BreakLineStyle = System.Windows.Forms.DataVisualization.Charting.BreakLineStyle.Straight;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            chartArea1.Name = "ChartArea1";
            this.grafTopnehoProgramu.ChartAreas.Add(chartArea1);
            this.grafTopnehoProgramu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grafTopnehoProgramu.Location = new System.Drawing.Point(10, 10);
            this.grafTopnehoProgramu.Name = "grafTopnehoProgramu";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            series1.IsValueShownAsLabel = true;
            series1.IsVisibleInLegend = false;
            series1.IsXValueIndexed = true;
            series1.LabelBackColor = System.Drawing.Color.Transparent;
            series1.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            series1.LabelForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            series1.MarkerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series1.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series1.MarkerSize = 8;
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "Series1";
            series1.SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.Yes;
            series1.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.None;
            series1.SmartLabelStyle.IsMarkerOverlappingAllowed = true;
            series1.SmartLabelStyle.MinMovingDistance = 10D;
            series1.SmartLabelStyle.MovingDirection = System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Top;
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.grafTopnehoProgramu.Series.Add(series1);
            this.grafTopnehoProgramu.Size = new System.Drawing.Size(358, 231);
            this.grafTopnehoProgramu.TabIndex = 86;
            this.grafTopnehoProgramu.Text = "chart1";
            // 
            // groupPanelKrokyProgramu
            // 
            this.groupPanelKrokyProgramu.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelKrokyProgramu.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelKrokyProgramu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelKrokyProgramu.Controls.Add(this.gridKrokyProgramu);
            this.groupPanelKrokyProgramu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupPanelKrokyProgramu.Location = new System.Drawing.Point(12, 62);
            this.groupPanelKrokyProgramu.Name = "groupPanelKrokyProgramu";
            this.groupPanelKrokyProgramu.Size = new System.Drawing.Size(380, 251);
            this.groupPanelKrokyProgramu.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupPanelKrokyProgramu.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            this.groupPanelKrokyProgramu.Style.BackColorGradientAngle = 90;
            this.groupPanelKrokyProgramu.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelKrokyProgramu.Style.BorderBottomWidth = 1;
            this.groupPanelKrokyProgramu.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelKrokyProgramu.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelKrokyProgramu.Style.BorderLeftWidth = 1;
            this.groupPanelKrokyProgramu.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelKrokyProgramu.Style.BorderRightWidth = 1;
            this.groupPanelKrokyProgramu.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelKrokyProgramu.Style.BorderTopWidth = 1;
            this.groupPanelKrokyProgramu.Style.CornerDiameter = 4;
            this.groupPanelKrokyProgramu.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelKrokyProgramu.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelKrokyProgramu.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.groupPanelKrokyProgramu.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelKrokyProgramu.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelKrokyProgramu.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelKrokyProgramu.TabIndex = 104;
            this.groupPanelKrokyProgramu.Text = "Kroky programu";
            // 
            // groupCasZapnuti
            // 
            this.groupCasZapnuti.BackColor = System.Drawing.Color.Transparent;
            this.groupCasZapnuti.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupCasZapnuti.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupCasZapnuti.Controls.Add(this.progressBarCas);
            this.groupCasZapnuti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupCasZapnuti.Location = new System.Drawing.Point(400, 321);
            this.groupCasZapnuti.Name = "groupCasZapnuti";
            this.groupCasZapnuti.Padding = new System.Windows.Forms.Padding(20);
            this.groupCasZapnuti.Size = new System.Drawing.Size(291, 103);
            this.groupCasZapnuti.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupCasZapnuti.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            this.groupCasZapnuti.Style.BackColorGradientAngle = 90;
            this.groupCasZapnuti.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupCasZapnuti.Style.BorderBottomWidth = 1;
            this.groupCasZapnuti.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupCasZapnuti.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupCasZapnuti.Style.BorderLeftWidth = 1;
            this.groupCasZapnuti.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupCasZapnuti.Style.BorderRightWidth = 1;
            this.groupCasZapnuti.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupCasZapnuti.Style.BorderTopWidth = 1;
            this.groupCasZapnuti.Style.CornerDiameter = 4;
            this.groupCasZapnuti.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupCasZapnuti.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupCasZapnuti.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.groupCasZapnuti.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupCasZapnuti.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupCasZapnuti.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupCasZapnuti.TabIndex = 106;
            this.groupCasZapnuti.Text = "Čas sepnutí";
            // 
            // groupPanelProgramTopeni
            // 
            this.groupPanelProgramTopeni.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelProgramTopeni.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelProgramTopeni.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelProgramTopeni.Controls.Add(this.buttonPredchoziDen);
            this.groupPanelProgramTopeni.Controls.Add(this.buttonDalsiDen);
            this.groupPanelProgramTopeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupPanelProgramTopeni.Location = new System.Drawing.Point(400, 430);
            this.groupPanelProgramTopeni.Name = "groupPanelProgramTopeni";
            this.groupPanelProgramTopeni.Padding = new System.Windows.Forms.Padding(20);
            this.groupPanelProgramTopeni.Size = new System.Drawing.Size(291, 160);
            this.groupPanelProgramTopeni.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupPanelProgramTopeni.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            this.groupPanelProgramTopeni.Style.BackColorGradientAngle = 90;
            this.groupPanelProgramTopeni.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProgramTopeni.Style.BorderBottomWidth = 1;
            this.groupPanelProgramTopeni.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelProgramTopeni.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProgramTopeni.Style.BorderLeftWidth = 1;
            this.groupPanelProgramTopeni.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProgramTopeni.Style.BorderRightWidth = 1;
            this.groupPanelProgramTopeni.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProgramTopeni.Style.BorderTopWidth = 1;
            this.groupPanelProgramTopeni.Style.CornerDiameter = 4;
            this.groupPanelProgramTopeni.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProgramTopeni.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelProgramTopeni.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.groupPanelProgramTopeni.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelProgramTopeni.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProgramTopeni.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProgramTopeni.TabIndex = 107;
            this.groupPanelProgramTopeni.Text = "Program";
            // 
            // buttonPredchoziDen
            // 
            this.buttonPredchoziDen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPredchoziDen.AntiAlias = true;
            this.buttonPredchoziDen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonPredchoziDen.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonPredchoziDen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPredchoziDen.FocusCuesEnabled = false;
            this.buttonPredchoziDen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonPredchoziDen.ImageTextSpacing = 10;
            this.buttonPredchoziDen.Location = new System.Drawing.Point(20, 81);
            this.buttonPredchoziDen.Name = "buttonPredchoziDen";
            this.buttonPredchoziDen.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonPredchoziDen.Size = new System.Drawing.Size(249, 41);
            this.buttonPredchoziDen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPredchoziDen.Symbol = "\uF053";
            this.buttonPredchoziDen.TabIndex = 105;
            this.buttonPredchoziDen.Text = "Kopírovat do předchozího dne";
            this.buttonPredchoziDen.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.buttonPredchoziDen.Click += new System.EventHandler(this.buttonPredchoziDen_Click);
            // 
            // controlContainerItem13
            // 
            this.controlContainerItem13.AllowItemResize = false;
            this.controlContainerItem13.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem13.Name = "controlContainerItem13";
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // labelItemStatus
            // 
            this.labelItemStatus.AutoSize = true;
            this.labelItemStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItemStatus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelItemStatus.ForeColor = System.Drawing.Color.Yellow;
            this.highlighter1.SetHighlightColor(this.labelItemStatus, DevComponents.DotNetBar.Validator.eHighlightColor.Blue);
            this.labelItemStatus.Location = new System.Drawing.Point(3, 2);
            this.labelItemStatus.Name = "labelItemStatus";
            this.labelItemStatus.PaddingLeft = 5;
            this.labelItemStatus.Size = new System.Drawing.Size(18, 20);
            this.labelItemStatus.TabIndex = 0;
            this.labelItemStatus.Text = "...";
            // 
            // bar3
            // 
            this.bar3.AntiAlias = true;
            this.bar3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bar3.Controls.Add(this.labelItemStatus);
            this.bar3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem14});
            this.bar3.Location = new System.Drawing.Point(0, 600);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(704, 25);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 109;
            this.bar3.TabStop = false;
            this.bar3.Text = "bar3";
            // 
            // controlContainerItem14
            // 
            this.controlContainerItem14.AllowItemResize = false;
            this.controlContainerItem14.Control = this.labelItemStatus;
            this.controlContainerItem14.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem14.Name = "controlContainerItem14";
            // 
            // groupPanelNastaveniTeploty
            // 
            this.groupPanelNastaveniTeploty.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelNastaveniTeploty.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelNastaveniTeploty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelNastaveniTeploty.Controls.Add(this.volicTeploty1);
            this.groupPanelNastaveniTeploty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupPanelNastaveniTeploty.Location = new System.Drawing.Point(400, 62);
            this.groupPanelNastaveniTeploty.Name = "groupPanelNastaveniTeploty";
            this.groupPanelNastaveniTeploty.Padding = new System.Windows.Forms.Padding(5, 5, 10, 0);
            this.groupPanelNastaveniTeploty.Size = new System.Drawing.Size(291, 253);
            this.groupPanelNastaveniTeploty.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupPanelNastaveniTeploty.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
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
            this.groupPanelNastaveniTeploty.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelNastaveniTeploty.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.groupPanelNastaveniTeploty.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelNastaveniTeploty.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNastaveniTeploty.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNastaveniTeploty.TabIndex = 111;
            this.groupPanelNastaveniTeploty.Text = "Požadovaná teplota";
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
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
            this.volicTeploty1.TabIndex = 110;
            this.volicTeploty1.Teplota = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.volicTeploty1.CustomMouseClick += new HomeControl.CustomControls.EventHandler(this.volicTeploty1_MouseClick);
            this.volicTeploty1.CustomMouseMove += new HomeControl.CustomControls.EventHandler(this.volicTeploty1_MouseMove);
            // 
            // progressBarCas
            // 
            this.progressBarCas.BackColor = System.Drawing.Color.Transparent;
            this.progressBarCas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressBarCas.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarCas.EnableAllObjects = true;
            this.progressBarCas.HodnotaDlePolohyMysi = 0;
            this.progressBarCas.Krok = 1;
            this.progressBarCas.Location = new System.Drawing.Point(20, 20);
            this.progressBarCas.MaximalValue = 23;
            this.progressBarCas.MinimalValue = 1;
            this.progressBarCas.Name = "progressBarCas";
            this.progressBarCas.ShowToolTip = false;
            this.progressBarCas.Size = new System.Drawing.Size(249, 42);
            this.progressBarCas.TabIndex = 87;
            this.progressBarCas.TextPredHodnotou = "";
            this.progressBarCas.Value = 1;
            this.progressBarCas.ZobrazenyText = "0:00";
            this.progressBarCas.ZobrazitTextHodnoty = true;
            this.progressBarCas.CustomBarMouseClick += new HomeControl.CustomControls.EventHandler(this.progressBarCas_MouseClick);
            this.progressBarCas.CustomBarMouseMove += new HomeControl.CustomControls.EventHandler(this.progressBarCas_MouseMove);
            this.progressBarCas.CustomButtonClick += new HomeControl.CustomControls.EventHandler(this.progressBarCas_ButtonClick);
            // 
            // FrmProgramEditace
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(776, 625);
            this.ControlBox = false;
            this.Controls.Add(this.groupPanelNastaveniTeploty);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.bar3);
            this.Controls.Add(this.bar2);
            this.Controls.Add(this.groupPanelProgramTopeni);
            this.Controls.Add(this.groupCasZapnuti);
            this.Controls.Add(this.groupPanelKrokyProgramu);
            this.Controls.Add(this.groupPanelPrubehProgram);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FlattenMDIBorder = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.Name = "FrmProgramEditace";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Editace programu";
            this.Load += new System.EventHandler(this.frmEditProgramu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.groupPanelPrubehProgram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grafTopnehoProgramu)).EndInit();
            this.groupPanelKrokyProgramu.ResumeLayout(false);
            this.groupCasZapnuti.ResumeLayout(false);
            this.groupPanelProgramTopeni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            this.bar3.PerformLayout();
            this.groupPanelNastaveniTeploty.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
