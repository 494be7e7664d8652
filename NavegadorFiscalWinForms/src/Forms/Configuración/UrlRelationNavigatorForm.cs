using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalWinForms.Forms.Configuración
{
    /// <summary>
    /// Relaciones de una URL del catálogo: las URL del mismo catálogo bajo las que se muestra.
    /// Lista las URL de las filas recibidas (sin la URL misma ni las que dependen de ella), marca
    /// las que hoy son sus padres y al guardar crea las relaciones marcadas y elimina las desmarcadas.
    /// </summary>
    public class UrlRelationNavigatorForm : Form
    {
        #region Variables

        private readonly DataRow[] _rows;
        private readonly int _urlId;
        /// <summary>
        /// Id de cada elemento de la lista, en el mismo orden.
        /// </summary>
        private readonly List<int> _ids = new List<int>();
        /// <summary>
        /// Padres que la URL tenía al abrir.
        /// </summary>
        private List<int> _padres;

        #endregion

        /// <param name="rows">Filas del catálogo (iIdUrl, iIdUrlRelacion, sURL).</param>
        /// <param name="urlId">URL cuyas relaciones se editan.</param>
        public UrlRelationNavigatorForm(DataRow[] rows, int urlId)
        {
            InitializeComponent();
            _rows = rows ?? new DataRow[0];
            _urlId = urlId;
        }

        #region Eventos

        private void UrlRelationNavigatorForm_Load(object sender, EventArgs e)
        {
            _padres = _rows.Where(r => Id(r, "iIdUrl") == _urlId && Id(r, "iIdUrlRelacion") > 0)
                .Select(r => Id(r, "iIdUrlRelacion")).ToList();
            // La URL y sus descendientes no pueden ser sus padres.
            List<int> excluidas = new List<int> { _urlId };
            for (int i = 0; i < excluidas.Count; i++)
                excluidas.AddRange(_rows.Where(r => Id(r, "iIdUrlRelacion") == excluidas[i])
                    .Select(r => Id(r, "iIdUrl")).Where(id => !excluidas.Contains(id)).Distinct().ToList());

            foreach (DataRow row in _rows)
            {
                int id = Id(row, "iIdUrl");
                if (id == _urlId)
                    this.Text = "Relaciones de la URL: " + row["sURL"];
                if (excluidas.Contains(id) || _ids.Contains(id))
                    continue;
                _ids.Add(id);
                lstUrls.Items.Add(row["sURL"].ToString(), _padres.Contains(id));
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                CLS_URLRelacionNavegador_BAL relationBal = new CLS_URLRelacionNavegador_BAL();
                for (int i = 0; i < _ids.Count; i++)
                {
                    bool marcada = lstUrls.GetItemChecked(i);
                    if (marcada && !_padres.Contains(_ids[i]))
                        relationBal.Save(new CLS_URLRelacionNavegador_Info() { idURL = _urlId, idURLPadre = _ids[i] });
                    else if (!marcada && _padres.Contains(_ids[i]))
                        relationBal.DeleteWithIdurl(_urlId, _ids[i]);
                }
                MessageBox.Show("Se Guardo satisfactoriamente", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al guardar las relaciones: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        private static int Id(DataRow row, string columna)
        {
            return row[columna] == DBNull.Value ? 0 : Convert.ToInt32(row[columna]);
        }

        #region Diseñador

        private Label lblUrls;
        private CheckedListBox lstUrls;
        private Button btnGuardar;
        private Button btnCancelar;

        private void InitializeComponent()
        {
            this.lblUrls = new Label();
            this.lstUrls = new CheckedListBox();
            this.btnGuardar = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            this.lblUrls.AutoSize = true;
            this.lblUrls.Location = new System.Drawing.Point(12, 9);
            this.lblUrls.Text = "Mostrar bajo las URL:";
            this.lstUrls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lstUrls.CheckOnClick = true;
            this.lstUrls.Location = new System.Drawing.Point(12, 28);
            this.lstUrls.Size = new System.Drawing.Size(460, 274);
            this.lstUrls.TabIndex = 0;
            this.btnGuardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnGuardar.Location = new System.Drawing.Point(316, 312);
            this.btnGuardar.Size = new System.Drawing.Size(75, 23);
            this.btnGuardar.TabIndex = 1;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            this.btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(397, 312);
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(484, 347);
            this.Controls.AddRange(new Control[] { this.lblUrls, this.lstUrls, this.btnGuardar, this.btnCancelar });
            this.MinimizeBox = false;
            this.Name = "UrlRelationNavigatorForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Relaciones de la URL";
            this.Load += new EventHandler(this.UrlRelationNavigatorForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
