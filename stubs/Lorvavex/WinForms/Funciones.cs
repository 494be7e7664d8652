// Stand-in for the vendor framework's WinForms side (LORVAVEX.EVRERA.Funciones): the F4 help
// dialog. It lists the table's rows in the columns named, each under its caption, and returns
// the chosen row (null when closed without a choice). The row keeps every column of the table
// and also carries each caption as a column holding the value of its field, so callers read it
// by either name.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LORVAVEX.EVRERA
{
    public static partial class Funciones
    {
        public static DataRow ayudaF4x_(DataTable dtDatos, string filtro, string titulo,
            string campo1, string caption1, string campo2, string caption2,
            string campo3, string caption3, string campo4, string caption4)
        {
            DataTable dtAyuda = dtDatos.Copy();
            string[,] campos = { { campo1, caption1 }, { campo2, caption2 }, { campo3, caption3 }, { campo4, caption4 } };
            for (int i = 0; i < 4; i++)
            {
                string campo = campos[i, 0], caption = campos[i, 1];
                if (string.IsNullOrEmpty(campo) || string.IsNullOrEmpty(caption) || dtAyuda.Columns.Contains(caption)) continue;
                dtAyuda.Columns.Add(caption, typeof(object));
                foreach (DataRow row in dtAyuda.Rows) row[caption] = row[campo];
            }
            if (!string.IsNullOrEmpty(filtro)) dtAyuda.DefaultView.RowFilter = filtro;

            using (Form frmAyuda = new Form())
            {
                DataGridView grdAyuda = new DataGridView();
                Button btnAceptar = new Button(), btnCancelar = new Button();
                frmAyuda.Text = titulo;
                frmAyuda.ClientSize = new Size(520, 360);
                frmAyuda.StartPosition = FormStartPosition.CenterParent;
                frmAyuda.MinimizeBox = false;
                grdAyuda.Dock = DockStyle.Fill;
                grdAyuda.ReadOnly = true;
                grdAyuda.AllowUserToAddRows = false;
                grdAyuda.RowHeadersVisible = false;
                grdAyuda.MultiSelect = false;
                grdAyuda.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grdAyuda.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                grdAyuda.AutoGenerateColumns = false;
                for (int i = 0; i < 4; i++)
                {
                    if (string.IsNullOrEmpty(campos[i, 0])) continue;
                    grdAyuda.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        DataPropertyName = campos[i, 0],
                        HeaderText = string.IsNullOrEmpty(campos[i, 1]) ? campos[i, 0] : campos[i, 1]
                    });
                }
                grdAyuda.DataSource = dtAyuda.DefaultView;
                grdAyuda.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) frmAyuda.DialogResult = DialogResult.OK; };
                btnAceptar.Text = "Aceptar";
                btnAceptar.DialogResult = DialogResult.OK;
                btnCancelar.Text = "Cancelar";
                btnCancelar.DialogResult = DialogResult.Cancel;
                FlowLayoutPanel pnlBotones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                pnlBotones.Controls.Add(btnCancelar);
                pnlBotones.Controls.Add(btnAceptar);
                frmAyuda.Controls.Add(grdAyuda);
                frmAyuda.Controls.Add(pnlBotones);
                frmAyuda.AcceptButton = btnAceptar;
                frmAyuda.CancelButton = btnCancelar;

                if (frmAyuda.ShowDialog() != DialogResult.OK || grdAyuda.CurrentRow == null) return null;
                return ((DataRowView)grdAyuda.CurrentRow.DataBoundItem).Row;
            }
        }
    }
}
