/*
 * Static helpers for DotNetBar controls. They turn a mouse position on a ProgressBarX into a bar
 * value, step a bar's value within its bounds, and map a temperature to a display colour. They
 * also read typed cell values from a SuperGrid GridPanel by column name and set the time limits of
 * a ProgressBarHorizontal. The cell readers first resolve the column through GridColumnIndex, then
 * read the cell by row and column index. Apart from ColorByTemperature, each method wraps its work
 * in a try block and returns a fixed default on failure, so callers get no error beyond that
 * default.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using HomeControl.GeneralHelper;
using System;
using System.Windows.Forms;

namespace HomeControl.CustomControls
{
    #region static CustomMethods

    public static class CustomMethods
    {
        #region GetProgressBarValue metoda

        /// <summary>
        /// Maps the mouse position to a value in proportion to its distance along the bar: position
        /// * (Maximum - Minimum) / size + Minimum, where integer division truncates. The result is
        /// not clamped, so a position outside the bar gives a value outside the range.
        /// </summary>
        public static int GetProgressBarValue(ProgressBarX InputProgressBar, MouseEventArgs e)
        {
            // Minimum is returned when the computation throws, for example a DivideByZeroException
            // when Width or Height is zero.
            int ReturnValue = InputProgressBar.Minimum;
            try
            {
                //provedu prepocet hodnot
                int RozsahProbarHodnot = InputProgressBar.Maximum - InputProgressBar.Minimum;
                // Horizontal example: Minimum 0, Maximum 100, Width 200 and e.X 50 give 50 * 100 /
                // 200 = 25.
                if (InputProgressBar.Orientation == eOrientation.Horizontal)
                {
                    //podle aktualni polohy mysi vrati hodnotu
                    ReturnValue = ((e.X * RozsahProbarHodnot) / InputProgressBar.Width);
                    ReturnValue = ReturnValue + InputProgressBar.Minimum;
                }
                else
                {
                    //podle toho kde se nachazim na ose y
                    int zbyva = InputProgressBar.Height - e.Y;
                    // Y grows downward, so the distance is measured up from the bottom edge.
                    // Height 100 and e.Y 25 leave 75, which gives 75 for a range of 100.
                    ReturnValue = ((zbyva * RozsahProbarHodnot) / InputProgressBar.Height);
                    ReturnValue = ReturnValue + InputProgressBar.Minimum;
                }
            }
            catch { }
            return ReturnValue;
        }

        #endregion GetProgressBarValue metoda

        #region ColorByTemperature metoda

        /// <summary>
        /// Picks a colour from seven bands whose lower bound is inclusive. So 19 gives LightPink,
        /// 18.99 gives DeepSkyBlue, and 30 or more gives DarkRed.
        /// </summary>
        public static System.Drawing.Color ColorByTemperature(decimal Temperature)
        {
            System.Drawing.Color Color = System.Drawing.Color.AliceBlue;
            if (Temperature < 15)
            {
                //jsem v nejchladnejsi se ctenim
                Color = System.Drawing.Color.SkyBlue;
            }
            else if (Temperature >= 15 && Temperature < 19)
            {
                Color = System.Drawing.Color.DeepSkyBlue;
            }
            else if (Temperature >= 19 && Temperature < 21)
            {
                Color = System.Drawing.Color.LightPink;
            }
            else if (Temperature >= 21 && Temperature < 23)
            {
                Color = System.Drawing.Color.Salmon;
            }
            else if (Temperature >= 23 && Temperature < 25)
            {
                Color = System.Drawing.Color.Tomato;
            }
            else if (Temperature >= 25 && Temperature < 30)
            {
                Color = System.Drawing.Color.Red;
            }
            else if (Temperature >= 30)
            {
                Color = System.Drawing.Color.DarkRed;
            }
            return Color;
        }

        #endregion ColorByTemperature metoda

        #region GridColumnIndex

        /// <summary>
        /// Returns the ColumnIndex of the first column whose Name equals ColumnName exactly
        /// (ordinal and case-sensitive). It returns -1 when no column matches or the lookup throws.
        /// </summary>
        public static int GridColumnIndex(GridPanel GridPanel, string ColumnName)
        {
            int ReturnValue = -1;
            try
            {
                //najdu index sloupce podle jeho jmena a pak pracuji s timto indexem
                foreach (GridColumn Column in GridPanel.Columns)
                {
                    if (Column.Name == ColumnName)
                    {
                        ReturnValue = Column.ColumnIndex;
                        break;
                    }
                }
                return ReturnValue;
            }
            catch
            {
                return ReturnValue;
            }
        }

        #endregion GridColumnIndex

        #region metody pro praci s GridPanel

        /// <summary>
        /// Returns the cell's value as text. It returns an empty string when the column or cell
        /// cannot be read, or when Value is null, because ToString on null throws and is caught.
        /// </summary>
        public static string CellStringValue(GridPanel GridPanel, int RowIndex, string ColumnName)
        {
            String ReturnValue = string.Empty;
            try
            {
                int ColumnIndex = GridColumnIndex(GridPanel, ColumnName);
                ReturnValue = GridPanel.GetCell(RowIndex, ColumnIndex).Value.ToString();
            }
            catch { }
            return ReturnValue;
        }

        /// <summary>
        /// On any failure the result is new DateTime(), which is DateTime.MinValue;
        /// Convert.ToDateTime also gives that for a null Value.
        /// </summary>
        public static DateTime CellDateTimeValue(GridPanel GridPanel, int RowIndex, string ColumnName)
        {
            DateTime ReturnValue = new DateTime();
            try
            {
                int ColumnIndex = GridColumnIndex(GridPanel, ColumnName);
                ReturnValue = Convert.ToDateTime(GridPanel.GetCell(RowIndex, ColumnIndex).Value);
            }
            catch { }
            return ReturnValue;
        }

        /// <summary>
        /// Failure gives 0, which is also what Convert.ToDecimal returns for a null Value, so a
        /// zero cell and an unreadable one look the same.
        /// </summary>
        public static decimal CellDecimalValue(GridPanel GridPanel, int RowIndex, string ColumnName)
        {
            decimal ReturnValue = 0;
            try
            {
                int ColumnIndex = GridColumnIndex(GridPanel, ColumnName);
                ReturnValue = Convert.ToDecimal(GridPanel.GetCell(RowIndex, ColumnIndex).Value);
            }
            catch { }
            return ReturnValue;
        }

        #endregion metody pro praci s GridPanel

        #region metoda RowIndex

        /// <summary>
        /// Gives the Index of the primary grid's active row, or -1 when there is no active row or
        /// reading it throws.
        /// </summary>
        public static int RowIndex(SuperGridControl SuperGrid)
        {
            int ReturnValue = -1;
            try
            {
                if (SuperGrid.PrimaryGrid.ActiveRow != null)
                {
                    //vratim index aktivniho radku
                    ReturnValue = SuperGrid.PrimaryGrid.ActiveRow.Index;
                }
            }
            catch { }
            return ReturnValue;
        }

        #endregion metoda RowIndex

        #region UpdateProgressBarValue

        /// <summary>
        /// Moves the bar's Value up or down by OffsetZmeny, clamped to Minimum and Maximum, writes
        /// it back to the control and returns the new Value. On an exception it returns whatever
        /// Value the bar holds.
        /// </summary>
        public static int UpdateProgressBarValue(ProgressBarX ProgressBar, bool plus, int OffsetZmeny)
        {
            try
            {
                if (plus)
                {
                    // A step that would pass the bound stops at the bound. With Value 95, Maximum
                    // 100 and OffsetZmeny 10, the value becomes 100.
                    if ((ProgressBar.Value + OffsetZmeny) > ProgressBar.Maximum)
                    {
                        ProgressBar.Value = ProgressBar.Maximum;
                    }
                    else
                    {
                        ProgressBar.Value = ProgressBar.Value + OffsetZmeny;
                    }
                }
                else
                {
                    // The lower bound is likewise tested against the whole step.
                    if ((ProgressBar.Value - OffsetZmeny) < ProgressBar.Minimum)
                    {
                        ProgressBar.Value = ProgressBar.Minimum;
                    }
                    else
                    {
                        ProgressBar.Value = ProgressBar.Value - OffsetZmeny;
                    }
                }
                return ProgressBar.Value;
            }
            catch
            {
                return ProgressBar.Value;
            }
        }

        #endregion UpdateProgressBarValue

        #region UpdateProgressBarValue 2.0

        /// <summary>
        /// Uses the same mapping as GetProgressBarValue, but only for the left mouse button, and it
        /// falls back to the bar's current Value instead of Minimum. It only computes the value;
        /// the caller must assign it to the bar.
        /// </summary>
        public static int UpdateProgressBarValue(ProgressBarX InputProgressBar, MouseEventArgs e)
        {
            // This read happens before the try, so the catch does not cover it.
            int rVal = InputProgressBar.Value; //vychozi hodnota

            try
            {
                // Any other button, or no button, returns the current value unchanged.
                if (e.Button != MouseButtons.Left) return rVal;

                //provedu prepocet hodnot
                int RozsahProbarHodnot = InputProgressBar.Maximum - InputProgressBar.Minimum;
                if (InputProgressBar.Orientation == eOrientation.Horizontal)
                {
                    //podle aktualni polohy mysi vrati hodnotu
                    rVal = (e.X * RozsahProbarHodnot) / InputProgressBar.Width;
                    rVal = rVal + InputProgressBar.Minimum;
                }
                else
                {
                    //podle toho kde se nachazim na ose y
                    int zbyva = InputProgressBar.Height - e.Y;
                    rVal = ((zbyva * RozsahProbarHodnot) / InputProgressBar.Height);
                    rVal = rVal + InputProgressBar.Minimum;
                }
                return rVal;
            }
            catch
            {
                return rVal;
            }
        }

        #endregion UpdateProgressBarValue 2.0

        /// <summary>
        /// Sets the bar's limits to midnight and 23:50, each converted by Prevody.CasNaInt and
        /// divided by 10 with integer division. The method only sets properties and never replaces
        /// the bar through the ref. A failure is swallowed; if it comes after MinimalValue is set,
        /// MaximalValue keeps its earlier value.
        /// </summary>
        public static void SetupLimitTimes(ref ProgressBarHorizontal TimeProgressBar)
        {
            try
            {
                //nastavim minimalni hodnotu na 00:00:00 a maximalni na 23:50:00
                System.DateTime Cas1 = System.DateTime.Parse("00:00:00");
                // DateTime.Parse of a bare time string fills in the current date as the date part.
                System.DateTime Cas2 = System.DateTime.Parse("23:50:00");

                TimeProgressBar.MinimalValue = GeneralHelper.Prevody.CasNaInt(Cas1) / 10;
                TimeProgressBar.MaximalValue = GeneralHelper.Prevody.CasNaInt(Cas2) / 10;
            }
            catch { }
        }
    }

    #endregion static CustomMethods
}
