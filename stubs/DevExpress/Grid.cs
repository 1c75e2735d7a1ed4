// Stand-in for the DevExpress WinForms controls (a commercial library not available here): the data grid, a read-only DataGridView filled from a DataTable through its GridView's columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private string caption = "";
        private string fieldName = "";
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;

        internal GridView View { get; set; }

        public string Name { get; set; }

        public int MinWidth { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; View?.OnColumnsChanged(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; View?.OnColumnsChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; View?.OnColumnsChanged(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; View?.OnColumnsChanged(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; View?.OnColumnsChanged(); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Only Always exists in this stub, while DevExpress also offers Never and Auto.
    /// </summary>
    public enum ScrollVisibility { Always }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }

        public string Name { get; set; }

        public object Tag { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike DevExpress, where they hold back
        /// view updates until initialization ends.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        internal GridHitInfo(bool inRow)
        {
            InRow = inRow;
        }

        public bool InRow { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    /// <summary>
    /// Nothing in this stub reads the option settings here and in the next two classes, so no group
    /// panel, column moving, filtering or column menu appears, unlike DevExpress, where these are
    /// on by default.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    // Row handles are row indexes in the bound rows' order.
    public class GridView : BaseView
    {
        public GridView()
        {
            Columns.ItemAdded = column => column.View = this;
            Columns.Changed = OnColumnsChanged;
        }

        public StandInCollection<GridColumn> Columns { get; } = new StandInCollection<GridColumn>();
        public Rectangle CustomizationFormBounds { get; set; }
        public int DetailHeight { get; set; }
        public string GroupPanelText { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        // The grid this view is the main view of, if any.
        private GridControl Grid => GridControl != null && GridControl.MainView == this ? GridControl : null;

        public List<GridColumn> VisibleColumns =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();

        public int DataRowCount => Grid?.DataRows.Count ?? 0;

        public int FocusedRowHandle
        {
            get { return Grid?.FocusedRowIndex ?? -1; }
            set { Grid?.FocusRow(value); }
        }

        public int[] GetSelectedRows()
        {
            return Grid?.SelectedRowIndexes() ?? new int[0];
        }

        public void ClearSelection()
        {
            Grid?.ClearSelection();
        }

        public void SelectRow(int rowHandle)
        {
            GridControl grid = Grid;
            if (grid != null && rowHandle >= 0 && rowHandle < grid.Rows.Count) grid.Rows[rowHandle].Selected = true;
        }

        // Reads the bound row, so fields of hidden columns and fields with no column work too; null when there is no such field.
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridControl grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.DataRows.Count || fieldName == null) return null;
            DataRowView row = grid.DataRows[rowHandle];
            if (!row.Row.Table.Columns.Contains(fieldName)) return null;
            return row[fieldName];
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            return DisplayText(column, GetRowCellValue(rowHandle, column.FieldName));
        }

        // Point in grid client coordinates; InRow is true on a data row's cell.
        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridControl grid = Grid;
            if (grid == null) return new GridHitInfo(false);
            DataGridView.HitTestInfo hit = grid.HitTest(pt.X, pt.Y);
            return new GridHitInfo(hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0 && hit.RowIndex < grid.DataRows.Count);
        }

        public void BestFitColumns()
        {
            GridControl grid = Grid;
            if (grid == null) return;
            try
            {
                grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
            catch (NotImplementedException)
            {
            }
        }

        internal string DisplayText(GridColumn column, object value)
        {
            string text = value == null || value is DBNull ? "" : Convert.ToString(value);
            var handler = CustomColumnDisplayText;
            if (handler == null) return text;
            var args = new CustomColumnDisplayTextEventArgs(column, value, text);
            handler(this, args);
            return args.DisplayText ?? "";
        }

        internal void OnColumnsChanged()
        {
            Grid?.RefreshData();
        }
    }
}

namespace DevExpress.XtraGrid
{
    // Shows the DataSource (DataTable or DataView) rows in the main view's visible columns.
    public class GridControl : DataGridView
    {
        private object dataSource;
        private BaseView mainView;
        internal readonly List<DataRowView> DataRows = new List<DataRowView>();

        public GridControl()
        {
            // The grid stays read-only whatever OptionsBehavior.Editable says, unlike DevExpress,
            // where a GridView with Editable true lets cells be edited.
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoGenerateColumns = false;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            BackgroundColor = SystemColors.Window;
        }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                RefreshData();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                RefreshData();
            }
        }

        public StandInCollection<BaseView> ViewCollection { get; } = new StandInCollection<BaseView>();

        public StandInCollection<RepositoryItem> RepositoryItems { get; } = new StandInCollection<RepositoryItem>();

        public BarManager MenuManager { get; set; }

        internal int FocusedRowIndex => CurrentCell != null ? CurrentCell.RowIndex : -1;

        internal int[] SelectedRowIndexes()
        {
            var indexes = new List<int>();
            foreach (DataGridViewRow row in SelectedRows) indexes.Add(row.Index);
            if (indexes.Count == 0 && CurrentCell != null) indexes.Add(CurrentCell.RowIndex);
            indexes.Sort();
            return indexes.ToArray();
        }

        internal void FocusRow(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= Rows.Count || Columns.Count == 0) return;
            CurrentCell = Rows[rowIndex].Cells[0];
            ClearSelection();
            Rows[rowIndex].Selected = true;
        }

        internal void RefreshData()
        {
            DataRows.Clear();
            // Only a DataTable or DataView gives rows here, and they are copied once per refresh
            // with no change tracking, unlike DevExpress, which binds to other list sources too
            // and follows list change notifications.
            DataView view = dataSource is DataTable table ? table.DefaultView : dataSource as DataView;
            if (view != null)
            {
                foreach (DataRowView row in view) DataRows.Add(row);
            }

            Rows.Clear();
            Columns.Clear();
            var gridView = mainView as GridView;
            if (gridView == null) return;
            List<GridColumn> columns = gridView.VisibleColumns;
            foreach (GridColumn column in columns)
            {
                // Headers never sort in this stub, unlike DevExpress, where clicking a column
                // header sorts by it.
                Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = column.Name ?? column.FieldName,
                    HeaderText = column.Caption,
                    Width = Math.Max(column.Width, 5),
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    ReadOnly = true,
                    Tag = column,
                });
            }
            if (columns.Count == 0) return;
            for (int i = 0; i < DataRows.Count; i++)
            {
                var texts = new object[columns.Count];
                // Display texts, including those from CustomColumnDisplayText, are fixed when the
                // grid refreshes, unlike DevExpress, which raises the event as cells are drawn.
                for (int c = 0; c < columns.Count; c++) texts[c] = gridView.GetRowCellDisplayText(i, columns[c]);
                Rows.Add(texts);
            }
            if (Rows.Count > 0) FocusRow(0);
        }

        // A right click also focuses the row under the mouse, before the context menu opens.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                HitTestInfo hit = HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0) FocusRow(hit.RowIndex);
            }
            base.OnMouseDown(e);
        }
    }
}
