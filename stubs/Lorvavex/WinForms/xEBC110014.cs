// Stand-in for the vendor framework's WinForms side (LORVAVEX.MINETRA.WinForms.eBook): the eBook
// document viewer. It shows, read only, the header fields of one document (NUM_DOC) of a book,
// read from the book's header table. The stand-in shows that one document; it has no navigation.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.DataAccess;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;

namespace LORVAVEX.MINETRA.WinForms.eBook
{
    public class xEBC110014 : Form
    {
        private readonly DataGridView gridDocumento = new DataGridView();

        public int BookId { get; set; }
        public int DocumentNumber { get; set; }
        public bool OnlyOneDocument { get; set; }

        public xEBC110014()
        {
            this.Name = "xEBC110014";
            this.ClientSize = new Size(600, 420);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.gridDocumento.Dock = DockStyle.Fill;
            this.gridDocumento.ReadOnly = true;
            this.gridDocumento.AllowUserToAddRows = false;
            this.gridDocumento.RowHeadersVisible = false;
            this.gridDocumento.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(this.gridDocumento);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                string conexion = GLOBAL.CONFIG.CONN_STRING_BOOK;
                object libro = SqlHelper.ExecuteScalar("SELECT NOMBRE FROM LV_LIBRO WHERE ID = @ID", conexion,
                    new SqlParameter("@ID", BookId));
                string tabla = new CLS_MAESTRA() { ConnectionString = conexion }.GetHeaderTableName(Convert.ToString(libro));
                if (string.IsNullOrEmpty(tabla))
                    throw new Exception(String.Format("No existe el libro {0}.", BookId));
                DataTable dtDocumento = SqlHelper.ExecuteDatatable("SELECT * FROM [" + tabla + "] WHERE NUM_DOC = @NUM_DOC", conexion,
                    new SqlParameter("@NUM_DOC", DocumentNumber));
                if (dtDocumento.Rows.Count == 0)
                    throw new Exception(String.Format("No existe el documento {0} en el libro {1}.", DocumentNumber, libro));

                this.Text = String.Format("{0} - Documento {1}", libro, DocumentNumber);
                DataTable dtCampos = new DataTable();
                dtCampos.Columns.Add("Campo");
                dtCampos.Columns.Add("Valor");
                foreach (DataColumn columna in dtDocumento.Columns)
                    dtCampos.Rows.Add(columna.ColumnName, Convert.ToString(dtDocumento.Rows[0][columna]));
                this.gridDocumento.DataSource = dtCampos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "xEBC110014", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.BeginInvoke(new Action(Close));
            }
        }
    }
}
