/*
 * Maintains the navigator URL catalogue in ten tabbed trees filled from one query. LoadURL splits
 * that query by bMostrar into one row array per tab and binds each tree. It runs again after each
 * completed change, so every tab is rebuilt. The active tab's numeric Tag picks the tree through
 * GetActiveTreeList or EditRelations, and that tree's checked nodes pick the rows to add under,
 * edit, delete or relink. The handlers pass urlId, relatedUrlId, catalogId and action between
 * methods as fields, so action is set before CanOpenEditor, and GetActiveTreeList runs before the
 * editor window is built. Each handler holds bEnableEvents false while it runs.
 */
namespace NavegadorFiscalWinForms.Forms {
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using LORVAVEX.MINETRA.WinForms;
    using NavegacionFiscalCore.BusinessLayer;
    using NavegacionFiscalCore.EntityObjects;
    using NavegadorFiscalWinForms.Forms.Configuración;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Window that lists the navigator URLs in one tab per catalog. Every tab holds a TreeList
    /// bound to rows of one shared query, and the node check boxes, not the row selection, decide
    /// which records the add, edit and delete actions use.
    /// </summary>
    public class UrlNavigatorForm : eBookGeneralRibbonForm {

        #region VARIABLES

        /// <summary>
        /// Nueva instancia Acceso de datos
        /// </summary>
        private CLS_URLNavegador_BAL urlBal;
       
        /// <summary>
        /// Nueva instancia de objeto Entidad
        /// </summary>
        private CLS_URLNavegador_Info urlInfo;
        
        /// <summary>
        /// Nueva instancia Acceso de datos
        /// </summary>
        private CLS_URLRelacionNavegador_BAL relationBal;
        /// <summary>
        /// Acción a realizar
        /// </summary>
        private CLS_Enums_Info.Accion action;

        /// <summary>
        /// Id del catálogo seleccionado
        /// </summary>
        private int catalogId;

        /// <summary>
        /// Id url
        /// </summary>
        private int urlId;

        /// <summary>
        /// Id URL Relacionada 
        /// </summary>
        private int relatedUrlId;

        /// <summary>
        /// Habilitar Eventos
        /// </summary>
        private bool eventsEnabled = false;

        /// <summary>
        /// Rol Seleccionado
        /// </summary>
        private int selectedRoleId;

        /// <summary>
        /// Usuario
        /// </summary>
        private string targetUser;

        /// <summary>
        /// Descripción de la pagina
        /// </summary>
        private string pageDescription;

        /// <summary>
        /// Data
        /// </summary>
        private DataRow[] satRows;

        /// <summary>
        /// Data
        /// </summary>
        private DataRow[] diotRows;

        /// <summary>
        /// Data
        /// </summary>
        private DataRow[] refundsRows;

        /// <summary>
        /// Variable
        /// </summary>
        private DataRow[] imssRows;

        /// <summary>
        /// Variable
        /// </summary>
        private DataRow[] socialSecurityRows;

        /// <summary>
        /// Variable
        /// </summary>
        private DataRow[] gobmxRows;

        /// <summary>
        /// Variable
        /// </summary>
        private DataRow[] notaryRows;
        /// <summary>
        /// Variable
        /// </summary>
        private DataRow[] personalRows;

        /// <summary>
        /// Variable
        /// </summary>
        private DataRow[] infonavitRows;

        /// <summary>
        /// Variable
        /// </summary>
        private DataRow[] accountingStaffRows;

        /// <summary>
        /// Variable
        /// </summary>
        private DataRow[] selectedRows;

        /// <summary>
        /// Variable
        /// </summary>
        private int idUrl = 0;

        #endregion  VARIABLES

        #region CONTROLES

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fills ClientPanel. Through layoutRoot and mainGroup it puts tabPane on the left and the
        /// Acciones group, which holds the edit and delete relation buttons, in a column on the
        /// right.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        /// <summary>
        /// Root group of layoutControl. Its only item is mainGroup, which holds tabPaneItem and
        /// actionsGroup side by side.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraBars.BarButtonItem editBarItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarItem;
        /// <summary>
        /// Each page's Tag holds its catalog number as text, from "0" on satPage to "9" on
        /// accountingStaffPage. GetActiveTreeList and EditRelations parse it to pick the tree, so a
        /// page without a numeric Tag cannot be acted on.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane;
        /// <summary>
        /// tabPane.Pages lists socialSecurityPage and gobmxPage before notaryPage and personalPage,
        /// so the visible tab order is not the Tag order. The actions read only the Tag, never the
        /// tab's position. Example: the fifth visible tab is socialSecurityPage, whose Tag is 6.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage satPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage diotPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage refundsPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage imssPage;
        /// <summary>
        /// All ten trees use KeyFieldName iIdUrl and ParentFieldName iIdUrlRelacion, so a row whose
        /// iIdUrlRelacion equals another row's iIdUrl is shown as that row's child.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList satTree;
        /// <summary>
        /// Each of the ten trees defines just one column of this kind, captioned and bound to sURL.
        /// InitializeComponent makes every tree read-only, with multi-select and node check boxes.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn satUrlColumn;
        private DevExpress.XtraTreeList.TreeList diotTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn diotUrlColumn;
        private DevExpress.XtraTreeList.TreeList refundsTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn refundsUrlColumn;
        private DevExpress.XtraTreeList.TreeList imssTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn imssUrlColumn;
        private DevExpress.XtraLayout.LayoutControlGroup mainGroup;
        private DevExpress.XtraLayout.LayoutControlItem tabPaneItem;
        /// <summary>
        /// Its Click runs EditRelationButton_Click, which opens the relation window for the single
        /// checked URL of the active tab.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton editRelationButton;
        private DevExpress.XtraLayout.LayoutControlGroup actionsGroup;
        private DevExpress.XtraLayout.LayoutControlItem editRelationItem;
        /// <summary>
        /// Its Click runs DeleteRelationButton_Click, which asks for confirmation and then removes
        /// the parent link of each checked row in the active tab.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton deleteRelationButton;
        private DevExpress.XtraLayout.LayoutControlItem deleteRelationItem;
        private DevExpress.XtraBars.BarButtonItem auxBarItem;
        private DevExpress.XtraBars.BarButtonItem accountingStaffBarItem;
        /// <summary>
        /// The ribbon group's three URL actions are this item, editUrlBarItem and deleteUrlBarItem.
        /// InitializeComponent attaches an ItemClick handler to each of them.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem addUrlBarItem;
        private DevExpress.XtraBars.BarButtonItem editUrlBarItem;
        private DevExpress.XtraBars.BarButtonItem deleteUrlBarItem;
        /// <summary>
        /// The form's single ribbon page. Its Configuración group links the add, edit and delete
        /// URL items, in that order.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage schemesRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup configurationRibbonGroup;
        /// <summary>
        /// Tag 4 maps to CatalogoURL Notarias and to notaryTree, although notaryPage is the seventh
        /// visible tab.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage notaryPage;
        /// <summary>
        /// Tag 5 maps to CatalogoURL Personal and so to personalTree, whose rows are the ones
        /// LoadURL filters on TypeBrowser.IP.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage personalPage;
        private DevExpress.XtraTreeList.TreeList notaryTree;
        private DevExpress.XtraTreeList.TreeList personalTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn notaryUrlColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn personalUrlColumn;
        /// <summary>
        /// Tag 6 maps to CatalogoURL SegSocial and socialSecurityTree. As the fifth visible tab, it
        /// comes before the pages tagged 4 and 5.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage socialSecurityPage;
        private DevExpress.XtraTreeList.TreeList socialSecurityTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn socialSecurityUrlColumn;
        /// <summary>
        /// Tag 7 maps to CatalogoURL Gobmx and gobmxTree, and it is the sixth visible tab.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage gobmxPage;
        private DevExpress.XtraTreeList.TreeList gobmxTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn gobmxUrlColumn;
        /// <summary>
        /// Tag 8 maps to CatalogoURL Infonavit and to infonavitTree, which is filled from the rows
        /// whose bMostrar is TypeBrowser.Infonavit.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage infonavitPage;
        private DevExpress.XtraTreeList.TreeList infonavitTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn infonavitUrlColumn;
        /// <summary>
        /// Tag 9 maps to CatalogoURL IP, the last of the ten names, and so to accountingStaffTree.
        /// LoadURL fills that tree from the rows filtered on TypeBrowser.PersonalFolio, not IP.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage accountingStaffPage;
        private DevExpress.XtraTreeList.TreeList accountingStaffTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn accountingStaffUrlColumn;

