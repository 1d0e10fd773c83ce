/*
 * A SuperGrid progress-bar cell editor that takes its bar position and caption from the int value
 * in a named column of the same row.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace HomeControl.CustomControls
{
    public class MyGridProgressBar
    {
        private class MyGridProgressBarXEditControl : GridProgressBarXEditControl
        {
            private readonly string mColumnName = string.Empty;

            public MyGridProgressBarXEditControl(string ColumnName)
            {
                this.TextVisible = true;
                mColumnName = ColumnName;
            }

            public override void InitializeContext(GridCell Cell, CellVisualStyle Style)
            {
                base.InitializeContext(Cell, Style);

                GridPanel gridPanel = Cell.SuperGrid.PrimaryGrid;
                // The stored cell value must be a boxed int for this cast to unbox. The base
                // initialization runs first, so these assignments replace whatever value and text
                // it set.
                this.Value = (int)gridPanel.GetCell(Cell.RowIndex, gridPanel.Columns[mColumnName].ColumnIndex).Value;
                this.Text = this.Value.ToString();
            }
        }
    }
}
