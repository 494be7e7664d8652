/*
 * Lets the user create or edit one URL entry of a tree catalog: a name, a main URL, optional
 * final, CIEC and FIEL URLs, a section and a principal flag. The constructor only stores its
 * arguments, and Load uses them: in edit mode it copies the single checked tree row into both the
 * baseline fields and the editors. Save and FormClosing compare the trimmed editor text and the
 * checkbox with that baseline to detect changes. A successful save of a new entry that has a
 * parent also stores a parent/child relation. The section label shows the catalog path, built from
 * the tree's DataTable, followed by the name being typed.
 */
using LORVAVEX.MINETRA.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Odbc;
using DevExpress.XtraLayout;
using System.Drawing.Printing;
using DevExpress.LookAndFeel;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalWinForms.Forms.Configuración
{
    public partial class UrlEditForm : eBookGeneralRibbonForm
    {

        #region constructores y destructores
        /// <summary>
        /// Nothing is looked up here. The TreeList must still hold its DataTable and checked nodes
        /// when Load runs. Idurl is the parent id in new mode, and Clave is the node whose path
        /// fills the label.
        /// </summary>
        public UrlEditForm( CLS_Enums_Info.Accion Accion, int tag, int Clave, int Idurl,DevExpress.XtraTreeList.TreeList TreeList)
        {
            InitializeComponent();

            Accion_ = Accion;
            tag_ = tag;
            Idelemento = Idurl;
            treeL = TreeList;
            IdCatalogo = Clave; 
            
        }

        #endregion

        #region variables
        CLS_URLNavegador_BAL ClsBal;
        CLS_URLNavegador_Info ClsEnt;
        CLS_URLRelacionNavegador_BAL ClsBalRelacion;        
        CLS_Enums_Info.Accion Accion_;
        int tag_;
        int Padre = 0;
        /// <summary>
        /// In new mode this holds the parent id, and a value of 0 or less means the entry has no
        /// parent. In edit mode cargarTreeListSelec replaces it with the checked row's ID.
        /// </summary>
        int Idelemento = 0;
        DevExpress.XtraTreeList.TreeList treeL;

        /// <summary>
        /// These are the baseline values for change detection. They stay empty in new mode and hold
        /// the row's values in edit mode.
        /// </summary>
        string nombre = string.Empty;
        string URLPrincipal = string.Empty;
        string URLFinal = string.Empty;
        string URLCIEC = string.Empty;
        string URLFIEL = string.Empty;
        string seccion = string.Empty;

        bool bPrincipal = false;
        /// <summary>
        /// Set only when Save returns a positive value, so that FormClosing skips the
        /// unsaved-changes prompt.
        /// </summary>
        bool save = false;
        CLS_Enums_Info.CatalogoURL _tipoNavegador;

        /// <summary>
        /// Shown when there is no parent or catalog path; cargarSeccion replaces it with the
        /// resolved path.
        /// </summary>
        string Ruta = "Navegador Fiscal";
        int IdCatalogo = 0;
        #endregion

        #region eventos
        private void UrlEditForm_Load(object sender, EventArgs e)
        {
            if (bEnableEvents == false) return;    // se evitan eventos recursivos
            try
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor; // se cambia el cursor a modo 'Esperar'
                FormNameBarStaticItem.Caption = this.Name;

                //METODOS DE LOAD *************************
                ClsBal = new CLS_URLNavegador_BAL();
                ClsBalRelacion = new CLS_URLRelacionNavegador_BAL();
                switch (Accion_)
                {
                    case CLS_Enums_Info.Accion.Nueva:
                        this.Text = "Nueva Sección";
                        TXTURLName.Enabled = true;
                        // An entry without a parent is forced to be principal. The baseline is set
                        // to true as well, so the locked checkbox alone never counts as a change.
                        if(Idelemento <= 0)
                        {
                            CHKPrincipal.Checked = true;
                            CHKPrincipal.Enabled = false;
                            bPrincipal = true;
                        }
                        break;
                    case CLS_Enums_Info.Accion.Editar:
                        this.Text = "Editar Sección";                        
                        cargarTreeListSelec(treeL);
                        break;
                    default:
                        break;
                }
                // tag_ both selects the navigator type and indexes the disabled combo, so tag
                // values must follow the order of the combo's items. The saved section is the
                // combo's text.
                _tipoNavegador = (CLS_Enums_Info.CatalogoURL)tag_;
                CMBXSeccion.SelectedIndex = tag_;
                // This runs after the switch because in edit mode cargarTreeListSelec may have
                // replaced Idelemento, and cargarSeccion tests it.
                cargarSeccion();

                //****************************               
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error:"+ex.Message, "MINETRA", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;                 // se restablece el evento
                this.Cursor = Cursors.Default;        // se restablece el cursor predeterminado
            }
        }
        private void barButtonItemGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bEnableEvents == false) return;    // se evitan eventos recursivos
            try
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor; // se cambia el cursor a modo 'Esperar'

                // The section is not part of this comparison. In new mode any non-empty field
                // differs from the empty baseline.
                if (nombre == TXTURLName.Text.Trim() && URLPrincipal == TXTURLPrincipal.Text.Trim() && URLFinal == TXTURLFinal.Text.Trim() && URLCIEC == TXTURLCIEC.Text.Trim() && URLFIEL == TXTURLFIEL.Text.Trim() && bPrincipal == CHKPrincipal.Checked)
                {
                    MessageBox.Show("No hay nada que guardar", "MINETRA", MessageBoxButtons.OK);
                    return;
                }

                ClsEnt = new CLS_URLNavegador_Info();

                if (string.IsNullOrEmpty(TXTURLName.Text))
                {
                    MessageBox.Show("El campo del Nombre es importante", "Nombre", MessageBoxButtons.OK);
                    return;
                }

                if (string.IsNullOrEmpty(TXTURLPrincipal.Text))
                {
                    MessageBox.Show("El campo del URL es importante", "Nombre", MessageBoxButtons.OK);
                    return;
                }
                // Optional URLs that are left empty are stored as "N/A" instead of an empty
                // string.
                if(string.IsNullOrEmpty(TXTURLFinal.Text))              
                {
                    ClsEnt.URLFinal = "N/A";
                }
                else
                {
                    ClsEnt.URLFinal = TXTURLFinal.Text;
                }
                if (string.IsNullOrEmpty(TXTURLCIEC.Text))
                {
                    ClsEnt.URLCIEC = "N/A";
                }
                else
                {
                    ClsEnt.URLCIEC = TXTURLCIEC.Text;
                }
                if (string.IsNullOrEmpty(TXTURLFIEL.Text))               
                {
                    ClsEnt.URLFIEL = "N/A";
                }
                else
                {
                    ClsEnt.URLFIEL =TXTURLFIEL.Text;
                }

                ClsEnt.Nombre = TXTURLName.Text;
                ClsEnt.URLPrincipal = TXTURLPrincipal.Text;
                ClsEnt.Seccion = CMBXSeccion.Text;
                ClsEnt.Principal = CHKPrincipal.Checked;

                
                // New sends Id 0 and Edit sends the row's ID. Any other action returns without
                // saving.
                switch (Accion_)
                {
                    case CLS_Enums_Info.Accion.Nueva:
                        ClsEnt.Id = 0;
                        break;
                    case CLS_Enums_Info.Accion.Editar:
                        ClsEnt.Id = Idelemento;
                        break;
                    default:
                        return;
                }


                // A positive result means success and, for new entries, is used as the child id.
                // For example, when adding under node 7, a result of 42 stores the relation 42 →
                // 7.
                int results = ClsBal.Save(ClsEnt);
                save = results > 0 ? true : false;
                if (results > 0 && Idelemento > 0 && Accion_ == CLS_Enums_Info.Accion.Nueva)
                {
                    CrearRelacion(Idelemento, results);
                }
                
                if (results <= 0)
                {
                    MessageBox.Show("No se pudo guardar", "MINETRA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                MessageBox.Show("Se Guardo satisfactoriamente", "MINETRA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // save is already true at this point, so the FormClosing handler lets Close
                // proceed without asking.
                DialogResult = DialogResult.OK;
                this.Close();               
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al guardar Usuarios: " + ex.Message, "MINETRA", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;                 // se restablece el evento
                this.Cursor = Cursors.Default;        // se restablece el cursor predeterminado
            }
        }

        private void barButtonItemCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bEnableEvents == false) return;    // se evitan eventos recursivos
            try
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor; // se cambia el cursor a modo 'Esperar'

                // This does not close the form. Answering Yes clears the editors in new mode or
                // restores the baseline in edit mode. Exceptions are rethrown.
                if (DialogResult.Yes == MessageBox.Show("Deseas Cerrar ahora?", "MINETRA", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                {
                    limpiarCampos();
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                bEnableEvents = true;                 // se restablece el evento
                this.Cursor = Cursors.Default;        // se restablece el cursor predeterminado
            }
        }
        
        private void XTRASeccionCatalogo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (save == true)
            {
                return;
            }
            // This mirrors the comparison in the save handler. Answering No keeps the form open.
            if (nombre != TXTURLName.Text.Trim() || URLPrincipal != TXTURLPrincipal.Text.Trim() || URLFinal != TXTURLFinal.Text.Trim() || URLCIEC != TXTURLCIEC.Text.Trim() || URLFIEL != TXTURLFIEL.Text.Trim() || bPrincipal != CHKPrincipal.Checked)
            {
                //el usuario MODIFICO los datos
                if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show("Se detecto que algunos datos cambiaron, por seguridad es necesario que los guarde antes de cerrar el formulario, esta Seguro que desea cerrar el formulario sin guardar los cambios?", "MINETRA", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information))
                {
                    e.Cancel = true;
                }
            }
        }

        private void cargarTreeListSelec(DevExpress.XtraTreeList.TreeList tree)
        {
            try
            {
                System.Collections.Generic.List<DevExpress.XtraTreeList.Nodes.TreeListNode> nodes = tree.GetAllCheckedNodes();
                // Exactly one checked node is required. Otherwise the baseline stays empty and
                // Idelemento keeps the constructor value.
                if (nodes.Count != 1)
                {
                    return;
                }
                System.Data.DataRow dr = tree.GetDataRow(nodes[0].Id);
                Idelemento = System.Convert.ToInt32(dr["ID"]);
                Padre = System.Convert.ToInt32(dr["IDPadre"]);
                nombre = dr["Nombre"].ToString();
                URLPrincipal = dr["URLPrincipal"].ToString();
                URLFinal = dr["URLFinal"].ToString();
                URLCIEC = dr["URLCIEC"].ToString();
                URLFIEL = dr["URLFIEL"].ToString();
                seccion = dr["Sección"].ToString();
                // True for any non-blank text in the Principal column, and false for blank or
                // DBNull, whose ToString is empty.
                bPrincipal = System.Convert.ToBoolean(string.IsNullOrWhiteSpace(dr["Principal"].ToString()) == false);
                // Setting the name raises TXTURLName_TextChanged, which writes to the label.
                // cargarSeccion later overwrites it.
                this.TXTURLName.Text = dr["Nombre"].ToString();
                this.TXTURLPrincipal.Text = dr["URLPrincipal"].ToString();
                this.TXTURLFinal.Text = dr["URLFinal"].ToString();
                this.TXTURLCIEC.Text = dr["URLCIEC"].ToString();
                this.TXTURLFIEL.Text = dr["URLFIEL"].ToString();
                CHKPrincipal.Checked = bPrincipal;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void limpiarCampos()
        {
            switch (Accion_)
            {
                case CLS_Enums_Info.Accion.Nueva:
                    TXTURLName.Text = string.Empty;
                    TXTURLPrincipal.Text = string.Empty;
                    TXTURLFinal.Text = string.Empty;
                    TXTURLCIEC.Text = string.Empty;
                    TXTURLFIEL.Text = string.Empty;
                    // A checkbox locked by the no-parent rule stays checked.
                    if (CHKPrincipal.Enabled == true)
                        CHKPrincipal.Checked = false;
                    break;
                case CLS_Enums_Info.Accion.Editar:
                    // Restores the values captured by cargarTreeListSelec, undoing any edits.
                    TXTURLName.Text = nombre;
                    TXTURLPrincipal.Text = URLPrincipal;
                    TXTURLFinal.Text = URLFinal;
                    TXTURLCIEC.Text = URLCIEC;
                    TXTURLFIEL.Text = URLFIEL;
                    CHKPrincipal.Checked = bPrincipal;
                    break;
            }
        }
        /// <summary>
        /// Crea las relaciones interconectadas entre el nodo padre y nodo hijo
        /// </summary>
        private void CrearRelacion(int padre, int url)
        {
            try
            {
                // Stores url as the child under padre. Any exception reaches the save handler's
                // catch, after the entry itself was saved.
                CLS_URLRelacionNavegador_BAL url_relacion = new CLS_URLRelacionNavegador_BAL();
                CLS_URLRelacionNavegador_Info rela = new CLS_URLRelacionNavegador_Info();
                rela.idURL = url;
                rela.idURLPadre = padre;
                url_relacion.Save(rela);

            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cargarSeccion()
        {
            try
            {
                // Clearing the label first discards any text that TXTURLName_TextChanged wrote
                // during Load.
                this.lblSeccion.Text = string.Empty;
                // The DataSource must be a DataTable. Any other type throws, and the exception
                // reaches the message shown by Load's catch.
                System.Data.DataTable tabla = (System.Data.DataTable)treeL.DataSource;
                // The path is resolved only when there is a parent (new mode) or a loaded row
                // (edit mode). It is built from IdCatalogo, not from Idelemento.
                if (this.Idelemento > 0)
                {
                    Ruta = obtenerSeccion(tabla, IdCatalogo);
                }
                this.lblSeccion.Text = Ruta;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private string obtenerSeccion(System.Data.DataTable data, int id)
        {
            string seccion = string.Empty;
            // DataTable.Select finds the row by ID, and the method recurses through Raiz until it
            // reaches 0 or less. For example, row 9 "C" with Raiz 4, and row 4 "B" with Raiz 0,
            // give "B > C". An unknown id contributes an empty string.
            System.Data.DataRow[] dr = data.Select(string.Format("ID = {0}", id));
            if(dr != null && dr.Length > 0)
            {
                int Padre = System.Convert.ToInt32(dr[0]["Raiz"]);
                seccion = dr[0]["Nombre"].ToString();
                if (Padre > 0)
                {
                    return obtenerSeccion(data, Padre) + " > " + seccion;
                }
            }
            return seccion;
        }
        /// <summary>
        /// Wired to EditValueChanged. The label shows the path followed by " &gt; " and the typed
        /// name, or just the path when the name is blank.
        /// </summary>
        private void TXTURLName_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.TXTURLName.Text))
            {
                this.lblSeccion.Text = Ruta;
            }
            else
            {
                this.lblSeccion.Text = Ruta + " > "+ this.TXTURLName.Text;
            }
        }




        #endregion

    }

}
