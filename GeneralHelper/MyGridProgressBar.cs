using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;


namespace HomeControl.GeneralHelper
{
    /// <summary>
    /// ProcessBar s možností zobrazit hodnotu
    /// </summary>
    public class MyGridProgressBar
    {
        public MyGridProgressBar()
        {

        }
        /// <summary>
        /// Grid control for progress bar.
        /// </summary>
        private class MyGridProgressBarXEditControl : GridProgressBarXEditControl
        {
            readonly string mColumnName = string.Empty;

            /// <summary>
            /// The column name is fixed here; the value is always read from that column in the row
            /// being drawn.
            /// </summary>
            public MyGridProgressBarXEditControl(string ColumnName)
            {
                this.TextVisible = true;
                mColumnName = ColumnName;

            }

            /// <summary>
            /// The value is read again on every context initialization, so the bar follows the
            /// current row's value after an edit.
            /// </summary>
            public override void InitializeContext(GridCell Cell, CellVisualStyle style)
            {
                base.InitializeContext(Cell, style);
                GridPanel panel = Cell.SuperGrid.PrimaryGrid;
                
                // Zvláštní smička v programu naplni Cell tj. hodnotu ve sloupci Value a Minimum se provede pokazde nebot se selektuje
                // sloupec. jinak se nezobrazy progress bar na radku ve kterem prave jsem. v momente kdy zmenim vstupni hodnotu.

                // získám GridCell
                // v panel nebo row
                int rowIndex = Cell.RowIndex;
                // The column is looked up on the primary grid, not on the cell's own panel, so the
                // name must exist there.
                int columnIndex = panel.Columns[mColumnName].ColumnIndex;
                

                GridElement gridElement = panel.GetCell(rowIndex, columnIndex);

                // A null cell value shows as 0, any other number rounded to a whole one. The text shows
                // the bare number.
                this.Value = System.Convert.ToInt32(gridElement.Value);
                this.Text = this.Value.ToString();
            }
        }
    }
}
