/*
 * Runs a five-page wizard that sets browser permissions for one user, group or position: the type
 * page picks the subject and a general-access flag, the URL page shows one check-box tree per
 * browser section, and the configuration page shows a grid of credentials to mark. The subject
 * comes from a help dialog or, in edit mode, from a stored record. Afterwards at most one of
 * _idUsuario, _idGrupo and _idPuesto is nonzero, and every later query and save keys on that id.
 * Moving forward from the configuration page asks for confirmation, saves the main record inside
 * the page validation, and passes the tree and credential saves to asignarPermisos through
 * bgClass. That work reports progress, errors and completion as named steps to
 * BGClass_GralCallBack, which drives the splash, bEnableEvents and the move to the final page.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraWizard;
using LORVAVEX.MINETRA.CoreFoundation.ABCP.BusinessLayer;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.MINETRA.WinForms.Common;
using LORVAVEX.PROCNASA;
using NavegacionFiscalCore.BackgroundTask;
using LORVAVEX.EVRERA;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalWinForms.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms.Configuración
{
    /// <summary>
    /// Forma de configuración de permisos del navegador
    /// por usuario, grupo o puesto.
    /// </summary>
    public partial class BrowserPermissionsForm : eBookGeneralRibbonForm
    {
        #region Contructores

        /// <summary>
        /// Inicializa una nueva instanica
        /// </summary>
        public BrowserPermissionsForm()
            => InitializeComponent();

        /// <summary>
        /// Inicializa ua nueva instancia
        /// con un parametro de tipo de permiso.
        /// </summary>
        /// <param name="permissionType">Tipo de permiso</param>
        public BrowserPermissionsForm(CLS_Enums_Info.PermissionType permissionType)
        {
            // Designer setup runs first in every constructor, so the controls exist before
            // permissionType_ or the edit id is stored and before Load reads them.
            InitializeComponent();
            // wdpTipoPermiso_PageInit reads a type passed here, selects that type and leaves the
            // combo disabled. With no edit id, _permissionNavigator_Info is still null when that
            // page opens, so LoadUser, LoadGroup or LoadPosition fills nothing and the user picks
            // the subject through the selector.
            permissionType_ = permissionType;
        }

        /// <summary>
        /// Inicializa una nueva instancia
        /// con el tipo de permiso y el id del registro a editar.
        /// </summary>
        /// <param name="permissionType">Tipo de permiso</param>
        /// <param name="idusuario">Id del registro de permiso a editar</param>
        public BrowserPermissionsForm(CLS_Enums_Info.PermissionType permissionType, int idusuario)
        {
            // idusuario is the id of the permission record to edit, not of a user. Any positive
            // value puts Load into edit mode.
            InitializeComponent();
            permissionType_ = permissionType;
            // _idUsuarioEditar is read only once, in BrowserPermissionsForm_Load, so setting it
            // after the form has loaded changes nothing.
            _idUsuarioEditar = idusuario;
        }
        #endregion

        #region Atributos globales

        /// <summary>
        /// Loading splash
        /// </summary>
        private CTRL_LoadingSplash loadingSplash_;

        /// <summary>
        /// Backgron class
        /// </summary>
        private CLS_BackgroundCallBack bgClass;

        /// <summary>
        /// Id del registro de permiso a editar
        /// </summary>
        private int _idUsuarioEditar;

        /// <summary>
        /// Id del usuario
        /// </summary>
        private int _idUsuario;

        /// <summary>
        /// Id del grupo
        /// </summary>
        private int _idGrupo;

        /// <summary>
        /// Id del puesto
        /// </summary>
        private int _idPuesto;

        /// <summary>
        /// Clave seleccionada
        /// </summary>
        private string _strUnidadNegocio = string.Empty;

        /// <summary>
        /// Identificador seleccionado
        /// </summary>
        private string _strPlaza = string.Empty;

        /// <summary>
        /// Nombre seleccionado
        /// </summary>
        private string _strNombre = string.Empty;

        /// <summary>
        /// Tipo de permiso seleccionado
        /// </summary>
        private string _strTipoPermiso = string.Empty;

        /// <summary>
        /// Bool para editar
        /// </summary>
        private bool _bEditar;

        /// <summary>
        /// Bool que valida la finalización del wizar
        /// </summary>
        private bool _bFinish;

        /// <summary>
        /// Lista de extencion de url.
        /// </summary>
        private List<CLS_URLPermisosNavegador_Info> listaPermisos_;

        /// <summary>
        /// Instancia BAL URLPermisosNavegador.
        /// </summary>
        private CLS_URLPermisosNavegador_BAL urlPermisosNavegador_BAL_;

        /// <summary>
        /// Tipo de permiso UrlNavegador.
        /// </summary>
        private CLS_Enums_Info.PermissionType permissionType_;

        /// <summary>
        /// Instancia BAL para PermisoNavegaro.
        /// </summary>
        private CLS_PermisosNavegador_BAL _permissionNavigator_BAL;

        /// <summary>
        /// Instancia de PermisoNavegador.
        /// </summary>
        private CLS_PermisosNavegador_Info _permissionNavigator_Info;
        /// <summary>
        /// _User supplies the user help table for HelpUser and LoadUser.
        /// </summary>
        private CLS_User _User;

        /// <summary>
        /// Check seleccionado.
        /// </summary>
        private GridCheckMarksSelection _gridCheckMarksSelection;

        /// <summary>
        /// Tabla de permisos infonavit
        /// </summary>
        private DataTable DT_PermisosInfonavit;
        private int _tipoCap;

        /// <summary>
        /// Cadena para identificar a credsInfonavit db
        /// </summary>
        private string strCredsInfonavit = "SELECT_ID_CredInfonavit";

        /// <summary>
        /// Cadena para identificar a grupos db
        /// </summary>
        private string strGrupo = "SELECT_ALL_PERMISOS_BY_GRUPO";

        /// <summary>
        /// Cadena para identificar a puesto db
        /// </summary>
        private string idPuestoaux = "SELECT_ALL_PERMISOS_BY_PUESTO";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Pages run in the order welcome, type, URL, configuration, final.
        /// wizControlConfig_NextClick jumps from the type page to wizPageConfig, and the Saved
        /// callback's SetNextPage moves from wizPageConfig to wizPageFin, so reordering the pages
        /// changes both paths.
        /// </summary>
        private DevExpress.XtraWizard.WizardControl wizControlConfig;
        private DevExpress.XtraWizard.WelcomeWizardPage wizPageBienvenida;
        private DevExpress.XtraWizard.WizardPage wizPageTipoPermiso;
        private DevExpress.XtraWizard.CompletionWizardPage wizPageFin;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// The three items must stay in the order user, group, position, because
        /// CBTypePermit_SelectedIndexChanged, TxtSelectPermi_Click and wdpTipoPermiso_PageInit all
        /// treat index 0, 1 and 2 as those subjects.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cBTypePermit;
        /// <summary>
        /// Although it is a combo box, no items are added to it. The help methods and the Load
        /// methods write its text, and clicking it opens the help for the current type.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtSelectPermi;
        /// <summary>
        /// Its state is stored in the main record as S or N when saving. TxtSelectPermi_Click and
        /// the Load methods read it back from a stored record.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTieneAcceso;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lciTypePermit;
        private DevExpress.XtraLayout.LayoutControlItem LciSelectPermit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciTieneAcceso;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraWizard.WizardPage wdpUrlPermision;
        private DevExpress.XtraLayout.LayoutControl lctPermisosNavegador;
        private DevExpress.XtraLayout.LayoutControlGroup lctPermisosNavegadorGroup;
        /// <summary>
        /// Like the other ten section trees, this tree takes its check boxes from the Permiso
        /// column, keys nodes by ID, nests them through ID_Padre, and shares
        /// TreeList_BeforeCheckNode with the others.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tlHistorial;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHistorialClave;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHistorialId;
        /// <summary>
        /// Holds one page per section, eleven in all, matching the eleven row selections in
        /// wdpUrlPermision_PageInit and the eleven tree saves in asignarPermisos.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPanePermisos;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabHistorial;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabFavoritos;
        private DevExpress.XtraLayout.LayoutControlItem CTRL_Control1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabVisitasFrec;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabRevistaFis;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraTreeList.TreeList tlRevFiscal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRevFiscalClave;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRevFiscalIdUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraTreeList.TreeList tlVisitasFrec;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colVisitasFrecClave;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colVisitasFrecIdUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraTreeList.TreeList tlFavoritos;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFavoritosClave;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFavoritosId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Utils.ImageCollection iconImageList;
        private DevExpress.XtraEditors.LabelControl lblBienvenida;
        private DevExpress.XtraEditors.LabelControl lblLastStep;
        private DevExpress.XtraWizard.WizardPage wizPageConfig;
        private DevExpress.XtraLayout.LayoutControl lcConfig;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgConfig;
        private DevExpress.XtraLayout.LayoutControlItem lciGroupCreds;
        private DevExpress.XtraLayout.LayoutControl lcCredsInfonavit;
        private DevExpress.XtraGrid.GridControl gdCredsInfonavit;
        /// <summary>
        /// Editing is turned off, so the grid's data is only shown. What changes per subject is
        /// which rows _gridCheckMarksSelection has marked.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvCredsInfonavit;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpresais;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPasswordInf;
        /// <summary>
        /// The password column shows its values through this editor, whose PasswordChar is an
        /// asterisk.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCredsInfonavit;
        private DevExpress.XtraLayout.LayoutControlItem lciCredsInfonavit;
        /// <summary>
        /// ID_NumeroRepatronal is the key that GetIdPermision compares with granted permission ids
        /// and that SavePermisosInfonavit stores as idNumRePatronal.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroRepatronal;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabPublicaciones;
        private DevExpress.XtraTreeList.TreeList tlPublicaciones;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPublicacionesClave;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPublicacionesId;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabLibreriaIMSS;
        private DevExpress.XtraTreeList.TreeList tlLibreriaIMSS;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLibreriaIMSSClave;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLibreriaIMSSId;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabInfonavit;
        private DevExpress.XtraTreeList.TreeList tlInfonavit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colInfonavitClave;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colInfonavitId;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabBoletinInf;
        private DevExpress.XtraTreeList.TreeList tlBoletinInf;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBoletinInfClave;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBoletinInfId;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabCalculadorImss;
        private DevExpress.XtraTreeList.TreeList tlCalculadorImss;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCalculadorImssClave;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCalculadorImssId;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabCalculadorPrydyCartas;
        private DevExpress.XtraTreeList.TreeList tlCalculadorPrydyCartas;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCalculadorPrydyCartasClave;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCalculadorPrydyCartasId;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabDesancesoLaboral;
        private DevExpress.XtraTreeList.TreeList tlDesancesoLaboral;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDesancesoLaboralClave;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDesancesoLaboralId;
        #endregion

        #region Propiedades

        /// <summary>
        /// Tipo de captura.
        /// </summary>
        public int TipoCap
        {
            get { return _tipoCap; }
            set { _tipoCap = value; }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Evento que carga la forma.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento.</param>
        /// <param name="e">Datos adicionales para el evento</param>
        private void BrowserPermissionsForm_Load(object sender, EventArgs e)
        {
            // While bEnableEvents is false the whole setup is skipped, which leaves the BALs,
            // bgClass and the splash null for the handlers that use them later.
            if (!bEnableEvents)
                return;

            try
            {
                // Events stay off while the form loads. The finally block turns them back on even
                // when loading fails.
                bEnableEvents = false;
                // The wait cursor covers the database calls below, and finally restores the
                // default cursor on every path.
                Cursor = Cursors.WaitCursor;
                // The ribbon caption shows the form's Name, which InitializeComponent sets, not
                // its Text.
                this.FormNameBarStaticItem.Caption = this.Name;
                // The splash is created once and reused by every progress step.
                // BGClass_GralCallBack calls Show and Hide on it without a null check, so it must
                // exist before any background step fires.
                loadingSplash_ = new CTRL_LoadingSplash(this,
                    DevExpress.Utils.HorzAlignment.Default,
                    CLS_Enums_Info.TypeBrowser.ConfigurarPerfil);

                // Inicia al método que se ejecura en un segundo plano
                bgClass = new CLS_BackgroundCallBack();
                // The handler is subscribed before anything can call FireEvent.
                bgClass.GralCallBack += BGClass_GralCallBack;
                // Both are needed before the type page is used: TxtSelectPermi_Click and
                // SavePermisionNavigator call the permission BAL, and HelpUser and LoadUser read
                // the help table from _User.
                _permissionNavigator_BAL = new CLS_PermisosNavegador_BAL();
                _User = new CLS_User();
                // A positive id, set only by the third constructor, means edit mode. The Load
                // methods then fill the page from the stored record and lock the selector.
                if (_idUsuarioEditar > 0)
                {
                    // When this returns null, LoadUser, LoadGroup and LoadPosition skip their
                    // work, so the selector stays empty and enabled, as in create mode.
                    _permissionNavigator_Info = _permissionNavigator_BAL.GetEntityObject(_idUsuarioEditar);
                    // _bEditar is read only by the Load methods, which disable the selector when a
                    // matching subject is found.
                    _bEditar = true;
                }
                // The check-mark helper is attached before the grid is bound. GetIdPermision and
                // SavePermisosInfonavit read the selection only through it.
                _gridCheckMarksSelection = new GridCheckMarksSelection(gvCredsInfonavit);
                // If this throws, the catch below reports it. The check-mark helper already exists
                // by then, so GetIdPermision and SavePermisosInfonavit still run against an
                // unbound grid.
                FillCredsInfonavit();
            }
            catch (Exception ex)
            {
                // Any failure in the steps above lands here. Objects created before it stay set
                // and later ones stay null, and the form is not closed.
                MessageBox.Show("Error. " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Evento que se dispara cuando cambía
        /// la opción del combo.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento</param>
        /// <param name="e">Datos adicionales para el evento</param>
        private void CBTypePermit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selector forces a new pick after the type changes.
            // wdpTipoPermiso_PageValidating rejects an empty value.
            txtSelectPermi.EditValue = string.Empty;
            // When SelectedIndex is -1 no case matches, so the label keeps its previous text even
            // though the selector has been cleared.
            switch (cBTypePermit.SelectedIndex)
            {
                case 0:
                    this.LciSelectPermit.Text = "Usuario";
                    break;
                case 1:
                    this.LciSelectPermit.Text = "Grupo";
                    break;
                case 2:
                    this.LciSelectPermit.Text = "Puesto";
                    break;
            }
        }

        /// <summary>
        /// Evento para activa el cuadro de texto.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento</param>
        /// <param name="e">Datos adicionales para el evento.</param>
        private void TxtSelectPermi_Click(object sender, EventArgs e)
        {
            // Ninguno remains when the index is outside 0 to 2. In that case no help opens and
            // only the lookup below runs.
            CLS_Enums_Info.TypePermition typePermition = CLS_Enums_Info.TypePermition.Ninguno;
            switch (cBTypePermit.SelectedIndex)
            {
                case 0:
                    // HelpUser rethrows its errors with a prefix. This handler has no try block,
                    // so such errors leave the handler before the lookup below.
                    HelpUser();
                    typePermition = CLS_Enums_Info.TypePermition.Usuario;
                    break;
                case 1:
                    // HelpGroup and HelpPostion have no try block either, so their database or
                    // conversion errors also leave this handler.
                    HelpGroup();
                    typePermition = CLS_Enums_Info.TypePermition.Grupo;
                    break;
                case 2:
                    HelpPostion();
                    typePermition = CLS_Enums_Info.TypePermition.Puesto;
                    break;
            }
            // The record is looked up by _strNombre. If the help was cancelled, _strNombre still
            // holds the previous selection. For a position, it holds the Puesto column.
            _permissionNavigator_Info =
                this._permissionNavigator_BAL.GetEntityObject(_strNombre);

            // An existing record is reused, and its stored access value drives the check box.
            if (_permissionNavigator_Info != null)
            {
                // A stored record is kept as found, so the values the help just read do not
                // replace its _Id, Clave and Nombre. Only Permiso is rewritten later, by
                // SavePermisionNavigator.
                chkTieneAcceso.Checked = _permissionNavigator_Info.Permiso == CLS_Enums_Info.TypeOnOff.S.ToString() ? true : false;
            }
            else
            {
                // A new record takes its id from the selected row's key and its type from the enum
                // name. If the combo has no selection, the type is Ninguno.
                _permissionNavigator_Info = new CLS_PermisosNavegador_Info()
                {
                    _Id = this._strPlaza,
                    Clave = this._strUnidadNegocio,
                    Nombre = this._strNombre,
                    Tipo = typePermition.ToString()
                };
            }
        }

        /// <summary>
        /// Evento que se dispara cuando se
        /// activa el checck.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento</param>
        /// <param name="e">Datos adicionales para el evento</param>
        private void ChkTieneAcceso_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento para cargar las url de cada sección en los árboles.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento</param>
        /// <param name="e">Datos adicionales para el evento</param>
        private void wdpUrlPermision_PageInit(object sender, EventArgs e)
        {
            try
            {
                // Each run of this handler makes a new BAL and a new list, so the stored URL
                // permissions belong to the ids chosen on the type page at that moment.
                this.urlPermisosNavegador_BAL_ = new CLS_URLPermisosNavegador_BAL();
                // listaPermisos_ is filled only here, for the ids current at page init.
                // TreeListCheckMarkSelection looks up every node in this list to decide between
                // updating a record and creating one.
                this.listaPermisos_ = this.urlPermisosNavegador_BAL_.
                    GetEntityObjectPermisos(_idUsuario, _idGrupo, _idPuesto);

                try
                {
                    // The returned table must carry the Permiso, ID and ID_Padre columns that
                    // every tree binds to for its check boxes, keys and nesting, plus the column
                    // that the section filter below tests.
                    DataTable dtUrls = new CLS_URLNavegador_BAL()
                        .GetUrlNavegadorWitRelation(_idUsuario, _idGrupo, _idPuesto);
                    // All eleven sections are taken from the same table with the same filter
                    // format, which string.Format fills with the name of a TypeBrowser member.
                    DataRow[] rowsHistorial = dtUrls.Select(string.Format(StringLookup.dy(-2073120367), CLS_Enums_Info.TypeBrowser.Historial));
                    DataRow[] rowsFavoritos = dtUrls.Select(string.Format(StringLookup.dy(-2073120367), CLS_Enums_Info.TypeBrowser.Favoritos));
                    DataRow[] rowsVisitasFrec = dtUrls.Select(string.Format(StringLookup.dy(-2073120367), CLS_Enums_Info.TypeBrowser.VisitasFrecuentes));
                    DataRow[] rowsRevFiscal = dtUrls.Select(string.Format(StringLookup.dy(-2073120367), CLS_Enums_Info.TypeBrowser.RevistaFiscal));
                    DataRow[] rowsPublicaciones = dtUrls.Select(string.Format(StringLookup.dy(-2073120367), CLS_Enums_Info.TypeBrowser.Publicaciones));
                    DataRow[] rowsLibreriaIMSS = dtUrls.Select(string.Format(StringLookup.dy(-2073120367), CLS_Enums_Info.TypeBrowser.LibreriaIMSS));
                    DataRow[] rowsInfonavit = dtUrls.Select(string.Format(StringLookup.dy(-2073120367), CLS_Enums_Info.TypeBrowser.Infonavit));
                    DataRow[] rowsBoletinInf = dtUrls.Select(string.Format(StringLookup.dy(-2073120367), CLS_Enums_Info.TypeBrowser.BoletinInfonavit));
                    DataRow[] rowsCalculadorImss = dtUrls.Select(string.Format(StringLookup.dy(-2073120367), CLS_Enums_Info.TypeBrowser.CalculadorImss));
                    DataRow[] rowsCalculadorPrydyCartas = dtUrls.Select(string.Format(StringLookup.dy(-2073120367), CLS_Enums_Info.TypeBrowser.CalculadorPrydyCartas));
                    DataRow[] rowsDesancesoLaboral = dtUrls.Select(string.Format(StringLookup.dy(-2073120367), CLS_Enums_Info.TypeBrowser.DesancesoLaboral));

                    // CopyToDataTable throws on an empty row array, so each tree is bound only
                    // when its section has rows. A tree that is never bound has no nodes, and
                    // TreeListCheckMarkSelection then saves nothing for that section.
                    if (rowsHistorial.Length != 0)
                        tlHistorial.DataSource = rowsHistorial.CopyToDataTable();
                    // A section with no rows is not rebound, so a tree filled on an earlier visit
                    // keeps its old rows and checks.
                    if (rowsFavoritos.Length != 0)
                        tlFavoritos.DataSource = rowsFavoritos.CopyToDataTable();
                    if (rowsVisitasFrec.Length != 0)
                        tlVisitasFrec.DataSource = rowsVisitasFrec.CopyToDataTable();
                    if (rowsRevFiscal.Length != 0)
                        tlRevFiscal.DataSource = rowsRevFiscal.CopyToDataTable();
                    // From this section on, each bound tree is also expanded so nested URLs are
                    // visible at once. The first four trees keep their nodes collapsed.
                    if (rowsPublicaciones.Length != 0)
                    {
                        tlPublicaciones.DataSource = rowsPublicaciones.CopyToDataTable();
                        tlPublicaciones.ExpandAll();
                    }
                    if (rowsLibreriaIMSS.Length != 0)
                    {
                        tlLibreriaIMSS.DataSource = rowsLibreriaIMSS.CopyToDataTable();
                        tlLibreriaIMSS.ExpandAll();
                    }
                    if (rowsInfonavit.Length != 0)
                    {
                        tlInfonavit.DataSource = rowsInfonavit.CopyToDataTable();
                        tlInfonavit.ExpandAll();
                    }
                    if (rowsBoletinInf.Length != 0)
                    {
                        tlBoletinInf.DataSource = rowsBoletinInf.CopyToDataTable();
                        tlBoletinInf.ExpandAll();
                    }
                    if (rowsCalculadorImss.Length != 0)
                    {
                        tlCalculadorImss.DataSource = rowsCalculadorImss.CopyToDataTable();
                        tlCalculadorImss.ExpandAll();
                    }
                    if (rowsCalculadorPrydyCartas.Length != 0)
                    {
                        tlCalculadorPrydyCartas.DataSource = rowsCalculadorPrydyCartas.CopyToDataTable();
                        tlCalculadorPrydyCartas.ExpandAll();
                    }
                    if (rowsDesancesoLaboral.Length != 0)
                    {
                        tlDesancesoLaboral.DataSource = rowsDesancesoLaboral.CopyToDataTable();
                        tlDesancesoLaboral.ExpandAll();
                    }
                }
                catch (Exception ex)
                {
                    // Errors raised while building the trees are reported here. The finally block
                    // still fires Hide.
                    bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = CLS_Enums_Info.EventStatus.Error.ToString(),
                        MssgError = ex.Message
                    });
                }
                finally
                {
                    // Hide is fired on success too. The callback hides the splash only when it is
                    // visible, so on this path it mainly sets bEnableEvents back to true.
                    bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = nameof(CLS_Enums_Info.EventStatus.Hide)
                    });
                }
            }
            catch (Exception ex)
            {
                // This catches failures in loading listaPermisos_. No Hide is fired from this
                // path, but the Error handler hides the splash itself.
                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_Enums_Info.EventStatus.Error.ToString(),
                    MssgError = ex.Message
                });
            }
        }

        /// <summary>
        /// Evento que vadila la página.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento</param>
        /// <param name="e">Datos adicionales para el evento</param>
        private void wdpUrlPermision_PageValidating(object sender,
            WizardPageValidatingEventArgs e)
        {
        }

        /// <summary>
        /// Evento que se dispara al iniciar la página final.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento</param>
        /// <param name="e">Datos adicionales para el evento</param>
        private void wizPageFin_PageInit(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento que impide regresar desde la página final.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento</param>
        /// <param name="e">Datos adicionales para el evento</param>
        private void wizPageFin_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Going back from the final page is refused, together with AllowBack set to false in
            // the designer.
            if (e.Direction == Direction.Backward)
                e.Valid = false;
        }

        /// <summary>
        /// Evento para validar la página
        /// de configuración.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento</param>
        /// <param name="e">Datos adicionales para el evento</param>
        private void wizPageConfig_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            try
            {
                // Only forward moves trigger a save, and only until the first save has finished.
                // Moving backward from this page is never blocked.
                if (e.Direction == Direction.Forward && !_bFinish)
                {
                    // The main record's Save finishes inside this call, before the background
                    // thread starts, so the record stays stored even if the later tree or
                    // credential saves fail.
                    if (SavePermisionNavigator())
                    {
                        // Saving is handed to bgClass on a new Thread, and Valid is set to false
                        // so the wizard stays on this page. The Saved callback later sets _bFinish
                        // and calls SetNextPage. That call raises this validation again, and the
                        // _bFinish check lets it through without a second save.
                        bgClass.RunMethod(new Thread(asignarPermisos));
                        e.Valid = false;
                    }
                    else
                    {
                        // The wizard also stays on the page when the user answers No or no record
                        // exists.
                        e.Valid = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // This receives exceptions from the confirmation, the main-record save or starting
                // the thread, and reports them through the callback's Error step.
                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_Enums_Info.EventStatus.Error.ToString(),
                    MssgError = ex.Message
                });
            }
        }

        /// <summary>
        /// Evento para continuar a la página de preferencias.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento.</param>
        /// <param name="e">Datos adicionales para el evento</param>
        private void wdpTipoPermiso_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Backward moves skip both the empty-selector check and the credential marking.
            if (e.Direction == Direction.Forward)
            {
                // The page stays put while the selector is empty.
                if (string.IsNullOrWhiteSpace(this.txtSelectPermi.EditValue.ToString()))
                {
                    // The message strips the word Seleccionar from the label, so a label set by
                    // CBTypePermit_SelectedIndexChanged (Usuario, Grupo or Puesto) appears
                    // unchanged.
                    MessageBox.Show(StringLookup.dy(-2073120507) +
                        this.LciSelectPermit.Text.Replace("Seleccionar", string.Empty)
                        + " no debe quedar vacío", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting Valid to false does not return early, so GetIdPermision below still
                    // runs for an empty selector, using whatever ids remain from before.
                    e.Valid = false;
                }
                // This marks the credential grid before the configuration page opens. It uses
                // whichever id the help or load step left nonzero.
                this.GetIdPermision();
            }

            // The combo index maps to PermissionType by adding one: index 0 gives 1, and index 1
            // (Grupo) gives 2. This mapping matches the switch in wdpTipoPermiso_PageInit, so the
            // item order and the enum values must stay aligned. The line runs on every validation,
            // in both directions.
            this.permissionType_ = (CLS_Enums_Info.PermissionType)(this.cBTypePermit.SelectedIndex + 1);
        }

        /// <summary>
        /// Evento que carga el tipo de permiso al iniciar la página.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento.</param>
        /// <param name="e">Datos adicionales para el evento</param>
        private void wdpTipoPermiso_PageInit(object sender, EventArgs e)
        {
            // When no type was given, permissionType_ keeps its default value. Unless that value
            // equals one of the three cases, the default branch runs.
            switch (this.permissionType_)
            {
                case CLS_Enums_Info.PermissionType.Usuario:
                    // The index is set before the record is loaded. The combo's change handler
                    // clears the selector text, so running it afterwards would erase the name that
                    // LoadUser just filled in. The same order applies to the other two cases.
                    this.cBTypePermit.SelectedIndex = 0;
                    // In create mode with a passed type, _permissionNavigator_Info is still null
                    // here, so LoadUser leaves every field unchanged.
                    this.LoadUser();
                    break;
                case CLS_Enums_Info.PermissionType.Grupo:
                    this.cBTypePermit.SelectedIndex = 1;
                    this.LoadGroup();
                    break;
                case CLS_Enums_Info.PermissionType.Puesto:
                    this.cBTypePermit.SelectedIndex = 2;
                    this.LoadPosition();
                    break;
                default:
                    // The type combo is disabled in the designer, and only this branch enables it.
                    // A type passed to the constructor therefore stays fixed.
                    this.cBTypePermit.Enabled = true;
                    // With no type given, the wizard starts on the user type and the user may
                    // switch type freely.
                    this.cBTypePermit.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Evento que omite la página de url cuando se concede el acceso.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento</param>
        /// <param name="e">Datos adicionales para el evento.</param>
        private void wizControlConfig_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // When general access is ticked, the URL page is skipped and the wizard jumps straight
            // to the credentials page. e.Handled stops the default move to the next page in the
            // Pages order.
            if (e.Page == this.wizPageTipoPermiso && this.chkTieneAcceso.Checked)
            {
                this.wizControlConfig.SelectedPage = this.wizPageConfig;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Maneja la respuesta generada por el evento de fondo.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento.</param>
        /// <param name="backgroundResponse">Argumentos de respuesta en segundo plano.</param>
        private void BGClass_GralCallBack(object sender, CLS_BackgroundResponse backgroundResponse)
        {
            try
            {
                // Steps are matched by name: enum steps through nameof, and progress through the
                // cPermisos key. A step with any other name falls through the switch and is
                // ignored.
                switch (backgroundResponse.Response.StepCustom)
                {
                    case nameof(CLS_Enums_Info.EventStatus.Disabled):
                        this.bEnableEvents = false;
                        break;
                    // Progress messages show the splash with the general and detail texts from the
                    // step.
                    case CLS_StringKeys_Data.cPermisos:
                        loadingSplash_.Show(backgroundResponse.Response.MssgGral,
                            backgroundResponse.Response.MssgDet);
                        break;
                    case nameof(CLS_Enums_Info.EventStatus.Error):
                        // An error re-enables events and hides the splash, so the form stays
                        // usable after the message.
                        this.bEnableEvents = true;
                        if (this.loadingSplash_.Visible)
                            this.loadingSplash_.Hide();
                        MessageBox.Show(string.Format("Error. {0}", backgroundResponse.Response.MssgError),
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case nameof(CLS_Enums_Info.EventStatus.Exists):
                        // Exists only shows MssgGral in a box titled Error. It changes neither
                        // bEnableEvents nor the splash.
                        MessageBox.Show(backgroundResponse.Response.MssgGral, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case nameof(CLS_Enums_Info.EventStatus.Saved):
                        // _bFinish must be set before SetNextPage. SetNextPage re-enters
                        // wizPageConfig_PageValidating, and with the flag still false it would ask
                        // the question and start another save.
                        _bFinish = true;
                        this.wizControlConfig.SetNextPage();
                        break;
                    case nameof(CLS_Enums_Info.EventStatus.Hide):
                        // Hide is the step that sets bEnableEvents back to true after a background
                        // run; Error does the same on failure.
                        this.bEnableEvents = true;
                        if (this.loadingSplash_.Visible)
                            this.loadingSplash_.Hide();
                        break;
                    case nameof(CLS_Enums_Info.EventStatus.Seguimiento):
                        // Seguimiento passes MssgGral to the base form's SetProgramMessage without
                        // touching the splash.
                        this.SetProgramMessage(backgroundResponse.Response.MssgGral);
                        break;
                    case nameof(CLS_Enums_Info.EventStatus.Close):
                        // Manda cerrar
                        this.Close();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised while a step is handled, for example by the splash or
                // SetNextPage, are caught and shown here rather than returned to the code that
                // fired the step.
                MessageBox.Show(string.Format("Error. {0}", ex.Message),
                    "Excepción", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evenot que se ejecuta al seleccionar
        /// un nodo.
        /// </summary>
        /// <param name="sender">El objeto que desencadena el evento</param>
        /// <param name="e">Datos adicionales para el evento</param>
        private void TreeList_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // This runs before the node's own state flips, so Checked is the old state.
            // Descendants receive the opposite state, which is the one the node is about to take.
            TreeListNode node = e.Node;
            if (node.Checked)
                node.UncheckAll();
            else
                node.CheckAll();

            // Each ancestor is recomputed from its direct children only, walking up to the root.
            while (node.ParentNode != null)
            {
                // Example: a parent has children A checked and B unchecked. Clicking B to check it
                // keeps the parent checked. Clicking A to uncheck it leaves no child that is or
                // will be checked, so the parent is unchecked.
                node = node.ParentNode;
                // Only the first ancestor finds the clicked node among its children. Higher
                // ancestors also receive e.Node, but it is not one of their direct children, so
                // they read the CheckState already written for the levels below.
                if (IsParentNodeChecked(node, e.Node))
                    node.CheckState = CheckState.Checked;
                else
                    node.CheckState = CheckState.Unchecked;
            }
        }
        #endregion

        #region Métodos adicionales

        /// <summary>
        /// Libera los recursos utilizados por la clase.
        /// </summary>
        /// <param name="disposing">Indica si se deben liberar los recursos administrados.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components holds only designer-created items such as iconImageList.
                components.Dispose();
            }
            // base.Dispose runs whether or not disposing is true, after this form's components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializa los componentes de la clase (el diseñador usa esto).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserPermissionsForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.wizControlConfig = new DevExpress.XtraWizard.WizardControl();
            this.wizPageBienvenida = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.lblBienvenida = new DevExpress.XtraEditors.LabelControl();
            this.wizPageTipoPermiso = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cBTypePermit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSelectPermi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkTieneAcceso = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTypePermit = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciSelectPermit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTieneAcceso = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.wizPageFin = new DevExpress.XtraWizard.CompletionWizardPage();
            this.lblLastStep = new DevExpress.XtraEditors.LabelControl();
            this.wdpUrlPermision = new DevExpress.XtraWizard.WizardPage();
            this.lctPermisosNavegador = new DevExpress.XtraLayout.LayoutControl();
            this.tabPanePermisos = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabHistorial = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.tlHistorial = new DevExpress.XtraTreeList.TreeList();
            this.colHistorialClave = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHistorialId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabFavoritos = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.tlFavoritos = new DevExpress.XtraTreeList.TreeList();
            this.colFavoritosClave = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFavoritosId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabVisitasFrec = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.tlVisitasFrec = new DevExpress.XtraTreeList.TreeList();
            this.colVisitasFrecClave = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colVisitasFrecIdUrl = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabRevistaFis = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.tlRevFiscal = new DevExpress.XtraTreeList.TreeList();
            this.colRevFiscalClave = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRevFiscalIdUrl = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPublicaciones = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlPublicaciones = new DevExpress.XtraTreeList.TreeList();
            this.colPublicacionesClave = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPublicacionesId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tabLibreriaIMSS = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlLibreriaIMSS = new DevExpress.XtraTreeList.TreeList();
            this.colLibreriaIMSSClave = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLibreriaIMSSId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tabInfonavit = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlInfonavit = new DevExpress.XtraTreeList.TreeList();
            this.colInfonavitClave = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colInfonavitId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tabBoletinInf = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlBoletinInf = new DevExpress.XtraTreeList.TreeList();
            this.colBoletinInfClave = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBoletinInfId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tabCalculadorImss = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlCalculadorImss = new DevExpress.XtraTreeList.TreeList();
            this.colCalculadorImssClave = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCalculadorImssId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tabCalculadorPrydyCartas = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlCalculadorPrydyCartas = new DevExpress.XtraTreeList.TreeList();
            this.colCalculadorPrydyCartasClave = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCalculadorPrydyCartasId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tabDesancesoLaboral = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tlDesancesoLaboral = new DevExpress.XtraTreeList.TreeList();
            this.colDesancesoLaboralClave = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDesancesoLaboralId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lctPermisosNavegadorGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CTRL_Control1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizPageConfig = new DevExpress.XtraWizard.WizardPage();
            this.lcConfig = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lcCredsInfonavit = new DevExpress.XtraLayout.LayoutControl();
            this.gdCredsInfonavit = new DevExpress.XtraGrid.GridControl();
            this.gvCredsInfonavit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumeroRepatronal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpresais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPasswordInf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lcgCredsInfonavit = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCredsInfonavit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciGroupCreds = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.iconImageList = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizControlConfig)).BeginInit();
            this.wizControlConfig.SuspendLayout();
            this.wizPageBienvenida.SuspendLayout();
            this.wizPageTipoPermiso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cBTypePermit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectPermi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTieneAcceso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTypePermit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciSelectPermit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTieneAcceso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.wizPageFin.SuspendLayout();
            this.wdpUrlPermision.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lctPermisosNavegador)).BeginInit();
            this.lctPermisosNavegador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPanePermisos)).BeginInit();
            this.tabPanePermisos.SuspendLayout();
            this.tabHistorial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlHistorial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.tabFavoritos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlFavoritos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.tabVisitasFrec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlVisitasFrec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.tabRevistaFis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlRevFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.tabPublicaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlPublicaciones)).BeginInit();
            this.tabLibreriaIMSS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlLibreriaIMSS)).BeginInit();
            this.tabInfonavit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlInfonavit)).BeginInit();
            this.tabBoletinInf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlBoletinInf)).BeginInit();
            this.tabCalculadorImss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlCalculadorImss)).BeginInit();
            this.tabCalculadorPrydyCartas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlCalculadorPrydyCartas)).BeginInit();
            this.tabDesancesoLaboral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlDesancesoLaboral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lctPermisosNavegadorGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTRL_Control1)).BeginInit();
            this.wizPageConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcConfig)).BeginInit();
            this.lcConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcCredsInfonavit)).BeginInit();
            this.lcCredsInfonavit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdCredsInfonavit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCredsInfonavit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCredsInfonavit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCredsInfonavit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGroupCreds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconImageList)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073119577))));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(1001, 49);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Size = new System.Drawing.Size(1001, 494);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "delete.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "Salir2.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "Find-16.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Print_16x16.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "New-16.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.wizControlConfig);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1001, 494);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl2";
            // 
            // wizControlConfig
            // 
            this.wizControlConfig.Controls.Add(this.wizPageBienvenida);
            this.wizControlConfig.Controls.Add(this.wizPageTipoPermiso);
            this.wizControlConfig.Controls.Add(this.wizPageFin);
            this.wizControlConfig.Controls.Add(this.wdpUrlPermision);
            this.wizControlConfig.Controls.Add(this.wizPageConfig);
            this.wizControlConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizControlConfig.Name = "wizControlConfig";
            this.wizControlConfig.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizPageBienvenida,
            this.wizPageTipoPermiso,
            this.wdpUrlPermision,
            this.wizPageConfig,
            this.wizPageFin});
            this.wizControlConfig.Size = new System.Drawing.Size(993, 486);
            this.wizControlConfig.Text = StringLookup.dy(-2073119139);
            this.wizControlConfig.UseCancelButton = false;
            this.wizControlConfig.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizControlConfig.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizControlConfig_NextClick);
            // 
            // wizPageBienvenida
            // 
            this.wizPageBienvenida.Controls.Add(this.lblBienvenida);
            this.wizPageBienvenida.IntroductionText = StringLookup.dy(-2073119165);
            this.wizPageBienvenida.Name = "wizPageBienvenida";
            this.wizPageBienvenida.ProceedText = string.Empty;
            this.wizPageBienvenida.Size = new System.Drawing.Size(933, 318);
            this.wizPageBienvenida.Text = StringLookup.dy(-2073119085);
            // 
            // lblBienvenida
            // 
            this.lblBienvenida.Appearance.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBienvenida.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBienvenida.Appearance.Options.UseFont = true;
            this.lblBienvenida.Appearance.Options.UseForeColor = true;
            this.lblBienvenida.Location = new System.Drawing.Point(16, 54);
            this.lblBienvenida.Name = "lblBienvenida";
            this.lblBienvenida.Size = new System.Drawing.Size(641, 145);
            this.lblBienvenida.TabIndex = 0;
            this.lblBienvenida.Text = StringLookup.dy(-2073119058);
            // 
            // wizPageTipoPermiso
            // 
            this.wizPageTipoPermiso.Controls.Add(this.layoutControl2);
            this.wizPageTipoPermiso.DescriptionText = string.Empty;
            this.wizPageTipoPermiso.Name = "wizPageTipoPermiso";
            this.wizPageTipoPermiso.Size = new System.Drawing.Size(933, 318);
            this.wizPageTipoPermiso.Text = StringLookup.dy(-2073119085);
            this.wizPageTipoPermiso.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wdpTipoPermiso_PageValidating);
            this.wizPageTipoPermiso.PageInit += new System.EventHandler(this.wdpTipoPermiso_PageInit);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.cBTypePermit);
            this.layoutControl2.Controls.Add(this.txtSelectPermi);
            this.layoutControl2.Controls.Add(this.chkTieneAcceso);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2947, 195, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(933, 318);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cBTypePermit
            // 
            this.cBTypePermit.Enabled = false;
            this.cBTypePermit.Location = new System.Drawing.Point(78, 12);
            this.cBTypePermit.MenuManager = this.RibbonControl;
            this.cBTypePermit.Name = "cBTypePermit";
            this.cBTypePermit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cBTypePermit.Properties.Items.AddRange(new object[] {
            StringLookup.dy(-2073120134),
            StringLookup.dy(-2073118828),
            StringLookup.dy(-2073118847)});
            this.cBTypePermit.Size = new System.Drawing.Size(342, 20);
            this.cBTypePermit.StyleController = this.layoutControl2;
            this.cBTypePermit.TabIndex = 4;
            this.cBTypePermit.SelectedIndexChanged += new System.EventHandler(this.CBTypePermit_SelectedIndexChanged);
            // 
            // txtSelectPermi
            // 
            this.txtSelectPermi.Location = new System.Drawing.Point(78, 36);
            this.txtSelectPermi.MenuManager = this.RibbonControl;
            this.txtSelectPermi.Name = "txtSelectPermi";
            this.txtSelectPermi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSelectPermi.Size = new System.Drawing.Size(342, 20);
            this.txtSelectPermi.StyleController = this.layoutControl2;
            this.txtSelectPermi.TabIndex = 5;
            this.txtSelectPermi.Click += new System.EventHandler(this.TxtSelectPermi_Click);
            // 
            // chkTieneAcceso
            // 
            this.chkTieneAcceso.Location = new System.Drawing.Point(26, 60);
            this.chkTieneAcceso.MenuManager = this.RibbonControl;
            this.chkTieneAcceso.Name = "chkTieneAcceso";
            this.chkTieneAcceso.Properties.Caption = StringLookup.dy(-2073122749);
            this.chkTieneAcceso.Size = new System.Drawing.Size(394, 19);
            this.chkTieneAcceso.StyleController = this.layoutControl2;
            this.chkTieneAcceso.TabIndex = 6;
            this.chkTieneAcceso.CheckedChanged += new System.EventHandler(this.ChkTieneAcceso_CheckedChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTypePermit,
            this.LciSelectPermit,
            this.emptySpaceItem2,
            this.lciTieneAcceso,
            this.emptySpaceItem4,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(933, 318);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lciTypePermit
            // 
            this.lciTypePermit.Control = this.cBTypePermit;
            this.lciTypePermit.Location = new System.Drawing.Point(14, 0);
            this.lciTypePermit.Name = "lciTypePermit";
            this.lciTypePermit.Size = new System.Drawing.Size(398, 24);
            this.lciTypePermit.Text = StringLookup.dy(-2073122804);
            this.lciTypePermit.TextSize = new System.Drawing.Size(49, 13);
            // 
            // LciSelectPermit
            // 
            this.LciSelectPermit.Control = this.txtSelectPermi;
            this.LciSelectPermit.Location = new System.Drawing.Point(14, 24);
            this.LciSelectPermit.Name = "LciSelectPermit";
            this.LciSelectPermit.Size = new System.Drawing.Size(398, 24);
            this.LciSelectPermit.Text = "Usuario";
            this.LciSelectPermit.TextSize = new System.Drawing.Size(49, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(14, 298);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciTieneAcceso
            // 
            this.lciTieneAcceso.Control = this.chkTieneAcceso;
            this.lciTieneAcceso.Location = new System.Drawing.Point(14, 48);
            this.lciTieneAcceso.Name = "lciTieneAcceso";
            this.lciTieneAcceso.Size = new System.Drawing.Size(398, 23);
            this.lciTieneAcceso.TextSize = new System.Drawing.Size(0, 0);
            this.lciTieneAcceso.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(14, 71);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(899, 227);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(412, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(501, 71);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // wizPageFin
            // 
            this.wizPageFin.AllowBack = false;
            this.wizPageFin.AllowCancel = false;
            this.wizPageFin.Controls.Add(this.lblLastStep);
            this.wizPageFin.FinishText = StringLookup.dy(-2073122617);
            this.wizPageFin.Name = "wizPageFin";
            this.wizPageFin.ProceedText = string.Empty;
            this.wizPageFin.Size = new System.Drawing.Size(933, 318);
            this.wizPageFin.Text = StringLookup.dy(-2073119085);
            this.wizPageFin.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizPageFin_PageValidating);
            this.wizPageFin.PageInit += new System.EventHandler(this.wizPageFin_PageInit);
            // 
            // lblLastStep
            // 
            this.lblLastStep.Appearance.Font = new System.Drawing.Font(StringLookup.dy(-2073122473), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastStep.Appearance.Options.UseFont = true;
            this.lblLastStep.Location = new System.Drawing.Point(22, 60);
            this.lblLastStep.Name = "lblLastStep";
            this.lblLastStep.Size = new System.Drawing.Size(442, 58);
            this.lblLastStep.TabIndex = 1;
            this.lblLastStep.Text = StringLookup.dy(-2073122450);
            // 
            // wdpUrlPermision
            // 
            this.wdpUrlPermision.Controls.Add(this.lctPermisosNavegador);
            this.wdpUrlPermision.DescriptionText = string.Empty;
            this.wdpUrlPermision.Name = "wdpUrlPermision";
            this.wdpUrlPermision.Size = new System.Drawing.Size(933, 318);
            this.wdpUrlPermision.Text = StringLookup.dy(-2073122316);
            this.wdpUrlPermision.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wdpUrlPermision_PageValidating);
            this.wdpUrlPermision.PageInit += new System.EventHandler(this.wdpUrlPermision_PageInit);
            // 
            // lctPermisosNavegador
            // 
            this.lctPermisosNavegador.Controls.Add(this.tabPanePermisos);
            this.lctPermisosNavegador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lctPermisosNavegador.Location = new System.Drawing.Point(0, 0);
            this.lctPermisosNavegador.Name = "lctPermisosNavegador";
            this.lctPermisosNavegador.Root = this.lctPermisosNavegadorGroup;
            this.lctPermisosNavegador.Size = new System.Drawing.Size(933, 318);
            this.lctPermisosNavegador.TabIndex = 0;
            this.lctPermisosNavegador.Text = "layoutControl7";
            // 
            // tabPanePermisos
            // 
            this.tabPanePermisos.Controls.Add(this.tabHistorial);
            this.tabPanePermisos.Controls.Add(this.tabFavoritos);
            this.tabPanePermisos.Controls.Add(this.tabVisitasFrec);
            this.tabPanePermisos.Controls.Add(this.tabRevistaFis);
            this.tabPanePermisos.Controls.Add(this.tabPublicaciones);
            this.tabPanePermisos.Controls.Add(this.tabLibreriaIMSS);
            this.tabPanePermisos.Controls.Add(this.tabInfonavit);
            this.tabPanePermisos.Controls.Add(this.tabBoletinInf);
            this.tabPanePermisos.Controls.Add(this.tabCalculadorImss);
            this.tabPanePermisos.Controls.Add(this.tabCalculadorPrydyCartas);
            this.tabPanePermisos.Controls.Add(this.tabDesancesoLaboral);
            this.tabPanePermisos.Location = new System.Drawing.Point(12, 12);
            this.tabPanePermisos.Name = "tabPanePermisos";
            this.tabPanePermisos.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabHistorial,
            this.tabFavoritos,
            this.tabVisitasFrec,
            this.tabRevistaFis,
            this.tabPublicaciones,
            this.tabLibreriaIMSS,
            this.tabInfonavit,
            this.tabBoletinInf,
            this.tabCalculadorImss,
            this.tabCalculadorPrydyCartas,
            this.tabDesancesoLaboral});
            this.tabPanePermisos.RegularSize = new System.Drawing.Size(909, 294);
            this.tabPanePermisos.SelectedPage = this.tabHistorial;
            this.tabPanePermisos.Size = new System.Drawing.Size(909, 294);
            this.tabPanePermisos.TabIndex = 12;
            // 
            // tabHistorial
            // 
            this.tabHistorial.Caption = StringLookup.dy(-2073118071);
            this.tabHistorial.Controls.Add(this.layoutControl3);
            this.tabHistorial.Name = "tabHistorial";
            this.tabHistorial.Size = new System.Drawing.Size(909, 267);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.tlHistorial);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(909, 267);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // tlHistorial
            // 
            this.tlHistorial.CheckBoxFieldName = "Permiso";
            this.tlHistorial.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colHistorialClave,
            this.colHistorialId});
            this.tlHistorial.KeyFieldName = "ID";
            this.tlHistorial.Location = new System.Drawing.Point(12, 12);
            this.tlHistorial.MenuManager = this.RibbonControl;
            this.tlHistorial.Name = "tlHistorial";
            this.tlHistorial.OptionsBehavior.Editable = false;
            this.tlHistorial.OptionsSelection.MultiSelect = true;
            this.tlHistorial.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlHistorial.ParentFieldName = "ID_Padre";
            this.tlHistorial.Size = new System.Drawing.Size(885, 243);
            this.tlHistorial.TabIndex = 10;
            this.tlHistorial.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.TreeList_BeforeCheckNode);
            // 
            // colHistorialClave
            // 
            this.colHistorialClave.Caption = StringLookup.dy(-2073122257);
            this.colHistorialClave.FieldName = StringLookup.dy(-2073120152);
            this.colHistorialClave.Name = "colHistorialClave";
            this.colHistorialClave.Visible = true;
            this.colHistorialClave.VisibleIndex = 0;
            // 
            // colHistorialId
            // 
            this.colHistorialId.Caption = "ID";
            this.colHistorialId.FieldName = "ID";
            this.colHistorialId.Name = "colHistorialId";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(909, 267);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tlHistorial;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(889, 247);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabFavoritos
            // 
            this.tabFavoritos.Caption = StringLookup.dy(-2073118045);
            this.tabFavoritos.Controls.Add(this.layoutControl4);
            this.tabFavoritos.Name = "tabFavoritos";
            this.tabFavoritos.Size = new System.Drawing.Size(909, 267);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.tlFavoritos);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(909, 267);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // tlFavoritos
            // 
            this.tlFavoritos.CheckBoxFieldName = "Permiso";
            this.tlFavoritos.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colFavoritosClave,
            this.colFavoritosId});
            this.tlFavoritos.KeyFieldName = "ID";
            this.tlFavoritos.Location = new System.Drawing.Point(12, 12);
            this.tlFavoritos.MenuManager = this.RibbonControl;
            this.tlFavoritos.Name = "tlFavoritos";
            this.tlFavoritos.OptionsBehavior.Editable = false;
            this.tlFavoritos.OptionsSelection.MultiSelect = true;
            this.tlFavoritos.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlFavoritos.ParentFieldName = "ID_Padre";
            this.tlFavoritos.Size = new System.Drawing.Size(885, 243);
            this.tlFavoritos.TabIndex = 11;
            this.tlFavoritos.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.TreeList_BeforeCheckNode);
            // 
            // colFavoritosClave
            // 
            this.colFavoritosClave.Caption = StringLookup.dy(-2073122257);
            this.colFavoritosClave.FieldName = StringLookup.dy(-2073120152);
            this.colFavoritosClave.Name = "colFavoritosClave";
            this.colFavoritosClave.Visible = true;
            this.colFavoritosClave.VisibleIndex = 0;
            // 
            // colFavoritosId
            // 
            this.colFavoritosId.Caption = "ID";
            this.colFavoritosId.FieldName = "ID";
            this.colFavoritosId.Name = "colFavoritosId";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(909, 267);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tlFavoritos;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(889, 247);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // tabVisitasFrec
            // 
            this.tabVisitasFrec.Caption = StringLookup.dy(-2073118077);
            this.tabVisitasFrec.Controls.Add(this.layoutControl6);
            this.tabVisitasFrec.Name = "tabVisitasFrec";
            this.tabVisitasFrec.Size = new System.Drawing.Size(909, 267);
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.tlVisitasFrec);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new System.Drawing.Size(909, 267);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // tlVisitasFrec
            // 
            this.tlVisitasFrec.CheckBoxFieldName = "Permiso";
            this.tlVisitasFrec.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colVisitasFrecClave,
            this.colVisitasFrecIdUrl});
            this.tlVisitasFrec.KeyFieldName = "ID";
            this.tlVisitasFrec.Location = new System.Drawing.Point(12, 12);
            this.tlVisitasFrec.MenuManager = this.RibbonControl;
            this.tlVisitasFrec.Name = "tlVisitasFrec";
            this.tlVisitasFrec.OptionsBehavior.Editable = false;
            this.tlVisitasFrec.OptionsSelection.MultiSelect = true;
            this.tlVisitasFrec.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlVisitasFrec.ParentFieldName = "ID_Padre";
            this.tlVisitasFrec.Size = new System.Drawing.Size(885, 243);
            this.tlVisitasFrec.TabIndex = 12;
            this.tlVisitasFrec.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.TreeList_BeforeCheckNode);
            // 
            // colVisitasFrecClave
            // 
            this.colVisitasFrecClave.Caption = StringLookup.dy(-2073122257);
            this.colVisitasFrecClave.FieldName = StringLookup.dy(-2073120152);
            this.colVisitasFrecClave.Name = "colVisitasFrecClave";
            this.colVisitasFrecClave.Visible = true;
            this.colVisitasFrecClave.VisibleIndex = 0;
            // 
            // colVisitasFrecIdUrl
            // 
            this.colVisitasFrecIdUrl.Caption = StringLookup.dy(-2073119642);
            this.colVisitasFrecIdUrl.FieldName = StringLookup.dy(-2073119642);
            this.colVisitasFrecIdUrl.Name = "colVisitasFrecIdUrl";
            this.colVisitasFrecIdUrl.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(909, 267);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.tlVisitasFrec;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(889, 247);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabRevistaFis
            // 
            this.tabRevistaFis.Caption = StringLookup.dy(-2073117858);
            this.tabRevistaFis.Controls.Add(this.layoutControl7);
            this.tabRevistaFis.Name = "tabRevistaFis";
            this.tabRevistaFis.Size = new System.Drawing.Size(909, 267);
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.tlRevFiscal);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup6;
            this.layoutControl7.Size = new System.Drawing.Size(909, 267);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // tlRevFiscal
            // 
            this.tlRevFiscal.CheckBoxFieldName = "Permiso";
            this.tlRevFiscal.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colRevFiscalClave,
            this.colRevFiscalIdUrl});
            this.tlRevFiscal.KeyFieldName = "ID";
            this.tlRevFiscal.Location = new System.Drawing.Point(12, 12);
            this.tlRevFiscal.MenuManager = this.RibbonControl;
            this.tlRevFiscal.Name = "tlRevFiscal";
            this.tlRevFiscal.OptionsBehavior.Editable = false;
            this.tlRevFiscal.OptionsSelection.MultiSelect = true;
            this.tlRevFiscal.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlRevFiscal.ParentFieldName = "ID_Padre";
            this.tlRevFiscal.Size = new System.Drawing.Size(885, 243);
            this.tlRevFiscal.TabIndex = 11;
            this.tlRevFiscal.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.TreeList_BeforeCheckNode);
            // 
            // colRevFiscalClave
            // 
            this.colRevFiscalClave.Caption = StringLookup.dy(-2073122257);
            this.colRevFiscalClave.FieldName = StringLookup.dy(-2073120152);
            this.colRevFiscalClave.Name = "colRevFiscalClave";
            this.colRevFiscalClave.Visible = true;
            this.colRevFiscalClave.VisibleIndex = 0;
            // 
            // colRevFiscalIdUrl
            // 
            this.colRevFiscalIdUrl.Caption = StringLookup.dy(-2073119642);
            this.colRevFiscalIdUrl.FieldName = StringLookup.dy(-2073119642);
            this.colRevFiscalIdUrl.Name = "colRevFiscalIdUrl";
            this.colRevFiscalIdUrl.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(909, 267);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.tlRevFiscal;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(889, 247);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // tabPublicaciones
            // 
            this.tabPublicaciones.Caption = StringLookup.dy(-2073117875);
            this.tabPublicaciones.Controls.Add(this.tlPublicaciones);
            this.tabPublicaciones.Name = "tabPublicaciones";
            this.tabPublicaciones.Size = new System.Drawing.Size(909, 267);
            // 
            // tlPublicaciones
            // 
            this.tlPublicaciones.CheckBoxFieldName = "Permiso";
            this.tlPublicaciones.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colPublicacionesClave,
            this.colPublicacionesId});
            this.tlPublicaciones.KeyFieldName = "ID";
            this.tlPublicaciones.Location = new System.Drawing.Point(12, 12);
            this.tlPublicaciones.MenuManager = this.RibbonControl;
            this.tlPublicaciones.Name = "tlPublicaciones";
            this.tlPublicaciones.OptionsBehavior.Editable = false;
            this.tlPublicaciones.OptionsSelection.MultiSelect = true;
            this.tlPublicaciones.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlPublicaciones.ParentFieldName = "ID_Padre";
            this.tlPublicaciones.Size = new System.Drawing.Size(885, 243);
            this.tlPublicaciones.TabIndex = 11;
            this.tlPublicaciones.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.TreeList_BeforeCheckNode);
            // 
            // colPublicacionesClave
            // 
            this.colPublicacionesClave.Caption = StringLookup.dy(-2073122257);
            this.colPublicacionesClave.FieldName = StringLookup.dy(-2073120152);
            this.colPublicacionesClave.Name = "colPublicacionesClave";
            this.colPublicacionesClave.Visible = true;
            this.colPublicacionesClave.VisibleIndex = 0;
            // 
            // colPublicacionesId
            // 
            this.colPublicacionesId.Caption = "ID";
            this.colPublicacionesId.FieldName = "ID";
            this.colPublicacionesId.Name = "colPublicacionesId";
            // 
            // tabLibreriaIMSS
            // 
            this.tabLibreriaIMSS.Caption = StringLookup.dy(-2073121631);
            this.tabLibreriaIMSS.Controls.Add(this.tlLibreriaIMSS);
            this.tabLibreriaIMSS.Name = "tabLibreriaIMSS";
            this.tabLibreriaIMSS.Size = new System.Drawing.Size(909, 267);
            // 
            // tlLibreriaIMSS
            // 
            this.tlLibreriaIMSS.CheckBoxFieldName = "Permiso";
            this.tlLibreriaIMSS.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colLibreriaIMSSClave,
            this.colLibreriaIMSSId});
            this.tlLibreriaIMSS.KeyFieldName = "ID";
            this.tlLibreriaIMSS.Location = new System.Drawing.Point(12, 12);
            this.tlLibreriaIMSS.MenuManager = this.RibbonControl;
            this.tlLibreriaIMSS.Name = "tlLibreriaIMSS";
            this.tlLibreriaIMSS.OptionsBehavior.Editable = false;
            this.tlLibreriaIMSS.OptionsSelection.MultiSelect = true;
            this.tlLibreriaIMSS.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlLibreriaIMSS.ParentFieldName = "ID_Padre";
            this.tlLibreriaIMSS.Size = new System.Drawing.Size(885, 243);
            this.tlLibreriaIMSS.TabIndex = 11;
            this.tlLibreriaIMSS.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.TreeList_BeforeCheckNode);
            // 
            // colLibreriaIMSSClave
            // 
            this.colLibreriaIMSSClave.Caption = StringLookup.dy(-2073122257);
            this.colLibreriaIMSSClave.FieldName = StringLookup.dy(-2073120152);
            this.colLibreriaIMSSClave.Name = "colLibreriaIMSSClave";
            this.colLibreriaIMSSClave.Visible = true;
            this.colLibreriaIMSSClave.VisibleIndex = 0;
            // 
            // colLibreriaIMSSId
            // 
            this.colLibreriaIMSSId.Caption = "ID";
            this.colLibreriaIMSSId.FieldName = "ID";
            this.colLibreriaIMSSId.Name = "colLibreriaIMSSId";
            // 
            // tabInfonavit
            // 
            this.tabInfonavit.Caption = StringLookup.dy(-2073117948);
            this.tabInfonavit.Controls.Add(this.tlInfonavit);
            this.tabInfonavit.Name = "tabInfonavit";
            this.tabInfonavit.Size = new System.Drawing.Size(909, 267);
            // 
            // tlInfonavit
            // 
            this.tlInfonavit.CheckBoxFieldName = "Permiso";
            this.tlInfonavit.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colInfonavitClave,
            this.colInfonavitId});
            this.tlInfonavit.KeyFieldName = "ID";
            this.tlInfonavit.Location = new System.Drawing.Point(12, 12);
            this.tlInfonavit.MenuManager = this.RibbonControl;
            this.tlInfonavit.Name = "tlInfonavit";
            this.tlInfonavit.OptionsBehavior.Editable = false;
            this.tlInfonavit.OptionsSelection.MultiSelect = true;
            this.tlInfonavit.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlInfonavit.ParentFieldName = "ID_Padre";
            this.tlInfonavit.Size = new System.Drawing.Size(885, 243);
            this.tlInfonavit.TabIndex = 11;
            this.tlInfonavit.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.TreeList_BeforeCheckNode);
            // 
            // colInfonavitClave
            // 
            this.colInfonavitClave.Caption = StringLookup.dy(-2073122257);
            this.colInfonavitClave.FieldName = StringLookup.dy(-2073120152);
            this.colInfonavitClave.Name = "colInfonavitClave";
            this.colInfonavitClave.Visible = true;
            this.colInfonavitClave.VisibleIndex = 0;
            // 
            // colInfonavitId
            // 
            this.colInfonavitId.Caption = "ID";
            this.colInfonavitId.FieldName = "ID";
            this.colInfonavitId.Name = "colInfonavitId";
            // 
            // tabBoletinInf
            // 
            this.tabBoletinInf.Caption = StringLookup.dy(-2073117902);
            this.tabBoletinInf.Controls.Add(this.tlBoletinInf);
            this.tabBoletinInf.Name = "tabBoletinInf";
            this.tabBoletinInf.Size = new System.Drawing.Size(909, 267);
            // 
            // tlBoletinInf
            // 
            this.tlBoletinInf.CheckBoxFieldName = "Permiso";
            this.tlBoletinInf.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colBoletinInfClave,
            this.colBoletinInfId});
            this.tlBoletinInf.KeyFieldName = "ID";
            this.tlBoletinInf.Location = new System.Drawing.Point(12, 12);
            this.tlBoletinInf.MenuManager = this.RibbonControl;
            this.tlBoletinInf.Name = "tlBoletinInf";
            this.tlBoletinInf.OptionsBehavior.Editable = false;
            this.tlBoletinInf.OptionsSelection.MultiSelect = true;
            this.tlBoletinInf.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlBoletinInf.ParentFieldName = "ID_Padre";
            this.tlBoletinInf.Size = new System.Drawing.Size(885, 243);
            this.tlBoletinInf.TabIndex = 11;
            this.tlBoletinInf.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.TreeList_BeforeCheckNode);
            // 
            // colBoletinInfClave
            // 
            this.colBoletinInfClave.Caption = StringLookup.dy(-2073122257);
            this.colBoletinInfClave.FieldName = StringLookup.dy(-2073120152);
            this.colBoletinInfClave.Name = "colBoletinInfClave";
            this.colBoletinInfClave.Visible = true;
            this.colBoletinInfClave.VisibleIndex = 0;
            // 
            // colBoletinInfId
            // 
            this.colBoletinInfId.Caption = "ID";
            this.colBoletinInfId.FieldName = "ID";
            this.colBoletinInfId.Name = "colBoletinInfId";
            // 
            // tabCalculadorImss
            // 
            this.tabCalculadorImss.Caption = StringLookup.dy(-2073117929);
            this.tabCalculadorImss.Controls.Add(this.tlCalculadorImss);
            this.tabCalculadorImss.Name = "tabCalculadorImss";
            this.tabCalculadorImss.Size = new System.Drawing.Size(909, 267);
            // 
            // tlCalculadorImss
            // 
            this.tlCalculadorImss.CheckBoxFieldName = "Permiso";
            this.tlCalculadorImss.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCalculadorImssClave,
            this.colCalculadorImssId});
            this.tlCalculadorImss.KeyFieldName = "ID";
            this.tlCalculadorImss.Location = new System.Drawing.Point(12, 12);
            this.tlCalculadorImss.MenuManager = this.RibbonControl;
            this.tlCalculadorImss.Name = "tlCalculadorImss";
            this.tlCalculadorImss.OptionsBehavior.Editable = false;
            this.tlCalculadorImss.OptionsSelection.MultiSelect = true;
            this.tlCalculadorImss.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlCalculadorImss.ParentFieldName = "ID_Padre";
            this.tlCalculadorImss.Size = new System.Drawing.Size(885, 243);
            this.tlCalculadorImss.TabIndex = 11;
            this.tlCalculadorImss.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.TreeList_BeforeCheckNode);
            // 
            // colCalculadorImssClave
            // 
            this.colCalculadorImssClave.Caption = StringLookup.dy(-2073122257);
            this.colCalculadorImssClave.FieldName = StringLookup.dy(-2073120152);
            this.colCalculadorImssClave.Name = "colCalculadorImssClave";
            this.colCalculadorImssClave.Visible = true;
            this.colCalculadorImssClave.VisibleIndex = 0;
            // 
            // colCalculadorImssId
            // 
            this.colCalculadorImssId.Caption = "ID";
            this.colCalculadorImssId.FieldName = "ID";
            this.colCalculadorImssId.Name = "colCalculadorImssId";
            // 
            // tabCalculadorPrydyCartas
            // 
            this.tabCalculadorPrydyCartas.Caption = StringLookup.dy(-2073118029);
            this.tabCalculadorPrydyCartas.Controls.Add(this.tlCalculadorPrydyCartas);
            this.tabCalculadorPrydyCartas.Name = "tabCalculadorPrydyCartas";
            this.tabCalculadorPrydyCartas.Size = new System.Drawing.Size(909, 267);
            // 
            // tlCalculadorPrydyCartas
            // 
            this.tlCalculadorPrydyCartas.CheckBoxFieldName = "Permiso";
            this.tlCalculadorPrydyCartas.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCalculadorPrydyCartasClave,
            this.colCalculadorPrydyCartasId});
            this.tlCalculadorPrydyCartas.KeyFieldName = "ID";
            this.tlCalculadorPrydyCartas.Location = new System.Drawing.Point(12, 12);
            this.tlCalculadorPrydyCartas.MenuManager = this.RibbonControl;
            this.tlCalculadorPrydyCartas.Name = "tlCalculadorPrydyCartas";
            this.tlCalculadorPrydyCartas.OptionsBehavior.Editable = false;
            this.tlCalculadorPrydyCartas.OptionsSelection.MultiSelect = true;
            this.tlCalculadorPrydyCartas.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlCalculadorPrydyCartas.ParentFieldName = "ID_Padre";
            this.tlCalculadorPrydyCartas.Size = new System.Drawing.Size(885, 243);
            this.tlCalculadorPrydyCartas.TabIndex = 11;
            this.tlCalculadorPrydyCartas.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.TreeList_BeforeCheckNode);
            // 
            // colCalculadorPrydyCartasClave
            // 
            this.colCalculadorPrydyCartasClave.Caption = StringLookup.dy(-2073122257);
            this.colCalculadorPrydyCartasClave.FieldName = StringLookup.dy(-2073120152);
            this.colCalculadorPrydyCartasClave.Name = "colCalculadorPrydyCartasClave";
            this.colCalculadorPrydyCartasClave.Visible = true;
            this.colCalculadorPrydyCartasClave.VisibleIndex = 0;
            // 
            // colCalculadorPrydyCartasId
            // 
            this.colCalculadorPrydyCartasId.Caption = "ID";
            this.colCalculadorPrydyCartasId.FieldName = "ID";
            this.colCalculadorPrydyCartasId.Name = "colCalculadorPrydyCartasId";
            // 
            // tabDesancesoLaboral
            // 
            this.tabDesancesoLaboral.Caption = StringLookup.dy(-2073117831);
            this.tabDesancesoLaboral.Controls.Add(this.tlDesancesoLaboral);
            this.tabDesancesoLaboral.Name = "tabDesancesoLaboral";
            this.tabDesancesoLaboral.Size = new System.Drawing.Size(909, 267);
            // 
            // tlDesancesoLaboral
            // 
            this.tlDesancesoLaboral.CheckBoxFieldName = "Permiso";
            this.tlDesancesoLaboral.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colDesancesoLaboralClave,
            this.colDesancesoLaboralId});
            this.tlDesancesoLaboral.KeyFieldName = "ID";
            this.tlDesancesoLaboral.Location = new System.Drawing.Point(12, 12);
            this.tlDesancesoLaboral.MenuManager = this.RibbonControl;
            this.tlDesancesoLaboral.Name = "tlDesancesoLaboral";
            this.tlDesancesoLaboral.OptionsBehavior.Editable = false;
            this.tlDesancesoLaboral.OptionsSelection.MultiSelect = true;
            this.tlDesancesoLaboral.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlDesancesoLaboral.ParentFieldName = "ID_Padre";
            this.tlDesancesoLaboral.Size = new System.Drawing.Size(885, 243);
            this.tlDesancesoLaboral.TabIndex = 11;
            this.tlDesancesoLaboral.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.TreeList_BeforeCheckNode);
            // 
            // colDesancesoLaboralClave
            // 
            this.colDesancesoLaboralClave.Caption = StringLookup.dy(-2073122257);
            this.colDesancesoLaboralClave.FieldName = StringLookup.dy(-2073120152);
            this.colDesancesoLaboralClave.Name = "colDesancesoLaboralClave";
            this.colDesancesoLaboralClave.Visible = true;
            this.colDesancesoLaboralClave.VisibleIndex = 0;
            // 
            // colDesancesoLaboralId
            // 
            this.colDesancesoLaboralId.Caption = "ID";
            this.colDesancesoLaboralId.FieldName = "ID";
            this.colDesancesoLaboralId.Name = "colDesancesoLaboralId";
            // 
            // lctPermisosNavegadorGroup
            // 
            this.lctPermisosNavegadorGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lctPermisosNavegadorGroup.GroupBordersVisible = false;
            this.lctPermisosNavegadorGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CTRL_Control1});
            this.lctPermisosNavegadorGroup.Name = "Root";
            this.lctPermisosNavegadorGroup.Size = new System.Drawing.Size(933, 318);
            this.lctPermisosNavegadorGroup.TextVisible = false;
            // 
            // CTRL_Control1
            // 
            this.CTRL_Control1.Control = this.tabPanePermisos;
            this.CTRL_Control1.Location = new System.Drawing.Point(0, 0);
            this.CTRL_Control1.Name = "CTRL_Control1";
            this.CTRL_Control1.Size = new System.Drawing.Size(913, 298);
            this.CTRL_Control1.TextSize = new System.Drawing.Size(0, 0);
            this.CTRL_Control1.TextVisible = false;
            // 
            // wizPageConfig
            // 
            this.wizPageConfig.Controls.Add(this.lcConfig);
            this.wizPageConfig.Name = "wizPageConfig";
            this.wizPageConfig.Size = new System.Drawing.Size(933, 318);
            this.wizPageConfig.Text = StringLookup.dy(-2073120826);
            this.wizPageConfig.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizPageConfig_PageValidating);
            // 
            // lcConfig
            // 
            this.lcConfig.Controls.Add(this.groupControl1);
            this.lcConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcConfig.Location = new System.Drawing.Point(0, 0);
            this.lcConfig.Name = "lcConfig";
            this.lcConfig.Root = this.lcgConfig;
            this.lcConfig.Size = new System.Drawing.Size(933, 318);
            this.lcConfig.TabIndex = 0;
            this.lcConfig.Text = "lcConfig";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.lcCredsInfonavit);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(909, 294);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = StringLookup.dy(-2073120840);
            // 
            // lcCredsInfonavit
            // 
            this.lcCredsInfonavit.Controls.Add(this.gdCredsInfonavit);
            this.lcCredsInfonavit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcCredsInfonavit.Location = new System.Drawing.Point(2, 20);
            this.lcCredsInfonavit.Name = "lcCredsInfonavit";
            this.lcCredsInfonavit.Root = this.lcgCredsInfonavit;
            this.lcCredsInfonavit.Size = new System.Drawing.Size(905, 272);
            this.lcCredsInfonavit.TabIndex = 0;
            this.lcCredsInfonavit.Text = "lcCredsInfonavit";
            // 
            // gdCredsInfonavit
            // 
            this.gdCredsInfonavit.Location = new System.Drawing.Point(12, 12);
            this.gdCredsInfonavit.MainView = this.gvCredsInfonavit;
            this.gdCredsInfonavit.Name = "gdCredsInfonavit";
            this.gdCredsInfonavit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2});
            this.gdCredsInfonavit.Size = new System.Drawing.Size(881, 248);
            this.gdCredsInfonavit.TabIndex = 8;
            this.gdCredsInfonavit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCredsInfonavit});
            // 
            // gvCredsInfonavit
            // 
            this.gvCredsInfonavit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumeroRepatronal,
            this.colEmpresais,
            this.colDescripcion,
            this.colPasswordInf});
            this.gvCredsInfonavit.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvCredsInfonavit.GridControl = this.gdCredsInfonavit;
            this.gvCredsInfonavit.Name = "gvCredsInfonavit";
            this.gvCredsInfonavit.OptionsBehavior.Editable = false;
            this.gvCredsInfonavit.OptionsBehavior.ReadOnly = true;
            // 
            // colNumeroRepatronal
            // 
            this.colNumeroRepatronal.Caption = "ID_NumeroRepatronal";
            this.colNumeroRepatronal.FieldName = "ID_NumeroRepatronal";
            this.colNumeroRepatronal.Name = "colNumeroRepatronal";
            this.colNumeroRepatronal.Visible = true;
            this.colNumeroRepatronal.VisibleIndex = 0;
            // 
            // colEmpresais
            // 
            this.colEmpresais.Caption = StringLookup.dy(-2073120840);
            this.colEmpresais.FieldName = StringLookup.dy(-2073124806);
            this.colEmpresais.Name = "colEmpresais";
            this.colEmpresais.Visible = true;
            this.colEmpresais.VisibleIndex = 1;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = StringLookup.dy(-2073124664);
            this.colDescripcion.FieldName = StringLookup.dy(-2073124623);
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 2;
            // 
            // colPasswordInf
            // 
            this.colPasswordInf.Caption = StringLookup.dy(-2073124721);
            this.colPasswordInf.ColumnEdit = this.repositoryItemTextEdit2;
            this.colPasswordInf.DisplayFormat.FormatString = StringLookup.dy(-2073124688);
            this.colPasswordInf.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPasswordInf.FieldName = StringLookup.dy(-2073124696);
            this.colPasswordInf.Name = "colPasswordInf";
            this.colPasswordInf.Visible = true;
            this.colPasswordInf.VisibleIndex = 3;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.PasswordChar = '*';
            // 
            // lcgCredsInfonavit
            // 
            this.lcgCredsInfonavit.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgCredsInfonavit.GroupBordersVisible = false;
            this.lcgCredsInfonavit.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCredsInfonavit});
            this.lcgCredsInfonavit.Name = "lcgCredsInfonavit";
            this.lcgCredsInfonavit.Size = new System.Drawing.Size(905, 272);
            this.lcgCredsInfonavit.TextVisible = false;
            // 
            // lciCredsInfonavit
            // 
            this.lciCredsInfonavit.Control = this.gdCredsInfonavit;
            this.lciCredsInfonavit.Location = new System.Drawing.Point(0, 0);
            this.lciCredsInfonavit.Name = "lciCredsInfonavit";
            this.lciCredsInfonavit.Size = new System.Drawing.Size(885, 252);
            this.lciCredsInfonavit.TextSize = new System.Drawing.Size(0, 0);
            this.lciCredsInfonavit.TextVisible = false;
            // 
            // lcgConfig
            // 
            this.lcgConfig.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgConfig.GroupBordersVisible = false;
            this.lcgConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciGroupCreds});
            this.lcgConfig.Name = "lcgConfig";
            this.lcgConfig.Size = new System.Drawing.Size(933, 318);
            this.lcgConfig.TextVisible = false;
            // 
            // lciGroupCreds
            // 
            this.lciGroupCreds.Control = this.groupControl1;
            this.lciGroupCreds.Location = new System.Drawing.Point(0, 0);
            this.lciGroupCreds.Name = "lciGroupCreds";
            this.lciGroupCreds.Size = new System.Drawing.Size(913, 298);
            this.lciGroupCreds.TextSize = new System.Drawing.Size(0, 0);
            this.lciGroupCreds.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1001, 494);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.wizControlConfig;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(997, 490);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // iconImageList
            // 
            this.iconImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iconImageList.ImageStream")));
            this.iconImageList.Images.SetKeyName(0, "VertScrollSizeLine.bmp");
            this.iconImageList.Images.SetKeyName(1, "VertScrollSizeLine.bmp");
            // 
            // BrowserPermissionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 574);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xNFC190010.IconOptions.Icon")));
            this.Name = "xNFC190010";
            this.Text = StringLookup.dy(-2073124267);
            this.Load += new System.EventHandler(this.BrowserPermissionsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wizControlConfig)).EndInit();
            this.wizControlConfig.ResumeLayout(false);
            this.wizPageBienvenida.ResumeLayout(false);
            this.wizPageBienvenida.PerformLayout();
            this.wizPageTipoPermiso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cBTypePermit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectPermi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTieneAcceso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTypePermit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciSelectPermit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTieneAcceso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.wizPageFin.ResumeLayout(false);
            this.wizPageFin.PerformLayout();
            this.wdpUrlPermision.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lctPermisosNavegador)).EndInit();
            this.lctPermisosNavegador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPanePermisos)).EndInit();
            this.tabPanePermisos.ResumeLayout(false);
            this.tabHistorial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlHistorial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.tabFavoritos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlFavoritos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.tabVisitasFrec.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlVisitasFrec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.tabRevistaFis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlRevFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.tabPublicaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlPublicaciones)).EndInit();
            this.tabLibreriaIMSS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlLibreriaIMSS)).EndInit();
            this.tabInfonavit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlInfonavit)).EndInit();
            this.tabBoletinInf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlBoletinInf)).EndInit();
            this.tabCalculadorImss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlCalculadorImss)).EndInit();
            this.tabCalculadorPrydyCartas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlCalculadorPrydyCartas)).EndInit();
            this.tabDesancesoLaboral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlDesancesoLaboral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lctPermisosNavegadorGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTRL_Control1)).EndInit();
            this.wizPageConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcConfig)).EndInit();
            this.lcConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcCredsInfonavit)).EndInit();
            this.lcCredsInfonavit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdCredsInfonavit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCredsInfonavit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCredsInfonavit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCredsInfonavit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGroupCreds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconImageList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Función que valida si el nodo esta activado o no.
        /// </summary>
        /// <param name="parentNode">Nodo que se evaluara.</param>
        /// <returns>True si algún nodo hijo está activado</returns>
        private bool IsParentNodeChecked(TreeListNode parentNode, TreeListNode clickedNode)
        {
            // The result is true when at least one direct child is fully checked. For example,
            // with three children of which one is checked, the parent is checked. Grandchildren
            // and indeterminate children are not looked at. The clicked node has not flipped yet,
            // so it counts with the state it is about to take.
            bool result = false;
            // The loop never stops early and result only goes from false to true, so the order of
            // the children does not matter.
            foreach (TreeListNode node in parentNode.Nodes)
                if (node == clickedNode ? !node.Checked : node.CheckState == CheckState.Checked)
                    result = true;
            return result;
        }

        /// <summary>
        /// Función para mostrar una pregunta y validar
        /// si se guarda.
        /// </summary>
        /// <returns>True o False</returns>
        private bool SavePermisionNavigator()
        {
            // Only Yes continues. Any other answer skips to the final return false, and the wizard
            // stays on the page without saving.
            if (MessageBox.Show("Nota!!" + Environment.NewLine +
                "¿Deseas almacenar los permisos?", "Error", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // This is null when no subject was picked and no record is being edited. The
                // wizard then stays on the page without saving.
                if (this._permissionNavigator_Info == null)
                    return false;

                // Refresca la barra de progreso
                this.bgClass.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073119794) +
                    this._permissionNavigator_Info.Tipo.ToUpper()
                });

                // Usuario en sesión.
                this._permissionNavigator_Info.Permiso = this.chkTieneAcceso.Checked ?
                    CLS_Enums_Info.TypeOnOff.S.ToString() : CLS_Enums_Info.TypeOnOff.N.ToString();

                // Save runs synchronously here, and the URL and credential saves start only when
                // this method returns true.
                int result = this._permissionNavigator_BAL.Save(this._permissionNavigator_Info);

                // Oculta la barra de progreso
                this.bgClass.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = nameof(CLS_Enums_Info.EventStatus.Hide)
                });

                // Any non-negative result from Save counts as success.
                return result >= 0;
            }
            return false;
        }

        /// <summary>
        /// Muestra la ayuda de usuarios y toma el seleccionado.
        /// </summary>
        private void HelpUser()
        {
            try
            {
                // The table is read again on every click, so the help lists the users current at
                // that moment.
                DataTable dtHelp = this._User.GetSimpleHelpTable();

                // The help reads columns 1 to 3 by position, so the table needs at least four
                // columns.
                if (dtHelp != null && dtHelp.Rows.Count > 0)
                {
                    // The returned row is read by the names Nombre, ID_Usuario and Clave, so the
                    // help must return a row that carries those columns.
                    DataRow fRow = Funciones.ayudaF4x_(dtHelp, string.Empty, "Ayuda",
                        dtHelp.Columns[1].ColumnName, "ID", dtHelp.Columns[2].ColumnName, "Nombre",
                        dtHelp.Columns[3].ColumnName, "Clave", string.Empty, string.Empty);
                    // A null row means the help was closed without a choice, and every field keeps
                    // its value.
                    if (fRow != null)
                    {
                        this.txtSelectPermi.EditValue = fRow["Nombre"].ToString();
                        // _strPlaza holds the user id and _strUnidadNegocio the Clave column.
                        // TxtSelectPermi_Click copies them into the _Id and Clave of a new record.
                        this._strPlaza = fRow["ID_Usuario"].ToString();
                        this._strUnidadNegocio = fRow["Clave"].ToString();
                        this._strNombre = fRow["Nombre"].ToString();
                        // Only the user id is kept; group and position are zeroed so the lookups
                        // pick the user.
                        this._idUsuario = Convert.ToInt32(fRow["ID_Usuario"].ToString());
                        this._idPuesto = 0;
                        this._idGrupo = 0;
                    }
                }
                else
                    MessageBox.Show("No existen usuarios", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Only the message text is carried into the new exception. The original exception
                // is not attached as its inner exception.
                throw new Exception(StringLookup.dy(-2073120059) + ex.Message);
            }
        }

        /// <summary>
        /// Permite cargar los datos del combo de grupos.
        /// </summary>
        private void HelpGroup()
        {
            // Groups are fetched on each click. An empty or null table opens no help and shows no
            // message, unlike HelpUser.
            DataTable dtGrupo = CLS_GROUP.GetAllGroups_();
            if (dtGrupo != null && dtGrupo.Rows.Count > 0)
            {
                DataRow fRow = Funciones.ayudaF4x_(dtGrupo, string.Empty, "Ayuda",
                    dtGrupo.Columns[1].ColumnName, "ID", dtGrupo.Columns[2].ColumnName, "Grupo",
                    string.Empty, string.Empty, string.Empty, string.Empty);
                if (fRow != null)
                {
                    // The shown text is read from column 2 by position, while _strNombre and
                    // _strUnidadNegocio are read from the column named Grupo.
                    this.txtSelectPermi.EditValue = fRow[dtGrupo.Columns[2].ColumnName].ToString();
                    // For a group, _strPlaza and _idGrupo both come from the ID column, so a new
                    // record's _Id is the group id.
                    this._strPlaza = fRow["ID"].ToString();
                    this._strUnidadNegocio = fRow["Grupo"].ToString();
                    this._strNombre = fRow["Grupo"].ToString();
                    // Only the group id is kept; user and position are zeroed.
                    this._idGrupo = Convert.ToInt32(fRow["ID"].ToString());
                    this._idPuesto = 0;
                    this._idUsuario = 0;
                }
            }
        }

        /// <summary>
        /// Permite cargar los dados en el combo puesto.
        /// </summary>
        private void HelpPostion()
        {
            // Positions are fetched on each click. The help lists only column 2, captioned ID, and
            // the chosen row is then read by the names ID and Puesto.
            DataTable dtPuestos = CLS_PUESTO.GetAllPuestos_();
            if (dtPuestos != null && dtPuestos.Rows.Count > 0)
            {
                DataRow fRow = Funciones.ayudaF4x_(dtPuestos, string.Empty, "Ayuda",
                    dtPuestos.Columns[2].ColumnName, "ID", string.Empty, string.Empty,
                    string.Empty, string.Empty, string.Empty, string.Empty);
                if (fRow != null)
                {
                    this.txtSelectPermi.EditValue = fRow[dtPuestos.Columns[2].ColumnName].ToString();
                    this._strPlaza = fRow["ID"].ToString();
                    // A new record's Clave and Nombre both get the Puesto value, and its _Id gets
                    // the position id.
                    this._strUnidadNegocio = fRow["Puesto"].ToString();
                    this._strNombre = fRow["Puesto"].ToString();
                    // Only the position id is kept; user and group are zeroed.
                    this._idPuesto = Convert.ToInt32(fRow["ID"].ToString());
                    this._idGrupo = 0;
                    this._idUsuario = 0;
                }
            }
        }

        /// <summary>
        /// Carga los datos del usuario del permiso en edición.
        /// </summary>
        private void LoadUser()
        {
            if (this._permissionNavigator_Info != null)
            {
                // Only active rows (ID_Estatus=1) whose id equals the record's Clave can match.
                // Without a match, the selector stays empty while the access check is still taken
                // from the record.
                DataRow[] drIdUsuario = _User.GetSimpleHelpTable().
                    Select("ID_Usuario='" + this._permissionNavigator_Info.Clave + "' and ID_Estatus=1");
                this.chkTieneAcceso.Checked =
                    this._permissionNavigator_Info.Permiso == CLS_Enums_Info.TypeOnOff.S.ToString() ? true : false;
                if (drIdUsuario.Length > 0)
                {
                    this.txtSelectPermi.EditValue = drIdUsuario[0]["Nombre"].ToString();
                    // In edit mode _strUnidadNegocio gets the user id, whereas HelpUser stores the
                    // Clave column in it. _strPlaza is not set here.
                    this._strUnidadNegocio = drIdUsuario[0]["ID_Usuario"].ToString();
                    this._strNombre = drIdUsuario[0]["Nombre"].ToString();
                    this._strTipoPermiso = CLS_Enums_Info.TypePermition.Usuario.ToString();
                    // Setting _idUsuario is what makes the URL page, the credential marks and the
                    // credential save use this user.
                    this._idUsuario = Convert.ToInt32(drIdUsuario[0]["ID_Usuario"].ToString());
                    this._idPuesto = 0;
                    this._idGrupo = 0;
                    // In edit mode the subject cannot be changed. Only its permissions can be
                    // edited.
                    if (this._bEditar)
                    {
                        this.txtSelectPermi.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Carga los datos del grupo del permiso en edición.
        /// </summary>
        private void LoadGroup()
        {
            if (this._permissionNavigator_Info != null)
            {
                // Groups are matched on the record's Clave and on active status, as in LoadUser.
                DataRow[] drGrupo = CLS_GROUP.GetAllGroups_().
                    Select(StringLookup.dy(-2073119862) + this._permissionNavigator_Info.Clave + "and ID_Estatus=1");
                this.chkTieneAcceso.Checked =
                    this._permissionNavigator_Info.Permiso == CLS_Enums_Info.TypeOnOff.S.ToString() ? true : false;
                if (drGrupo.Length > 0)
                {
                    // The selector text, _strUnidadNegocio and _strNombre all take the Grupo
                    // column of the first match.
                    this.txtSelectPermi.EditValue = drGrupo[0]["Grupo"].ToString();
                    this._strUnidadNegocio = drGrupo[0]["Grupo"].ToString();
                    this._strNombre = drGrupo[0]["Grupo"].ToString();
                    this._strTipoPermiso = CLS_Enums_Info.TypePermition.Grupo.ToString();
                    this._idUsuario = 0;
                    this._idPuesto = 0;
                    // _idGrupo comes from the matched row's ID column, not from the stored record.
                    this._idGrupo = Convert.ToInt32(drGrupo[0]["ID"].ToString());
                    if (this._bEditar)
                    {
                        this.txtSelectPermi.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Carga los datos del puesto del permiso en edición.
        /// </summary>
        private void LoadPosition()
        {
            if (this._permissionNavigator_Info != null)
            {
                // Positions are matched on the record's Clave and on active status. _strNombre
                // then comes from the Pais column.
                DataRow[] drPuesto = CLS_PUESTO.GetAllPuestos_().
                    Select(StringLookup.dy(-2073119811) + this._permissionNavigator_Info.Clave + "and ID_Estatus=1");
                this.chkTieneAcceso.Checked =
                    this._permissionNavigator_Info.Permiso == CLS_Enums_Info.TypeOnOff.S.ToString() ? true : false;
                if (drPuesto.Length > 0)
                {
                    this.txtSelectPermi.EditValue = drPuesto[0]["Puesto"].ToString();
                    this._strUnidadNegocio = drPuesto[0]["Puesto"].ToString();
                    this._strNombre = drPuesto[0]["Pais"].ToString();
                    this._strTipoPermiso = CLS_Enums_Info.TypePermition.Puesto.ToString();
                    this._idUsuario = 0;
                    // _idPuesto comes from the matched row's ID column, and the URL page and
                    // credential steps then key on it.
                    this._idPuesto = Convert.ToInt32(drPuesto[0]["ID"].ToString());
                    this._idGrupo = 0;
                    if (this._bEditar)
                    {
                        this.txtSelectPermi.Enabled = false;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Función que carga los datos las credenciales
        /// </summary>
        private void FillCredsInfonavit()
        {
            try
            {
                // Credentials are loaded once, at form load, and are not reloaded when the subject
                // changes. Only the marks set by GetIdPermision change.
                DataTable DTcredenciales = new CLS_CredencialesInfonavit_BAL().getCredInfonavitwId();
                // With no credentials, the grid stays unbound and GetIdPermision finds no rows to
                // mark.
                if (DTcredenciales != null && DTcredenciales.Rows.Count > 0)
                {
                    this.gdCredsInfonavit.DataSource = DTcredenciales;
                    this.gvCredsInfonavit.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                // Errors here propagate to BrowserPermissionsForm_Load, which shows them in a
                // message box.
                throw new System.Exception("ErrorClass: LoadoInfonavitCreds " + ex.Message);
            }
        }

        /// <summary>
        /// Función que marca en el grid las credenciales infonavit
        /// con permiso para el usuario, grupo o puesto seleccionado.
        /// </summary>
        private void GetIdPermision()
        {
            CLS_PermisosNavegadorInfonavit_BAL permisosInfonavit_BAL = new CLS_PermisosNavegadorInfonavit_BAL();
            // The table is reset so that a previous subject's permissions are not applied when no
            // id is set.
            this.DT_PermisosInfonavit = null;
            // Any exception, such as a failed query or a Permiso value that is not a bool, is
            // swallowed by the empty catch, and the grid keeps whatever marks were set before it.
            try
            {
                // Every mark is cleared first, so a subject without granted credentials ends with
                // an empty selection instead of the previous subject's marks.
                for (int j = 0; j < this.gvCredsInfonavit.RowCount; j++)
                    this._gridCheckMarksSelection.SelectRow(j, false);
                // This uses the same precedence as SavePermisosInfonavit: user, then group, then
                // position. With all three ids at 0, no query runs and the grid stays unmarked.
                if (_idUsuario > 0)
                {
                    // Each lookup passes the chosen id together with one key string per subject
                    // kind, taken from strCredsInfonavit, strGrupo or idPuestoaux.
                    this.DT_PermisosInfonavit = permisosInfonavit_BAL.GetPermisoById(_idUsuario, strCredsInfonavit);
                }
                else if (_idGrupo > 0)
                {
                    this.DT_PermisosInfonavit = permisosInfonavit_BAL.GetPermisoById(_idGrupo, strGrupo);
                }
                else if (_idPuesto > 0)
                {
                    this.DT_PermisosInfonavit = permisosInfonavit_BAL.GetPermisoById(_idPuesto, idPuestoaux);
                }
                if (this.DT_PermisosInfonavit != null && DT_PermisosInfonavit.Rows.Count > 0)
                {
                    for (int i = 0; i < DT_PermisosInfonavit.Rows.Count; i++)
                    {
                        // Only rows whose Permiso is true mark a grid row. This cast requires the
                        // column to hold a bool.
                        if ((bool)this.DT_PermisosInfonavit.Rows[i]["Permiso"])
                        {
                            for (int j = 0; j < this.gvCredsInfonavit.RowCount; j++)
                            {
                                // Example: granted ids 5 and 9 against grid rows holding 3, 5 and
                                // 9 mark rows 1 and 2, with three comparisons per granted id.
                                int idPermiso = Convert.ToInt32(this.DT_PermisosInfonavit.Rows[i]["id"]);
                                int idNumeroRepatronal = Convert.ToInt32(this.gvCredsInfonavit.GetRowCellValue(j, "ID_NumeroRepatronal"));
                                if (idPermiso == idNumeroRepatronal)
                                {
                                    // Rows are marked here after earlier marks were cleared. Each
                                    // permission id is compared against every grid row, for rows ×
                                    // permissions comparisons.
                                    this._gridCheckMarksSelection.SelectRow(j, true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Función que guarda los permisos de las url de un árbol.
        /// </summary>
        /// <param name="treeList">Árbol con las url a guardar.</param>
        private void TreeListCheckMarkSelection(TreeList treeList)
        {
            try
            {
                // A fresh BAL is made per tree. The stored permissions it compares against come
                // from listaPermisos_, which wdpUrlPermision_PageInit loads.
                CLS_URLPermisosNavegador_BAL urlPermisos_BAL = new CLS_URLPermisosNavegador_BAL();
                // Every node of the tree is visited, including nested ones, and each one is either
                // updated or created. A tree with no nodes saves nothing.
                foreach (TreeListNode node in treeList.GetNodeList())
                {
                    // A new filter per node carries the UrlId and ParentUrlId that its IsMatch
                    // predicate uses when FindAll scans listaPermisos_.
                    UrlPermissionFilter filter = new UrlPermissionFilter();
                    // GetDataRow requires the tree to be bound to a DataTable. Every tree here is
                    // bound through CopyToDataTable in wdpUrlPermision_PageInit.
                    DataRow row = treeList.GetDataRow(node.Id);
                    // A URL id that cannot be converted throws here. The catch then reports it,
                    // and the remaining nodes of this tree are not saved.
                    filter.UrlId = Convert.ToInt32(row[StringLookup.dy(-2073119642)]);
                    // A blank parent id becomes 0, so root nodes are looked up with ParentUrlId 0.
                    filter.ParentUrlId = string.IsNullOrWhiteSpace(row[StringLookup.dy(-2073119724)].ToString())
                        ? 0 : Convert.ToInt32(row[StringLookup.dy(-2073119724)]);
                    // Only the first matching saved permission is used. When none exists, a new
                    // record is built from the current user, group and position ids.
                    List<CLS_URLPermisosNavegador_Info> permisos = listaPermisos_.FindAll(filter.IsMatch);
                    CLS_URLPermisosNavegador_Info permiso;
                    if (permisos.Count > 0)
                    {
                        permiso = permisos[0];
                        // A stored permission is written back only when its check state differs
                        // from the node. Unchanged nodes cause no Save.
                        if (node.Checked != permiso.Permiso)
                        {
                            permiso.Permiso = node.Checked;
                            urlPermisos_BAL.Save(permiso);
                        }
                    }
                    else
                    {
                        permiso = new CLS_URLPermisosNavegador_Info();
                        // idURL takes the same id that was used for the lookup.
                        permiso.idURL = filter.UrlId;
                        // For a root node idPadre is never assigned, so the new record keeps that
                        // field's default.
                        if (!string.IsNullOrWhiteSpace(row[StringLookup.dy(-2073119724)].ToString()))
                        {
                            permiso.idPadre = Convert.ToInt32(row[StringLookup.dy(-2073119724)]);
                        }
                        // All three ids are copied. After the help or load step, at most one of
                        // them is nonzero.
                        permiso.idGrupo = _idGrupo;
                        permiso.idUsuario = _idUsuario;
                        permiso.Permiso = node.Checked;
                        permiso.idPuesto = _idPuesto;
                        urlPermisos_BAL.Save(permiso);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is reported and this tree stops, while asignarPermisos goes on with
                // its next step.
                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_Enums_Info.EventStatus.Error.ToString(),
                    MssgError = ex.Message
                });
            }
        }

        /// <summary>
        /// Función que guarda los permisos de las credenciales
        /// infonavit seleccionadas en el grid.
        /// </summary>
        private void SavePermisosInfonavit()
        {
            try
            {
                CLS_PermisosNavegadorInfonavit_BAL permisosInfonavit_BAL = new CLS_PermisosNavegadorInfonavit_BAL();
                // This runs before any selected row is saved. It is therefore called even when no
                // credential is selected.
                permisosInfonavit_BAL.ActPermInfonavitbyIds(_idUsuario, _idGrupo, _idPuesto);
                // Nothing is saved unless the grid has rows and at least one of them is checked.
                if (this.gvCredsInfonavit.RowCount > 0 && this._gridCheckMarksSelection.SelectedCount > 0)
                {
                    // A single instance is reused for every row. All seven fields are reassigned
                    // before each Save, so no value from the previous row is carried over.
                    CLS_PermisosNavegadorInfonavit_Info permisoInfonavit = new CLS_PermisosNavegadorInfonavit_Info();
                    for (int i = 0; i < this._gridCheckMarksSelection.SelectedCount; i++)
                    {
                        // Both ids restart at 0 for each selected row, so a row without a stored
                        // match is saved with Id 0 rather than with the previous row's Id.
                        int idPermiso = 0;
                        int idNumeroRepatronal = 0;
                        // The grid is bound to a DataTable, so each selected row comes back as a
                        // DataRowView.
                        DataRowView rowView = (DataRowView)this._gridCheckMarksSelection.GetSelectedRow(i);
                        // A null selected row is skipped without any save.
                        if (rowView != null)
                        {
                            idNumeroRepatronal = Convert.ToInt32(rowView.Row["ID_NumeroRepatronal"]);
                            // A row whose id is not positive skips the lookup and is saved with Id
                            // 0.
                            if (idNumeroRepatronal > 0)
                            {
                                DataTable dtPermisos = null;
                                // The lookup uses the first nonzero id, in the order user, group,
                                // position. The help and load methods zero the other two ids, so
                                // only one is set.
                                if (_idUsuario > 0)
                                {
                                    // The same permission table is fetched again for every
                                    // selected row that has a positive id.
                                    dtPermisos = permisosInfonavit_BAL.GetPermisoById(_idUsuario, strCredsInfonavit);
                                }
                                else if (_idGrupo > 0)
                                {
                                    dtPermisos = permisosInfonavit_BAL.GetPermisoById(_idGrupo, strGrupo);
                                }
                                else if (_idPuesto > 0)
                                {
                                    dtPermisos = permisosInfonavit_BAL.GetPermisoById(_idPuesto, idPuestoaux);
                                }
                                if (dtPermisos != null && dtPermisos.Rows.Count > 0)
                                {
                                    // The filter format is filled with the row's
                                    // ID_NumeroRepatronal to find its stored permission.
                                    DataRow[] drPermiso = dtPermisos.Select(string.Format(StringLookup.dy(-2073119739), idNumeroRepatronal));
                                    if (drPermiso != null && drPermiso.Length != 0)
                                    {
                                        // Id is read from the ID_NumeroRepatronal column of the
                                        // first matching row. Without a match it stays 0.
                                        idPermiso = Convert.ToInt32(drPermiso[0]["ID_NumeroRepatronal"]);
                                    }
                                }
                            }
                            permisoInfonavit.Id = idPermiso;
                            // Only selected rows reach this point, so every saved entry has
                            // Permiso true. This loop saves nothing for unselected credentials.
                            permisoInfonavit.Permiso = true;
                            permisoInfonavit.idNumRePatronal = idNumeroRepatronal;
                            // idPadre is a double here and is always 0 for credential permissions.
                            permisoInfonavit.idPadre = 0d;
                            permisoInfonavit.idUsuario = _idUsuario;
                            permisoInfonavit.idGrupo = _idGrupo;
                            permisoInfonavit.idPuesto = _idPuesto;
                            permisosInfonavit_BAL.Save(permisoInfonavit);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure stops the remaining credential rows, but asignarPermisos still goes on
                // with the next sections.
                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_Enums_Info.EventStatus.Error.ToString(),
                    MssgError = ex.Message
                });
            }
        }

        /// <summary>
        /// Funcion que guarda los permisos de cada árbol
        /// y de las credenciales infonavit.
        /// </summary>
        private void asignarPermisos()
        {
            try
            {
                // Each save step is preceded by a cPermisos step, so the splash names the section
                // being saved while MssgGral stays the same.
                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073124238)
                });
                // Each tree step catches and reports its own errors. A failure in one section ends
                // that section but does not stop the steps after it.
                TreeListCheckMarkSelection(tlHistorial);

                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073124291)
                });
                TreeListCheckMarkSelection(tlFavoritos);

                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073124103)
                });
                TreeListCheckMarkSelection(tlVisitasFrec);

                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073124166)
                });
                // The credentials are saved between the frequent-visits tree and the
                // fiscal-journal tree. Each step is preceded by its own progress message.
                this.SavePermisosInfonavit();

                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073124017)
                });
                // From here the remaining eight trees are saved in tab order, each after its own
                // progress message.
                TreeListCheckMarkSelection(tlRevFiscal);

                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073124081)
                });
                TreeListCheckMarkSelection(tlPublicaciones);

                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073123892)
                });
                TreeListCheckMarkSelection(tlLibreriaIMSS);

                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073123965)
                });
                TreeListCheckMarkSelection(tlInfonavit);

                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073123774)
                });
                TreeListCheckMarkSelection(tlBoletinInf);

                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073123839)
                });
                TreeListCheckMarkSelection(tlCalculadorImss);

                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073123633)
                });
                TreeListCheckMarkSelection(tlCalculadorPrydyCartas);

                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_StringKeys_Data.cPermisos,
                    MssgGral = "Procesando Permisos",
                    MssgDet = StringLookup.dy(-2073123712)
                });
                // This is the last section. Completion is reported from finally whatever happened
                // above.
                TreeListCheckMarkSelection(tlDesancesoLaboral);
            }
            catch (Exception ex)
            {
                // Each save step catches its own exceptions, so this catch only sees exceptions
                // raised by FireEvent calls, including those made inside the steps' catch blocks.
                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_Enums_Info.EventStatus.Error.ToString(),
                    MssgError = ex.Message
                });
            }
            finally
            {
                // This runs whether or not a step failed. Saved always moves the wizard on to the
                // final page, and Hide then closes the splash and re-enables events.
                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = CLS_Enums_Info.EventStatus.Saved.ToString()
                });
                bgClass.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = nameof(CLS_Enums_Info.EventStatus.Hide)
                });
            }
        }

        /// <summary>
        /// Filtro para localizar el permiso guardado de una url.
        /// </summary>
        private sealed partial class UrlPermissionFilter
        {
            /// <summary>
            /// Id de la url.
            /// </summary>
            public int UrlId;

            /// <summary>
            /// Id de la url padre.
            /// </summary>
            public int ParentUrlId;
        }
    }
}