        #endregion CONTROLES

        #region CONSTRUCTORES

        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public UrlNavigatorForm() { InitializeComponent(); }
        #endregion CONSTRUCTORES

        #region PROPIEDADES

        /// <summary>
        /// Busqueda
        /// </summary>
        public int IdURL { get => idUrl; set => idUrl = value; }

        #endregion PROPIEDADES

        #region EVENTOS

        /// <summary>
        /// EVENTO CARGA DE FORMULARIO 
        /// </summary>
        /// <param name="sender">PARAMETROS OBJECT</param>
        /// <param name="e">PARAMETROS EVENT ARGUMENT</param>
        private void UrlNavigatorForm_Load(object sender, EventArgs e) {
            // Every handler of this form clears bEnableEvents while it runs and restores it in its
            // finally block. While the flag is false, every handler returns at once without
            // acting.
            if (!bEnableEvents)
                return;

            try {
                // Set before any work, so any click handler reached while the catalogue loads
                // returns at once.
                bEnableEvents = false;
                // The wait cursor covers the query and the binding of all ten trees.
                Cursor = Cursors.WaitCursor;
                // Name is "UrlNavigatorForm", as set in InitializeComponent, so this caption shows
                // the form's name and not its "Control de Navegador" title.
                FormNameBarStaticItem.Caption = Name;
                //clase para acceder a los datos
                urlBal = new CLS_URLNavegador_BAL();
                //clase para manejo de operaciones de Relacion
                relationBal = new CLS_URLRelacionNavegador_BAL();
                //Cargar el Catalogo de URL
                LoadURL();
            } catch (Exception ex) {
                // Load does not rethrow, so after a failure the window still opens with only the
                // trees bound before the error filled. The message from LoadURL already starts
                // with "ERROR: ", so it shows as "ERROR: ERROR: ...".
                MessageBox.Show("ERROR: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally {
                // This runs on success, on error and on early returns, so a failure does not leave
                // the form locked with the wait cursor.
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Attached to FormClosing but empty, so this handler adds no work when the window closes.
        /// </summary>
        private void UrlNavigatorForm_FormClosing(object sender, FormClosingEventArgs e) { }

        /// <summary>
        /// Evento que muestra la ventana de Add
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddUrlBarItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Same guard as Load: while another handler holds bEnableEvents false, this click is
            // ignored rather than run later.
            if (!bEnableEvents)
                return;
            try {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                //id url la que se recibe al hacer el ckeck
                urlId = 0;
                //Indica que es Add
                action = CLS_Enums_Info.Accion.Add;
                // Evaluating the argument to GetActiveTreeList sets catalogId. CanOpenEditor fills
                // urlId and relatedUrlId from the first checked node. UrlEditForm is built from
                // those fields, so this check has to come first. With nothing checked, urlId stays
                // 0 and relatedUrlId keeps the value from the previous call.
                if (CanOpenEditor(GetActiveTreeList()) == false)
                    return;

                //Mostrar la ventana de edición de URL
                UrlEditForm ocx = new UrlEditForm(action, catalogId, relatedUrlId, urlId, GetActiveTreeList());
                // The trees are reloaded only when the editor returns OK. On cancel the check
                // marks stay as they were.
                if (ocx.ShowDialog() == DialogResult.OK)
                    LoadURL();
            } catch (Exception ex) {
                // Errors from GetActiveTreeList, CanOpenEditor, the editor or LoadURL end up here.
                // One from LoadURL reads "Add BAD: ERROR: ..." because LoadURL adds its own
                // prefix.
                MessageBox.Show("Add BAD: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally {
                // The early return after CanOpenEditor refuses also passes through here, so a
                // refusal leaves neither the buttons dead nor the wait cursor showing.
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Evento que muestra la ventana de Edit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditUrlBarItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!bEnableEvents)
                return;
            try {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                //Limpiar Valor
                urlId = 0;
                //Indica que es Edit
                action = CLS_Enums_Info.Accion.Edit;

                // Edit passes only with exactly one checked node, whose iIdUrl CanOpenEditor puts
                // into urlId.
                if (CanOpenEditor(GetActiveTreeList()) == false)
                    return;
                //Mostrar la ventana de edición de URL
                UrlEditForm ocx = new UrlEditForm(action, catalogId, relatedUrlId, urlId, GetActiveTreeList());
                // Cancelling leaves the trees untouched, so the user's check marks stay for a
                // second try.
                if (ocx.ShowDialog() == DialogResult.OK)
                    LoadURL();
            } catch (Exception ex) {
                // Edit errors carry the "Edit BAD: " prefix, which tells them apart from Add
                // errors shown in the same kind of box.
                MessageBox.Show("Edit BAD: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Metodo para validar los nodos seleccionados y poder eliminarlos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteUrlBarItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!bEnableEvents)
                return;

            // Delete skips CanOpenEditor and the action field, so it accepts any number of checked
            // nodes.
            try {
                bEnableEvents = false;
                // The confirmation comes before anything is read from the tree, so the user is
                // asked even when nothing is checked.
                Cursor = Cursors.WaitCursor;

                // Answering No leaves the data and the trees untouched.
                if (MessageBox.Show("¿Desea eliminar el Esquema de Descarga?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    //Metodo para eliminar 
                    DeleteUrls(GetActiveTreeList());

                    //Cargar el Catalogo
                    LoadURL();
                    //Mensaje de exito en la eliminación
                    MessageBox.Show("El Esquema se eliminó correctamente", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) {
                // DeleteUrls rethrows at the first failing call, so LoadURL is skipped. The trees
                // then keep showing the rows deleted before the failure until the next reload.
                MessageBox.Show("ERROR: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Metodo para validar las relaciones seleccionadas y poder eliminarlas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteRelationButton_Click(object sender, EventArgs e) {
            if (!bEnableEvents)
                return;

            // Like URL deletion, relation deletion makes no CanOpenEditor check and accepts any
            // number of checked rows.
            try {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;

                // DeleteRelations returns silently when the tab has no tree or nothing is checked.
                if (MessageBox.Show("¿Desea eliminar el Esquema de Descarga?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    //Metodo para eliminar 
                    DeleteRelations(GetActiveTreeList());

                    //Cargar el Catalogo
                    LoadURL();
                    //Mensaje de exito en la eliminación
                    MessageBox.Show("El Esquema se eliminó correctamente", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) {
                // The finally block restores bEnableEvents and the cursor after the message.
                MessageBox.Show("ERROR: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Evento para editar las relaciones de la URL seleccionada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditRelationButton_Click(object sender, EventArgs e) {
            if (!bEnableEvents)
                return;

            try {
                //Detener Eventos
                bEnableEvents = false;
                //Poner el Cursor en Reloj de Arena
                Cursor = Cursors.WaitCursor;
                //Mostrar la edición de relaciones
                EditRelations();
            } catch (Exception ex) {
                // EditRelations catches its own exceptions and writes them to the console, so
                // errors inside it do not reach this message box.
                MessageBox.Show("ERROR: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally {
                // Restored after EditRelations returns, whether or not its window opened.
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }
        #endregion EVENTOS

        #region METODOS

        /// <summary>
        /// Metodo para cargar el catalogo de URL
        /// </summary>
        public void LoadURL() {
            // Reloads all ten trees from a single query, so every tab is refreshed, not only the
            // active one.
            try {
                // Uses its own BAL instance, so it does not depend on urlBal having been created
                // in Load.
                DataTable odt = new CLS_URLNavegador_BAL().GetUrlNavegadorWitRelation();

                // Each row array keeps only the rows whose bMostrar matches one TypeBrowser value,
                // and a row matching none of the ten appears in no tab. EditRelations also hands
                // these arrays to the relation window, so they must be refreshed together with the
                // trees.
                satRows = odt.Select(string.Format("bMostrar='{0}'", CLS_Enums_Info.TypeBrowser.SAT));
                // An enum value formats as its member name, so this filter reads bMostrar='DIOT'
                // and keeps only the rows with that bMostrar text. The same pattern holds on every
                // line below.
                diotRows = odt.Select(string.Format("bMostrar='{0}'", CLS_Enums_Info.TypeBrowser.DIOT));
                refundsRows = odt.Select(string.Format("bMostrar='{0}'", CLS_Enums_Info.TypeBrowser.DEVOLUCIONES));
                imssRows = odt.Select(string.Format("bMostrar='{0}'", CLS_Enums_Info.TypeBrowser.IMSS));
                socialSecurityRows = odt.Select(string.Format("bMostrar='{0}'", CLS_Enums_Info.TypeBrowser.SegSocial));
                gobmxRows = odt.Select(string.Format("bMostrar='{0}'", CLS_Enums_Info.TypeBrowser.Gobmx));
                notaryRows = odt.Select(string.Format("bMostrar='{0}'", CLS_Enums_Info.TypeBrowser.Notarias));
                // The Personal tab is filled from TypeBrowser.IP rather than from a member named
                // after the tab, and EditRelations reaches these rows through CatalogoURL
                // Personal.
                personalRows = odt.Select(string.Format("bMostrar='{0}'", CLS_Enums_Info.TypeBrowser.IP));
                infonavitRows = odt.Select(string.Format("bMostrar='{0}'", CLS_Enums_Info.TypeBrowser.Infonavit));
                // The accounting staff tab is filled from TypeBrowser.PersonalFolio, while
                // EditRelations reaches these rows through CatalogoURL IP.
                accountingStaffRows = odt.Select(string.Format("bMostrar='{0}'", CLS_Enums_Info.TypeBrowser.PersonalFolio));

                // Binding a fresh table rebuilds the tree's nodes, and ClearSelection then leaves
                // no row selected.
                satTree.DataSource = ToTable(satRows, odt);
                satTree.ClearSelection();

                // The remaining trees follow the same rebind and clear, in field order rather than
                // tab order.
                diotTree.DataSource = ToTable(diotRows, odt);
                diotTree.ClearSelection();

                refundsTree.DataSource = ToTable(refundsRows, odt);
                refundsTree.ClearSelection();

                imssTree.DataSource = ToTable(imssRows, odt);
                imssTree.ClearSelection();

                socialSecurityTree.DataSource = ToTable(socialSecurityRows, odt);
                socialSecurityTree.ClearSelection();

                gobmxTree.DataSource = ToTable(gobmxRows, odt);
                gobmxTree.ClearSelection();

                notaryTree.DataSource = ToTable(notaryRows, odt);
                notaryTree.ClearSelection();

                personalTree.DataSource = ToTable(personalRows, odt);
                personalTree.ClearSelection();

                infonavitTree.DataSource = ToTable(infonavitRows, odt);
                infonavitTree.ClearSelection();

                accountingStaffTree.DataSource = ToTable(accountingStaffRows, odt);
                accountingStaffTree.ClearSelection();
            } catch (Exception ex) {
                // The new exception keeps only the message, so the original type and stack trace
                // are lost. The message also gains a second "ERROR: " prefix when Load shows it.
                throw new Exception("ERROR: " + ex.Message);
            }
        }

        /// <summary>
        /// Obtiene una tabla con los registros indicados, vacía si no hay registros.
        /// </summary>
        private static DataTable ToTable(DataRow[] rows, DataTable source) {
            // CopyToDataTable throws InvalidOperationException on an empty array, so an empty tab
            // gets source.Clone() instead. The clone has the same columns, including iIdUrl and
            // iIdUrlRelacion, but no rows. Example: 3 matching rows give a 3-row copy, and 0 rows
            // give an empty clone.
            return rows.Length > 0 ? rows.CopyToDataTable() : source.Clone();
        }

        /// <summary>
        /// Método utilizado para eliminar las URL seleccionadas.
        /// </summary>
        /// <param name="e">Arbol de URL</param>
        private void DeleteUrls(TreeList e) {

            // Deletes every checked node, parents and children alike, with one call per node.
            // urlId is overwritten on each pass and ends holding the last id deleted.
            try {
                //Verify checked nodes
                var olan = e.GetAllCheckedNodes();
                //Validar si hay seleccionados
                if (olan.Count() == 0) {
                    // With nothing checked, only this warning is shown and nothing is deleted.
                    MessageBox.Show("Seleccionar Al menos un esquema.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // This returns normally instead of throwing, so DeleteUrlBarItem_ItemClick
                    // still reloads the trees and shows its success message after this warning.
                    return;

                }

                //Recorrer los checks seleccionados
                foreach (TreeListNode item in e.GetAllCheckedNodes()) {
                    //Obtener el DataRow
                    var odr = e.GetDataRow(item.Id);

                    //asignar Valores a variable
                    urlId = Convert.ToInt32(odr["iIdUrl"]);

                    //Ejecutamos el metodo para eliminar la URL
                    urlBal.DeleteURLWitRelation(urlId);
                }

            } catch (Exception ex) {
                // throw; keeps the stack trace. The loop stops at the first failing call, and the
                // URLs deleted before it stay deleted.
                throw;
            }
        }

        /// <summary>
        /// Método utilizado para editar las relaciones de la URL seleccionada.
        /// </summary>
        private void EditRelations() {

            // Opens the relation window for the single checked URL of the active tab, then reloads
            // all trees when it closes.
            try {

                //Obtener el tab seleccionado
                DevExpress.XtraBars.Navigation.TabNavigationPage otb = tabPane.SelectedPage;
                // An empty or blank Tag maps to 0. A non-numeric Tag makes Convert.ToInt32 throw,
                // and the catch below only writes that to the console. Example: imssPage has Tag
                // "3", giving catalog 3.
                int mId = (string.IsNullOrWhiteSpace(otb.Tag.ToString()) == true ? 0 : Convert.ToInt32(otb.Tag.ToString()));

                // Catalogo. The tab number names it in the order of the tabs, which is not the
                // order of CatalogoURL.
                CLS_Enums_Info.CatalogoURL oFormulario = (CLS_Enums_Info.CatalogoURL)Enum.Parse(typeof(CLS_Enums_Info.CatalogoURL), "SAT,DIOT,DEVOLUCIONES,IMSS,Notarias,Personal,SegSocial,Gobmx,Infonavit,IP".Split(',')[mId]);

                // Controles.
                TreeList oControlLista = null;

                // This mapping from catalog to rows and tree must stay in step with the one in
                // GetActiveTreeList, so both act on the same tree for a given tab. A value with no
                // case leaves oControlLista null and selectedRows holding its previous array.
                switch (oFormulario) {
                    // Tag 0 reads the first name, SAT. A Tag outside 0 to 9 makes the index into
                    // the ten names throw IndexOutOfRangeException before this switch, and the
                    // catch only writes it to the console.
                    case CLS_Enums_Info.CatalogoURL.SAT:
                        selectedRows = satRows;
                        oControlLista = satTree;
                        break;
                    case CLS_Enums_Info.CatalogoURL.DIOT:
                        selectedRows = diotRows;
                        oControlLista = diotTree;
                        break;
                    case CLS_Enums_Info.CatalogoURL.DEVOLUCIONES:
                        selectedRows = refundsRows;
                        oControlLista = refundsTree;
                        break;
                    case CLS_Enums_Info.CatalogoURL.IMSS:
                        selectedRows = imssRows;
                        oControlLista = imssTree;
                        break;
                    case CLS_Enums_Info.CatalogoURL.SegSocial:
                        selectedRows = socialSecurityRows;
                        oControlLista = socialSecurityTree;
                        break;
                    case CLS_Enums_Info.CatalogoURL.Gobmx:
                        selectedRows = gobmxRows;
                        oControlLista = gobmxTree;
                        break;
                    case CLS_Enums_Info.CatalogoURL.Notarias:
                        selectedRows = notaryRows;
                        oControlLista = notaryTree;
                        break;
                    // Tag 5 reads Personal, so the relation window gets personalRows, the rows
                    // filtered on TypeBrowser.IP.
                    case CLS_Enums_Info.CatalogoURL.Personal:
                        selectedRows = personalRows;
                        oControlLista = personalTree;
                        break;
                    case CLS_Enums_Info.CatalogoURL.Infonavit:
                        selectedRows = infonavitRows;
                        oControlLista = infonavitTree;
                        break;
                    // Tag 9 reads IP, which here selects the accounting staff rows and tree, not
                    // personalRows.
                    case CLS_Enums_Info.CatalogoURL.IP:
                        selectedRows = accountingStaffRows;
                        oControlLista = accountingStaffTree;
                        break;
                }


                //Verificar el control seleccionado.
                if (oControlLista == null)
                    return;

                //Nodos chekeados.
                var olan = oControlLista.GetAllCheckedNodes();
                //Número de nodos seleccionados.
                int nCountTable = olan.Count();

                //Verificar la cantidad de nodos seleccionados.
                if (nCountTable == 0) {
                    // Exactly one node must be checked, and zero or several get separate messages.
                    MessageBox.Show("Seleccione un registro a editar", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // With nothing checked, the message asks for one record to edit, and the trees
                    // are not reloaded.
                    return;
                }
                //Verificar la cantidad de nodos seleccionados.
                if (nCountTable > 1) {
                    // Several checked nodes are refused as a whole, and no relation window opens
                    // for the first of them.
                    MessageBox.Show("No es posible editar multiples registros a la vez", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //Obtener el registro seleccionado
                var odrl = oControlLista.GetDataRow(olan[0].Id);
                //asignar Valores a variable
                urlId = Convert.ToInt32(odrl["iIdUrl"]);

                //Mostrar la vista de Edición.
                var ox = new UrlRelationNavigatorForm(selectedRows, urlId);
                // The dialog result is not checked, so the trees are reloaded however the window
                // closes.
                ox.ShowDialog();
                //Cargar Datos.
                LoadURL();
            } catch (Exception ex) {
                // Exceptions stop here and go only to the console, so the user sees no message and
                // the caller's catch never runs.
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Método utilizado para eliminar las relaciones de las URL seleccionadas.
        /// </summary>
        /// <param name="e">Arbol de URL</param>
        private void DeleteRelations(TreeList e) {

            // With no tree or no checked node this returns without a message. Otherwise each
            // checked row is removed as one relation.
            try {
                //Validar Existencia de TreeList
                if (e == null)
                    return;
                //Verify checked nodes
                var olan = e.GetAllCheckedNodes();
                //Validar si hay seleccionados
                if (olan.Count() == 0)
                    return;
                //Recorrer los checks seleccionados
                foreach (TreeListNode item in e.GetAllCheckedNodes()) {
                    //Obtener el DataRow

                    var odr = e.GetDataRow(item.Id);
                    // Each checked row passes its own iIdUrl together with its iIdUrlRelacion. If
                    // a checked row holds DBNull in iIdUrlRelacion, Convert.ToInt32 throws
                    // InvalidCastException and the loop stops, with earlier relations already
                    // deleted.
                    urlId = Convert.ToInt32(odr["iIdUrl"]);
                    int id = Convert.ToInt32(odr["iIdUrlRelacion"]);
                    // Example: a checked child row with iIdUrl 12 under parent 5 calls
                    // DeleteWithIdurl(12, 5). Each checked row removes only its own link to its
                    // parent.
                    relationBal.DeleteWithIdurl(urlId, id);
                }

            } catch (Exception ex) {
                // Rethrows to DeleteRelationButton_Click, which shows the error and skips LoadURL,
                // so links removed before the failure still show until the next reload.
                throw;
            }
        }

        /// <summary>
        /// Método utilizado para obtener el TreeList del Tab activo.
        /// </summary>
        private TreeList GetActiveTreeList() {
            //Obtener el tab seleccionado
            DevExpress.XtraBars.Navigation.TabNavigationPage otb = tabPane.SelectedPage;
            // Sets catalogId as a side effect. The add and edit handlers pass this value to
            // UrlEditForm, so this must run before the editor is built.
            catalogId = (string.IsNullOrWhiteSpace(otb.Tag.ToString()) == true ? 0 : Convert.ToInt32(otb.Tag.ToString()));

            // The tab number names the catalogue in the order of the tabs, as in the tab change.
            switch ((CLS_Enums_Info.CatalogoURL)Enum.Parse(typeof(CLS_Enums_Info.CatalogoURL), "SAT,DIOT,DEVOLUCIONES,IMSS,Notarias,Personal,SegSocial,Gobmx,Infonavit,IP".Split(',')[catalogId])) {
                // Example: the IMSS tab has Tag "3", so catalogId becomes 3, index 3 names IMSS
                // and imssTree is returned. A Tag outside 0 to 9 throws IndexOutOfRangeException,
                // which reaches the calling handler's message box.
                case CLS_Enums_Info.CatalogoURL.SAT:
                    return satTree;
                case CLS_Enums_Info.CatalogoURL.DIOT:
                    return diotTree;
                // Tag 2, the Dev. Saldos A Favor tab, reads DEVOLUCIONES and returns refundsTree,
                // which is filled from the TypeBrowser.DEVOLUCIONES rows.
                case CLS_Enums_Info.CatalogoURL.DEVOLUCIONES:
                    return refundsTree;
                case CLS_Enums_Info.CatalogoURL.IMSS:
                    return imssTree;
                case CLS_Enums_Info.CatalogoURL.SegSocial:
                    return socialSecurityTree;
                case CLS_Enums_Info.CatalogoURL.Gobmx:
                    return gobmxTree;
                case CLS_Enums_Info.CatalogoURL.Notarias:
                    return notaryTree;
                // Tag 5 reads Personal and returns personalTree, matching the Personal case in
                // EditRelations.
                case CLS_Enums_Info.CatalogoURL.Personal:
                    return personalTree;
                case CLS_Enums_Info.CatalogoURL.Infonavit:
                    return infonavitTree;
                // Tag 9 reads IP and returns accountingStaffTree, again matching EditRelations.
                case CLS_Enums_Info.CatalogoURL.IP:
                    return accountingStaffTree;
                // A tab number with no case returns null. CanOpenEditor then throws when it calls
                // GetAllCheckedNodes on it, and the handler reports the error in its message box.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Metodo para validar si se puede o no abrir el formulario
        /// true = abre formulario
        /// false = NO
        /// </summary>
        /// <returns></returns>
        private bool CanOpenEditor(TreeList oTree) {
            // Checks the number of checked nodes against the current action: Add accepts zero or
            // one, and Edit exactly one. action must be set before calling, because any other
            // action returns false without a message.
            try {

                //Verify checked nodes
                List<TreeListNode> oNode = oTree.GetAllCheckedNodes();

                //Cantidad de nodos encontrados
                int nNodos = oNode.Count();

                // Add and Edit are the only actions these handlers set, and the node count gates
                // both before any editor is built.
                switch (action) {
                    // Add accepts zero or one checked node. With two or more, the message asks the
                    // user to check only the navigator the URL goes under.
                    case CLS_Enums_Info.Accion.Add:
                        //validación de que se haya seleccionado más de un registro
                        if (nNodos > 1) {
                            MessageBox.Show("Favor de seleccionar el Navegador al que quiere agregar la URL", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                        break;
                    // Edit needs exactly one checked node. Zero and several each get their own
                    // message and return false.
                    case CLS_Enums_Info.Accion.Edit:
                        //validación de que se haya seleccionado 
                        if (nNodos == 0) {
                            MessageBox.Show("Seleccionar Al menos un esquema.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                        if (nNodos > 1) {
                            MessageBox.Show("No es posible editar varios registros", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                        break;
                    default:
                        return false;

                }


                //Validación de que exista algún dato selccionado

                if (oNode.Count > 0) {

                    //Obtener el registro seleccionado
                    var odr = oTree.GetDataRow(oNode[0].Id);
                    //asignar Valores a variable
                    urlId = Convert.ToInt32(odr["iIdUrl"]);
                    // relatedUrlId takes the checked row's own iIdUrl, not its iIdUrlRelacion, so
                    // under Add the checked node itself goes to UrlEditForm as the related URL.
                    // Example: checking the row with iIdUrl 7 sets both fields to 7.
                    relatedUrlId = Convert.ToInt32(odr["iIdUrl"]);

                }
                // With no checked node, which only Add allows, urlId and relatedUrlId are left as
                // they were.
                return true;
            } catch (Exception ex) {
                // Rethrows unchanged. With a null tree, the call to GetAllCheckedNodes fails with
                // NullReferenceException, which the Add or Edit handler shows in its message box.
                throw;
            }

        }
        #endregion METODOS

        #region DESINIT 

        /// <summary>
        /// Método utilizado para liberar los recursos que utiliza el formulario.
        /// </summary>
        /// <param name="disposing">Valor que indica s se eliminaran os recursos.</param>
        protected override void Dispose(bool disposing) {
            // base.Dispose runs whether or not components is set, and it disposes the child
            // controls with the form.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método que inicializa el formulario.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrlNavigatorForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.tabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.satPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.satTree = new DevExpress.XtraTreeList.TreeList();
            this.satUrlColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.diotPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.diotTree = new DevExpress.XtraTreeList.TreeList();
            this.diotUrlColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.refundsPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.refundsTree = new DevExpress.XtraTreeList.TreeList();
            this.refundsUrlColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imssPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.imssTree = new DevExpress.XtraTreeList.TreeList();
            this.imssUrlColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.notaryPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.notaryTree = new DevExpress.XtraTreeList.TreeList();
            this.notaryUrlColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.personalPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.personalTree = new DevExpress.XtraTreeList.TreeList();
            this.personalUrlColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.socialSecurityPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.socialSecurityTree = new DevExpress.XtraTreeList.TreeList();
            this.socialSecurityUrlColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gobmxPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gobmxTree = new DevExpress.XtraTreeList.TreeList();
            this.gobmxUrlColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.infonavitPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.infonavitTree = new DevExpress.XtraTreeList.TreeList();
            this.infonavitUrlColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.accountingStaffPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.accountingStaffTree = new DevExpress.XtraTreeList.TreeList();
            this.accountingStaffUrlColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.editRelationButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteRelationButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.mainGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabPaneItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.actionsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.editRelationItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.deleteRelationItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.editBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.auxBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.schemesRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.configurationRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.addUrlBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.editUrlBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteUrlBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.accountingStaffBarItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane)).BeginInit();
            this.tabPane.SuspendLayout();
            this.satPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.satTree)).BeginInit();
            this.diotPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diotTree)).BeginInit();
            this.refundsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refundsTree)).BeginInit();
            this.imssPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imssTree)).BeginInit();
            this.notaryPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notaryTree)).BeginInit();
            this.personalPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.personalTree)).BeginInit();
            this.socialSecurityPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.socialSecurityTree)).BeginInit();
            this.gobmxPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gobmxTree)).BeginInit();
            this.infonavitPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitTree)).BeginInit();
            this.accountingStaffPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accountingStaffTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRelationItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteRelationItem)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.editBarItem,
            this.deleteBarItem,
            this.auxBarItem,
            this.accountingStaffBarItem,
            this.addUrlBarItem,
            this.editUrlBarItem,
            this.deleteUrlBarItem});
            this.RibbonControl.MaxItemId = 17;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.schemesRibbonPage});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(1024, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(1024, 504);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "None.ico");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "Envelope_Closed.ico");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "Add.ico");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Assigned.ico");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "Arrow_Right.ico");
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.tabPane);
            this.layoutControl.Controls.Add(this.editRelationButton);
            this.layoutControl.Controls.Add(this.deleteRelationButton);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl1";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(798, 407, 650, 400);
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new System.Drawing.Size(1024, 504);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // tabPane
            // 
            this.tabPane.Controls.Add(this.satPage);
            this.tabPane.Controls.Add(this.diotPage);
            this.tabPane.Controls.Add(this.refundsPage);
            this.tabPane.Controls.Add(this.imssPage);
            this.tabPane.Controls.Add(this.notaryPage);
            this.tabPane.Controls.Add(this.personalPage);
            this.tabPane.Controls.Add(this.socialSecurityPage);
            this.tabPane.Controls.Add(this.gobmxPage);
            this.tabPane.Controls.Add(this.infonavitPage);
            this.tabPane.Controls.Add(this.accountingStaffPage);
            this.tabPane.Location = new System.Drawing.Point(10, 10);
            this.tabPane.Name = "tabPane";
            this.tabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.satPage,
            this.diotPage,
            this.refundsPage,
            this.imssPage,
            this.socialSecurityPage,
            this.gobmxPage,
            this.notaryPage,
            this.personalPage,
            this.infonavitPage,
            this.accountingStaffPage});
            this.tabPane.RegularSize = new System.Drawing.Size(925, 484);
            this.tabPane.SelectedPage = this.satPage;
            this.tabPane.Size = new System.Drawing.Size(925, 484);
            this.tabPane.TabIndex = 11;
            this.tabPane.Tag = "";
            this.tabPane.Text = "tabPane2";
            // 
            // satPage
            // 
            this.satPage.Caption = "SAT";
            this.satPage.Controls.Add(this.satTree);
            this.satPage.Name = "satPage";
            this.satPage.Size = new System.Drawing.Size(925, 457);
            this.satPage.Tag = "0";
            // 
            // satTree
            // 
            this.satTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.satUrlColumn});
            this.satTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.satTree.KeyFieldName = "iIdUrl";
            this.satTree.Location = new System.Drawing.Point(0, 0);
            this.satTree.MenuManager = this.RibbonControl;
            this.satTree.Name = "tlList";
            this.satTree.OptionsBehavior.Editable = false;
            this.satTree.OptionsSelection.MultiSelect = true;
            this.satTree.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.satTree.ParentFieldName = "iIdUrlRelacion";
            this.satTree.Size = new System.Drawing.Size(925, 457);
            this.satTree.TabIndex = 0;
            // 
            // satUrlColumn
            // 
            this.satUrlColumn.Caption = "sURL";
            this.satUrlColumn.FieldName = "sURL";
            this.satUrlColumn.Name = "satUrlColumn";
            this.satUrlColumn.Visible = true;
            this.satUrlColumn.VisibleIndex = 0;
            // 
            // diotPage
            // 
            this.diotPage.Caption = "DIOT";
            this.diotPage.Controls.Add(this.diotTree);
            this.diotPage.Name = "diotPage";
            this.diotPage.Size = new System.Drawing.Size(925, 484);
            this.diotPage.Tag = "1";
            // 
            // diotTree
            // 
            this.diotTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.diotUrlColumn});
            this.diotTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diotTree.KeyFieldName = "iIdUrl";
            this.diotTree.Location = new System.Drawing.Point(0, 0);
            this.diotTree.MenuManager = this.RibbonControl;
            this.diotTree.Name = "tlDiot";
            this.diotTree.OptionsBehavior.Editable = false;
            this.diotTree.OptionsSelection.MultiSelect = true;
            this.diotTree.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.diotTree.ParentFieldName = "iIdUrlRelacion";
            this.diotTree.Size = new System.Drawing.Size(925, 484);
            this.diotTree.TabIndex = 1;
            // 
            // diotUrlColumn
            // 
            this.diotUrlColumn.Caption = "sURL";
            this.diotUrlColumn.FieldName = "sURL";
            this.diotUrlColumn.Name = "diotUrlColumn";
            this.diotUrlColumn.Visible = true;
            this.diotUrlColumn.VisibleIndex = 0;
            // 
            // refundsPage
            // 
            this.refundsPage.Caption = "Dev. Saldos A Favor";
            this.refundsPage.Controls.Add(this.refundsTree);
            this.refundsPage.Name = "refundsPage";
            this.refundsPage.Size = new System.Drawing.Size(925, 484);
            this.refundsPage.Tag = "2";
            // 
            // refundsTree
            // 
            this.refundsTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.refundsUrlColumn});
            this.refundsTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.refundsTree.KeyFieldName = "iIdUrl";
            this.refundsTree.Location = new System.Drawing.Point(0, 0);
            this.refundsTree.MenuManager = this.RibbonControl;
            this.refundsTree.Name = "tlDevSal";
            this.refundsTree.OptionsBehavior.Editable = false;
            this.refundsTree.OptionsSelection.MultiSelect = true;
            this.refundsTree.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.refundsTree.ParentFieldName = "iIdUrlRelacion";
            this.refundsTree.Size = new System.Drawing.Size(925, 484);
            this.refundsTree.TabIndex = 1;
            // 
            // refundsUrlColumn
            // 
            this.refundsUrlColumn.Caption = "sURL";
            this.refundsUrlColumn.FieldName = "sURL";
            this.refundsUrlColumn.Name = "refundsUrlColumn";
            this.refundsUrlColumn.Visible = true;
            this.refundsUrlColumn.VisibleIndex = 0;
            // 
            // imssPage
            // 
            this.imssPage.Caption = "IMSS";
            this.imssPage.Controls.Add(this.imssTree);
            this.imssPage.Name = "imssPage";
            this.imssPage.Size = new System.Drawing.Size(925, 484);
            this.imssPage.Tag = "3";
            // 
            // imssTree
            // 
            this.imssTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.imssUrlColumn});
            this.imssTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imssTree.KeyFieldName = "iIdUrl";
            this.imssTree.Location = new System.Drawing.Point(0, 0);
            this.imssTree.MenuManager = this.RibbonControl;
            this.imssTree.Name = "tlImss";
            this.imssTree.OptionsBehavior.Editable = false;
            this.imssTree.OptionsSelection.MultiSelect = true;
            this.imssTree.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.imssTree.ParentFieldName = "iIdUrlRelacion";
            this.imssTree.Size = new System.Drawing.Size(925, 484);
            this.imssTree.TabIndex = 1;
            // 
            // imssUrlColumn
            // 
            this.imssUrlColumn.Caption = "sURL";
            this.imssUrlColumn.FieldName = "sURL";
            this.imssUrlColumn.Name = "imssUrlColumn";
            this.imssUrlColumn.Visible = true;
            this.imssUrlColumn.VisibleIndex = 0;
            // 
            // notaryPage
            // 
            this.notaryPage.Caption = "Notarias";
            this.notaryPage.Controls.Add(this.notaryTree);
            this.notaryPage.Name = "notaryPage";
            this.notaryPage.Size = new System.Drawing.Size(925, 457);
            this.notaryPage.Tag = "4";
            // 
            // notaryTree
            // 
            this.notaryTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.notaryUrlColumn});
            this.notaryTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notaryTree.KeyFieldName = "iIdUrl";
            this.notaryTree.Location = new System.Drawing.Point(0, 0);
            this.notaryTree.MenuManager = this.RibbonControl;
            this.notaryTree.Name = "tlNotarias";
            this.notaryTree.OptionsBehavior.Editable = false;
            this.notaryTree.OptionsSelection.MultiSelect = true;
            this.notaryTree.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.notaryTree.ParentFieldName = "iIdUrlRelacion";
            this.notaryTree.Size = new System.Drawing.Size(925, 457);
            this.notaryTree.TabIndex = 0;
            this.notaryTree.Tag = "";
            // 
            // notaryUrlColumn
            // 
            this.notaryUrlColumn.Caption = "sURL";
            this.notaryUrlColumn.FieldName = "sURL";
            this.notaryUrlColumn.Name = "notaryUrlColumn";
            this.notaryUrlColumn.Visible = true;
            this.notaryUrlColumn.VisibleIndex = 0;
            // 
            // personalPage
            // 
            this.personalPage.Caption = "Personal";
            this.personalPage.Controls.Add(this.personalTree);
            this.personalPage.Name = "personalPage";
            this.personalPage.Size = new System.Drawing.Size(925, 457);
            this.personalPage.Tag = "5";
            // 
            // personalTree
            // 
            this.personalTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.personalUrlColumn});
            this.personalTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personalTree.KeyFieldName = "iIdUrl";
            this.personalTree.Location = new System.Drawing.Point(0, 0);
            this.personalTree.MenuManager = this.RibbonControl;
            this.personalTree.Name = "tlPersonal";
            this.personalTree.OptionsBehavior.Editable = false;
            this.personalTree.OptionsSelection.MultiSelect = true;
            this.personalTree.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.personalTree.ParentFieldName = "iIdUrlRelacion";
            this.personalTree.Size = new System.Drawing.Size(925, 457);
            this.personalTree.TabIndex = 0;
            this.personalTree.Tag = "";
            // 
            // personalUrlColumn
            // 
            this.personalUrlColumn.Caption = "sURL";
            this.personalUrlColumn.FieldName = "sURL";
            this.personalUrlColumn.Name = "personalUrlColumn";
            this.personalUrlColumn.Visible = true;
            this.personalUrlColumn.VisibleIndex = 0;
            // 
            // socialSecurityPage
            // 
            this.socialSecurityPage.Caption = "SegSocial";
            this.socialSecurityPage.Controls.Add(this.socialSecurityTree);
            this.socialSecurityPage.Name = "socialSecurityPage";
            this.socialSecurityPage.Size = new System.Drawing.Size(925, 484);
            this.socialSecurityPage.Tag = "6";
            // 
            // socialSecurityTree
            // 
            this.socialSecurityTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.socialSecurityUrlColumn});
            this.socialSecurityTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.socialSecurityTree.KeyFieldName = "iIdUrl";
            this.socialSecurityTree.Location = new System.Drawing.Point(0, 0);
            this.socialSecurityTree.MenuManager = this.RibbonControl;
            this.socialSecurityTree.Name = "tlGob";
            this.socialSecurityTree.OptionsBehavior.Editable = false;
            this.socialSecurityTree.OptionsSelection.MultiSelect = true;
            this.socialSecurityTree.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.socialSecurityTree.ParentFieldName = "iIdUrlRelacion";
            this.socialSecurityTree.Size = new System.Drawing.Size(925, 484);
            this.socialSecurityTree.TabIndex = 0;
            // 
            // socialSecurityUrlColumn
            // 
            this.socialSecurityUrlColumn.Caption = "sURL";
            this.socialSecurityUrlColumn.FieldName = "sURL";
            this.socialSecurityUrlColumn.Name = "socialSecurityUrlColumn";
            this.socialSecurityUrlColumn.Visible = true;
            this.socialSecurityUrlColumn.VisibleIndex = 0;
            // 
            // gobmxPage
            // 
            this.gobmxPage.Caption = "Gobmx";
            this.gobmxPage.Controls.Add(this.gobmxTree);
            this.gobmxPage.Name = "gobmxPage";
            this.gobmxPage.Size = new System.Drawing.Size(925, 484);
            this.gobmxPage.Tag = "7";
            // 
            // gobmxTree
            // 
            this.gobmxTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.gobmxUrlColumn});
            this.gobmxTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gobmxTree.KeyFieldName = "iIdUrl";
            this.gobmxTree.Location = new System.Drawing.Point(0, 0);
            this.gobmxTree.MenuManager = this.RibbonControl;
            this.gobmxTree.Name = "tlNom";
            this.gobmxTree.OptionsBehavior.Editable = false;
            this.gobmxTree.OptionsSelection.MultiSelect = true;
            this.gobmxTree.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.gobmxTree.ParentFieldName = "iIdUrlRelacion";
            this.gobmxTree.Size = new System.Drawing.Size(925, 484);
            this.gobmxTree.TabIndex = 0;
            // 
            // gobmxUrlColumn
            // 
            this.gobmxUrlColumn.Caption = "sURL";
            this.gobmxUrlColumn.FieldName = "sURL";
            this.gobmxUrlColumn.Name = "gobmxUrlColumn";
            this.gobmxUrlColumn.Visible = true;
            this.gobmxUrlColumn.VisibleIndex = 0;
            // 
            // infonavitPage
            // 
            this.infonavitPage.Caption = "Infonavit";
            this.infonavitPage.Controls.Add(this.infonavitTree);
            this.infonavitPage.Name = "infonavitPage";
            this.infonavitPage.Size = new System.Drawing.Size(925, 457);
            this.infonavitPage.Tag = "8";
            // 
            // infonavitTree
            // 
            this.infonavitTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.infonavitUrlColumn});
            this.infonavitTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infonavitTree.KeyFieldName = "iIdUrl";
            this.infonavitTree.Location = new System.Drawing.Point(0, 0);
            this.infonavitTree.MenuManager = this.RibbonControl;
            this.infonavitTree.Name = "tlInfAdic";
            this.infonavitTree.OptionsBehavior.Editable = false;
            this.infonavitTree.OptionsSelection.MultiSelect = true;
            this.infonavitTree.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.infonavitTree.ParentFieldName = "iIdUrlRelacion";
            this.infonavitTree.Size = new System.Drawing.Size(925, 457);
            this.infonavitTree.TabIndex = 1;
            // 
            // infonavitUrlColumn
            // 
            this.infonavitUrlColumn.Caption = "sURL";
            this.infonavitUrlColumn.FieldName = "sURL";
            this.infonavitUrlColumn.Name = "infonavitUrlColumn";
            this.infonavitUrlColumn.Visible = true;
            this.infonavitUrlColumn.VisibleIndex = 0;
            // 
            // accountingStaffPage
            // 
            this.accountingStaffPage.Caption = "Pers. de Contabilidad";
            this.accountingStaffPage.Controls.Add(this.accountingStaffTree);
            this.accountingStaffPage.Name = "accountingStaffPage";
            this.accountingStaffPage.Size = new System.Drawing.Size(925, 484);
            this.accountingStaffPage.Tag = "9";
            // 
            // accountingStaffTree
            // 
            this.accountingStaffTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.accountingStaffUrlColumn});
            this.accountingStaffTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountingStaffTree.KeyFieldName = "iIdUrl";
            this.accountingStaffTree.Location = new System.Drawing.Point(0, 0);
            this.accountingStaffTree.MenuManager = this.RibbonControl;
            this.accountingStaffTree.Name = "tlPContable";
            this.accountingStaffTree.OptionsBehavior.Editable = false;
            this.accountingStaffTree.OptionsSelection.MultiSelect = true;
            this.accountingStaffTree.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.accountingStaffTree.ParentFieldName = "iIdUrlRelacion";
            this.accountingStaffTree.Size = new System.Drawing.Size(925, 484);
            this.accountingStaffTree.TabIndex = 1;
            // 
            // accountingStaffUrlColumn
            // 
            this.accountingStaffUrlColumn.Caption = "sURL";
            this.accountingStaffUrlColumn.FieldName = "sURL";
            this.accountingStaffUrlColumn.Name = "accountingStaffUrlColumn";
            this.accountingStaffUrlColumn.Visible = true;
            this.accountingStaffUrlColumn.VisibleIndex = 0;
            // 
            // editRelationButton
            // 
            this.editRelationButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.editRelationButton.ImageOptions.SvgImage = ImageResources.bu();
            this.editRelationButton.Location = new System.Drawing.Point(951, 40);
            this.editRelationButton.Name = "editRelationButton";
            this.editRelationButton.Size = new System.Drawing.Size(51, 38);
            this.editRelationButton.StyleController = this.layoutControl;
            toolTipTitleItem1.Text = "Editar Url";
            toolTipItem1.Text = "Edita el Esquema de Descarga seleccionado";
            toolTipTitleItem2.Text = "Novedad";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.editRelationButton.SuperTip = superToolTip1;
            this.editRelationButton.TabIndex = 14;
            this.editRelationButton.Click += new System.EventHandler(this.EditRelationButton_Click);
            // 
            // deleteRelationButton
            // 
            this.deleteRelationButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.deleteRelationButton.ImageOptions.SvgImage = ImageResources.bth();
            this.deleteRelationButton.Location = new System.Drawing.Point(951, 82);
            this.deleteRelationButton.Name = "deleteRelationButton";
            this.deleteRelationButton.Size = new System.Drawing.Size(51, 38);
            this.deleteRelationButton.StyleController = this.layoutControl;
            toolTipTitleItem3.Text = "Refrescar Lista";
            toolTipItem2.Text = "Eliminar Esquema de Descarga";
            toolTipTitleItem4.Text = "Novedad";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.deleteRelationButton.SuperTip = superToolTip2;
            this.deleteRelationButton.TabIndex = 15;
            this.deleteRelationButton.Click += new System.EventHandler(this.DeleteRelationButton_Click);
            // 
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.mainGroup});
            this.layoutRoot.Name = "Root";
            this.layoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutRoot.Size = new System.Drawing.Size(1024, 504);
            this.layoutRoot.TextVisible = false;
            // 
            // mainGroup
            // 
            this.mainGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabPaneItem,
            this.actionsGroup});
            this.mainGroup.Location = new System.Drawing.Point(0, 0);
            this.mainGroup.Name = "grpWarningResponses";
            this.mainGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.mainGroup.Size = new System.Drawing.Size(1014, 494);
            this.mainGroup.TextVisible = false;
            // 
            // tabPaneItem
            // 
            this.tabPaneItem.Control = this.tabPane;
            this.tabPaneItem.Location = new System.Drawing.Point(0, 0);
            this.tabPaneItem.Name = "layoutControlItem2";
            this.tabPaneItem.Size = new System.Drawing.Size(929, 488);
            this.tabPaneItem.TextSize = new System.Drawing.Size(0, 0);
            this.tabPaneItem.TextVisible = false;
            // 
            // actionsGroup
            // 
            this.actionsGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.actionsGroup.AppearanceGroup.Options.UseFont = true;
            this.actionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.editRelationItem,
            this.deleteRelationItem});
            this.actionsGroup.Location = new System.Drawing.Point(929, 0);
            this.actionsGroup.Name = "layoutControlGroup2";
            this.actionsGroup.Size = new System.Drawing.Size(79, 488);
            this.actionsGroup.Text = "Acciones";
            // 
            // editRelationItem
            // 
            this.editRelationItem.Control = this.editRelationButton;
            this.editRelationItem.Location = new System.Drawing.Point(0, 0);
            this.editRelationItem.Name = "editRelationItem";
            this.editRelationItem.Size = new System.Drawing.Size(55, 42);
            this.editRelationItem.TextSize = new System.Drawing.Size(0, 0);
            this.editRelationItem.TextVisible = false;
            // 
            // deleteRelationItem
            // 
            this.deleteRelationItem.Control = this.deleteRelationButton;
            this.deleteRelationItem.Location = new System.Drawing.Point(0, 42);
            this.deleteRelationItem.Name = "deleteRelationItem";
            this.deleteRelationItem.Size = new System.Drawing.Size(55, 404);
            this.deleteRelationItem.TextSize = new System.Drawing.Size(0, 0);
            this.deleteRelationItem.TextVisible = false;
            // 
            // editBarItem
            // 
            this.editBarItem.Caption = "Editar";
            this.editBarItem.Enabled = false;
            this.editBarItem.Id = 10;
            this.editBarItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("brqs1.ImageOptions.Image")));
            this.editBarItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("brqs1.ImageOptions.LargeImage")));
            this.editBarItem.Name = "editBarItem";
            this.editBarItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem5.Text = "Editar";
            toolTipItem3.Text = "Abre la configuración del Esquema de Descarga seleccionado";
            toolTipTitleItem6.Text = "Atajo";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.editBarItem.SuperTip = superToolTip3;
            // 
            // deleteBarItem
            // 
            this.deleteBarItem.Caption = "Eliminar";
            this.deleteBarItem.Enabled = false;
            this.deleteBarItem.Id = 11;
            this.deleteBarItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("brqs2.ImageOptions.Image")));
            this.deleteBarItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("brqs2.ImageOptions.LargeImage")));
            this.deleteBarItem.Name = "deleteBarItem";
            this.deleteBarItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem7.Text = "Eliminar";
            toolTipItem4.Text = "Elimina el Esquema de Descarga seleccionado";
            toolTipTitleItem8.Text = "Atajo";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            this.deleteBarItem.SuperTip = superToolTip4;
            // 
            // auxBarItem
            // 
            this.auxBarItem.Caption = "barButtonItem1";
            this.auxBarItem.Id = 12;
            this.auxBarItem.Name = "barButtonItem1";
            // 
            // schemesRibbonPage
            // 
            this.schemesRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.configurationRibbonGroup});
            this.schemesRibbonPage.Name = "schemesRibbonPage";
            this.schemesRibbonPage.Text = "Esquemas de Descarga";
            // 
            // configurationRibbonGroup
            // 
            this.configurationRibbonGroup.ItemLinks.Add(this.addUrlBarItem);
            this.configurationRibbonGroup.ItemLinks.Add(this.editUrlBarItem);
            this.configurationRibbonGroup.ItemLinks.Add(this.deleteUrlBarItem);
            this.configurationRibbonGroup.Name = "configurationRibbonGroup";
            this.configurationRibbonGroup.Text = "Configuración";
            // 
            // addUrlBarItem
            // 
            this.addUrlBarItem.Caption = "Agregar URL";
            this.addUrlBarItem.Id = 14;
            this.addUrlBarItem.ImageOptions.SvgImage = ImageResources.bw();
            this.addUrlBarItem.Name = "bchnewApp";
            toolTipTitleItem9.Text = "Agregar URL";
            toolTipItem5.Text = "Muestra la configuración del nuevo Esquema de Descarga a navegar";
            toolTipTitleItem10.Text = "Novedad";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.addUrlBarItem.SuperTip = superToolTip5;
            this.addUrlBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddUrlBarItem_ItemClick);
            // 
            // editUrlBarItem
            // 
            this.editUrlBarItem.Caption = "Editar URL";
            this.editUrlBarItem.Id = 15;
            this.editUrlBarItem.ImageOptions.SvgImage = ImageResources.btj();
            this.editUrlBarItem.Name = "bchnewQbicc";
            toolTipTitleItem11.Text = "Editar URL";
            toolTipItem6.Text = "Edita el Esquema de Descarga seleccionado";
            toolTipTitleItem12.Text = "Novedad";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipTitleItem12);
            this.editUrlBarItem.SuperTip = superToolTip6;
            this.editUrlBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditUrlBarItem_ItemClick);
            // 
            // deleteUrlBarItem
            // 
            this.deleteUrlBarItem.Caption = "Quitar URL";
            this.deleteUrlBarItem.Id = 16;
            this.deleteUrlBarItem.ImageOptions.SvgImage = ImageResources.btm();
            this.deleteUrlBarItem.Name = "bchnewOthInd";
            toolTipTitleItem13.Text = "Quitar URL";
            toolTipItem7.Text = "Elimina el Esquema de Descarga";
            toolTipTitleItem14.Text = "Novedad";
            superToolTip7.Items.Add(toolTipTitleItem13);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipTitleItem14);
            this.deleteUrlBarItem.SuperTip = superToolTip7;
            this.deleteUrlBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteUrlBarItem_ItemClick);
            // 
            // accountingStaffBarItem
            // 
            this.accountingStaffBarItem.Caption = "PERSONAL DE CONTABILIDAD";
            this.accountingStaffBarItem.Id = 13;
            this.accountingStaffBarItem.Name = "PERSONAL DE CONTABILIDAD";
            // 
            // UrlNavigatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 665);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xNFC200010.IconOptions.Icon")));
            this.Name = "UrlNavigatorForm";
            this.Text = "Control de Navegador";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UrlNavigatorForm_FormClosing);
            this.Load += new System.EventHandler(this.UrlNavigatorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane)).EndInit();
            this.tabPane.ResumeLayout(false);
            this.satPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.satTree)).EndInit();
            this.diotPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diotTree)).EndInit();
            this.refundsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.refundsTree)).EndInit();
            this.imssPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imssTree)).EndInit();
            this.notaryPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notaryTree)).EndInit();
            this.personalPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.personalTree)).EndInit();
            this.socialSecurityPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.socialSecurityTree)).EndInit();
            this.gobmxPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gobmxTree)).EndInit();
            this.infonavitPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infonavitTree)).EndInit();
            this.accountingStaffPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accountingStaffTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRelationItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteRelationItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
