using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    /// <summary>
    /// Ayuda: muestra las filas de dt (con FiltroAyuda como filtro) en las columnas FieldName1..4,
    /// cada una con su Caption, y deja en drRes la fila elegida (null si se cierra sin elegir).
    /// </summary>
    public class HelpGridDialog : Form
    {
        #region Propiedades

        public DataTable dt { get; set; }
        public string FiltroAyuda { get; set; }
        public string NombreAyuda { get; set; }
        public string FieldName1 { get; set; }
        public string Caption1 { get; set; }
        public string FieldName2 { get; set; }
        public string Caption2 { get; set; }
        public string FieldName3 { get; set; }
        public string Caption3 { get; set; }
        public string FieldName4 { get; set; }
        public string Caption4 { get; set; }

        /// <summary>
        /// Fila elegida; null si no se eligió ninguna.
        /// </summary>
        public DataRow drRes { get; private set; }

        /// <summary>
        /// Cómo terminó la selección: OK con una fila elegida, Cancel sin ella.
        /// </summary>
        public DialogResult TipoSelec
        {
            get { return drRes == null ? DialogResult.Cancel : DialogResult.OK; }
        }

        #endregion

        public HelpGridDialog()
        {
            InitializeComponent();
        }

        #region Eventos

        private void HelpGridDialog_Load(object sender, EventArgs e)
        {
            this.Text = NombreAyuda;
            string[,] columnas = { { FieldName1, Caption1 }, { FieldName2, Caption2 }, { FieldName3, Caption3 }, { FieldName4, Caption4 } };
            for (int i = 0; i < 4; i++)
            {
                if (!string.IsNullOrEmpty(columnas[i, 0]))
                    gvAyuda.Columns.Add(new GridColumn() { FieldName = columnas[i, 0], Caption = columnas[i, 1], VisibleIndex = i });
            }
            if (dt != null)
                gcAyuda.DataSource = new DataView(dt) { RowFilter = FiltroAyuda ?? string.Empty };
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            drRes = gvAyuda.GetFocusedDataRow();
            if (drRes != null)
                this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region Diseñador

        private GridControl gcAyuda;
        private GridView gvAyuda;
        private Button btnAceptar;
        private Button btnCancelar;

        private void InitializeComponent()
        {
            this.gcAyuda = new GridControl();
            this.gvAyuda = new GridView();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            this.gcAyuda.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcAyuda.Location = new System.Drawing.Point(12, 12);
            this.gcAyuda.MainView = this.gvAyuda;
            this.gcAyuda.Size = new System.Drawing.Size(560, 300);
            this.gcAyuda.TabIndex = 0;
            this.gcAyuda.DoubleClick += new EventHandler(this.btnAceptar_Click);
            this.gvAyuda.OptionsBehavior.Editable = false;
            this.gvAyuda.OptionsView.ShowGroupPanel = false;
            this.btnAceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAceptar.Location = new System.Drawing.Point(416, 322);
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(497, 322);
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(584, 357);
            this.Controls.AddRange(new Control[] { this.gcAyuda, this.btnAceptar, this.btnCancelar });
            this.MinimizeBox = false;
            this.Name = "HelpGridDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.HelpGridDialog_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
