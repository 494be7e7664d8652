using System;
using System.Collections.Generic;
using System.Windows.Forms;

using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalWinForms.Forms
{
    /// <summary>
    /// Detalle de una URL permitida: nombre de la página y su URL. Escribe los valores en DetInfo
    /// (uno nuevo cuando no se dio) y termina en OK, salvo que otra página de ListDet ya tenga la
    /// misma URL: entonces termina en Abort y PermittedUrlForm avisa que la URL ya está registrada.
    /// </summary>
    public class xNFC140010 : Form
    {
        /// <summary>
        /// Páginas ya capturadas de la URL permitida (para no repetir la URL).
        /// </summary>
        public List<CLS_URLPermitidasDET_Info> ListDet { get; set; }

        /// <summary>
        /// Página a modificar; al terminar en OK, la página capturada.
        /// </summary>
        public CLS_URLPermitidasDET_Info DetInfo { get; set; }

        public xNFC140010()
        {
            InitializeComponent();
        }

        #region Eventos

        private void xNFC140010_Load(object sender, EventArgs e)
        {
            if (DetInfo != null)
            {
                txtPagina.Text = DetInfo.Pagina;
                txtURL.Text = DetInfo.URL;
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (txtPagina.Text.Trim().Length == 0 || txtURL.Text.Trim().Length == 0)
            {
                MessageBox.Show("Capture la página y la URL", "URLS Permitidas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (DetInfo == null)
                DetInfo = new CLS_URLPermitidasDET_Info();
            DetInfo.Pagina = txtPagina.Text.Trim();
            DetInfo.URL = txtURL.Text.Trim();
            bool existe = ListDet != null && ListDet.Exists(det => det != DetInfo && det.URL == DetInfo.URL);
            this.DialogResult = existe ? DialogResult.Abort : DialogResult.OK;
        }

        #endregion

        #region Diseñador

        private Label lblPagina;
        private Label lblURL;
        private TextBox txtPagina;
        private TextBox txtURL;
        private Button btnAceptar;
        private Button btnCancelar;

        private void InitializeComponent()
        {
            this.lblPagina = new Label();
            this.lblURL = new Label();
            this.txtPagina = new TextBox();
            this.txtURL = new TextBox();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            this.lblPagina.AutoSize = true;
            this.lblPagina.Location = new System.Drawing.Point(12, 15);
            this.lblPagina.Text = "Página:";
            this.lblURL.AutoSize = true;
            this.lblURL.Location = new System.Drawing.Point(12, 44);
            this.lblURL.Text = "URL:";
            this.txtPagina.Location = new System.Drawing.Point(70, 12);
            this.txtPagina.Size = new System.Drawing.Size(400, 20);
            this.txtPagina.TabIndex = 0;
            this.txtURL.Location = new System.Drawing.Point(70, 41);
            this.txtURL.Size = new System.Drawing.Size(400, 20);
            this.txtURL.TabIndex = 1;
            this.btnAceptar.Location = new System.Drawing.Point(314, 75);
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(395, 75);
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(484, 110);
            this.Controls.AddRange(new Control[] { this.lblPagina, this.lblURL, this.txtPagina, this.txtURL, this.btnAceptar, this.btnCancelar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xNFC140010";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Detalle de URL";
            this.Load += new EventHandler(this.xNFC140010_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
