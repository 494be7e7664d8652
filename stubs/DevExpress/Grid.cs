// Stand-in for DevExpress WinForms (not served by any registry here): DevExpress.XtraGrid. The
// GridControl is a DataGridView showing DataSource in the MainView's columns (FieldName, Caption,
// Visible/VisibleIndex); row handles are the DataGridView's row indexes. Written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; }
        public string FieldName { get; }
        public string DisplayFormat { get; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridControl : DataGridView
    {
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = System.Drawing.SystemColors.Window;
        }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) value.GridControl = this; }
        }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public object MenuManager { get; set; }

        public new object DataSource
        {
            get => dataSource;
            set { dataSource = value; Bind(); }
        }

        public void RefreshDataSource() => Bind();

        internal GridView View => mainView as GridView;

        /// <summary>Builds the columns from the view and binds the data.</summary>
        internal void Bind()
        {
            var view = View;
            base.DataSource = null;
            Columns.Clear();
            var columns = view == null ? new List<GridColumn>()
                : view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            AutoGenerateColumns = columns.Count == 0;
            bool viewEditable = view == null || (view.OptionsBehavior.Editable && !view.OptionsBehavior.ReadOnly);
            foreach (var col in columns)
            {
                DataGridViewColumn c;
                if (col.ColumnEdit is RepositoryItemCheckEdit) c = new DataGridViewCheckBoxColumn();
                else if (col.ColumnEdit is RepositoryItemButtonEdit button)
                    c = new DataGridViewButtonColumn { Text = button.NullText, UseColumnTextForButtonValue = string.IsNullOrEmpty(col.FieldName) };
                else c = new DataGridViewTextBoxColumn();
                c.DataPropertyName = col.FieldName;
                c.Name = col.Name ?? col.FieldName;
                c.HeaderText = col.Caption ?? col.FieldName;
                if (col.Width > 0) c.Width = col.Width;
                if (col.MinWidth > 2) c.MinimumWidth = col.MinWidth;
                c.ReadOnly = !viewEditable || !col.OptionsColumn.AllowEdit;
                c.DefaultCellStyle.Format = col.DisplayFormat.FormatString;
                c.Tag = col;
                Columns.Add(c);
            }
            if (view != null)
            {
                AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                ReadOnly = !viewEditable;
            }
            base.DataSource = dataSource;
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex < 0) return;
            if (Columns[e.ColumnIndex].Tag is GridColumn col && col.ColumnEdit is RepositoryItemButtonEdit button)
            {
                CurrentCell = this[e.ColumnIndex, e.RowIndex];
                button.RaiseClick(button);
            }
        }

    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class OptionsColumn { public bool AllowEdit { get; set; } = true; }

    public class GridColumn : Component
    {
        private int visibleIndex = -1;
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; Visible = value >= 0; } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public string ViewCaption { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } }
    public class GridOptionsCustomization { public bool AllowGroup { get; set; } = true; public bool AllowSort { get; set; } = true; }
    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool ShowFindButton { get; set; }
        public bool ShowSearchNavButtons { get; set; }
    }
    public class GridOptionsPrint { public bool AutoWidth { get; set; } }
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowViewCaption { get; set; }
    }

    /// <summary>The view of a GridControl: its columns, options and the row operations the forms use.</summary>
    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ActiveFilterEnabled { get; set; } = true;

        private DataGridView Grid => GridControl;
        private bool Valid(int rowHandle) => Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count;

        public int RowCount => Grid?.Rows.Count ?? 0;

        public int FocusedRowHandle
        {
            get => Grid?.CurrentCell?.RowIndex ?? -1;
            set
            {
                if (!Valid(value)) return;
                var col = Grid.CurrentCell?.ColumnIndex ?? Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? -1;
                if (col >= 0) Grid.CurrentCell = Grid[col, value];
            }
        }

        public object GetRow(int rowHandle) => Valid(rowHandle) ? Grid.Rows[rowHandle].DataBoundItem : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var item = GetRow(rowHandle);
            if (item == null) return null;
            if (item is DataRowView view) return view.Row.Table.Columns.Contains(fieldName) ? view[fieldName] : null;
            return TypeDescriptor.GetProperties(item)[fieldName]?.GetValue(item);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column.FieldName);

        /// <summary>Row handle of the row at the given index of the data source.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            if (Grid == null) return -1;
            var source = GridControl.DataSource;
            object target = source is DataTable table && dataSourceIndex >= 0 && dataSourceIndex < table.Rows.Count ? table.Rows[dataSourceIndex]
                : source is System.Collections.IList list && dataSourceIndex >= 0 && dataSourceIndex < list.Count ? list[dataSourceIndex] : null;
            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                var item = Grid.Rows[i].DataBoundItem;
                if (item == target || (item is DataRowView v && v.Row == target)) return i;
            }
            return -1;
        }

        public int[] GetSelectedRows() =>
            Grid == null ? new int[0] : Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();

        public void SelectRow(int rowHandle) { if (Valid(rowHandle)) Grid.Rows[rowHandle].Selected = true; }

        public void DeleteRow(int rowHandle)
        {
            var item = GetRow(rowHandle);
            if (item is DataRowView view) view.Row.Delete();
            else if (item != null && GridControl.DataSource is System.Collections.IList list) list.Remove(item);
            RefreshData();
        }

        public void DeleteSelectedRows()
        {
            foreach (var row in Enumerable.Reverse(GetSelectedRows()).Select(GetRow).ToList())
            {
                if (row is DataRowView view) view.Row.Delete();
                else if (row != null && GridControl.DataSource is System.Collections.IList list) list.Remove(row);
            }
            RefreshData();
        }

        public void RefreshData()
        {
            if (GridControl == null) return;
            if (GridControl.DataSource is DataTable) GridControl.Refresh();
            else GridControl.Bind();
        }

        public void BestFitColumns()
        {
            if (Grid != null && !OptionsView.ColumnAutoWidth) Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    // The forms only import this namespace.
    internal static class LayoutViewNamespace { }
}
