// Stand-in for the DevComponents DotNetBar control suite (SuperGrid), written from the project's calls.
// A simple grid: PrimaryGrid holds Columns and Rows (or rows read from DataSource), a click selects a row.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum CellDragBehavior { None }
    public enum ColumnAutoSizeMode { NotSet, AllCells, Fill }
    public enum ColumnHeaderClickBehavior { None }
    public enum ColumnResizeMode { Manual }
    public enum GridBackgroundImageLayout { TopLeft, RightCenter }
    public enum GroupBoxStyle { RoundedRectangular }
    public enum KeyboardEditMode { EditOnEntry }
    public enum MouseEditMode { SingleClick }
    public enum ProcessChildRelations { Never }
    public enum RelativeSelection { Row }
    public enum SelectionGranularity { Row }
    public enum TabSelection { CellSameRow }

    public class GridElement
    {
        public GridPanel GridPanel { get; internal set; }
        public virtual object Value { get; set; }
    }

    public class GridCell : GridElement
    {
        private object value;

        public GridCell()
        {
        }

        public GridCell(object value)
        {
            this.value = value;
        }

        public GridRow GridRow { get; internal set; }
        public int ColumnIndex => GridRow.Cells.IndexOf(this);
        public int RowIndex => GridRow.Index;
        public GridColumn GridColumn => GridRow.GridPanel.Columns[ColumnIndex];
        public SuperGridControl SuperGrid => GridRow.GridPanel.SuperGrid;

        public override object Value
        {
            get { return value; }
            set { this.value = value; GridRow?.GridPanel?.InvalidateRender(); }
        }
    }

    public class GridCellCollection : Collection<GridCell>
    {
        private readonly GridRow row;

        internal GridCellCollection(GridRow row)
        {
            this.row = row;
        }

        /// <summary>Cells missing up to the index are created empty.</summary>
        public new GridCell this[int index]
        {
            get
            {
                while (Count <= index) Add(new GridCell());
                return base[index];
            }
        }

        public GridCell this[string columnName] => this[row.GridPanel.Columns[columnName].ColumnIndex];

        protected override void InsertItem(int index, GridCell item)
        {
            item.GridRow = row;
            base.InsertItem(index, item);
        }
    }

    public class GridRow : GridElement
    {
        private bool isSelected;

        public GridRow(params object[] values)
        {
            Cells = new GridCellCollection(this);
            foreach (object value in values) Cells.Add(new GridCell(value));
        }

        public GridCellCollection Cells { get; }
        public int Index { get; internal set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; GridPanel?.InvalidateRender(); }
        }

        public void SetActive(bool select)
        {
            if (GridPanel == null) return;
            GridPanel.ActiveRow = this;
            if (select) IsSelected = true;
            GridPanel.InvalidateRender();
        }
    }

    public class GridRowCollection : Collection<GridRow>
    {
        private readonly GridPanel panel;

        internal GridRowCollection(GridPanel panel)
        {
            this.panel = panel;
        }

        private void Changed(int from)
        {
            for (int i = from; i < Count; i++)
            {
                this[i].Index = i;
                this[i].GridPanel = panel;
            }
            panel.InvalidateRender();
        }

        protected override void InsertItem(int index, GridRow item)
        {
            base.InsertItem(index, item);
            Changed(index);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            panel.ActiveRow = null;
            Changed(0);
        }
    }

    public class GridColumn : GridElement
    {
        public string Name { get; set; }
        public string HeaderText { get; set; }
        public string DataPropertyName { get; set; }
        public Type DataType { get; set; }
        public Type EditorType { get; set; }
        public int ColumnIndex { get; internal set; }
        public int Width { get; set; } = 100;
        public int MinimumWidth { get; set; } = 5;
        /// <summary>
        /// Not read by this stub, which shares the fill width in proportion to each fill column's
        /// Width instead; SuperGrid weights fill columns by FillWeight.
        /// </summary>
        public int FillWeight { get; set; } = 100;
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public ColumnResizeMode ResizeMode { get; set; }
        public bool AllowEdit { get; set; } = true;
        public object DefaultNewRowCellValue { get; set; }
        public Image InfoImage { get; set; }
        public Alignment InfoImageAlignment { get; set; }
        public CellVisualStyles CellStyles { get; } = new CellVisualStyles();
        public ColumnHeaderVisualStyles HeaderStyles { get; set; } = new ColumnHeaderVisualStyles();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridPanel panel;

        internal GridColumnCollection(GridPanel panel)
        {
            this.panel = panel;
        }

        public GridColumn this[string name]
        {
            get
            {
                foreach (GridColumn column in this)
                {
                    if (column.Name == name) return column;
                }
                return null;
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            for (int i = 0; i < Count; i++) this[i].ColumnIndex = i;
            panel.Bind();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            panel.InvalidateRender();
        }
    }

    /// <summary>Title, caption, column header and group-by rows.</summary>
    public class GridTextRow
    {
        public bool AllowSelection { get; set; }
        public GridBackgroundImageLayout BackgroundImageLayout { get; set; }
        public GroupBoxStyle GroupBoxStyle { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class GridPanel : GridElement
    {
        private object dataSource;

        public GridPanel()
        {
            Columns = new GridColumnCollection(this);
            Rows = new GridRowCollection(this);
            GridPanel = this;
        }

        public SuperGridControl SuperGrid { get; internal set; }
        public GridColumnCollection Columns { get; }
        public GridRowCollection Rows { get; }
        public GridRow ActiveRow { get; internal set; }
        public bool AllowSelection { get; set; } = true;
        public bool AllowEdit { get; set; }
        public bool AllowEmptyCellSelection { get; set; }
        /// <summary>
        /// Only stored: Bind never adds columns, so a bound grid here shows just the columns added
        /// in code, while SuperGrid can create them from the data source.
        /// </summary>
        public bool AutoGenerateColumns { get; set; }
        public bool AutoHideDeletedRows { get; set; }
        public bool AutoSelectDeleteBoundRows { get; set; }
        public bool AutoSelectNewBoundRows { get; set; }
        public GridTextRow Caption { get; } = new GridTextRow();
        public GridTextRow ColumnHeader { get; } = new GridTextRow();
        public GridTextRow GroupByRow { get; } = new GridTextRow();
        public GridTextRow Title { get; } = new GridTextRow();
        public CellDragBehavior CellDragBehavior { get; set; }
        public Size CheckBoxSize { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public ColumnHeaderClickBehavior ColumnHeaderClickBehavior { get; set; }
        public int DefaultRowHeight { get; set; }
        public DefaultVisualStyles DefaultVisualStyles { get; } = new DefaultVisualStyles();
        public ImageList ImageList { get; set; }
        public RelativeSelection InitialSelection { get; set; }
        public KeyboardEditMode KeyboardEditMode { get; set; }
        public int MinRowHeight { get; set; }
        public MouseEditMode MouseEditMode { get; set; }
        public bool MultiSelect { get; set; }
        public ProcessChildRelations ProcessChildRelations { get; set; }
        public SelectionGranularity SelectionGranularity { get; set; }
        public bool ShowCellInfo { get; set; }
        /// <summary>
        /// Like most settings of this panel, these are only stored; the stub draws no check boxes,
        /// row headers, tree buttons, group boxes, tooltips or dirty markers, which SuperGrid shows
        /// when they are enabled.
        /// </summary>
        public bool ShowCheckBox { get; set; }
        public bool ShowDropShadow { get; set; }
        public bool ShowEditingImage { get; set; }
        public bool ShowGroupExpand { get; set; }
        public bool ShowGroupUnderline { get; set; }
        public bool ShowRowDirtyMarker { get; set; }
        public bool ShowRowHeaders { get; set; }
        public bool ShowToolTips { get; set; }
        public bool ShowTreeButton { get; set; }
        public bool UseAlternateRowStyle { get; set; }

        /// <summary>A list whose items' properties (named by DataPropertyName) fill the rows.</summary>
        public object DataSource
        {
            get { return dataSource; }
            // Only an IEnumerable is read, once per assignment or column insert: a DataTable,
            // which is an IListSource rather than an IEnumerable, gives no rows, and later changes
            // to the list are not followed as SuperGrid binding follows them.
            set { dataSource = value; Bind(); }
        }

        public GridCell GetCell(int rowIndex, int columnIndex) => Rows[rowIndex].Cells[columnIndex];

        public void InvalidateRender()
        {
            SuperGrid?.Invalidate();
        }

        internal void Bind()
        {
            if (dataSource is IEnumerable list)
            {
                Rows.Clear();
                foreach (object item in list)
                {
                    GridRow row = new GridRow();
                    foreach (GridColumn column in Columns)
                    {
                        row.Cells[column.ColumnIndex].Value = TypeDescriptor.GetProperties(item)[column.DataPropertyName ?? column.Name ?? string.Empty]?.GetValue(item);
                    }
                    Rows.Add(row);
                }
                SuperGrid?.OnDataBindingComplete();
            }
            InvalidateRender();
        }
    }

    public class FilterExprColors
    {
        public Color SysFunction { get; set; }
    }

    public class GridEditEventArgs : EventArgs
    {
    }

    public class GridDataBindingCompleteEventArgs : EventArgs
    {
    }

    public class GridRowClickEventArgs : EventArgs
    {
        public GridRowClickEventArgs(GridRow row)
        {
            GridRow = row;
        }

        public GridRow GridRow { get; }
    }

    public class GridCellEventArgs : EventArgs
    {
        public GridCellEventArgs(GridCell cell)
        {
            GridCell = cell;
        }

        public GridCell GridCell { get; }
    }

    public class GridCellMouseEventArgs : GridCellEventArgs
    {
        public GridCellMouseEventArgs(GridCell cell) : base(cell)
        {
        }
    }

    /// <summary>Draws the title, the column headers and the rows; a click selects and activates a row.</summary>
    public class SuperGridControl : Control
    {
        private readonly VScrollBar scrollBar = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        private GridCell hotCell;

        public event EventHandler<GridRowClickEventArgs> RowClick;
        public event EventHandler<GridCellMouseEventArgs> CellMouseMove;
        public event EventHandler<GridCellEventArgs> CellMouseLeave;
        /// <summary>
        /// Adding or removing a handler does nothing, so these edit events never fire here, while
        /// SuperGrid raises them when a cell edit ends or is cancelled; the stub has no cell
        /// editing at all, whatever AllowEdit and the edit modes say.
        /// </summary>
        public event EventHandler<GridEditEventArgs> CancelEdit { add { } remove { } }
        public event EventHandler<GridEditEventArgs> EndEdit { add { } remove { } }
        public event EventHandler<GridDataBindingCompleteEventArgs> DataBindingComplete;

        public SuperGridControl()
        {
            PrimaryGrid = new GridPanel { SuperGrid = this };
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            scrollBar.ValueChanged += (s, e) => Invalidate();
            Controls.Add(scrollBar);
        }

        public GridPanel PrimaryGrid { get; }
        public DefaultVisualStyles DefaultVisualStyles { get; } = new DefaultVisualStyles();
        public FilterExprColors FilterExprColors { get; } = new FilterExprColors();
        /// <summary>
        /// LicenseKey and TabSelection are only stored: the stub checks no license and handles no
        /// keyboard navigation.
        /// </summary>
        public string LicenseKey { get; set; }
        public TabSelection TabSelection { get; set; }

        internal void OnDataBindingComplete()
        {
            DataBindingComplete?.Invoke(this, new GridDataBindingCompleteEventArgs());
        }

        private Font CellFont(GridColumn column) => column?.CellStyles.Default.Font ?? PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font ?? DefaultVisualStyles.CellStyles.Default.Font ?? Font;

        private int RowHeight => Math.Max(Math.Max(PrimaryGrid.MinRowHeight, PrimaryGrid.DefaultRowHeight), CellFont(null).Height + 6);

        private bool TitleShown => PrimaryGrid.Title.Visible && !string.IsNullOrEmpty(PrimaryGrid.Title.Text);

        private int BodyTop => RowHeight * (TitleShown ? 2 : 1);

        private int VisibleRows => Math.Max(1, (ClientSize.Height - BodyTop) / RowHeight);

        private int[] ColumnWidths()
        {
            GridColumnCollection columns = PrimaryGrid.Columns;
            int[] widths = new int[columns.Count];
            int total = ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0), fixedWidth = 0, fillWidth = 0;
            foreach (GridColumn c in columns)
            {
                if (IsFill(c)) fillWidth += Math.Max(1, c.Width); else fixedWidth += Math.Max(c.MinimumWidth, c.Width);
            }
            for (int i = 0; i < columns.Count; i++)
            {
                GridColumn c = columns[i];
                widths[i] = Math.Max(c.MinimumWidth, IsFill(c) ? (total - fixedWidth) * Math.Max(1, c.Width) / fillWidth : c.Width);
            }
            return widths;
        }

        private bool IsFill(GridColumn column) => column.AutoSizeMode == ColumnAutoSizeMode.Fill || PrimaryGrid.ColumnAutoSizeMode == ColumnAutoSizeMode.Fill;

        private GridCell CellAt(Point p)
        {
            if (p.Y < BodyTop) return null;
            int rowIndex = scrollBar.Value + (p.Y - BodyTop) / RowHeight;
            if (rowIndex >= PrimaryGrid.Rows.Count) return null;
            int x = 0;
            int[] widths = ColumnWidths();
            for (int i = 0; i < widths.Length; i++)
            {
                x += widths[i];
                if (p.X < x) return PrimaryGrid.Rows[rowIndex].Cells[i];
            }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GridPanel grid = PrimaryGrid;
            int rowHeight = RowHeight, y = 0;
            scrollBar.Maximum = Math.Max(0, grid.Rows.Count - 1);
            scrollBar.LargeChange = VisibleRows;
            scrollBar.Visible = grid.Rows.Count > VisibleRows;
            Graphics g = e.Graphics;
            g.Clear(ColorOf(DefaultVisualStyles.GridPanelStyle.Background, BackColor));
            int width = ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0);
            if (TitleShown)
            {
                TextRenderer.DrawText(g, grid.Title.Text, Font, new Rectangle(0, 0, width, rowHeight), ForeColor);
                y += rowHeight;
            }
            // Only the title and the column header row are drawn, the header even when
            // ColumnHeader.Visible is false; Caption and GroupByRow text and gradient Color2 fills
            // are not drawn as SuperGrid draws them.
            int[] widths = ColumnWidths();
            int x = 0;
            for (int i = 0; i < widths.Length; i++)
            {
                GridColumn column = grid.Columns[i];
                Rectangle r = new Rectangle(x, y, widths[i], rowHeight);
                g.FillRectangle(SystemBrushes.Control, r);
                g.DrawRectangle(SystemPens.ControlDark, r);
                int image = column.HeaderStyles.Default.ImageIndex;
                if (grid.ImageList != null && image >= 0 && image < grid.ImageList.Images.Count)
                {
                    Size s = grid.ImageList.ImageSize;
                    g.DrawImage(grid.ImageList.Images[image], r.X + (r.Width - s.Width) / 2, r.Y + (r.Height - s.Height) / 2);
                }
                else
                {
                    TextRenderer.DrawText(g, column.HeaderText, Font, r, SystemColors.ControlText);
                }
                x += widths[i];
            }
            y += rowHeight;
            for (int rowIndex = scrollBar.Value; rowIndex < grid.Rows.Count && y < ClientSize.Height; rowIndex++, y += rowHeight)
            {
                GridRow row = grid.Rows[rowIndex];
                Color back = row.IsSelected || row == grid.ActiveRow ? SystemColors.Highlight
                    : grid.UseAlternateRowStyle && rowIndex % 2 == 1 ? ColorOf(grid.DefaultVisualStyles.AlternateRowCellStyles.Default.Background, SystemColors.Window)
                    : ColorOf(grid.DefaultVisualStyles.CellStyles.Default.Background, SystemColors.Window);
                x = 0;
                for (int i = 0; i < widths.Length; i++)
                {
                    GridColumn column = grid.Columns[i];
                    Rectangle r = new Rectangle(x, y, widths[i], rowHeight);
                    using (SolidBrush brush = new SolidBrush(back))
                    {
                        g.FillRectangle(brush, r);
                    }
                    object value = row.Cells[i].Value;
                    if ((value is int || value is byte) && column.EditorType != null && typeof(GridProgressBarXEditControl).IsAssignableFrom(column.EditorType))
                    {
                        g.FillRectangle(Brushes.LightGreen, r.X + 2, r.Y + 2, Math.Max(0, Math.Min(100, Convert.ToInt32(value))) * (r.Width - 4) / 100, r.Height - 4);
                    }
                    TextRenderer.DrawText(g, Convert.ToString(value), CellFont(column), r, row.IsSelected ? SystemColors.HighlightText : ForeColor,
                        TextFormatFlags.VerticalCenter | (column.CellStyles.Default.Alignment == Alignment.MiddleCenter ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left));
                    g.DrawRectangle(SystemPens.ControlLight, r);
                    x += widths[i];
                }
            }
        }

        private static Color ColorOf(Background background, Color fallback) => background == null || background.Color1.IsEmpty ? fallback : background.Color1;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            GridCell cell = CellAt(e.Location);
            if (cell == null) return;
            GridRow row = cell.GridRow;
            if (PrimaryGrid.AllowSelection)
            {
                foreach (GridRow r in PrimaryGrid.Rows)
                {
                    // With MultiSelect on, every click adds its row and no row is ever deselected,
                    // whereas SuperGrid extends the selection only with Ctrl or Shift.
                    if (!PrimaryGrid.MultiSelect) r.IsSelected = false;
                }
                row.SetActive(true);
            }
            RowClick?.Invoke(this, new GridRowClickEventArgs(row));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            GridCell cell = CellAt(e.Location);
            if (cell != hotCell && hotCell != null) CellMouseLeave?.Invoke(this, new GridCellEventArgs(hotCell));
            hotCell = cell;
            if (cell != null) CellMouseMove?.Invoke(this, new GridCellMouseEventArgs(cell));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hotCell != null) CellMouseLeave?.Invoke(this, new GridCellEventArgs(hotCell));
            hotCell = null;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int last = Math.Max(0, PrimaryGrid.Rows.Count - VisibleRows);
            scrollBar.Value = Math.Max(0, Math.Min(last, scrollBar.Value - e.Delta / 40));
        }
    }

    public class GridProgressBarXEditControl : DevComponents.DotNetBar.Controls.ProgressBarX
    {
        /// <summary>
        /// Empty and never called by this stub, which paints a plain bar for int or byte cells
        /// itself; SuperGrid calls it to set the editor up for a cell.
        /// </summary>
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style)
        {
        }
    }

    public class GridLabelXEditControl : LabelX
    {
    }

    public class GridLabelEditControl : Label
    {
    }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { NotSet, MiddleCenter }

    public class Background
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public int GradientAngle { get; set; }
    }

    public class CellVisualStyle
    {
        public Alignment Alignment { get; set; }
        public Background Background { get; set; }
        public Font Font { get; set; }
        public Alignment ImageAlignment { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class CellVisualStyles
    {
        public CellVisualStyle Default { get; } = new CellVisualStyle();
    }

    public class ColumnHeaderVisualStyles : CellVisualStyles
    {
    }

    public class DefaultVisualStyles
    {
        public CellVisualStyles CellStyles { get; } = new CellVisualStyles();
        public CellVisualStyles AlternateRowCellStyles { get; } = new CellVisualStyles();
        public CellVisualStyles GroupHeaderStyles { get; } = new CellVisualStyles();
        public CellVisualStyle GridPanelStyle { get; } = new CellVisualStyle();
    }
}
