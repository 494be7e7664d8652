// Stand-in for the vendor framework's WinForms side (LORVAVEX.MINETRA.WinForms): the modeless
// progress window. It lists the rows of the progress table it is given and repaints itself
// each time the table changes, since the work usually runs on the same (UI) thread.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LORVAVEX.MINETRA.WinForms
{
    public class xFrmProgress : Form
    {
        private readonly DataTable _ProgressTable;
        private readonly DataGridView gridProgress = new DataGridView();

        public xFrmProgress(DataTable progressTable)
        {
            _ProgressTable = progressTable;
            this.Name = "xFrmProgress";
            this.Text = "Procesando ...";
            this.ClientSize = new Size(560, 320);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.gridProgress.Dock = DockStyle.Fill;
            this.gridProgress.ReadOnly = true;
            this.gridProgress.AllowUserToAddRows = false;
            this.gridProgress.RowHeadersVisible = false;
            this.gridProgress.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridProgress.DataSource = progressTable;
            this.Controls.Add(this.gridProgress);
            if (progressTable != null)
            {
                progressTable.RowChanged += OnProgressTableChanged;
            }
        }

        private void OnProgressTableChanged(object sender, EventArgs e)
        {
            if (IsDisposed || !IsHandleCreated) return;
            if (InvokeRequired) { BeginInvoke(new EventHandler(OnProgressTableChanged), sender, e); return; }
            if (gridProgress.RowCount > 0)
                gridProgress.FirstDisplayedScrollingRowIndex = gridProgress.RowCount - 1;
            Refresh();
            // Lets the window map and paint while its owner keeps the UI thread busy.
            Application.DoEvents();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _ProgressTable != null)
            {
                _ProgressTable.RowChanged -= OnProgressTableChanged;
            }
            base.Dispose(disposing);
        }
    }
}
