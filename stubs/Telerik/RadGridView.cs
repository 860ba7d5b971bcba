// Stand-in for Telerik UI for WinForms (assembly Telerik.WinControls.UI): the grid, built on a
// hosted DataGridView, with the columns, rows, cells and events that FolderProtect uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.Data
{
    /// <summary>The column a grid is sorted by, and the direction.</summary>
    public partial class SortDescriptor
    {
        public SortDescriptor(string propertyName, ListSortDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }

        public string PropertyName { get; set; }

        public ListSortDirection Direction { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    #region Columns

    /// <summary>A grid column; it wraps the DataGridViewColumn that shows it.</summary>
    public partial class GridViewDataColumn
    {
        internal readonly DataGridViewColumn column;

        public GridViewDataColumn() : this(new DataGridViewTextBoxColumn())
        {
        }

        protected GridViewDataColumn(DataGridViewColumn column)
        {
            this.column = column;
            column.Tag = this;
            if (!(column is DataGridViewCheckBoxColumn)) column.SortMode = DataGridViewColumnSortMode.Programmatic;
        }

        public string Name
        {
            get { return column.Name; }
            set { column.Name = value; }
        }

        public string HeaderText
        {
            get { return column.HeaderText; }
            set { column.HeaderText = value; }
        }

        public int Width
        {
            get { return column.Width; }
            set { column.Width = value; }
        }

        public bool IsVisible
        {
            get { return column.Visible; }
            set { column.Visible = value; }
        }

        public bool ReadOnly
        {
            get { return column.ReadOnly; }
            set { column.ReadOnly = value; }
        }

        public int Index
        {
            get { return column.Index; }
        }

        public ContentAlignment TextAlignment
        {
            get { return (ContentAlignment)(int)column.DefaultCellStyle.Alignment; }
            set { column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)(int)value; }
        }

        public bool WrapText
        {
            get { return column.DefaultCellStyle.WrapMode == DataGridViewTriState.True; }
            set { column.DefaultCellStyle.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.False; }
        }
    }

    public partial class GridViewTextBoxColumn : GridViewDataColumn
    {
        public bool Multiline { get; set; }
    }

    /// <summary>A column of bool values; EnableHeaderCheckBox puts a check box in its header.</summary>
    public partial class GridViewCheckBoxColumn : GridViewDataColumn
    {
        public GridViewCheckBoxColumn() : base(new DataGridViewCheckBoxColumn())
        {
        }

        public bool EnableHeaderCheckBox { get; set; }
    }

    /// <summary>A column of DateTime values.</summary>
    public partial class GridViewDateTimeColumn : GridViewDataColumn
    {
    }

    /// <summary>The columns of a grid, in step with the DataGridView's.</summary>
    public partial class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly DataGridView grid;

        internal GridViewColumnCollection(DataGridView grid)
        {
            this.grid = grid;
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (var column in columns) Add(column);
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            base.InsertItem(index, item);
            grid.Columns.Insert(index, item.column);
        }
    }

    /// <summary>The grid's view settings (the stand-in has one table view).</summary>
    public partial class TableViewDefinition
    {
    }

    /// <summary>The grid's master template: its columns and the Allow* flags.</summary>
    public partial class GridViewTemplate : ISupportInitialize
    {
        private readonly DataGridView grid;
        private readonly GridViewColumnCollection columns;
        private readonly List<SortDescriptor> sortDescriptors = new List<SortDescriptor>();

        internal GridViewTemplate(DataGridView grid)
        {
            this.grid = grid;
            columns = new GridViewColumnCollection(grid);
        }

        public GridViewColumnCollection Columns
        {
            get { return columns; }
        }

        public bool AllowAddNewRow
        {
            get { return grid.AllowUserToAddRows; }
            set { grid.AllowUserToAddRows = value; }
        }

        public bool MultiSelect
        {
            get { return grid.MultiSelect; }
            set { grid.MultiSelect = value; }
        }

        /// <summary>
        /// This flag and the three below it are only stored. The grid here has no context menus, no
        /// row headers and no group panel, so setting them changes nothing. In Telerik's grid they
        /// switch the cell, column header and row header context menus and drag-to-group on or off.
        /// </summary>
        public bool AllowCellContextMenu { get; set; }

        public bool AllowColumnHeaderContextMenu { get; set; }

        public bool AllowDragToGroup { get; set; }

        public bool AllowRowHeaderContextMenu { get; set; }

        public bool ShowGroupedColumns { get; set; }

        public TableViewDefinition ViewDefinition { get; set; }

        /// <summary>When set, each pair of rows being sorted goes to the grid's CustomSorting.</summary>
        public bool EnableCustomSorting { get; set; }

        /// <summary>
        /// In this stub this is a plain list, and adding or removing descriptors does not re-sort
        /// the rows. Telerik's SortDescriptors collection sorts the grid whenever it changes. Here
        /// only a header click sorts, through SortBy, which also refills this list.
        /// </summary>
        public List<SortDescriptor> SortDescriptors
        {
            get { return sortDescriptors; }
        }

        /// <summary>
        /// Empty in this stub, so settings made between BeginInit and EndInit take effect at once.
        /// Telerik's template holds them back until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    #endregion

    #region Rows and cells

    /// <summary>A cell of a row: its value.</summary>
    public partial class GridViewCellInfo
    {
        private readonly DataGridViewCell cell;

        internal GridViewCellInfo(DataGridViewCell cell)
        {
            this.cell = cell;
        }

        public object Value
        {
            get { return cell.Value; }
            set { cell.Value = value; }
        }
    }

    /// <summary>The cells of a row, by column index or column name.</summary>
    public partial class GridViewCellInfoCollection
    {
        private readonly DataGridViewRow row;

        internal GridViewCellInfoCollection(DataGridViewRow row)
        {
            this.row = row;
        }

        public GridViewCellInfo this[int index]
        {
            get { return new GridViewCellInfo(row.Cells[index]); }
        }

        public GridViewCellInfo this[string name]
        {
            get { return new GridViewCellInfo(row.Cells[name]); }
        }
    }

    /// <summary>A data row of the grid.</summary>
    public partial class GridViewRowInfo
    {
        internal readonly DataGridViewRow row;

        private GridViewRowInfo(DataGridViewRow row)
        {
            this.row = row;
        }

        internal static GridViewRowInfo Of(DataGridViewRow row)
        {
            if (row == null) return null;
            var info = row.Tag as GridViewRowInfo;
            if (info == null)
            {
                info = new GridViewRowInfo(row);
                row.Tag = info;
            }
            return info;
        }

        public GridViewCellInfoCollection Cells
        {
            get { return new GridViewCellInfoCollection(row); }
        }

        public bool IsSelected
        {
            get { return row.Selected; }
            set { row.Selected = value; }
        }
    }

    /// <summary>The rows of a grid; every Add, Remove and Clear raises the grid's RowsChanged.</summary>
    public partial class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        private readonly RadGridView owner;
        private readonly DataGridView grid;

        internal GridViewRowCollection(RadGridView owner, DataGridView grid)
        {
            this.owner = owner;
            this.grid = grid;
        }

        public int Count
        {
            get { return grid.Rows.Count - (grid.AllowUserToAddRows ? 1 : 0); }
        }

        public GridViewRowInfo this[int index]
        {
            get { return GridViewRowInfo.Of(grid.Rows[index]); }
        }

        public GridViewRowInfo Add(params object[] values)
        {
            var row = GridViewRowInfo.Of(grid.Rows[grid.Rows.Add(values)]);
            owner.RaiseRowsChanged();
            return row;
        }

        public void Remove(GridViewRowInfo row)
        {
            grid.Rows.Remove(row.row);
            owner.RaiseRowsChanged();
        }

        public void RemoveAt(int index)
        {
            Remove(this[index]);
        }

        public void Clear()
        {
            grid.Rows.Clear();
            owner.RaiseRowsChanged();
        }

        public IEnumerator<GridViewRowInfo> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    #endregion

    #region Event arguments

    /// <summary>The shown cell being formatted: its Text and ForeColor may be changed.</summary>
    public partial class GridCellElement
    {
        private readonly DataGridViewCellFormattingEventArgs args;
        private readonly DataGridViewCell cell;

        internal GridCellElement(DataGridViewCellFormattingEventArgs args, DataGridViewCell cell)
        {
            this.args = args;
            this.cell = cell;
        }

        public object Value
        {
            get { return cell.Value; }
        }

        public int ColumnIndex
        {
            get { return cell.ColumnIndex; }
        }

        public GridViewRowInfo RowInfo
        {
            get { return GridViewRowInfo.Of(cell.OwningRow); }
        }

        public GridViewDataColumn ColumnInfo
        {
            get { return cell.OwningColumn.Tag as GridViewDataColumn; }
        }

        public string ToolTipText
        {
            get { return cell.ToolTipText; }
            set
            {
                if (cell.ToolTipText != value) cell.ToolTipText = value;
            }
        }

        public string Text
        {
            get { return args.Value == null ? "" : args.Value.ToString(); }
            set
            {
                args.Value = value;
                args.FormattingApplied = true;
            }
        }

        public Color ForeColor
        {
            get { return args.CellStyle.ForeColor; }
            set { args.CellStyle.ForeColor = value; }
        }
    }

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    public partial class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement)
        {
            CellElement = cellElement;
        }

        public GridCellElement CellElement { get; private set; }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    /// <summary>A clicked cell; on a header cell RowIndex is -1.</summary>
    public partial class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; private set; }

        public int ColumnIndex { get; private set; }
    }

    public delegate void GridViewCustomSortingEventHandler(object sender, GridViewCustomSortingEventArgs e);

    /// <summary>
    /// Two rows to compare while the grid sorts by Template.SortDescriptors[0]: set SortResult
    /// (-1, 0, 1, for the descriptor's direction) and Handled.
    /// </summary>
    public partial class GridViewCustomSortingEventArgs : EventArgs
    {
        public GridViewCustomSortingEventArgs(GridViewTemplate template, GridViewRowInfo row1, GridViewRowInfo row2)
        {
            Template = template;
            Row1 = row1;
            Row2 = row2;
        }

        public GridViewTemplate Template { get; private set; }

        public GridViewRowInfo Row1 { get; private set; }

        public GridViewRowInfo Row2 { get; private set; }

        public int SortResult { get; set; }

        public bool Handled { get; set; }
    }

    /// <summary>
    /// The arguments carry nothing in this stub. Telerik's collection-changed arguments tell which
    /// kind of change happened and which items it touched.
    /// </summary>
    public delegate void GridViewCollectionChangedEventHandler(object sender, GridViewCollectionChangedEventArgs e);

    public partial class GridViewCollectionChangedEventArgs : EventArgs
    {
    }

    public delegate void GridViewCreateRowEventHandler(object sender, GridViewCreateRowEventArgs e);

    /// <summary>A row that is being added to the grid.</summary>
    public partial class GridViewCreateRowEventArgs : EventArgs
    {
    }

    public delegate void HeaderCellToggleStateChangedEventHandler(object sender, GridViewHeaderCellEventArgs e);

    /// <summary>The header check box of a column and its new state.</summary>
    public partial class GridViewHeaderCellEventArgs : EventArgs
    {
        public GridViewHeaderCellEventArgs(GridViewDataColumn column, ToggleState state)
        {
            Column = column;
            State = state;
        }

        public GridViewDataColumn Column { get; private set; }

        public ToggleState State { get; private set; }
    }

    #endregion

    /// <summary>
    /// The grid, on a hosted DataGridView: full-row selection, no row headers, rows added and
    /// removed only through Rows. A check box column with EnableHeaderCheckBox draws a check box
    /// in its header, ticked while every row is; clicking it sets the whole column to the other
    /// state and raises HeaderCellToggleStateChanged.
    /// </summary>
    public partial class RadGridView : RadControl
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly GridViewTemplate masterTemplate;
        private readonly GridViewRowCollection rows;
        private DataGridViewCellEventArgs pendingCheckClick;

        public event CellFormattingEventHandler CellFormatting;
        public event GridViewCellEventHandler CellClick;
        public event GridViewCellEventHandler CellDoubleClick;
        public event GridViewCellEventHandler CellValueChanged;
        public event GridViewCustomSortingEventHandler CustomSorting;
        public event EventHandler SelectionChanged;
        public event GridViewCollectionChangedEventHandler RowsChanged;
        public event GridViewCreateRowEventHandler CreateRow;
        public event HeaderCellToggleStateChangedEventHandler HeaderCellToggleStateChanged;

        public RadGridView()
        {
            masterTemplate = new GridViewTemplate(grid);
            rows = new GridViewRowCollection(this, grid);
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = SystemColors.Window;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CellFormatting += grid_CellFormatting;
            grid.CellClick += (s, e) =>
            {
                // Mono raises CellClick at the press and toggles a check box cell at the release: such
                // a click is passed on after the release, once the toggle is committed, so that what
                // the handler sets stays.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && grid[e.ColumnIndex, e.RowIndex] is DataGridViewCheckBoxCell)
                    pendingCheckClick = e;
                else
                    RaiseCellEvent(CellClick, e);
            };
            grid.MouseUp += (s, e) =>
            {
                var click = pendingCheckClick;
                pendingCheckClick = null;
                if (click != null)
                    BeginInvoke((Action)(() =>
                    {
                        grid.EndEdit();
                        RaiseCellEvent(CellClick, click);
                    }));
            };
            grid.CellDoubleClick += (s, e) => RaiseCellEvent(CellDoubleClick, e);
            grid.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                grid.InvalidateColumn(e.ColumnIndex);
                RaiseCellEvent(CellValueChanged, e);
            };
            grid.SelectionChanged += (s, e) =>
            {
                var handler = SelectionChanged;
                if (handler != null) handler(this, e);
            };
            grid.RowsAdded += grid_RowsAdded;
            grid.CellPainting += grid_CellPainting;
            grid.ColumnHeaderMouseClick += grid_ColumnHeaderMouseClick;
            Host(grid);
        }

        public GridViewTemplate MasterTemplate
        {
            get { return masterTemplate; }
        }

        public GridViewColumnCollection Columns
        {
            get { return masterTemplate.Columns; }
        }

        public GridViewRowCollection Rows
        {
            get { return rows; }
        }

        public GridViewRowInfo CurrentRow
        {
            get { return GridViewRowInfo.Of(grid.CurrentRow); }
            set
            {
                if (value == null)
                {
                    grid.CurrentCell = null;
                    return;
                }
                foreach (DataGridViewCell cell in value.row.Cells)
                {
                    if (cell.Visible)
                    {
                        grid.CurrentCell = cell;
                        return;
                    }
                }
            }
        }

        public List<GridViewRowInfo> SelectedRows
        {
            get
            {
                var selected = new List<GridViewRowInfo>();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (row.Selected) selected.Add(GridViewRowInfo.Of(row));
                }
                return selected;
            }
        }

        /// <summary>
        /// Only stored: the stub draws no group panel and no empty-grid text. Telerik's grid shows
        /// these when the properties are set, the text when there are no rows.
        /// </summary>
        public bool ShowGroupPanel { get; set; }

        public bool ShowNoDataText { get; set; }

        /// <summary>
        /// Only the hosted DataGridView's layout is suspended here, so cells still repaint and
        /// events still fire between the calls. Telerik's BeginUpdate holds back the grid's view
        /// refreshes until EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            grid.SuspendLayout();
        }

        public void EndUpdate()
        {
            grid.ResumeLayout();
            grid.Invalidate();
        }

        public void SelectAll()
        {
            grid.SelectAll();
        }

        public void ClearSelection()
        {
            grid.ClearSelection();
        }

        internal void RaiseRowsChanged()
        {
            var handler = RowsChanged;
            if (handler != null) handler(this, new GridViewCollectionChangedEventArgs());
        }

        private static GridViewDataColumn ColumnOf(DataGridViewColumn column)
        {
            return column == null ? null : column.Tag as GridViewDataColumn;
        }

        private void RaiseCellEvent(GridViewCellEventHandler handler, DataGridViewCellEventArgs e)
        {
            if (handler == null || e.ColumnIndex < 0) return;
            handler(this, new GridViewCellEventArgs(e.RowIndex, e.ColumnIndex));
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var handler = CellFormatting;
            if (handler == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            handler(this, new CellFormattingEventArgs(new GridCellElement(e, grid.Rows[e.RowIndex].Cells[e.ColumnIndex])));
        }

        /// <summary>
        /// Sorts the rows by a column (a header click; again for the other direction) and keeps
        /// the column and direction in MasterTemplate.SortDescriptors.
        /// </summary>
        private void SortBy(DataGridViewColumn column)
        {
            var direction = column.HeaderCell.SortGlyphDirection == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            var sort = new SortDescriptor(column.Name, direction == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            masterTemplate.SortDescriptors.Clear();
            masterTemplate.SortDescriptors.Add(sort);
            grid.Sort(new RowComparer(this, column.Index, sort.Direction));
            foreach (DataGridViewColumn other in grid.Columns)
            {
                if (other.SortMode == DataGridViewColumnSortMode.Programmatic) other.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            column.HeaderCell.SortGlyphDirection = direction;
        }

        private int CompareRows(DataGridViewRow row1, DataGridViewRow row2, int nColumn, ListSortDirection direction)
        {
            var handler = CustomSorting;
            if (handler != null && masterTemplate.EnableCustomSorting)
            {
                var args = new GridViewCustomSortingEventArgs(masterTemplate, GridViewRowInfo.Of(row1), GridViewRowInfo.Of(row2));
                handler(this, args);
                if (args.Handled) return args.SortResult;
            }
            object value1 = row1.Cells[nColumn].Value, value2 = row2.Cells[nColumn].Value;
            var comparable = value1 as IComparable;
            int nResult = comparable != null && value2 != null && value1.GetType() == value2.GetType()
                ? comparable.CompareTo(value2)
                : string.Compare(Convert.ToString(value1), Convert.ToString(value2), StringComparison.CurrentCulture);
            return direction == ListSortDirection.Descending ? -nResult : nResult;
        }

        private class RowComparer : IComparer
        {
            private readonly RadGridView owner;
            private readonly int nColumn;
            private readonly ListSortDirection direction;

            public RowComparer(RadGridView owner, int nColumn, ListSortDirection direction)
            {
                this.owner = owner;
                this.nColumn = nColumn;
                this.direction = direction;
            }

            public int Compare(object x, object y)
            {
                return owner.CompareRows((DataGridViewRow)x, (DataGridViewRow)y, nColumn, direction);
            }
        }

        /// <summary>
        /// Raised once for each data row added, with empty arguments, so a handler cannot tell
        /// which row it is. Telerik raises CreateRow when it creates a row's visual element, and
        /// passes the row and its element.
        /// </summary>
        private void grid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            var handler = CreateRow;
            if (handler == null) return;
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
                handler(this, new GridViewCreateRowEventArgs());
        }

        /// <summary>A column's header check box is ticked exactly when every row of it is.</summary>
        private bool IsColumnChecked(int nColumn)
        {
            foreach (var row in rows)
            {
                if (!Equals(row.Cells[nColumn].Value, true)) return false;
            }
            return rows.Count > 0;
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 || e.ColumnIndex < 0) return;
            var column = ColumnOf(grid.Columns[e.ColumnIndex]) as GridViewCheckBoxColumn;
            if (column == null || !column.EnableHeaderCheckBox) return;
            e.PaintBackground(e.ClipBounds, false);
            var box = new Rectangle(e.CellBounds.X + 4, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(e.Graphics, box, IsColumnChecked(e.ColumnIndex) ? ButtonState.Checked : ButtonState.Normal);
            var text = new Rectangle(box.Right + 2, e.CellBounds.Y, e.CellBounds.Right - box.Right - 2, e.CellBounds.Height);
            TextRenderer.DrawText(e.Graphics, column.HeaderText, e.CellStyle.Font, text, e.CellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            if (grid.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic) SortBy(grid.Columns[e.ColumnIndex]);
            var column = ColumnOf(grid.Columns[e.ColumnIndex]) as GridViewCheckBoxColumn;
            if (column == null || !column.EnableHeaderCheckBox) return;
            grid.EndEdit();
            var state = IsColumnChecked(column.Index) ? ToggleState.Off : ToggleState.On;
            foreach (var row in rows) row.Cells[column.Index].Value = state == ToggleState.On;
            grid.InvalidateColumn(column.Index);
            var handler = HeaderCellToggleStateChanged;
            if (handler != null) handler(this, new GridViewHeaderCellEventArgs(column, state));
        }
    }
}
