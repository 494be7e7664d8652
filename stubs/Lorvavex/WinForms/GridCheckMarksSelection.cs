// Stand-in for the vendor framework's WinForms side (LORVAVEX.MINETRA.WinForms.Common): check-mark
// row selection on a GridView. A check-box column at the left of the grid shows and toggles the
// selection; the selected rows are kept as the grid's row objects (DataRowView or list item), in
// the order they were checked, and dropped when they leave the grid.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace LORVAVEX.MINETRA.WinForms.Common
{
    public class GridCheckMarksSelection
    {
        private const string CheckColumnName = "CheckMarkSelection";
        private readonly GridView _view;
        private readonly List<object> _selection = new List<object>();

        public GridCheckMarksSelection() { }

        public GridCheckMarksSelection(GridView view)
        {
            _view = view;
            DataGridView grid = view.GridControl;
            if (grid == null) return;
            grid.DataBindingComplete += (s, e) => AttachColumn();
            grid.CellClick += OnCellClick;
            AttachColumn();
        }

        public int SelectedCount { get { return _selection.Count; } }

        public object GetSelectedRow(int index) { return _selection[index]; }

        public void SelectRow(int rowHandle, bool select)
        {
            object row = _view == null ? null : _view.GetRow(rowHandle);
            if (row == null || _selection.Contains(row) == select) return;
            if (select) _selection.Add(row); else _selection.Remove(row);
            if (_view.GridControl.Columns.Contains(CheckColumnName))
                _view.GridControl.Rows[rowHandle].Cells[CheckColumnName].Value = select;
        }

        public void SelectAll()
        {
            if (_view == null) return;
            for (int i = 0; i < _view.RowCount; i++) SelectRow(i, true);
        }

        public void ClearSelection()
        {
            _selection.Clear();
            if (_view != null && _view.GridControl != null) ShowChecks();
        }

        /// <summary>Puts the check column back after each binding (the grid rebuilds its columns)
        /// and forgets selected rows the grid no longer shows.</summary>
        private void AttachColumn()
        {
            DataGridView grid = _view.GridControl;
            if (!grid.Columns.Contains(CheckColumnName))
            {
                grid.Columns.Insert(0, new DataGridViewCheckBoxColumn { Name = CheckColumnName, HeaderText = string.Empty, Width = 30, ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
                grid.Columns[CheckColumnName].DisplayIndex = 0;
            }
            List<object> rows = new List<object>();
            for (int i = 0; i < _view.RowCount; i++) rows.Add(_view.GetRow(i));
            _selection.RemoveAll(r => !rows.Contains(r));
            ShowChecks();
        }

        private void ShowChecks()
        {
            DataGridView grid = _view.GridControl;
            if (!grid.Columns.Contains(CheckColumnName)) return;
            for (int i = 0; i < grid.Rows.Count; i++)
                grid.Rows[i].Cells[CheckColumnName].Value = _selection.Contains(_view.GetRow(i));
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || _view.GridControl.Columns[e.ColumnIndex].Name != CheckColumnName) return;
            SelectRow(e.RowIndex, !_selection.Contains(_view.GetRow(e.RowIndex)));
        }
    }

    /// <summary>Check-box row selection of a GridView: the same selection as GridCheckMarksSelection.</summary>
    public class GridCheckBoxRowSelector : GridCheckMarksSelection
    {
        public GridCheckBoxRowSelector(GridView view) : base(view) { }
    }
}
