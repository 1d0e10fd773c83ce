/*
 * Lets the user pick a program number and shows today's schedule of the selected PRG in a chart. A
 * progress bar holds the number, clamped to its Minimum and Maximum. The plus and minus buttons
 * step it, and a click or a left-button drag on the bar sets it directly. Assigning SourceProgram
 * redraws the chart from the PRG's entry for the current weekday, then resyncs the number shown on
 * the bar. TeplotaAutomatickehoRezimu reads the same day's steps to find the temperature in force
 * now, and the mouse and button handlers raise the control's three custom events so the host can
 * react.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HomeControl.DataItems;
using System.Windows.Forms.DataVisualization.Charting;

namespace HomeControl.CustomControls
{
    public partial class PrepinacProgramu : UserControl
    {
        /// <summary>
        /// Only stored and returned by ShowToolTip; nothing in this class reads it.
        /// </summary>
        private bool mShowToolTip = false;
        /// <summary>
        /// Starts as an empty PRG, so the chart and temperature code have an object before a host
        /// assigns one.
        /// </summary>
        private PRG mSourceProgram = new PRG();
        /// <summary>
        /// Cached copy of the progress bar value; the bar itself is the source of truth and the
        /// getter refreshes this from it.
        /// </summary>
        private byte mCisloprogramu = 1;
        /// <summary>
        /// Last value the progress bar helper computed from the mouse position, updated on every
        /// click or move over the bar, whichever button is down.
        /// </summary>
        private int mHodnotaDlePolohyMysi = 0;

        public PrepinacProgramu()
        {
            InitializeComponent();

            // Subscribes the empty private handlers, so each custom event has a subscriber before
            // the button and mouse handlers raise it directly.
            this.CustomMouseClick += new EventHandler(this.MouseClickEvent);
            this.CustomMouseMove += new EventHandler(this.MouseMoveEvent);
            this.CustomMouseDoubleClickOnChart += new EventHandler(this.MouseDoubleClickEventOnChart);
        }


        #region PUBLIC

        public byte CisloProgramu
        {
            get
            {
                this.mCisloprogramu = (byte)this.progressBarProgram.Value;
                return this.mCisloprogramu;
            }
            set
            {
                // Clamps to the bar's range, which the designer sets to 1..22: a value of 30
                // selects 22, and 0 selects 1.
                if (value >= this.progressBarProgram.Minimum && value <= this.progressBarProgram.Maximum)
                {
                    this.progressBarProgram.Value = value;
                }
                else if (value < this.progressBarProgram.Minimum)
                {
                    this.progressBarProgram.Value = this.progressBarProgram.Minimum;
                }
                else if (value > this.progressBarProgram.Maximum)
                {
                    this.progressBarProgram.Value = this.progressBarProgram.Maximum;
                }
                this.mCisloprogramu = (byte)this.progressBarProgram.Value;
            }
        }

        public string NazevProgramu
        {
            get
            {
                // Reads the first chart title, which ZobrazitProgram fills from the program's
                // Name.
                return this.grafProgramu.Titles[0].Text;
            }
            set
            {
                this.NastavNazevProgramu(value);
            }
        }

        public PRG SourceProgram
        {
            get
            {
                return this.mSourceProgram;
            }
            set
            {
                // Redraws first, then IndikaceZvolenehoProgramu, so the chart and the number text
                // on the bar both reflect the new program.
                this.mSourceProgram = value;
                this.ZobrazitProgram();
                this.IndikaceZvolenehoProgramu();
            }
        }

        public decimal TeplotaAutomatickehoRezimu
        {
            get
            {
                // Computed fresh on each read from the current clock; see
                // TeplotaAutoRezimuProAktulaniCas.
                return this.TeplotaAutoRezimuProAktulaniCas();

            }
        }

        public string ToolTipGrafu
        {
            set
            {
                // Attaches the text to the chart; UpdateToolTip targets the progress bar instead.
                this.toolTip1.SetToolTip(this.grafProgramu, value);
            }
        }

        public int HodnotaDlePolohyMysi
        {
            get
            {
                return this.mHodnotaDlePolohyMysi;
            }
            set
            {
                this.mHodnotaDlePolohyMysi = value;
            }
        }

        public bool ShowToolTip
        {
            get
            {
                return this.mShowToolTip;
            }
            set
            {
                this.mShowToolTip = value;
            }
        }

        public void UpdateToolTip(string ToolTipText)
        {
            this.toolTip1.SetToolTip(this.progressBarProgram, ToolTipText);
        }
        #endregion

        #region EventHandlers

        public event EventHandler CustomMouseClick;
        public event EventHandler CustomMouseMove;
        public event EventHandler CustomMouseDoubleClickOnChart;



        private void MouseClickEvent()
        { }

        private void MouseMoveEvent()
        { }

        private void MouseDoubleClickEventOnChart()
        { }

        #endregion

        #region PRIVATE

        private void ZobrazitProgram()
        {
            try
            {
                // Clears the old points and auto-scaled axes so a shorter or different schedule
                // does not keep stale values.
                this.grafProgramu.Series[0].Points.Clear();
                this.grafProgramu.ResetAutoValues();
                bool teplotniProgram = this.SourceProgram.TemperatureProgram;
                // Maps DayOfWeek, where Sunday is 0, to an index that starts at Monday: Sunday
                // becomes 6, and Wednesday (3) becomes 2.
                Byte denVtydnu = Convert.ToByte(DateTime.Today.DayOfWeek);
                if (denVtydnu == 0)
                    denVtydnu = 6;
                else if (denVtydnu > 0)
                    denVtydnu--;
                List<decimal> topneTeploty = new List<decimal>();
                List<DateTime> pocatecniCasy = new List<DateTime>();
                List<DateTime> koncoveCasy = new List<DateTime>();
                foreach (PRGSTEP krok in this.SourceProgram.Days[denVtydnu].Steps)
                {
                    topneTeploty.Add(krok.Temperature);
                    pocatecniCasy.Add(krok.TimeValue1);
                    koncoveCasy.Add(krok.TimeValue2);
                }
                // A temperature program is drawn as a step line of start time against temperature.
                // Any other program is drawn as columns of start time against end time, with
                // time-formatted labels.
                if (teplotniProgram)
                {
                    this.grafProgramu.Series[0].ChartType = SeriesChartType.StepLine;
                    this.grafProgramu.Series[0].XValueType = ChartValueType.Time;
                    this.grafProgramu.Series[0].YValueType = ChartValueType.Double;
                    this.grafProgramu.Series[0].LabelFormat = "N1";
                    this.grafProgramu.Series[0].MarkerStyle = MarkerStyle.Circle;
                    this.grafProgramu.Series[0].Points.DataBindXY(pocatecniCasy, topneTeploty);
                }
                else
                {
                    this.grafProgramu.Series[0].ChartType = SeriesChartType.Column;
                    this.grafProgramu.Series[0].XValueType = ChartValueType.Time;
                    this.grafProgramu.Series[0].YValueType = ChartValueType.Time;
                    this.grafProgramu.Series[0].LabelFormat = "HH:mm";
                    this.grafProgramu.Series[0].MarkerStyle = MarkerStyle.None;
                    this.grafProgramu.Series[0].Points.DataBindXY(pocatecniCasy, koncoveCasy);
                }
                this.grafProgramu.Titles[0].Text = this.SourceProgram.Name;
                // The CisloProgramu getter reads the bar, so this reapplies the current selection
                // and writes it as the bar's text.
                this.progressBarProgram.Value = this.CisloProgramu;
                this.progressBarProgram.Text = this.CisloProgramu.ToString();
                this.grafProgramu.Update();
                this.Refresh();
            }
            catch
            { }
        }

        /// <summary>
        /// Finds the temperature of the step in force now, or 0 when the program is not a
        /// temperature program or the day has no steps.
        /// </summary>
        private decimal TeplotaAutoRezimuProAktulaniCas()
        {
            try
            {
                decimal vystup = 0;
                bool teplotniProgram = this.SourceProgram.TemperatureProgram;
                Byte denVtydnu = Convert.ToByte(DateTime.Today.DayOfWeek);
                if (denVtydnu == 0)
                    denVtydnu = 6;
                else if (denVtydnu > 0)
                    denVtydnu--;
                List<decimal> topneTeploty = new List<decimal>();
                List<DateTime> pocatecniCasy = new List<DateTime>();
                foreach (PRGSTEP krok in this.SourceProgram.Days[denVtydnu].Steps)
                {
                    topneTeploty.Add(krok.Temperature);
                    pocatecniCasy.Add(krok.TimeValue1);
                }

                if (teplotniProgram)
                {
                    DateTime aktualniCas = DateTime.Now;

                    // Each step lasts from its start time to the next step's start. Example: with
                    // starts 06:00, 08:00, 16:00 and 22:00 at 10:00, i=1 fails (10:00 is not
                    // before 08:00) and i=2 matches, returning the 08:00 step's temperature. At
                    // 23:00 the last branch returns the 22:00 step's temperature.
                    for (int i = 0; i < pocatecniCasy.Count; i++)
                    {
                        if (i == 0 & aktualniCas.TimeOfDay < pocatecniCasy[i].TimeOfDay)
                        {
                            // Before the first step, the last step of the day before applies.
                            if (denVtydnu == 0)
                            {
                                // Monday wraps to Sunday at index 6, and each such lookup takes
                                // the step at index 5 of that day.
                                vystup = this.SourceProgram.Days[6].Steps[5].Temperature;
                                break;
                            }
                            else
                            {
                                vystup = this.SourceProgram.Days[denVtydnu - 1].Steps[5].Temperature;
                                break;
                            }
                        }
                        else if ((i > 0 & i < pocatecniCasy.Count - 1))
                        {
                            if (aktualniCas.TimeOfDay > pocatecniCasy[i - 1].TimeOfDay & aktualniCas.TimeOfDay < pocatecniCasy[i].TimeOfDay)
                            {
                                vystup = topneTeploty[i - 1];
                                break;
                            }
                        }
                        else if (i == pocatecniCasy.Count - 1 & aktualniCas.TimeOfDay < pocatecniCasy[i].TimeOfDay)
                        {
                            vystup = topneTeploty[i - 1];
                            break;
                        }
                        else if (i == pocatecniCasy.Count - 1 & aktualniCas.TimeOfDay >= pocatecniCasy[i].TimeOfDay)
                        {
                            vystup = topneTeploty[i];
                            break;
                        }
                    }
                }
                return vystup;
            }
            catch
            { return 17; }
        }

        private void NastavNazevProgramu(string nazevProgramu)
        {
            this.grafProgramu.Titles[0].Text = nazevProgramu;
        }

        /// <summary>
        /// Moves the selection one place up or down. At either end of the range the value stays
        /// unchanged, then the display is resynced.
        /// </summary>
        private void PrepnoutProgram(Boolean plus)
        {
            try
            {
                if (plus)
                {
                    if (this.progressBarProgram.Value + 1 <= this.progressBarProgram.Maximum)
                    {
                        this.progressBarProgram.Value += 1;
                    }
                }
                else
                {
                    if (this.progressBarProgram.Value - 1 >= this.progressBarProgram.Minimum)
                    {
                        this.progressBarProgram.Value -= 1;
                    }
                }
                this.IndikaceZvolenehoProgramu();
            }
            catch
            { }
        }

        private void IndikaceZvolenehoProgramu()
        {
            // Writes back through the clamping setter and copies the number into the bar's visible
            // text.
            this.CisloProgramu = (byte)this.progressBarProgram.Value;
            this.progressBarProgram.Text = this.progressBarProgram.Value.ToString();
            this.Refresh();
        }

        #endregion
        #region events

        private void buttonProgramPlus_Click(object sender, EventArgs e)
        {
            this.PrepnoutProgram(true);
            // The step happens before the event is raised, so a handler reading CisloProgramu sees
            // the new number.
            this.CustomMouseClick();
        }
        private void buttonProgramMinus_Click(object sender, EventArgs e)
        {
            this.PrepnoutProgram(false);
            this.CustomMouseClick();
        }

        private void progressBarProgram_MouseClick(object sender, MouseEventArgs e)
        {
            // Computes the value under the cursor for any button. Only a left click applies it as
            // the selection, but the custom event is raised either way.
            this.HodnotaDlePolohyMysi = CustomMethods.GetProgressBarValue((DevComponents.DotNetBar.Controls.ProgressBarX)sender, e);

            if (e.Button == MouseButtons.Left)
            {
                this.progressBarProgram.Value = this.HodnotaDlePolohyMysi;
            }
            this.CustomMouseClick();
        }
        private void progressBarProgram_MouseMove(object sender, MouseEventArgs e)
        {
            this.HodnotaDlePolohyMysi = CustomMethods.GetProgressBarValue((DevComponents.DotNetBar.Controls.ProgressBarX)sender, e);

            // A left-button drag selects live and updates the bar text. A plain move only records
            // the hovered value in HodnotaDlePolohyMysi.
            if (e.Button == MouseButtons.Left)
            {
                this.progressBarProgram.Value = this.HodnotaDlePolohyMysi;
                this.IndikaceZvolenehoProgramu();
            }
            this.CustomMouseMove();
        }
        private void grafProgramu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.CustomMouseDoubleClickOnChart();
        }
        #endregion

     }
}
