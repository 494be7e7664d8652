/*
 * Shows, for one user, which sections of each fiscal browser they may use, as read-only permission
 * trees on eleven tabs, with an extra registration tree on the CFDI Real tab. The constructor
 * builds the controls and stores the user's initials. Load resolves that user, gathers their group
 * ids and position, and runs one permissions query whose rows are split by browser Id into a
 * separate table for each tab. A second query, not tied to any user, is narrowed to the user's Id
 * for the registration tree. Load and the base class's bEnableEvents flag share state: the flag is
 * lowered for the whole load and raised again in finally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LORVAVEX.MINETRA.CoreFoundation.ABCP.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.ABCP.EntityObjects;
using LORVAVEX.MINETRA.WinForms;

using NavegacionFiscalCore.BusinessLayer;

using NavegacionFiscalCore.EntityObjects;


namespace NavegadorFiscalWinForms.Forms.Reportes
{
    /// <summary>
    /// <para>This Class is: eBook Form.</para>
    /// <para>Details: Muestra los permisos de acceso a las secciones del Navegador Fiscal para cada usuario.</para>
    /// </summary>
    public class PermissionsReportForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// <para>Elementos del Formulario.</para>
        /// </summary>
        #region Forms Elements
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Root layout, docked to fill the client panel. It holds the tab pane's item and a
        /// 45-pixel empty item below it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl mainLayoutControl;
        /// <summary>
        /// Root group with borders and caption hidden, so the tab pane starts at the layout's
        /// 12-pixel indent.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup mainLayoutGroup;
        /// <summary>
        /// Placed at y 517, right under the 517-pixel tab pane item, it fills the remaining 45
        /// pixels of the 562-pixel layout height.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem mainEmptySpaceItem;
        /// <summary>
        /// Pages are added in the same order to Controls and to Pages, and the reception page is
        /// selected when the form opens.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane browsersTabPane;
        /// <summary>
        /// Sizes the tab pane to 1003 by 517 inside the root group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem browsersTabPaneLayoutItem;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager;

        /// <summary>
        /// Every tab repeats this set: a page, a read-only tree, a state column, an Id column that
        /// is not shown, a name column, and three permission check columns that share one check
        /// editor.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage recepcionPage;
        /// <summary>
        /// Docked to fill the page. The reception tree is its only item, sized 979 by 466.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl recepcionLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup recepcionLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem recepcionLayoutItem;
        /// <summary>
        /// The visible order here is name, third permission, first permission, second permission,
        /// then state. The emisor, CFDI Real, cédulas and registration trees instead show the
        /// permissions in 1, 2, 3 order.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList recepcionTreeList;
        /// <summary>
        /// Fixed at 60 pixels and shown last (VisibleIndex 4). Its caption and field name come from
        /// the same lookup, and it draws with the three-image state editor.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn recepcionCheckColumn;
        /// <summary>
        /// No Visible flag is set, so it stays out of view. Its field name uses the same lookup as
        /// the tree's KeyFieldName, so it carries each node's key.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn recepcionIdColumn;
        /// <summary>
        /// Shown first, 494 pixels wide, and the only column whose width is not locked by MinWidth
        /// and MaxWidth.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn recepcionNameColumn;
        /// <summary>
        /// Sorted ascending, so sibling nodes are ordered by this permission's value.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn recepcionPermission1Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn recepcionPermission2Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn recepcionPermission3Column;
        /// <summary>
        /// Has checked, grayed and unchecked images, so a three-state value in the state column can
        /// be drawn.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit recepcionStateCheckEdit;
        /// <summary>
        /// Has only checked and unchecked images. All three permission columns of this tree use it
        /// as their ColumnEdit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit recepcionPermissionCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit recepcionCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit recepcionCheckEdit2;

        /// <summary>
        /// Second tab. Its tree sits in a fill-docked layout control, like the reception tab.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage emisorPage;
        private DevExpress.XtraLayout.LayoutControl emisorLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup emisorLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem emisorLayoutItem;
        /// <summary>
        /// Same columns, key and parent fields as the reception tree, but the permissions are shown
        /// in 1, 2, 3 order.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList emisorTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn emisorCheckColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn emisorIdColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn emisorNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn emisorPermission1Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn emisorPermission2Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn emisorPermission3Column;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit emisorStateCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit emisorPermissionCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit emisorCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit emisorCheckEdit2;

        /// <summary>
        /// Third tab. It holds two trees in one layout: this browser's tree on top and the
        /// registration tree below.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage cfdiRealPage;
        /// <summary>
        /// Its group stacks three items: the 324-pixel tree item at y 0, a spacer at y 324, and the
        /// 122-pixel registration item at y 344.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl cfdiRealLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup cfdiRealLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem cfdiRealLayoutItem;
        /// <summary>
        /// This item places the housing-fund registration tree on the CFDI Real tab, below that
        /// tab's own tree and a 20-pixel spacer.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem infonavitLayoutItem;
        /// <summary>
        /// Starts at y 324, where the upper tree item ends, so the registration item begins at 324
        /// + 20 = 344.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem cfdiRealEmptySpaceItem;
        /// <summary>
        /// Only 320 pixels tall, to leave room for the registration tree. It is the only tree whose
        /// FocusedNodeChanged is wired to a handler.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList cfdiRealTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cfdiRealCheckColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cfdiRealIdColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cfdiRealNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cfdiRealPermission1Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cfdiRealPermission2Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cfdiRealPermission3Column;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cfdiRealStateCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cfdiRealPermissionCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cfdiRealCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cfdiRealCheckEdit2;
        /// <summary>
        /// This tree lives on the CFDI Real tab rather than on a page of its own. It is filled from
        /// a separate query in xForm_Load and filtered by user Id.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList infonavitTreeList;
        /// <summary>
        /// Shares the key and parent field names of the other trees. Its name column caption comes
        /// from a different lookup than theirs.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn infonavitCheckColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn infonavitIdColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn infonavitNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn infonavitPermission1Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn infonavitPermission2Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn infonavitPermission3Column;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit infonavitStateCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit infonavitPermissionCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit infonavitCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit infonavitCheckEdit2;

        /// <summary>
        /// Fourth tab, laid out like the reception tab inside its own layout control, with
        /// permissions in 1, 2, 3 order.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage cedulasPage;
        private DevExpress.XtraLayout.LayoutControl cedulasLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup cedulasLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem cedulasLayoutItem;
        private DevExpress.XtraTreeList.TreeList cedulasTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cedulasCheckColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cedulasIdColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cedulasNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cedulasPermission1Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cedulasPermission2Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cedulasPermission3Column;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cedulasStateCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cedulasPermissionCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cedulasCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cedulasCheckEdit2;

        /// <summary>
        /// From this tab on, each tree is added straight to the page, without a layout control. It
        /// is placed at 12,12 with a fixed size of 975 by 462 instead of being docked.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage recibosPage;
        private DevExpress.XtraTreeList.TreeList recibosTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn recibosCheckColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn recibosIdColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn recibosNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn recibosPermission1Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn recibosPermission2Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn recibosPermission3Column;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit recibosStateCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit recibosPermissionCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit recibosCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit recibosCheckEdit2;

        /// <summary>
        /// Tree added straight to the page, with the same column order as the reception tree.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage imssPage;
        private DevExpress.XtraTreeList.TreeList imssTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn imssCheckColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn imssIdColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn imssNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn imssPermission1Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn imssPermission2Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn imssPermission3Column;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit imssStateCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit imssPermissionCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit imssCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit imssCheckEdit2;

        /// <summary>
        /// Tree added straight to the page. Its rows come from the NotificacionIMSS selection in
        /// xForm_Load.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage notificacionPage;
        private DevExpress.XtraTreeList.TreeList notificacionTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn notificacionCheckColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn notificacionIdColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn notificacionNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn notificacionPermission1Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn notificacionPermission2Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn notificacionPermission3Column;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit notificacionStateCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit notificacionPermissionCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit notificacionCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit notificacionCheckEdit2;

        /// <summary>
        /// Tree added straight to the page. Its rows come from the GestorIdentificador selection.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage gestorPage;
        private DevExpress.XtraTreeList.TreeList gestorTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn gestorCheckColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn gestorIdColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn gestorNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn gestorPermission1Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn gestorPermission2Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn gestorPermission3Column;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gestorStateCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gestorPermissionCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gestorCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gestorCheckEdit2;

        /// <summary>
        /// Tree added straight to the page. Its rows come from the NavegadorDJ102 selection.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage dj102Page;
        private DevExpress.XtraTreeList.TreeList dj102TreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn dj102CheckColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn dj102IdColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn dj102NameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn dj102Permission1Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn dj102Permission2Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn dj102Permission3Column;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit dj102StateCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit dj102PermissionCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit dj102CheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit dj102CheckEdit2;

        /// <summary>
        /// Tree added straight to the page. Its rows come from the settlement selection.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage liquidacionPage;
        private DevExpress.XtraTreeList.TreeList liquidacionTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn liquidacionCheckColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn liquidacionIdColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn liquidacionNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn liquidacionPermission1Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn liquidacionPermission2Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn liquidacionPermission3Column;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit liquidacionStateCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit liquidacionPermissionCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit liquidacionCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit liquidacionCheckEdit2;

        /// <summary>
        /// Last tab in both Controls and Pages. Its rows come from the NavegadorGeneralSUA
        /// selection.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage suaPage;
        private DevExpress.XtraTreeList.TreeList suaTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn suaCheckColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn suaIdColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn suaNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn suaPermission1Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn suaPermission2Column;
        private DevExpress.XtraTreeList.Columns.TreeListColumn suaPermission3Column;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit suaStateCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit suaPermissionCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit suaCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit suaCheckEdit2;
        #endregion

        /// <summary>
        /// <para>Fields.</para>
        /// <para>Campos.</para>
        /// </summary>
        #region Fields
        private string _initials;
        #endregion

        /// <summary>
        /// <para>Constructors (Constructores).</para>
        /// </summary>
        #region Constructors (Constructores)

        public PermissionsReportForm(string initials)
        {
            // _initials is read only when Load fires, so storing it after InitializeComponent is
            // still in time. A null or blank value is accepted here and resolved to the logged-in
            // user at load.
            InitializeComponent();

            // Kept as given. xForm_Load may replace it with the logged-in user's initials.
            _initials = initials;

        }//end PermissionsReportForm
        #endregion

        #region Override methods (Métodos Sobreescritos)

        /// <summary>
        /// Releases the container created in InitializeComponent, then lets the base form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns behaviorManager, so disposing it here releases that too before the
            // base form disposes its own controls.
            if (disposing && (components != null))
            {
                // Skipped when called from a finalizer (disposing false) or when
                // InitializeComponent never created the container.
                components.Dispose();
            }

            // Always called, whether or not the container was disposed, so the base form's cleanup
            // runs in both cases.
            base.Dispose(disposing);
        }

        #endregion



        /// <summary>
        /// <para>Methods and Functions (Métodos y Funciones).</para>
        /// </summary>
        #region Methods and Functions (Métodos y Funciones)

        private void xForm_Load(object sender, EventArgs e)
        {
            // bEnableEvents is lowered for the whole load and restored in finally, so a Load
            // raised while it is false returns at once.
            if (!bEnableEvents)
                return;

            // Every lookup, query and binding below runs inside this try, so any exception ends
            // the load at that step.
            try
            {
                // Lowered before any control is touched, so handlers that check the flag ignore
                // events raised by the bindings below.
                bEnableEvents = false;
                // Shown while the queries run. The finally block restores it even when a query
                // throws.
                Cursor = Cursors.WaitCursor;

                /* Set Caption to XFormNameBarStaticItem. */
                FormNameBarStaticItem.Caption = Name;

                //Consulta
                NavegacionFiscalCore.BusinessLayer.CLS_PermisosNavegador_BAL _clsPermisoNavegador_BAL = new CLS_PermisosNavegador_BAL();

                //Consulta infonavit
                NavegacionFiscalCore.BusinessLayer.CLS_PermisosNavegadorInfonavit_BAL _clsPermisoNavegadorInfonavit_BAL = new CLS_PermisosNavegadorInfonavit_BAL();


                /*Se obtiene el usuario que accesa a la pantalla*/
                CLS_User _User_BAL = new CLS_User();
                // A null, empty or blank value means the logged-in user. The field is overwritten
                // so that the later query by initials uses the same user.
                if (string.IsNullOrWhiteSpace(_initials))
                    _initials = LORVAVEX.EVRERA.GLOBAL.gUsuario.Iniciales;
                // Any failure in these lookups ends up in the catch below. The message is shown
                // and the form stays open with nothing bound.
                CLS_UserInfo _infoUser = _User_BAL.GetUser(_initials);
                // A user with no groups gives an empty list, and the permissions query then
                // receives no group ids.
                List<CLS_RelGroupUserInfo> _relGroupUserInf = _User_BAL.GetGroupsForUser(_infoUser.Id);
                // Collects only the group ids. Duplicates returned by the lookup are kept as they
                // come.
                List<int> _groupsIds = new List<int>();
                // Order follows the lookup result; for example, groups 4 then 7 give the list [4,
                // 7].
                foreach (CLS_RelGroupUserInfo relGroupUserInf in _relGroupUserInf)
                {
                    _groupsIds.Add(relGroupUserInf.GroupId);
                }


                _clsPermisoNavegador_BAL.GetEntityObject(_initials);

                CLS_UserInfo _clsUserJefeInf = new CLS_UserInfo();
                // Permissions are queried with the user's Id, the ids of every group they belong
                // to, and their position.
                DataTable _dtPermisos = _clsPermisoNavegador_BAL.GetPermisosURL(_infoUser.Id, _groupsIds, _infoUser.PositionId);

                //consulta de Permisos de NumReg Patronal
                DataTable _dtPermisosInfonavitNumReg = _clsPermisoNavegadorInfonavit_BAL.getPermisosNumRegPatInfonavit();

                // A null or empty result leaves every tab empty. The housing-fund registration
                // grid is then skipped too, since its binding sits inside this block.
                if (_dtPermisos != null && _dtPermisos.Rows.Count > 0)
                {
                    // Each tab takes its browser's rows from the one table by the Id column, so
                    // one query serves all eleven tabs.
                    DataRow[] _RecepcionCFDI = _dtPermisos.Select(String.Format("Id" + " = '{0}'", CLS_Enums_Info.TypeBrowser.RecepcionCFDI));
                    // Same filter form as above: the browser constant is formatted into Id =
                    // '...', so rows match on the Id column compared with that quoted value.
                    DataRow[] _EmisorBuilder = _dtPermisos.Select(String.Format("Id" + " = '{0}'", CLS_Enums_Info.TypeBrowser.EmisorBuilder));
                    DataRow[] _NavegadorCFDIReal = _dtPermisos.Select(String.Format("Id" + " = '{0}'", CLS_Enums_Info.TypeBrowser.NavegadorCFDIReal));
                    DataRow[] _CertiCedulas = _dtPermisos.Select(String.Format("Id" + " = '{0}'", CLS_Enums_Info.TypeBrowser.CertiCedulas));
                    // The receipts tab is filled from the BancoCFDIReal rows.
                    DataRow[] _NavegadorRecibos = _dtPermisos.Select(String.Format("Id" + " = '{0}'", CLS_Enums_Info.TypeBrowser.BancoCFDIReal));
                    DataRow[] _BrowserIMSS = _dtPermisos.Select(String.Format("Id" + " = '{0}'", CLS_Enums_Info.TypeBrowser.BrowserIMSS));
                    DataRow[] _NotificacionIMSS = _dtPermisos.Select(String.Format("Id" + " = '{0}'", CLS_Enums_Info.TypeBrowser.NotificacionIMSS));
                    DataRow[] _GestorIdentificador = _dtPermisos.Select(String.Format("Id" + " = '{0}'", CLS_Enums_Info.TypeBrowser.GestorIdentificador));
                    // This selection feeds the DJ102 tab.
                    DataRow[] _NavegadorDJ102= _dtPermisos.Select(String.Format("Id" + " = '{0}'", CLS_Enums_Info.TypeBrowser.NavegadorDJ102));
                    // The settlement tab is filled from the NavegadorZorroLiquidacion103 rows.
                    DataRow[] _NavegadorZorroLiquidacion103 = _dtPermisos.Select(String.Format("Id" + " = '{0}'", CLS_Enums_Info.TypeBrowser.NavegadorZorroLiquidacion103));
                    // Last selection. Rows whose Id matches none of these eleven constants are
                    // shown on no tab.
                    DataRow[] _NavegadorGeneralSUA = _dtPermisos.Select(String.Format("Id" + " = '{0}'", CLS_Enums_Info.TypeBrowser.NavegadorGeneralSUA));


                    // CopyToDataTable throws when given no rows, so each tab is bound only when
                    // its browser has at least one row. Otherwise its tree keeps no data source
                    // and shows empty.
                    if (_RecepcionCFDI.Length > 0)
                    {
                        // CopyToDataTable builds a new table from the selected rows, so each tree
                        // is bound to its own table rather than to the shared result.
                        recepcionTreeList.DataSource = _RecepcionCFDI.CopyToDataTable<DataRow>();
                        // Expanding must follow binding, since the nodes only exist once the data
                        // source is set. The tree nests rows through the key and parent field
                        // names set in InitializeComponent.
                        recepcionTreeList.ExpandAll();
                    }

                    // Each tab is checked on its own, so an empty browser leaves only that tab
                    // blank.
                    if (_EmisorBuilder.Length > 0)
                    {
                        // A fresh table from the emisor rows only, so this tree's key and parent
                        // links cover just this browser.
                        emisorTreeList.DataSource = _EmisorBuilder.CopyToDataTable<DataRow>();
                        // Expanding runs after binding, when the nodes exist.
                        emisorTreeList.ExpandAll();
                    }

                    // The upper tree on the CFDI Real tab. The registration tree below it is bound
                    // later from the other query.
                    if (_NavegadorCFDIReal.Length > 0)
                    {
                        // Bound to its own copy of the NavegadorCFDIReal rows.
                        cfdiRealTreeList.DataSource = _NavegadorCFDIReal.CopyToDataTable<DataRow>();
                        cfdiRealTreeList.ExpandAll();
                    }

                    // Same guard as the other tabs: no rows means no data source.
                    if (_CertiCedulas.Length > 0)
                    {
                        // Bound to its own copy of the CertiCedulas rows.
                        cedulasTreeList.DataSource = _CertiCedulas.CopyToDataTable<DataRow>();
                        cedulasTreeList.ExpandAll();
                    }
                    // Guards the receipts tab, which is fed from the BancoCFDIReal selection.
                    if (_NavegadorRecibos.Length > 0)
                    {
                        // Bound to its own copy of the BancoCFDIReal rows.
                        recibosTreeList.DataSource = _NavegadorRecibos.CopyToDataTable<DataRow>();
                        recibosTreeList.ExpandAll();
                    }
                    // Guards the IMSS browser tab.
                    if (_BrowserIMSS.Length > 0)
                    {
                        // Bound to its own copy of the BrowserIMSS rows.
                        imssTreeList.DataSource = _BrowserIMSS.CopyToDataTable<DataRow>();
                        imssTreeList.ExpandAll();
                    }

                    // Guards the notification tab.
                    if (_NotificacionIMSS.Length > 0)
                    {
                        // Bound to its own copy of the NotificacionIMSS rows.
                        notificacionTreeList.DataSource = _NotificacionIMSS.CopyToDataTable<DataRow>();
                        notificacionTreeList.ExpandAll();
                    }

                    // Guards the identifier manager tab.
                    if (_GestorIdentificador.Length > 0)
                    {
                        // Bound to its own copy of the GestorIdentificador rows.
                        gestorTreeList.DataSource = _GestorIdentificador.CopyToDataTable<DataRow>();
                        gestorTreeList.ExpandAll();
                    }
                    // Guards the DJ102 tab.
                    if (_NavegadorDJ102.Length > 0)
                    {
                        // Bound to its own copy of the NavegadorDJ102 rows.
                        dj102TreeList.DataSource = _NavegadorDJ102.CopyToDataTable<DataRow>();
                        dj102TreeList.ExpandAll();
                    }

                    // Guards the settlement tab.
                    if (_NavegadorZorroLiquidacion103.Length > 0)
                    {
                        // Bound to its own copy of the NavegadorZorroLiquidacion103 rows.
                        liquidacionTreeList.DataSource = _NavegadorZorroLiquidacion103.CopyToDataTable<DataRow>();
                        liquidacionTreeList.ExpandAll();
                    }

                    // Guards the SUA tab, the last of the eleven.
                    if (_NavegadorGeneralSUA.Length > 0)
                    {
                        // Bound to its own copy of the NavegadorGeneralSUA rows.
                        suaTreeList.DataSource = _NavegadorGeneralSUA.CopyToDataTable<DataRow>();
                        suaTreeList.ExpandAll();
                    }

                    /*Agregar Datos al Grid Permisos NumReg Infonavit*/
                    if (_dtPermisosInfonavitNumReg != null && _dtPermisosInfonavitNumReg.Rows.Count > 0)
                    {
                            // The registration query takes no user, so its rows are narrowed here
                            // to the chosen user's Id. With no match, the grid stays unbound.
                            DataRow[] _PermisosGridNumRegInfo = _dtPermisosInfonavitNumReg.Select(
                                  String.Format("IdUsuario = {0} ", _infoUser.Id));
                            // The filter above has no quotes, so IdUsuario is compared as a
                            // number. For a user Id of 15 it reads IdUsuario = 15. The length
                            // check keeps CopyToDataTable from throwing on zero matches.
                            if (_PermisosGridNumRegInfo.Length > 0)
                            {
                                // Unlike the other trees, this one gets no ExpandAll call, so its
                                // nested nodes start collapsed.
                                infonavitTreeList.DataSource = _PermisosGridNumRegInfo.CopyToDataTable<DataRow>();
                            }
                    }

                }

            }
            catch (Exception ex)
            {
                // Errors are reported, not rethrown, so a failed load still leaves the form on
                // screen with the tabs bound before the failure.
                MessageBox.Show("Error: " + ex.Message, "Navegador Fiscal - Permisos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // This runs on success and failure alike, so neither the wait cursor nor the
                // lowered event flag outlives the load.
                bEnableEvents = true;
                // Restored last, after the flag, on both the success and the error path.
                Cursor = Cursors.Default;
            }

        }//end xForm_Load

        #endregion

        /// <summary>
        /// Attached only to the CFDI Real tree's FocusedNodeChanged. Its body has no statements, so
        /// changing focus there triggers nothing more.
        /// </summary>
        private void PermissionsReportForm_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Every tree is set non-editable and builds its hierarchy from a key and a parent field
        /// name. The three permission columns are fixed at 60 pixels, and the first of them is
        /// sorted ascending.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissionsReportForm));
            this.mainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.browsersTabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.recepcionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.recepcionLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.recepcionTreeList = new DevExpress.XtraTreeList.TreeList();
            this.recepcionCheckColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.recepcionStateCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.recepcionIdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.recepcionNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.recepcionPermission1Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.recepcionPermissionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.recepcionPermission2Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.recepcionPermission3Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.recepcionCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.recepcionCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.recepcionLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.recepcionLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emisorPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.emisorLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.emisorTreeList = new DevExpress.XtraTreeList.TreeList();
            this.emisorCheckColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.emisorStateCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.emisorIdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.emisorNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.emisorPermission1Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.emisorPermissionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.emisorPermission2Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.emisorPermission3Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.emisorCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.emisorCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.emisorLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emisorLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cfdiRealPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.cfdiRealLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.infonavitTreeList = new DevExpress.XtraTreeList.TreeList();
            this.infonavitCheckColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.infonavitStateCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.infonavitIdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.infonavitNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.infonavitPermission1Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.infonavitPermissionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.infonavitPermission2Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.infonavitPermission3Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.infonavitCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.infonavitCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cfdiRealTreeList = new DevExpress.XtraTreeList.TreeList();
            this.cfdiRealCheckColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cfdiRealStateCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cfdiRealIdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cfdiRealNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cfdiRealPermission1Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cfdiRealPermissionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cfdiRealPermission2Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cfdiRealPermission3Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cfdiRealCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cfdiRealCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cfdiRealLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cfdiRealLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.infonavitLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cfdiRealEmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cedulasPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.cedulasLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.cedulasTreeList = new DevExpress.XtraTreeList.TreeList();
            this.cedulasCheckColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cedulasStateCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cedulasIdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cedulasNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cedulasPermission1Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cedulasPermissionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cedulasPermission2Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cedulasPermission3Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cedulasCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cedulasCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cedulasLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cedulasLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.recibosPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.recibosTreeList = new DevExpress.XtraTreeList.TreeList();
            this.recibosCheckColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.recibosStateCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.recibosIdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.recibosNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.recibosPermission1Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.recibosPermissionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.recibosPermission2Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.recibosPermission3Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.recibosCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.recibosCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imssPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.imssTreeList = new DevExpress.XtraTreeList.TreeList();
            this.imssCheckColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imssStateCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imssIdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imssNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imssPermission1Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imssPermissionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imssPermission2Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imssPermission3Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imssCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imssCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.notificacionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.notificacionTreeList = new DevExpress.XtraTreeList.TreeList();
            this.notificacionCheckColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.notificacionStateCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.notificacionIdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.notificacionNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.notificacionPermission1Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.notificacionPermissionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.notificacionPermission2Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.notificacionPermission3Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.notificacionCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.notificacionCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gestorPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gestorTreeList = new DevExpress.XtraTreeList.TreeList();
            this.gestorCheckColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gestorStateCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gestorIdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gestorNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gestorPermission1Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gestorPermissionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gestorPermission2Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gestorPermission3Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gestorCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gestorCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dj102Page = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.dj102TreeList = new DevExpress.XtraTreeList.TreeList();
            this.dj102CheckColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dj102StateCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dj102IdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dj102NameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dj102Permission1Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dj102PermissionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dj102Permission2Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dj102Permission3Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dj102CheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dj102CheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.liquidacionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.liquidacionTreeList = new DevExpress.XtraTreeList.TreeList();
            this.liquidacionCheckColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.liquidacionStateCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.liquidacionIdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.liquidacionNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.liquidacionPermission1Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.liquidacionPermissionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.liquidacionPermission2Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.liquidacionPermission3Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.liquidacionCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.liquidacionCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.suaPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.suaTreeList = new DevExpress.XtraTreeList.TreeList();
            this.suaCheckColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.suaStateCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.suaIdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.suaNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.suaPermission1Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.suaPermissionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.suaPermission2Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.suaPermission3Column = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.suaCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.suaCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.mainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.browsersTabPaneLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.mainEmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.behaviorManager = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutControl)).BeginInit();
            this.mainLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browsersTabPane)).BeginInit();
            this.browsersTabPane.SuspendLayout();
            this.recepcionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionLayoutControl)).BeginInit();
            this.recepcionLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionStateCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionPermissionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionLayoutItem)).BeginInit();
            this.emisorPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emisorLayoutControl)).BeginInit();
            this.emisorLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emisorTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emisorStateCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emisorPermissionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emisorCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emisorCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emisorLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emisorLayoutItem)).BeginInit();
            this.cfdiRealPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealLayoutControl)).BeginInit();
            this.cfdiRealLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitStateCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitPermissionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealStateCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealPermissionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealEmptySpaceItem)).BeginInit();
            this.cedulasPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasLayoutControl)).BeginInit();
            this.cedulasLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasStateCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasPermissionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasLayoutItem)).BeginInit();
            this.recibosPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recibosTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recibosStateCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recibosPermissionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recibosCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recibosCheckEdit2)).BeginInit();
            this.imssPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imssTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imssStateCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imssPermissionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imssCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imssCheckEdit2)).BeginInit();
            this.notificacionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notificacionTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificacionStateCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificacionPermissionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificacionCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificacionCheckEdit2)).BeginInit();
            this.gestorPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestorTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestorStateCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestorPermissionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestorCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestorCheckEdit2)).BeginInit();
            this.dj102Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dj102TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dj102StateCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dj102PermissionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dj102CheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dj102CheckEdit2)).BeginInit();
            this.liquidacionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.liquidacionTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liquidacionStateCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liquidacionPermissionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liquidacionCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liquidacionCheckEdit2)).BeginInit();
            this.suaPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.suaTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suaStateCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suaPermissionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suaCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suaCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browsersTabPaneLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager)).BeginInit();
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
            this.RibbonControl.Size = new System.Drawing.Size(1023, 49);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.mainLayoutControl);
            this.ClientPanel.Size = new System.Drawing.Size(1023, 582);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringLookup.dy(-2073119377))));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, StringLookup.dy(-2073119427));
            this.GeneralSmallImageCollection.Images.SetKeyName(1, StringLookup.dy(-2073119453));
            this.GeneralSmallImageCollection.Images.SetKeyName(2, StringLookup.dy(-2073119275));
            this.GeneralSmallImageCollection.Images.SetKeyName(3, StringLookup.dy(-2073119238));
            this.GeneralSmallImageCollection.Images.SetKeyName(4, StringLookup.dy(-2073119255));
            // 
            // mainLayoutControl
            // 
            this.mainLayoutControl.Controls.Add(this.browsersTabPane);
            this.mainLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.mainLayoutControl.Name = StringLookup.dy(-2073116846);
            this.mainLayoutControl.Root = this.mainLayoutGroup;
            this.mainLayoutControl.Size = new System.Drawing.Size(1023, 582);
            this.mainLayoutControl.TabIndex = 0;
            this.mainLayoutControl.Text = StringLookup.dy(-2073116846);
            // 
            // browsersTabPane
            // 
            this.browsersTabPane.Controls.Add(this.recepcionPage);
            this.browsersTabPane.Controls.Add(this.emisorPage);
            this.browsersTabPane.Controls.Add(this.cfdiRealPage);
            this.browsersTabPane.Controls.Add(this.cedulasPage);
            this.browsersTabPane.Controls.Add(this.recibosPage);
            this.browsersTabPane.Controls.Add(this.imssPage);
            this.browsersTabPane.Controls.Add(this.notificacionPage);
            this.browsersTabPane.Controls.Add(this.gestorPage);
            this.browsersTabPane.Controls.Add(this.dj102Page);
            this.browsersTabPane.Controls.Add(this.liquidacionPage);
            this.browsersTabPane.Controls.Add(this.suaPage);
            this.browsersTabPane.Location = new System.Drawing.Point(12, 12);
            this.browsersTabPane.Name = StringLookup.dy(-2073122212);
            this.browsersTabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.recepcionPage,
            this.emisorPage,
            this.cfdiRealPage,
            this.cedulasPage,
            this.recibosPage,
            this.imssPage,
            this.notificacionPage,
            this.gestorPage,
            this.dj102Page,
            this.liquidacionPage,
            this.suaPage});
            this.browsersTabPane.RegularSize = new System.Drawing.Size(999, 513);
            this.browsersTabPane.SelectedPage = this.recepcionPage;
            this.browsersTabPane.Size = new System.Drawing.Size(999, 513);
            this.browsersTabPane.TabIndex = 13;
            // 
            // recepcionPage
            // 
            this.recepcionPage.Caption = StringLookup.dy(-2073118071);
            this.recepcionPage.Controls.Add(this.recepcionLayoutControl);
            this.recepcionPage.Name = StringLookup.dy(-2073122238);
            this.recepcionPage.Size = new System.Drawing.Size(999, 486);
            // 
            // recepcionLayoutControl
            // 
            this.recepcionLayoutControl.Controls.Add(this.recepcionTreeList);
            this.recepcionLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recepcionLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.recepcionLayoutControl.Name = StringLookup.dy(-2073122195);
            this.recepcionLayoutControl.Root = this.recepcionLayoutGroup;
            this.recepcionLayoutControl.Size = new System.Drawing.Size(999, 486);
            this.recepcionLayoutControl.TabIndex = 0;
            this.recepcionLayoutControl.Text = StringLookup.dy(-2073122195);
            // 
            // recepcionTreeList
            // 
            this.recepcionTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.recepcionCheckColumn,
            this.recepcionIdColumn,
            this.recepcionNameColumn,
            this.recepcionPermission1Column,
            this.recepcionPermission2Column,
            this.recepcionPermission3Column});
            this.recepcionTreeList.KeyFieldName = StringLookup.dy(-2073122286);
            this.recepcionTreeList.Location = new System.Drawing.Point(12, 12);
            this.recepcionTreeList.Name = StringLookup.dy(-2073122290);
            this.recepcionTreeList.OptionsBehavior.Editable = false;
            this.recepcionTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.recepcionTreeList.ParentFieldName = StringLookup.dy(-2073122255);
            this.recepcionTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.recepcionPermissionCheckEdit,
            this.recepcionCheckEdit1,
            this.recepcionCheckEdit2,
            this.recepcionStateCheckEdit});
            this.recepcionTreeList.Size = new System.Drawing.Size(975, 462);
            this.recepcionTreeList.TabIndex = 10;
            // 
            // recepcionCheckColumn
            // 
            this.recepcionCheckColumn.Caption = StringLookup.dy(-2073119672);
            this.recepcionCheckColumn.ColumnEdit = this.recepcionStateCheckEdit;
            this.recepcionCheckColumn.FieldName = StringLookup.dy(-2073119672);
            this.recepcionCheckColumn.MaxWidth = 60;
            this.recepcionCheckColumn.MinWidth = 60;
            this.recepcionCheckColumn.Name = StringLookup.dy(-2073121076);
            this.recepcionCheckColumn.Visible = true;
            this.recepcionCheckColumn.VisibleIndex = 4;
            this.recepcionCheckColumn.Width = 60;
            // 
            // recepcionStateCheckEdit
            // 
            this.recepcionStateCheckEdit.AutoHeight = false;
            this.recepcionStateCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.recepcionStateCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073154983))));
            this.recepcionStateCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073154966))));
            this.recepcionStateCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073155014))));
            this.recepcionStateCheckEdit.Name = StringLookup.dy(-2073154867);
            // 
            // recepcionIdColumn
            // 
            this.recepcionIdColumn.Caption = StringLookup.dy(-2073122286);
            this.recepcionIdColumn.FieldName = StringLookup.dy(-2073122286);
            this.recepcionIdColumn.Name = StringLookup.dy(-2073122110);
            // 
            // recepcionNameColumn
            // 
            this.recepcionNameColumn.Caption = StringLookup.dy(-2073122257);
            this.recepcionNameColumn.FieldName = StringLookup.dy(-2073120152);
            this.recepcionNameColumn.Name = StringLookup.dy(-2073122084);
            this.recepcionNameColumn.Visible = true;
            this.recepcionNameColumn.VisibleIndex = 0;
            this.recepcionNameColumn.Width = 494;
            // 
            // recepcionPermission1Column
            // 
            this.recepcionPermission1Column.ColumnEdit = this.recepcionPermissionCheckEdit;
            this.recepcionPermission1Column.FieldName = StringLookup.dy(-2073120134);
            this.recepcionPermission1Column.MaxWidth = 60;
            this.recepcionPermission1Column.MinWidth = 60;
            this.recepcionPermission1Column.Name = StringLookup.dy(-2073154828);
            this.recepcionPermission1Column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.recepcionPermission1Column.Visible = true;
            this.recepcionPermission1Column.VisibleIndex = 2;
            this.recepcionPermission1Column.Width = 60;
            // 
            // recepcionPermissionCheckEdit
            // 
            this.recepcionPermissionCheckEdit.AutoHeight = false;
            this.recepcionPermissionCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.recepcionPermissionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073154928))));
            this.recepcionPermissionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073154727))));
            this.recepcionPermissionCheckEdit.Name = StringLookup.dy(-2073154716);
            // 
            // recepcionPermission2Column
            // 
            this.recepcionPermission2Column.ColumnEdit = this.recepcionPermissionCheckEdit;
            this.recepcionPermission2Column.FieldName = StringLookup.dy(-2073154813);
            this.recepcionPermission2Column.MaxWidth = 60;
            this.recepcionPermission2Column.MinWidth = 60;
            this.recepcionPermission2Column.Name = StringLookup.dy(-2073154753);
            this.recepcionPermission2Column.Visible = true;
            this.recepcionPermission2Column.VisibleIndex = 3;
            this.recepcionPermission2Column.Width = 60;
            // 
            // recepcionPermission3Column
            // 
            this.recepcionPermission3Column.ColumnEdit = this.recepcionPermissionCheckEdit;
            this.recepcionPermission3Column.FieldName = StringLookup.dy(-2073118847);
            this.recepcionPermission3Column.MaxWidth = 60;
            this.recepcionPermission3Column.MinWidth = 60;
            this.recepcionPermission3Column.Name = StringLookup.dy(-2073154599);
            this.recepcionPermission3Column.Visible = true;
            this.recepcionPermission3Column.VisibleIndex = 1;
            this.recepcionPermission3Column.Width = 60;
            // 
            // recepcionCheckEdit1
            // 
            this.recepcionCheckEdit1.AutoHeight = false;
            this.recepcionCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.recepcionCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073154620))));
            this.recepcionCheckEdit1.Name = StringLookup.dy(-2073154675);
            // 
            // recepcionCheckEdit2
            // 
            this.recepcionCheckEdit2.AutoHeight = false;
            this.recepcionCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.recepcionCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073154644))));
            this.recepcionCheckEdit2.Name = StringLookup.dy(-2073154443);
            // 
            // recepcionLayoutGroup
            // 
            this.recepcionLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.recepcionLayoutGroup.GroupBordersVisible = false;
            this.recepcionLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.recepcionLayoutItem});
            this.recepcionLayoutGroup.Name = StringLookup.dy(-2073122698);
            this.recepcionLayoutGroup.Size = new System.Drawing.Size(999, 486);
            this.recepcionLayoutGroup.TextVisible = false;
            // 
            // recepcionLayoutItem
            // 
            this.recepcionLayoutItem.Control = this.recepcionTreeList;
            this.recepcionLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.recepcionLayoutItem.Name = StringLookup.dy(-2073122158);
            this.recepcionLayoutItem.Size = new System.Drawing.Size(979, 466);
            this.recepcionLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.recepcionLayoutItem.TextVisible = false;
            // 
            // emisorPage
            // 
            this.emisorPage.Caption = StringLookup.dy(-2073118045);
            this.emisorPage.Controls.Add(this.emisorLayoutControl);
            this.emisorPage.Name = StringLookup.dy(-2073122117);
            this.emisorPage.Size = new System.Drawing.Size(999, 486);
            // 
            // emisorLayoutControl
            // 
            this.emisorLayoutControl.Controls.Add(this.emisorTreeList);
            this.emisorLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emisorLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.emisorLayoutControl.Name = StringLookup.dy(-2073122137);
            this.emisorLayoutControl.Root = this.emisorLayoutGroup;
            this.emisorLayoutControl.Size = new System.Drawing.Size(999, 486);
            this.emisorLayoutControl.TabIndex = 0;
            this.emisorLayoutControl.Text = StringLookup.dy(-2073122137);
            // 
            // emisorTreeList
            // 
            this.emisorTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.emisorCheckColumn,
            this.emisorIdColumn,
            this.emisorNameColumn,
            this.emisorPermission1Column,
            this.emisorPermission2Column,
            this.emisorPermission3Column});
            this.emisorTreeList.KeyFieldName = StringLookup.dy(-2073122286);
            this.emisorTreeList.Location = new System.Drawing.Point(12, 12);
            this.emisorTreeList.Name = StringLookup.dy(-2073121972);
            this.emisorTreeList.OptionsBehavior.Editable = false;
            this.emisorTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.emisorTreeList.ParentFieldName = StringLookup.dy(-2073122255);
            this.emisorTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.emisorPermissionCheckEdit,
            this.emisorCheckEdit1,
            this.emisorCheckEdit2,
            this.emisorStateCheckEdit});
            this.emisorTreeList.Size = new System.Drawing.Size(975, 462);
            this.emisorTreeList.TabIndex = 11;
            // 
            // emisorCheckColumn
            // 
            this.emisorCheckColumn.Caption = StringLookup.dy(-2073119672);
            this.emisorCheckColumn.ColumnEdit = this.emisorStateCheckEdit;
            this.emisorCheckColumn.FieldName = StringLookup.dy(-2073119672);
            this.emisorCheckColumn.MaxWidth = 60;
            this.emisorCheckColumn.MinWidth = 60;
            this.emisorCheckColumn.Name = StringLookup.dy(-2073121936);
            this.emisorCheckColumn.Visible = true;
            this.emisorCheckColumn.VisibleIndex = 4;
            this.emisorCheckColumn.Width = 60;
            // 
            // emisorStateCheckEdit
            // 
            this.emisorStateCheckEdit.AutoHeight = false;
            this.emisorStateCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.emisorStateCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073154540))));
            this.emisorStateCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073154339))));
            this.emisorStateCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073154331))));
            this.emisorStateCheckEdit.Name = StringLookup.dy(-2073154400);
            // 
            // emisorIdColumn
            // 
            this.emisorIdColumn.Caption = StringLookup.dy(-2073122286);
            this.emisorIdColumn.FieldName = StringLookup.dy(-2073122286);
            this.emisorIdColumn.Name = StringLookup.dy(-2073121946);
            // 
            // emisorNameColumn
            // 
            this.emisorNameColumn.Caption = StringLookup.dy(-2073122257);
            this.emisorNameColumn.FieldName = StringLookup.dy(-2073120152);
            this.emisorNameColumn.Name = StringLookup.dy(-2073121644);
            this.emisorNameColumn.Visible = true;
            this.emisorNameColumn.VisibleIndex = 0;
            this.emisorNameColumn.Width = 494;
            // 
            // emisorPermission1Column
            // 
            this.emisorPermission1Column.ColumnEdit = this.emisorPermissionCheckEdit;
            this.emisorPermission1Column.FieldName = StringLookup.dy(-2073120134);
            this.emisorPermission1Column.MaxWidth = 60;
            this.emisorPermission1Column.MinWidth = 60;
            this.emisorPermission1Column.Name = StringLookup.dy(-2073121606);
            this.emisorPermission1Column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.emisorPermission1Column.Visible = true;
            this.emisorPermission1Column.VisibleIndex = 1;
            this.emisorPermission1Column.Width = 60;
            // 
            // emisorPermissionCheckEdit
            // 
            this.emisorPermissionCheckEdit.AutoHeight = false;
            this.emisorPermissionCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.emisorPermissionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073154225))));
            this.emisorPermissionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073154295))));
            this.emisorPermissionCheckEdit.Name = StringLookup.dy(-2073154091);
            // 
            // emisorPermission2Column
            // 
            this.emisorPermission2Column.ColumnEdit = this.emisorPermissionCheckEdit;
            this.emisorPermission2Column.FieldName = StringLookup.dy(-2073154813);
            this.emisorPermission2Column.MaxWidth = 60;
            this.emisorPermission2Column.MinWidth = 60;
            this.emisorPermission2Column.Name = StringLookup.dy(-2073121525);
            this.emisorPermission2Column.Visible = true;
            this.emisorPermission2Column.VisibleIndex = 2;
            this.emisorPermission2Column.Width = 60;
            // 
            // emisorPermission3Column
            // 
            this.emisorPermission3Column.ColumnEdit = this.emisorPermissionCheckEdit;
            this.emisorPermission3Column.FieldName = StringLookup.dy(-2073118847);
            this.emisorPermission3Column.MaxWidth = 60;
            this.emisorPermission3Column.MinWidth = 60;
            this.emisorPermission3Column.Name = StringLookup.dy(-2073121091);
            this.emisorPermission3Column.Visible = true;
            this.emisorPermission3Column.VisibleIndex = 3;
            this.emisorPermission3Column.Width = 60;
            // 
            // emisorCheckEdit1
            // 
            this.emisorCheckEdit1.AutoHeight = false;
            this.emisorCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.emisorCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073154059))));
            this.emisorCheckEdit1.Name = StringLookup.dy(-2073154113);
            // 
            // emisorCheckEdit2
            // 
            this.emisorCheckEdit2.AutoHeight = false;
            this.emisorCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.emisorCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073153953))));
            this.emisorCheckEdit2.Name = StringLookup.dy(-2073154023);
            // 
            // emisorLayoutGroup
            // 
            this.emisorLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.emisorLayoutGroup.GroupBordersVisible = false;
            this.emisorLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emisorLayoutItem});
            this.emisorLayoutGroup.Name = StringLookup.dy(-2073122036);
            this.emisorLayoutGroup.Size = new System.Drawing.Size(999, 486);
            this.emisorLayoutGroup.TextVisible = false;
            // 
            // emisorLayoutItem
            // 
            this.emisorLayoutItem.Control = this.emisorTreeList;
            this.emisorLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.emisorLayoutItem.Name = StringLookup.dy(-2073120667);
            this.emisorLayoutItem.Size = new System.Drawing.Size(979, 466);
            this.emisorLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.emisorLayoutItem.TextVisible = false;
            // 
            // cfdiRealPage
            // 
            this.cfdiRealPage.Caption = StringLookup.dy(-2073118077);
            this.cfdiRealPage.Controls.Add(this.cfdiRealLayoutControl);
            this.cfdiRealPage.Name = StringLookup.dy(-2073121994);
            this.cfdiRealPage.Size = new System.Drawing.Size(999, 486);
            // 
            // cfdiRealLayoutControl
            // 
            this.cfdiRealLayoutControl.Controls.Add(this.infonavitTreeList);
            this.cfdiRealLayoutControl.Controls.Add(this.cfdiRealTreeList);
            this.cfdiRealLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfdiRealLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.cfdiRealLayoutControl.Name = StringLookup.dy(-2073121833);
            this.cfdiRealLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-857, 284, 650, 400);
            this.cfdiRealLayoutControl.Root = this.cfdiRealLayoutGroup;
            this.cfdiRealLayoutControl.Size = new System.Drawing.Size(999, 486);
            this.cfdiRealLayoutControl.TabIndex = 0;
            this.cfdiRealLayoutControl.Text = StringLookup.dy(-2073121833);
            // 
            // infonavitTreeList
            // 
            this.infonavitTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.infonavitCheckColumn,
            this.infonavitIdColumn,
            this.infonavitNameColumn,
            this.infonavitPermission1Column,
            this.infonavitPermission2Column,
            this.infonavitPermission3Column});
            this.infonavitTreeList.KeyFieldName = StringLookup.dy(-2073122286);
            this.infonavitTreeList.Location = new System.Drawing.Point(12, 356);
            this.infonavitTreeList.Name = StringLookup.dy(-2073153991);
            this.infonavitTreeList.OptionsBehavior.Editable = false;
            this.infonavitTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.infonavitTreeList.ParentFieldName = StringLookup.dy(-2073122255);
            this.infonavitTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.infonavitPermissionCheckEdit,
            this.infonavitCheckEdit1,
            this.infonavitCheckEdit2,
            this.infonavitStateCheckEdit});
            this.infonavitTreeList.Size = new System.Drawing.Size(975, 118);
            this.infonavitTreeList.TabIndex = 12;
            // 
            // infonavitCheckColumn
            // 
            this.infonavitCheckColumn.Caption = StringLookup.dy(-2073119672);
            this.infonavitCheckColumn.ColumnEdit = this.infonavitStateCheckEdit;
            this.infonavitCheckColumn.FieldName = StringLookup.dy(-2073119672);
            this.infonavitCheckColumn.MaxWidth = 60;
            this.infonavitCheckColumn.MinWidth = 60;
            this.infonavitCheckColumn.Name = StringLookup.dy(-2073121020);
            this.infonavitCheckColumn.Visible = true;
            this.infonavitCheckColumn.VisibleIndex = 4;
            this.infonavitCheckColumn.Width = 60;
            // 
            // infonavitStateCheckEdit
            // 
            this.infonavitStateCheckEdit.AutoHeight = false;
            this.infonavitStateCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.infonavitStateCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073153832))));
            this.infonavitStateCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073153822))));
            this.infonavitStateCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073153877))));
            this.infonavitStateCheckEdit.Name = StringLookup.dy(-2073153673);
            // 
            // infonavitIdColumn
            // 
            this.infonavitIdColumn.Caption = StringLookup.dy(-2073122286);
            this.infonavitIdColumn.FieldName = StringLookup.dy(-2073122286);
            this.infonavitIdColumn.Name = StringLookup.dy(-2073153769);
            // 
            // infonavitNameColumn
            // 
            this.infonavitNameColumn.Caption = StringLookup.dy(-2073120840);
            this.infonavitNameColumn.FieldName = StringLookup.dy(-2073120152);
            this.infonavitNameColumn.Name = StringLookup.dy(-2073153730);
            this.infonavitNameColumn.Visible = true;
            this.infonavitNameColumn.VisibleIndex = 0;
            this.infonavitNameColumn.Width = 494;
            // 
            // infonavitPermission1Column
            // 
            this.infonavitPermission1Column.ColumnEdit = this.infonavitPermissionCheckEdit;
            this.infonavitPermission1Column.FieldName = StringLookup.dy(-2073120134);
            this.infonavitPermission1Column.MaxWidth = 60;
            this.infonavitPermission1Column.MinWidth = 60;
            this.infonavitPermission1Column.Name = StringLookup.dy(-2073153755);
            this.infonavitPermission1Column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.infonavitPermission1Column.Visible = true;
            this.infonavitPermission1Column.VisibleIndex = 1;
            this.infonavitPermission1Column.Width = 60;
            // 
            // infonavitPermissionCheckEdit
            // 
            this.infonavitPermissionCheckEdit.AutoHeight = false;
            this.infonavitPermissionCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.infonavitPermissionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073153588))));
            this.infonavitPermissionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073153642))));
            this.infonavitPermissionCheckEdit.Name = StringLookup.dy(-2073157550);
            // 
            // infonavitPermission2Column
            // 
            this.infonavitPermission2Column.ColumnEdit = this.infonavitPermissionCheckEdit;
            this.infonavitPermission2Column.FieldName = StringLookup.dy(-2073154813);
            this.infonavitPermission2Column.MaxWidth = 60;
            this.infonavitPermission2Column.MinWidth = 60;
            this.infonavitPermission2Column.Name = StringLookup.dy(-2073157518);
            this.infonavitPermission2Column.Visible = true;
            this.infonavitPermission2Column.VisibleIndex = 2;
            this.infonavitPermission2Column.Width = 60;
            // 
            // infonavitPermission3Column
            // 
            this.infonavitPermission3Column.ColumnEdit = this.infonavitPermissionCheckEdit;
            this.infonavitPermission3Column.FieldName = StringLookup.dy(-2073118847);
            this.infonavitPermission3Column.MaxWidth = 60;
            this.infonavitPermission3Column.MinWidth = 60;
            this.infonavitPermission3Column.Name = StringLookup.dy(-2073157607);
            this.infonavitPermission3Column.Visible = true;
            this.infonavitPermission3Column.VisibleIndex = 3;
            this.infonavitPermission3Column.Width = 60;
            // 
            // infonavitCheckEdit1
            // 
            this.infonavitCheckEdit1.AutoHeight = false;
            this.infonavitCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.infonavitCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073157632))));
            this.infonavitCheckEdit1.Name = StringLookup.dy(-2073157430);
            // 
            // infonavitCheckEdit2
            // 
            this.infonavitCheckEdit2.AutoHeight = false;
            this.infonavitCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.infonavitCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073157398))));
            this.infonavitCheckEdit2.Name = StringLookup.dy(-2073157452);
            // 
            // cfdiRealTreeList
            // 
            this.cfdiRealTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.cfdiRealCheckColumn,
            this.cfdiRealIdColumn,
            this.cfdiRealNameColumn,
            this.cfdiRealPermission1Column,
            this.cfdiRealPermission2Column,
            this.cfdiRealPermission3Column});
            this.cfdiRealTreeList.KeyFieldName = StringLookup.dy(-2073122286);
            this.cfdiRealTreeList.Location = new System.Drawing.Point(12, 12);
            this.cfdiRealTreeList.Name = StringLookup.dy(-2073121796);
            this.cfdiRealTreeList.OptionsBehavior.Editable = false;
            this.cfdiRealTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.cfdiRealTreeList.ParentFieldName = StringLookup.dy(-2073122255);
            this.cfdiRealTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cfdiRealPermissionCheckEdit,
            this.cfdiRealCheckEdit1,
            this.cfdiRealCheckEdit2,
            this.cfdiRealStateCheckEdit});
            this.cfdiRealTreeList.Size = new System.Drawing.Size(975, 320);
            this.cfdiRealTreeList.TabIndex = 11;
            this.cfdiRealTreeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.PermissionsReportForm_FocusedNodeChanged);
            // 
            // cfdiRealCheckColumn
            // 
            this.cfdiRealCheckColumn.Caption = StringLookup.dy(-2073119672);
            this.cfdiRealCheckColumn.ColumnEdit = this.cfdiRealStateCheckEdit;
            this.cfdiRealCheckColumn.FieldName = StringLookup.dy(-2073119672);
            this.cfdiRealCheckColumn.MaxWidth = 60;
            this.cfdiRealCheckColumn.MinWidth = 60;
            this.cfdiRealCheckColumn.Name = StringLookup.dy(-2073121819);
            this.cfdiRealCheckColumn.Visible = true;
            this.cfdiRealCheckColumn.VisibleIndex = 4;
            this.cfdiRealCheckColumn.Width = 60;
            // 
            // cfdiRealStateCheckEdit
            // 
            this.cfdiRealStateCheckEdit.AutoHeight = false;
            this.cfdiRealStateCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.cfdiRealStateCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073157292))));
            this.cfdiRealStateCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073157347))));
            this.cfdiRealStateCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073157339))));
            this.cfdiRealStateCheckEdit.Name = StringLookup.dy(-2073157152);
            // 
            // cfdiRealIdColumn
            // 
            this.cfdiRealIdColumn.Caption = StringLookup.dy(-2073122286);
            this.cfdiRealIdColumn.FieldName = StringLookup.dy(-2073122286);
            this.cfdiRealIdColumn.Name = StringLookup.dy(-2073121909);
            // 
            // cfdiRealNameColumn
            // 
            this.cfdiRealNameColumn.Caption = StringLookup.dy(-2073122257);
            this.cfdiRealNameColumn.FieldName = StringLookup.dy(-2073120152);
            this.cfdiRealNameColumn.Name = StringLookup.dy(-2073121486);
            this.cfdiRealNameColumn.Visible = true;
            this.cfdiRealNameColumn.VisibleIndex = 0;
            this.cfdiRealNameColumn.Width = 494;
            // 
            // cfdiRealPermission1Column
            // 
            this.cfdiRealPermission1Column.ColumnEdit = this.cfdiRealPermissionCheckEdit;
            this.cfdiRealPermission1Column.FieldName = StringLookup.dy(-2073120134);
            this.cfdiRealPermission1Column.MaxWidth = 60;
            this.cfdiRealPermission1Column.MinWidth = 60;
            this.cfdiRealPermission1Column.Name = StringLookup.dy(-2073121297);
            this.cfdiRealPermission1Column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.cfdiRealPermission1Column.Visible = true;
            this.cfdiRealPermission1Column.VisibleIndex = 1;
            this.cfdiRealPermission1Column.Width = 60;
            // 
            // cfdiRealPermissionCheckEdit
            // 
            this.cfdiRealPermissionCheckEdit.AutoHeight = false;
            this.cfdiRealPermissionCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.cfdiRealPermissionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073157233))));
            this.cfdiRealPermissionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073157048))));
            this.cfdiRealPermissionCheckEdit.Name = StringLookup.dy(-2073157101);
            // 
            // cfdiRealPermission2Column
            // 
            this.cfdiRealPermission2Column.ColumnEdit = this.cfdiRealPermissionCheckEdit;
            this.cfdiRealPermission2Column.FieldName = StringLookup.dy(-2073154813);
            this.cfdiRealPermission2Column.MaxWidth = 60;
            this.cfdiRealPermission2Column.MinWidth = 60;
            this.cfdiRealPermission2Column.Name = StringLookup.dy(-2073121386);
            this.cfdiRealPermission2Column.Visible = true;
            this.cfdiRealPermission2Column.VisibleIndex = 2;
            this.cfdiRealPermission2Column.Width = 60;
            // 
            // cfdiRealPermission3Column
            // 
            this.cfdiRealPermission3Column.ColumnEdit = this.cfdiRealPermissionCheckEdit;
            this.cfdiRealPermission3Column.FieldName = StringLookup.dy(-2073118847);
            this.cfdiRealPermission3Column.MaxWidth = 60;
            this.cfdiRealPermission3Column.MinWidth = 60;
            this.cfdiRealPermission3Column.Name = StringLookup.dy(-2073121116);
            this.cfdiRealPermission3Column.Visible = true;
            this.cfdiRealPermission3Column.VisibleIndex = 3;
            this.cfdiRealPermission3Column.Width = 60;
            // 
            // cfdiRealCheckEdit1
            // 
            this.cfdiRealCheckEdit1.AutoHeight = false;
            this.cfdiRealCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.cfdiRealCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073157070))));
            this.cfdiRealCheckEdit1.Name = StringLookup.dy(-2073156869);
            // 
            // cfdiRealCheckEdit2
            // 
            this.cfdiRealCheckEdit2.AutoHeight = false;
            this.cfdiRealCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.cfdiRealCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073156966))));
            this.cfdiRealCheckEdit2.Name = StringLookup.dy(-2073156957);
            // 
            // cfdiRealLayoutGroup
            // 
            this.cfdiRealLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.cfdiRealLayoutGroup.GroupBordersVisible = false;
            this.cfdiRealLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cfdiRealLayoutItem,
            this.infonavitLayoutItem,
            this.cfdiRealEmptySpaceItem});
            this.cfdiRealLayoutGroup.Name = StringLookup.dy(-2073122698);
            this.cfdiRealLayoutGroup.Size = new System.Drawing.Size(999, 486);
            this.cfdiRealLayoutGroup.TextVisible = false;
            // 
            // cfdiRealLayoutItem
            // 
            this.cfdiRealLayoutItem.Control = this.cfdiRealTreeList;
            this.cfdiRealLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.cfdiRealLayoutItem.Name = StringLookup.dy(-2073121701);
            this.cfdiRealLayoutItem.Size = new System.Drawing.Size(979, 324);
            this.cfdiRealLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.cfdiRealLayoutItem.TextVisible = false;
            // 
            // infonavitLayoutItem
            // 
            this.infonavitLayoutItem.Control = this.infonavitTreeList;
            this.infonavitLayoutItem.Location = new System.Drawing.Point(0, 344);
            this.infonavitLayoutItem.Name = StringLookup.dy(-2073120981);
            this.infonavitLayoutItem.Size = new System.Drawing.Size(979, 122);
            this.infonavitLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.infonavitLayoutItem.TextVisible = false;
            // 
            // cfdiRealEmptySpaceItem
            // 
            this.cfdiRealEmptySpaceItem.AllowHotTrack = false;
            this.cfdiRealEmptySpaceItem.Location = new System.Drawing.Point(0, 324);
            this.cfdiRealEmptySpaceItem.Name = StringLookup.dy(-2073116768);
            this.cfdiRealEmptySpaceItem.Size = new System.Drawing.Size(979, 20);
            this.cfdiRealEmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // cedulasPage
            // 
            this.cedulasPage.Caption = StringLookup.dy(-2073117858);
            this.cedulasPage.Controls.Add(this.cedulasLayoutControl);
            this.cedulasPage.Name = StringLookup.dy(-2073121724);
            this.cedulasPage.Size = new System.Drawing.Size(999, 486);
            // 
            // cedulasLayoutControl
            // 
            this.cedulasLayoutControl.Controls.Add(this.cedulasTreeList);
            this.cedulasLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cedulasLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.cedulasLayoutControl.Name = StringLookup.dy(-2073122377);
            this.cedulasLayoutControl.Root = this.cedulasLayoutGroup;
            this.cedulasLayoutControl.Size = new System.Drawing.Size(999, 486);
            this.cedulasLayoutControl.TabIndex = 0;
            this.cedulasLayoutControl.Text = StringLookup.dy(-2073122377);
            // 
            // cedulasTreeList
            // 
            this.cedulasTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.cedulasCheckColumn,
            this.cedulasIdColumn,
            this.cedulasNameColumn,
            this.cedulasPermission1Column,
            this.cedulasPermission2Column,
            this.cedulasPermission3Column});
            this.cedulasTreeList.KeyFieldName = StringLookup.dy(-2073122286);
            this.cedulasTreeList.Location = new System.Drawing.Point(12, 12);
            this.cedulasTreeList.Name = StringLookup.dy(-2073121692);
            this.cedulasTreeList.OptionsBehavior.Editable = false;
            this.cedulasTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.cedulasTreeList.ParentFieldName = StringLookup.dy(-2073122255);
            this.cedulasTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cedulasPermissionCheckEdit,
            this.cedulasCheckEdit1,
            this.cedulasCheckEdit2,
            this.cedulasStateCheckEdit});
            this.cedulasTreeList.Size = new System.Drawing.Size(975, 462);
            this.cedulasTreeList.TabIndex = 11;
            // 
            // cedulasCheckColumn
            // 
            this.cedulasCheckColumn.Caption = StringLookup.dy(-2073119672);
            this.cedulasCheckColumn.ColumnEdit = this.cedulasStateCheckEdit;
            this.cedulasCheckColumn.FieldName = StringLookup.dy(-2073119672);
            this.cedulasCheckColumn.MaxWidth = 60;
            this.cedulasCheckColumn.MinWidth = 60;
            this.cedulasCheckColumn.Name = StringLookup.dy(-2073121780);
            this.cedulasCheckColumn.Visible = true;
            this.cedulasCheckColumn.VisibleIndex = 4;
            this.cedulasCheckColumn.Width = 60;
            // 
            // cedulasStateCheckEdit
            // 
            this.cedulasStateCheckEdit.AutoHeight = false;
            this.cedulasStateCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.cedulasStateCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073156798))));
            this.cedulasStateCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073156853))));
            this.cedulasStateCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073156653))));
            this.cedulasStateCheckEdit.Name = StringLookup.dy(-2073156706);
            // 
            // cedulasIdColumn
            // 
            this.cedulasIdColumn.Caption = StringLookup.dy(-2073122286);
            this.cedulasIdColumn.FieldName = StringLookup.dy(-2073122286);
            this.cedulasIdColumn.Name = StringLookup.dy(-2073121742);
            // 
            // cedulasNameColumn
            // 
            this.cedulasNameColumn.Caption = StringLookup.dy(-2073122257);
            this.cedulasNameColumn.FieldName = StringLookup.dy(-2073120152);
            this.cedulasNameColumn.Name = StringLookup.dy(-2073121213);
            this.cedulasNameColumn.Visible = true;
            this.cedulasNameColumn.VisibleIndex = 0;
            this.cedulasNameColumn.Width = 494;
            // 
            // cedulasPermission1Column
            // 
            this.cedulasPermission1Column.ColumnEdit = this.cedulasPermissionCheckEdit;
            this.cedulasPermission1Column.FieldName = StringLookup.dy(-2073120134);
            this.cedulasPermission1Column.MaxWidth = 60;
            this.cedulasPermission1Column.MinWidth = 60;
            this.cedulasPermission1Column.Name = StringLookup.dy(-2073121174);
            this.cedulasPermission1Column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.cedulasPermission1Column.Visible = true;
            this.cedulasPermission1Column.VisibleIndex = 1;
            this.cedulasPermission1Column.Width = 60;
            // 
            // cedulasPermissionCheckEdit
            // 
            this.cedulasPermissionCheckEdit.AutoHeight = false;
            this.cedulasPermissionCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.cedulasPermissionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073156675))));
            this.cedulasPermissionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073156537))));
            this.cedulasPermissionCheckEdit.Name = StringLookup.dy(-2073156605);
            // 
            // cedulasPermission2Column
            // 
            this.cedulasPermission2Column.ColumnEdit = this.cedulasPermissionCheckEdit;
            this.cedulasPermission2Column.FieldName = StringLookup.dy(-2073154813);
            this.cedulasPermission2Column.MaxWidth = 60;
            this.cedulasPermission2Column.MinWidth = 60;
            this.cedulasPermission2Column.Name = StringLookup.dy(-2073121243);
            this.cedulasPermission2Column.Visible = true;
            this.cedulasPermission2Column.VisibleIndex = 2;
            this.cedulasPermission2Column.Width = 60;
            // 
            // cedulasPermission3Column
            // 
            this.cedulasPermission3Column.ColumnEdit = this.cedulasPermissionCheckEdit;
            this.cedulasPermission3Column.FieldName = StringLookup.dy(-2073118847);
            this.cedulasPermission3Column.MaxWidth = 60;
            this.cedulasPermission3Column.MinWidth = 60;
            this.cedulasPermission3Column.Name = StringLookup.dy(-2073120995);
            this.cedulasPermission3Column.Visible = true;
            this.cedulasPermission3Column.VisibleIndex = 3;
            this.cedulasPermission3Column.Width = 60;
            // 
            // cedulasCheckEdit1
            // 
            this.cedulasCheckEdit1.AutoHeight = false;
            this.cedulasCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.cedulasCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073156573))));
            this.cedulasCheckEdit1.Name = StringLookup.dy(-2073156371);
            // 
            // cedulasCheckEdit2
            // 
            this.cedulasCheckEdit2.AutoHeight = false;
            this.cedulasCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.cedulasCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073156467))));
            this.cedulasCheckEdit2.Name = StringLookup.dy(-2073156265);
            // 
            // cedulasLayoutGroup
            // 
            this.cedulasLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.cedulasLayoutGroup.GroupBordersVisible = false;
            this.cedulasLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cedulasLayoutItem});
            this.cedulasLayoutGroup.Name = StringLookup.dy(-2073121576);
            this.cedulasLayoutGroup.Size = new System.Drawing.Size(999, 486);
            this.cedulasLayoutGroup.TextVisible = false;
            // 
            // cedulasLayoutItem
            // 
            this.cedulasLayoutItem.Control = this.cedulasTreeList;
            this.cedulasLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.cedulasLayoutItem.Name = StringLookup.dy(-2073120682);
            this.cedulasLayoutItem.Size = new System.Drawing.Size(979, 466);
            this.cedulasLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.cedulasLayoutItem.TextVisible = false;
            // 
            // recibosPage
            // 
            this.recibosPage.Caption = StringLookup.dy(-2073117875);
            this.recibosPage.Controls.Add(this.recibosTreeList);
            this.recibosPage.Name = StringLookup.dy(-2073156233);
            this.recibosPage.Size = new System.Drawing.Size(999, 486);
            // 
            // recibosTreeList
            // 
            this.recibosTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.recibosCheckColumn,
            this.recibosIdColumn,
            this.recibosNameColumn,
            this.recibosPermission1Column,
            this.recibosPermission2Column,
            this.recibosPermission3Column});
            this.recibosTreeList.KeyFieldName = StringLookup.dy(-2073122286);
            this.recibosTreeList.Location = new System.Drawing.Point(12, 12);
            this.recibosTreeList.Name = StringLookup.dy(-2073121553);
            this.recibosTreeList.OptionsBehavior.Editable = false;
            this.recibosTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.recibosTreeList.ParentFieldName = StringLookup.dy(-2073122255);
            this.recibosTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.recibosPermissionCheckEdit,
            this.recibosCheckEdit1,
            this.recibosCheckEdit2,
            this.recibosStateCheckEdit});
            this.recibosTreeList.Size = new System.Drawing.Size(975, 462);
            this.recibosTreeList.TabIndex = 11;
            // 
            // recibosCheckColumn
            // 
            this.recibosCheckColumn.Caption = StringLookup.dy(-2073119672);
            this.recibosCheckColumn.ColumnEdit = this.recibosStateCheckEdit;
            this.recibosCheckColumn.FieldName = StringLookup.dy(-2073119672);
            this.recibosCheckColumn.MaxWidth = 60;
            this.recibosCheckColumn.MinWidth = 60;
            this.recibosCheckColumn.Name = StringLookup.dy(-2073156332);
            this.recibosCheckColumn.Visible = true;
            this.recibosCheckColumn.VisibleIndex = 4;
            this.recibosCheckColumn.Width = 60;
            // 
            // recibosStateCheckEdit
            // 
            this.recibosStateCheckEdit.AutoHeight = false;
            this.recibosStateCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.recibosStateCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073156293))));
            this.recibosStateCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073156155))));
            this.recibosStateCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073156210))));
            this.recibosStateCheckEdit.Name = StringLookup.dy(-2073156022);
            // 
            // recibosIdColumn
            // 
            this.recibosIdColumn.Caption = StringLookup.dy(-2073122286);
            this.recibosIdColumn.FieldName = StringLookup.dy(-2073122286);
            this.recibosIdColumn.Name = StringLookup.dy(-2073155990);
            // 
            // recibosNameColumn
            // 
            this.recibosNameColumn.Caption = StringLookup.dy(-2073122257);
            this.recibosNameColumn.FieldName = StringLookup.dy(-2073120152);
            this.recibosNameColumn.Name = StringLookup.dy(-2073156079);
            this.recibosNameColumn.Visible = true;
            this.recibosNameColumn.VisibleIndex = 0;
            this.recibosNameColumn.Width = 494;
            // 
            // recibosPermission1Column
            // 
            this.recibosPermission1Column.ColumnEdit = this.recibosPermissionCheckEdit;
            this.recibosPermission1Column.FieldName = StringLookup.dy(-2073120134);
            this.recibosPermission1Column.MaxWidth = 60;
            this.recibosPermission1Column.MinWidth = 60;
            this.recibosPermission1Column.Name = StringLookup.dy(-2073156040);
            this.recibosPermission1Column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.recibosPermission1Column.Visible = true;
            this.recibosPermission1Column.VisibleIndex = 2;
            this.recibosPermission1Column.Width = 60;
            // 
            // recibosPermissionCheckEdit
            // 
            this.recibosPermissionCheckEdit.AutoHeight = false;
            this.recibosPermissionCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.recibosPermissionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073156049))));
            this.recibosPermissionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073155863))));
            this.recibosPermissionCheckEdit.Name = StringLookup.dy(-2073155915);
            // 
            // recibosPermission2Column
            // 
            this.recibosPermission2Column.ColumnEdit = this.recibosPermissionCheckEdit;
            this.recibosPermission2Column.FieldName = StringLookup.dy(-2073154813);
            this.recibosPermission2Column.MaxWidth = 60;
            this.recibosPermission2Column.MinWidth = 60;
            this.recibosPermission2Column.Name = StringLookup.dy(-2073155755);
            this.recibosPermission2Column.Visible = true;
            this.recibosPermission2Column.VisibleIndex = 3;
            this.recibosPermission2Column.Width = 60;
            // 
            // recibosPermission3Column
            // 
            this.recibosPermission3Column.ColumnEdit = this.recibosPermissionCheckEdit;
            this.recibosPermission3Column.FieldName = StringLookup.dy(-2073118847);
            this.recibosPermission3Column.MaxWidth = 60;
            this.recibosPermission3Column.MinWidth = 60;
            this.recibosPermission3Column.Name = StringLookup.dy(-2073155716);
            this.recibosPermission3Column.Visible = true;
            this.recibosPermission3Column.VisibleIndex = 1;
            this.recibosPermission3Column.Width = 60;
            // 
            // recibosCheckEdit1
            // 
            this.recibosCheckEdit1.AutoHeight = false;
            this.recibosCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.recibosCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073155741))));
            this.recibosCheckEdit1.Name = StringLookup.dy(-2073155795);
            // 
            // recibosCheckEdit2
            // 
            this.recibosCheckEdit2.AutoHeight = false;
            this.recibosCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.recibosCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073155635))));
            this.recibosCheckEdit2.Name = StringLookup.dy(-2073155689);
            // 
            // imssPage
            // 
            this.imssPage.Caption = StringLookup.dy(-2073121631);
            this.imssPage.Controls.Add(this.imssTreeList);
            this.imssPage.Name = StringLookup.dy(-2073155657);
            this.imssPage.Size = new System.Drawing.Size(999, 486);
            // 
            // imssTreeList
            // 
            this.imssTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.imssCheckColumn,
            this.imssIdColumn,
            this.imssNameColumn,
            this.imssPermission1Column,
            this.imssPermission2Column,
            this.imssPermission3Column});
            this.imssTreeList.KeyFieldName = StringLookup.dy(-2073122286);
            this.imssTreeList.Location = new System.Drawing.Point(12, 12);
            this.imssTreeList.Name = StringLookup.dy(-2073121427);
            this.imssTreeList.OptionsBehavior.Editable = false;
            this.imssTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.imssTreeList.ParentFieldName = StringLookup.dy(-2073122255);
            this.imssTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.imssPermissionCheckEdit,
            this.imssCheckEdit1,
            this.imssCheckEdit2,
            this.imssStateCheckEdit});
            this.imssTreeList.Size = new System.Drawing.Size(975, 462);
            this.imssTreeList.TabIndex = 11;
            // 
            // imssCheckColumn
            // 
            this.imssCheckColumn.Caption = StringLookup.dy(-2073119672);
            this.imssCheckColumn.ColumnEdit = this.imssStateCheckEdit;
            this.imssCheckColumn.FieldName = StringLookup.dy(-2073119672);
            this.imssCheckColumn.MaxWidth = 60;
            this.imssCheckColumn.MinWidth = 60;
            this.imssCheckColumn.Name = StringLookup.dy(-2073159602);
            this.imssCheckColumn.Visible = true;
            this.imssCheckColumn.VisibleIndex = 4;
            this.imssCheckColumn.Width = 60;
            // 
            // imssStateCheckEdit
            // 
            this.imssStateCheckEdit.AutoHeight = false;
            this.imssStateCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.imssStateCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073159563))));
            this.imssStateCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073159617))));
            this.imssStateCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073159432))));
            this.imssStateCheckEdit.Name = StringLookup.dy(-2073159548);
            // 
            // imssIdColumn
            // 
            this.imssIdColumn.Caption = StringLookup.dy(-2073122286);
            this.imssIdColumn.FieldName = StringLookup.dy(-2073122286);
            this.imssIdColumn.Name = StringLookup.dy(-2073159516);
            // 
            // imssNameColumn
            // 
            this.imssNameColumn.Caption = StringLookup.dy(-2073122257);
            this.imssNameColumn.FieldName = StringLookup.dy(-2073120152);
            this.imssNameColumn.Name = StringLookup.dy(-2073159349);
            this.imssNameColumn.Visible = true;
            this.imssNameColumn.VisibleIndex = 0;
            this.imssNameColumn.Width = 494;
            // 
            // imssPermission1Column
            // 
            this.imssPermission1Column.ColumnEdit = this.imssPermissionCheckEdit;
            this.imssPermission1Column.FieldName = StringLookup.dy(-2073120134);
            this.imssPermission1Column.MaxWidth = 60;
            this.imssPermission1Column.MinWidth = 60;
            this.imssPermission1Column.Name = StringLookup.dy(-2073159310);
            this.imssPermission1Column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.imssPermission1Column.Visible = true;
            this.imssPermission1Column.VisibleIndex = 2;
            this.imssPermission1Column.Width = 60;
            // 
            // imssPermissionCheckEdit
            // 
            this.imssPermissionCheckEdit.AutoHeight = false;
            this.imssPermissionCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.imssPermissionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073159399))));
            this.imssPermissionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073159389))));
            this.imssPermissionCheckEdit.Name = StringLookup.dy(-2073159185);
            // 
            // imssPermission2Column
            // 
            this.imssPermission2Column.ColumnEdit = this.imssPermissionCheckEdit;
            this.imssPermission2Column.FieldName = StringLookup.dy(-2073154813);
            this.imssPermission2Column.MaxWidth = 60;
            this.imssPermission2Column.MinWidth = 60;
            this.imssPermission2Column.Name = StringLookup.dy(-2073159281);
            this.imssPermission2Column.Visible = true;
            this.imssPermission2Column.VisibleIndex = 3;
            this.imssPermission2Column.Width = 60;
            // 
            // imssPermission3Column
            // 
            this.imssPermission3Column.ColumnEdit = this.imssPermissionCheckEdit;
            this.imssPermission3Column.FieldName = StringLookup.dy(-2073118847);
            this.imssPermission3Column.MaxWidth = 60;
            this.imssPermission3Column.MinWidth = 60;
            this.imssPermission3Column.Name = StringLookup.dy(-2073159242);
            this.imssPermission3Column.Visible = true;
            this.imssPermission3Column.VisibleIndex = 1;
            this.imssPermission3Column.Width = 60;
            // 
            // imssCheckEdit1
            // 
            this.imssCheckEdit1.AutoHeight = false;
            this.imssCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.imssCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073159075))));
            this.imssCheckEdit1.Name = StringLookup.dy(-2073159065);
            // 
            // imssCheckEdit2
            // 
            this.imssCheckEdit2.AutoHeight = false;
            this.imssCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.imssCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073159161))));
            this.imssCheckEdit2.Name = StringLookup.dy(-2073158975);
            // 
            // notificacionPage
            // 
            this.notificacionPage.Caption = StringLookup.dy(-2073117948);
            this.notificacionPage.Controls.Add(this.notificacionTreeList);
            this.notificacionPage.Name = StringLookup.dy(-2073158943);
            this.notificacionPage.Size = new System.Drawing.Size(999, 486);
            // 
            // notificacionTreeList
            // 
            this.notificacionTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.notificacionCheckColumn,
            this.notificacionIdColumn,
            this.notificacionNameColumn,
            this.notificacionPermission1Column,
            this.notificacionPermission2Column,
            this.notificacionPermission3Column});
            this.notificacionTreeList.KeyFieldName = StringLookup.dy(-2073122286);
            this.notificacionTreeList.Location = new System.Drawing.Point(12, 12);
            this.notificacionTreeList.Name = StringLookup.dy(-2073121288);
            this.notificacionTreeList.OptionsBehavior.Editable = false;
            this.notificacionTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.notificacionTreeList.ParentFieldName = StringLookup.dy(-2073122255);
            this.notificacionTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.notificacionPermissionCheckEdit,
            this.notificacionCheckEdit1,
            this.notificacionCheckEdit2,
            this.notificacionStateCheckEdit});
            this.notificacionTreeList.Size = new System.Drawing.Size(975, 462);
            this.notificacionTreeList.TabIndex = 11;
            // 
            // notificacionCheckColumn
            // 
            this.notificacionCheckColumn.Caption = StringLookup.dy(-2073119672);
            this.notificacionCheckColumn.ColumnEdit = this.notificacionStateCheckEdit;
            this.notificacionCheckColumn.FieldName = StringLookup.dy(-2073119672);
            this.notificacionCheckColumn.MaxWidth = 60;
            this.notificacionCheckColumn.MinWidth = 60;
            this.notificacionCheckColumn.Name = StringLookup.dy(-2073159040);
            this.notificacionCheckColumn.Visible = true;
            this.notificacionCheckColumn.VisibleIndex = 4;
            this.notificacionCheckColumn.Width = 60;
            // 
            // notificacionStateCheckEdit
            // 
            this.notificacionStateCheckEdit.AutoHeight = false;
            this.notificacionStateCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.notificacionStateCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073158985))));
            this.notificacionStateCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073158799))));
            this.notificacionStateCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073158854))));
            this.notificacionStateCheckEdit.Name = StringLookup.dy(-2073158714);
            // 
            // notificacionIdColumn
            // 
            this.notificacionIdColumn.Caption = StringLookup.dy(-2073122286);
            this.notificacionIdColumn.FieldName = StringLookup.dy(-2073122286);
            this.notificacionIdColumn.Name = StringLookup.dy(-2073158682);
            // 
            // notificacionNameColumn
            // 
            this.notificacionNameColumn.Caption = StringLookup.dy(-2073122257);
            this.notificacionNameColumn.FieldName = StringLookup.dy(-2073120152);
            this.notificacionNameColumn.Name = StringLookup.dy(-2073158771);
            this.notificacionNameColumn.Visible = true;
            this.notificacionNameColumn.VisibleIndex = 0;
            this.notificacionNameColumn.Width = 494;
            // 
            // notificacionPermission1Column
            // 
            this.notificacionPermission1Column.ColumnEdit = this.notificacionPermissionCheckEdit;
            this.notificacionPermission1Column.FieldName = StringLookup.dy(-2073120134);
            this.notificacionPermission1Column.MaxWidth = 60;
            this.notificacionPermission1Column.MinWidth = 60;
            this.notificacionPermission1Column.Name = StringLookup.dy(-2073158732);
            this.notificacionPermission1Column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.notificacionPermission1Column.Visible = true;
            this.notificacionPermission1Column.VisibleIndex = 2;
            this.notificacionPermission1Column.Width = 60;
            // 
            // notificacionPermissionCheckEdit
            // 
            this.notificacionPermissionCheckEdit.AutoHeight = false;
            this.notificacionPermissionCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.notificacionPermissionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073158565))));
            this.notificacionPermissionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073158555))));
            this.notificacionPermissionCheckEdit.Name = StringLookup.dy(-2073158623);
            // 
            // notificacionPermission2Column
            // 
            this.notificacionPermission2Column.ColumnEdit = this.notificacionPermissionCheckEdit;
            this.notificacionPermission2Column.FieldName = StringLookup.dy(-2073154813);
            this.notificacionPermission2Column.MaxWidth = 60;
            this.notificacionPermission2Column.MinWidth = 60;
            this.notificacionPermission2Column.Name = StringLookup.dy(-2073158463);
            this.notificacionPermission2Column.Visible = true;
            this.notificacionPermission2Column.VisibleIndex = 3;
            this.notificacionPermission2Column.Width = 60;
            // 
            // notificacionPermission3Column
            // 
            this.notificacionPermission3Column.ColumnEdit = this.notificacionPermissionCheckEdit;
            this.notificacionPermission3Column.FieldName = StringLookup.dy(-2073118847);
            this.notificacionPermission3Column.MaxWidth = 60;
            this.notificacionPermission3Column.MinWidth = 60;
            this.notificacionPermission3Column.Name = StringLookup.dy(-2073158424);
            this.notificacionPermission3Column.Visible = true;
            this.notificacionPermission3Column.VisibleIndex = 1;
            this.notificacionPermission3Column.Width = 60;
            // 
            // notificacionCheckEdit1
            // 
            this.notificacionCheckEdit1.AutoHeight = false;
            this.notificacionCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.notificacionCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073158497))));
            this.notificacionCheckEdit1.Name = StringLookup.dy(-2073158311);
            // 
            // notificacionCheckEdit2
            // 
            this.notificacionCheckEdit2.AutoHeight = false;
            this.notificacionCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.notificacionCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073158279))));
            this.notificacionCheckEdit2.Name = StringLookup.dy(-2073158397);
            // 
            // gestorPage
            // 
            this.gestorPage.Caption = StringLookup.dy(-2073117902);
            this.gestorPage.Controls.Add(this.gestorTreeList);
            this.gestorPage.Name = StringLookup.dy(-2073158365);
            this.gestorPage.Size = new System.Drawing.Size(999, 486);
            // 
            // gestorTreeList
            // 
            this.gestorTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.gestorCheckColumn,
            this.gestorIdColumn,
            this.gestorNameColumn,
            this.gestorPermission1Column,
            this.gestorPermission2Column,
            this.gestorPermission3Column});
            this.gestorTreeList.KeyFieldName = StringLookup.dy(-2073122286);
            this.gestorTreeList.Location = new System.Drawing.Point(12, 12);
            this.gestorTreeList.Name = StringLookup.dy(-2073121188);
            this.gestorTreeList.OptionsBehavior.Editable = false;
            this.gestorTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.gestorTreeList.ParentFieldName = StringLookup.dy(-2073122255);
            this.gestorTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gestorPermissionCheckEdit,
            this.gestorCheckEdit1,
            this.gestorCheckEdit2,
            this.gestorStateCheckEdit});
            this.gestorTreeList.Size = new System.Drawing.Size(975, 462);
            this.gestorTreeList.TabIndex = 11;
            // 
            // gestorCheckColumn
            // 
            this.gestorCheckColumn.Caption = StringLookup.dy(-2073119672);
            this.gestorCheckColumn.ColumnEdit = this.gestorStateCheckEdit;
            this.gestorCheckColumn.FieldName = StringLookup.dy(-2073119672);
            this.gestorCheckColumn.MaxWidth = 60;
            this.gestorCheckColumn.MinWidth = 60;
            this.gestorCheckColumn.Name = StringLookup.dy(-2073158206);
            this.gestorCheckColumn.Visible = true;
            this.gestorCheckColumn.VisibleIndex = 4;
            this.gestorCheckColumn.Width = 60;
            // 
            // gestorStateCheckEdit
            // 
            this.gestorStateCheckEdit.AutoHeight = false;
            this.gestorStateCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.gestorStateCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073158167))));
            this.gestorStateCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073158221))));
            this.gestorStateCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073158020))));
            this.gestorStateCheckEdit.Name = StringLookup.dy(-2073158088);
            // 
            // gestorIdColumn
            // 
            this.gestorIdColumn.Caption = StringLookup.dy(-2073122286);
            this.gestorIdColumn.FieldName = StringLookup.dy(-2073122286);
            this.gestorIdColumn.Name = StringLookup.dy(-2073157928);
            // 
            // gestorNameColumn
            // 
            this.gestorNameColumn.Caption = StringLookup.dy(-2073122257);
            this.gestorNameColumn.FieldName = StringLookup.dy(-2073120152);
            this.gestorNameColumn.Name = StringLookup.dy(-2073157937);
            this.gestorNameColumn.Visible = true;
            this.gestorNameColumn.VisibleIndex = 0;
            this.gestorNameColumn.Width = 494;
            // 
            // gestorPermission1Column
            // 
            this.gestorPermission1Column.ColumnEdit = this.gestorPermissionCheckEdit;
            this.gestorPermission1Column.FieldName = StringLookup.dy(-2073120134);
            this.gestorPermission1Column.MaxWidth = 60;
            this.gestorPermission1Column.MinWidth = 60;
            this.gestorPermission1Column.Name = StringLookup.dy(-2073157898);
            this.gestorPermission1Column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.gestorPermission1Column.Visible = true;
            this.gestorPermission1Column.VisibleIndex = 2;
            this.gestorPermission1Column.Width = 60;
            // 
            // gestorPermissionCheckEdit
            // 
            this.gestorPermissionCheckEdit.AutoHeight = false;
            this.gestorPermissionCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.gestorPermissionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073157987))));
            this.gestorPermissionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073157977))));
            this.gestorPermissionCheckEdit.Name = StringLookup.dy(-2073157789);
            // 
            // gestorPermission2Column
            // 
            this.gestorPermission2Column.ColumnEdit = this.gestorPermissionCheckEdit;
            this.gestorPermission2Column.FieldName = StringLookup.dy(-2073154813);
            this.gestorPermission2Column.MaxWidth = 60;
            this.gestorPermission2Column.MinWidth = 60;
            this.gestorPermission2Column.Name = StringLookup.dy(-2073157885);
            this.gestorPermission2Column.Visible = true;
            this.gestorPermission2Column.VisibleIndex = 3;
            this.gestorPermission2Column.Width = 60;
            // 
            // gestorPermission3Column
            // 
            this.gestorPermission3Column.ColumnEdit = this.gestorPermissionCheckEdit;
            this.gestorPermission3Column.FieldName = StringLookup.dy(-2073118847);
            this.gestorPermission3Column.MaxWidth = 60;
            this.gestorPermission3Column.MinWidth = 60;
            this.gestorPermission3Column.Name = StringLookup.dy(-2073157846);
            this.gestorPermission3Column.Visible = true;
            this.gestorPermission3Column.VisibleIndex = 1;
            this.gestorPermission3Column.Width = 60;
            // 
            // gestorCheckEdit1
            // 
            this.gestorCheckEdit1.AutoHeight = false;
            this.gestorCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.gestorCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073157679))));
            this.gestorCheckEdit1.Name = StringLookup.dy(-2073157733);
            // 
            // gestorCheckEdit2
            // 
            this.gestorCheckEdit2.AutoHeight = false;
            this.gestorCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.gestorCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073157701))));
            this.gestorCheckEdit2.Name = StringLookup.dy(-2073161659);
            // 
            // dj102Page
            // 
            this.dj102Page.Caption = StringLookup.dy(-2073117929);
            this.dj102Page.Controls.Add(this.dj102TreeList);
            this.dj102Page.Name = StringLookup.dy(-2073161627);
            this.dj102Page.Size = new System.Drawing.Size(999, 486);
            // 
            // dj102TreeList
            // 
            this.dj102TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.dj102CheckColumn,
            this.dj102IdColumn,
            this.dj102NameColumn,
            this.dj102Permission1Column,
            this.dj102Permission2Column,
            this.dj102Permission3Column});
            this.dj102TreeList.KeyFieldName = StringLookup.dy(-2073122286);
            this.dj102TreeList.Location = new System.Drawing.Point(12, 12);
            this.dj102TreeList.Name = StringLookup.dy(-2073121217);
            this.dj102TreeList.OptionsBehavior.Editable = false;
            this.dj102TreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.dj102TreeList.ParentFieldName = StringLookup.dy(-2073122255);
            this.dj102TreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dj102PermissionCheckEdit,
            this.dj102CheckEdit1,
            this.dj102CheckEdit2,
            this.dj102StateCheckEdit});
            this.dj102TreeList.Size = new System.Drawing.Size(975, 462);
            this.dj102TreeList.TabIndex = 11;
            // 
            // dj102CheckColumn
            // 
            this.dj102CheckColumn.Caption = StringLookup.dy(-2073119672);
            this.dj102CheckColumn.ColumnEdit = this.dj102StateCheckEdit;
            this.dj102CheckColumn.FieldName = StringLookup.dy(-2073119672);
            this.dj102CheckColumn.MaxWidth = 60;
            this.dj102CheckColumn.MinWidth = 60;
            this.dj102CheckColumn.Name = StringLookup.dy(-2073161725);
            this.dj102CheckColumn.Visible = true;
            this.dj102CheckColumn.VisibleIndex = 4;
            this.dj102CheckColumn.Width = 60;
            // 
            // dj102StateCheckEdit
            // 
            this.dj102StateCheckEdit.AutoHeight = false;
            this.dj102StateCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.dj102StateCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073161686))));
            this.dj102StateCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073161484))));
            this.dj102StateCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073161539))));
            this.dj102StateCheckEdit.Name = StringLookup.dy(-2073161351);
            // 
            // dj102IdColumn
            // 
            this.dj102IdColumn.Caption = StringLookup.dy(-2073122286);
            this.dj102IdColumn.FieldName = StringLookup.dy(-2073122286);
            this.dj102IdColumn.Name = StringLookup.dy(-2073161447);
            // 
            // dj102NameColumn
            // 
            this.dj102NameColumn.Caption = StringLookup.dy(-2073122257);
            this.dj102NameColumn.FieldName = StringLookup.dy(-2073120152);
            this.dj102NameColumn.Name = StringLookup.dy(-2073161472);
            this.dj102NameColumn.Visible = true;
            this.dj102NameColumn.VisibleIndex = 0;
            this.dj102NameColumn.Width = 494;
            // 
            // dj102Permission1Column
            // 
            this.dj102Permission1Column.ColumnEdit = this.dj102PermissionCheckEdit;
            this.dj102Permission1Column.FieldName = StringLookup.dy(-2073120134);
            this.dj102Permission1Column.MaxWidth = 60;
            this.dj102Permission1Column.MinWidth = 60;
            this.dj102Permission1Column.Name = StringLookup.dy(-2073161417);
            this.dj102Permission1Column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.dj102Permission1Column.Visible = true;
            this.dj102Permission1Column.VisibleIndex = 2;
            this.dj102Permission1Column.Width = 60;
            // 
            // dj102PermissionCheckEdit
            // 
            this.dj102PermissionCheckEdit.AutoHeight = false;
            this.dj102PermissionCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.dj102PermissionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073161250))));
            this.dj102PermissionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073161320))));
            this.dj102PermissionCheckEdit.Name = StringLookup.dy(-2073161308);
            // 
            // dj102Permission2Column
            // 
            this.dj102Permission2Column.ColumnEdit = this.dj102PermissionCheckEdit;
            this.dj102Permission2Column.FieldName = StringLookup.dy(-2073154813);
            this.dj102Permission2Column.MaxWidth = 60;
            this.dj102Permission2Column.MinWidth = 60;
            this.dj102Permission2Column.Name = StringLookup.dy(-2073161148);
            this.dj102Permission2Column.Visible = true;
            this.dj102Permission2Column.VisibleIndex = 3;
            this.dj102Permission2Column.Width = 60;
            // 
            // dj102Permission3Column
            // 
            this.dj102Permission3Column.ColumnEdit = this.dj102PermissionCheckEdit;
            this.dj102Permission3Column.FieldName = StringLookup.dy(-2073118847);
            this.dj102Permission3Column.MaxWidth = 60;
            this.dj102Permission3Column.MinWidth = 60;
            this.dj102Permission3Column.Name = StringLookup.dy(-2073161109);
            this.dj102Permission3Column.Visible = true;
            this.dj102Permission3Column.VisibleIndex = 1;
            this.dj102Permission3Column.Width = 60;
            // 
            // dj102CheckEdit1
            // 
            this.dj102CheckEdit1.AutoHeight = false;
            this.dj102CheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.dj102CheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073161198))));
            this.dj102CheckEdit1.Name = StringLookup.dy(-2073160996);
            // 
            // dj102CheckEdit2
            // 
            this.dj102CheckEdit2.AutoHeight = false;
            this.dj102CheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.dj102CheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073160964))));
            this.dj102CheckEdit2.Name = StringLookup.dy(-2073161082);
            // 
            // liquidacionPage
            // 
            this.liquidacionPage.Caption = StringLookup.dy(-2073118029);
            this.liquidacionPage.Controls.Add(this.liquidacionTreeList);
            this.liquidacionPage.Name = StringLookup.dy(-2073161050);
            this.liquidacionPage.Size = new System.Drawing.Size(999, 486);
            // 
            // liquidacionTreeList
            // 
            this.liquidacionTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.liquidacionCheckColumn,
            this.liquidacionIdColumn,
            this.liquidacionNameColumn,
            this.liquidacionPermission1Column,
            this.liquidacionPermission2Column,
            this.liquidacionPermission3Column});
            this.liquidacionTreeList.KeyFieldName = StringLookup.dy(-2073122286);
            this.liquidacionTreeList.Location = new System.Drawing.Point(12, 12);
            this.liquidacionTreeList.Name = StringLookup.dy(-2073121132);
            this.liquidacionTreeList.OptionsBehavior.Editable = false;
            this.liquidacionTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.liquidacionTreeList.ParentFieldName = StringLookup.dy(-2073122255);
            this.liquidacionTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.liquidacionPermissionCheckEdit,
            this.liquidacionCheckEdit1,
            this.liquidacionCheckEdit2,
            this.liquidacionStateCheckEdit});
            this.liquidacionTreeList.Size = new System.Drawing.Size(975, 462);
            this.liquidacionTreeList.TabIndex = 11;
            // 
            // liquidacionCheckColumn
            // 
            this.liquidacionCheckColumn.Caption = StringLookup.dy(-2073119672);
            this.liquidacionCheckColumn.ColumnEdit = this.liquidacionStateCheckEdit;
            this.liquidacionCheckColumn.FieldName = StringLookup.dy(-2073119672);
            this.liquidacionCheckColumn.MaxWidth = 60;
            this.liquidacionCheckColumn.MinWidth = 60;
            this.liquidacionCheckColumn.Name = StringLookup.dy(-2073160889);
            this.liquidacionCheckColumn.Visible = true;
            this.liquidacionCheckColumn.VisibleIndex = 4;
            this.liquidacionCheckColumn.Width = 60;
            // 
            // liquidacionStateCheckEdit
            // 
            this.liquidacionStateCheckEdit.AutoHeight = false;
            this.liquidacionStateCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.liquidacionStateCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073160850))));
            this.liquidacionStateCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073160920))));
            this.liquidacionStateCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073160719))));
            this.liquidacionStateCheckEdit.Name = StringLookup.dy(-2073160771);
            // 
            // liquidacionIdColumn
            // 
            this.liquidacionIdColumn.Caption = StringLookup.dy(-2073122286);
            this.liquidacionIdColumn.FieldName = StringLookup.dy(-2073122286);
            this.liquidacionIdColumn.Name = StringLookup.dy(-2073160611);
            // 
            // liquidacionNameColumn
            // 
            this.liquidacionNameColumn.Caption = StringLookup.dy(-2073122257);
            this.liquidacionNameColumn.FieldName = StringLookup.dy(-2073120152);
            this.liquidacionNameColumn.Name = StringLookup.dy(-2073160636);
            this.liquidacionNameColumn.Visible = true;
            this.liquidacionNameColumn.VisibleIndex = 0;
            this.liquidacionNameColumn.Width = 494;
            // 
            // liquidacionPermission1Column
            // 
            this.liquidacionPermission1Column.ColumnEdit = this.liquidacionPermissionCheckEdit;
            this.liquidacionPermission1Column.FieldName = StringLookup.dy(-2073120134);
            this.liquidacionPermission1Column.MaxWidth = 60;
            this.liquidacionPermission1Column.MinWidth = 60;
            this.liquidacionPermission1Column.Name = StringLookup.dy(-2073160597);
            this.liquidacionPermission1Column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.liquidacionPermission1Column.Visible = true;
            this.liquidacionPermission1Column.VisibleIndex = 2;
            this.liquidacionPermission1Column.Width = 60;
            // 
            // liquidacionPermissionCheckEdit
            // 
            this.liquidacionPermissionCheckEdit.AutoHeight = false;
            this.liquidacionPermissionCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.liquidacionPermissionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073160686))));
            this.liquidacionPermissionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073160484))));
            this.liquidacionPermissionCheckEdit.Name = StringLookup.dy(-2073160552);
            // 
            // liquidacionPermission2Column
            // 
            this.liquidacionPermission2Column.ColumnEdit = this.liquidacionPermissionCheckEdit;
            this.liquidacionPermission2Column.FieldName = StringLookup.dy(-2073154813);
            this.liquidacionPermission2Column.MaxWidth = 60;
            this.liquidacionPermission2Column.MinWidth = 60;
            this.liquidacionPermission2Column.Name = StringLookup.dy(-2073160520);
            this.liquidacionPermission2Column.Visible = true;
            this.liquidacionPermission2Column.VisibleIndex = 3;
            this.liquidacionPermission2Column.Width = 60;
            // 
            // liquidacionPermission3Column
            // 
            this.liquidacionPermission3Column.ColumnEdit = this.liquidacionPermissionCheckEdit;
            this.liquidacionPermission3Column.FieldName = StringLookup.dy(-2073118847);
            this.liquidacionPermission3Column.MaxWidth = 60;
            this.liquidacionPermission3Column.MinWidth = 60;
            this.liquidacionPermission3Column.Name = StringLookup.dy(-2073160529);
            this.liquidacionPermission3Column.Visible = true;
            this.liquidacionPermission3Column.VisibleIndex = 1;
            this.liquidacionPermission3Column.Width = 60;
            // 
            // liquidacionCheckEdit1
            // 
            this.liquidacionCheckEdit1.AutoHeight = false;
            this.liquidacionCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.liquidacionCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073160362))));
            this.liquidacionCheckEdit1.Name = StringLookup.dy(-2073160432);
            // 
            // liquidacionCheckEdit2
            // 
            this.liquidacionCheckEdit2.AutoHeight = false;
            this.liquidacionCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.liquidacionCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073160400))));
            this.liquidacionCheckEdit2.Name = StringLookup.dy(-2073160198);
            // 
            // suaPage
            // 
            this.suaPage.Caption = StringLookup.dy(-2073117831);
            this.suaPage.Controls.Add(this.suaTreeList);
            this.suaPage.Name = StringLookup.dy(-2073160294);
            this.suaPage.Size = new System.Drawing.Size(999, 486);
            // 
            // suaTreeList
            // 
            this.suaTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.suaCheckColumn,
            this.suaIdColumn,
            this.suaNameColumn,
            this.suaPermission1Column,
            this.suaPermission2Column,
            this.suaPermission3Column});
            this.suaTreeList.KeyFieldName = StringLookup.dy(-2073122286);
            this.suaTreeList.Location = new System.Drawing.Point(12, 12);
            this.suaTreeList.Name = StringLookup.dy(-2073120920);
            this.suaTreeList.OptionsBehavior.Editable = false;
            this.suaTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.suaTreeList.ParentFieldName = StringLookup.dy(-2073122255);
            this.suaTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.suaPermissionCheckEdit,
            this.suaCheckEdit1,
            this.suaCheckEdit2,
            this.suaStateCheckEdit});
            this.suaTreeList.Size = new System.Drawing.Size(975, 462);
            this.suaTreeList.TabIndex = 11;
            // 
            // suaCheckColumn
            // 
            this.suaCheckColumn.Caption = StringLookup.dy(-2073119672);
            this.suaCheckColumn.ColumnEdit = this.suaStateCheckEdit;
            this.suaCheckColumn.FieldName = StringLookup.dy(-2073119672);
            this.suaCheckColumn.MaxWidth = 60;
            this.suaCheckColumn.MinWidth = 60;
            this.suaCheckColumn.Name = StringLookup.dy(-2073160313);
            this.suaCheckColumn.Visible = true;
            this.suaCheckColumn.VisibleIndex = 4;
            this.suaCheckColumn.Width = 60;
            // 
            // suaStateCheckEdit
            // 
            this.suaStateCheckEdit.AutoHeight = false;
            this.suaStateCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.suaStateCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073160274))));
            this.suaStateCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073160088))));
            this.suaStateCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073160143))));
            this.suaStateCheckEdit.Name = StringLookup.dy(-2073159939);
            // 
            // suaIdColumn
            // 
            this.suaIdColumn.Caption = StringLookup.dy(-2073122286);
            this.suaIdColumn.FieldName = StringLookup.dy(-2073122286);
            this.suaIdColumn.Name = StringLookup.dy(-2073160035);
            // 
            // suaNameColumn
            // 
            this.suaNameColumn.Caption = StringLookup.dy(-2073122257);
            this.suaNameColumn.FieldName = StringLookup.dy(-2073120152);
            this.suaNameColumn.Name = StringLookup.dy(-2073160060);
            this.suaNameColumn.Visible = true;
            this.suaNameColumn.VisibleIndex = 0;
            this.suaNameColumn.Width = 494;
            // 
            // suaPermission1Column
            // 
            this.suaPermission1Column.ColumnEdit = this.suaPermissionCheckEdit;
            this.suaPermission1Column.FieldName = StringLookup.dy(-2073120134);
            this.suaPermission1Column.MaxWidth = 60;
            this.suaPermission1Column.MinWidth = 60;
            this.suaPermission1Column.Name = StringLookup.dy(-2073160021);
            this.suaPermission1Column.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.suaPermission1Column.Visible = true;
            this.suaPermission1Column.VisibleIndex = 2;
            this.suaPermission1Column.Width = 60;
            // 
            // suaPermissionCheckEdit
            // 
            this.suaPermissionCheckEdit.AutoHeight = false;
            this.suaPermissionCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.suaPermissionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073159854))));
            this.suaPermissionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073159908))));
            this.suaPermissionCheckEdit.Name = StringLookup.dy(-2073159720);
            // 
            // suaPermission2Column
            // 
            this.suaPermission2Column.ColumnEdit = this.suaPermissionCheckEdit;
            this.suaPermission2Column.FieldName = StringLookup.dy(-2073154813);
            this.suaPermission2Column.MaxWidth = 60;
            this.suaPermission2Column.MinWidth = 60;
            this.suaPermission2Column.Name = StringLookup.dy(-2073159688);
            this.suaPermission2Column.Visible = true;
            this.suaPermission2Column.VisibleIndex = 3;
            this.suaPermission2Column.Width = 60;
            // 
            // suaPermission3Column
            // 
            this.suaPermission3Column.ColumnEdit = this.suaPermissionCheckEdit;
            this.suaPermission3Column.FieldName = StringLookup.dy(-2073118847);
            this.suaPermission3Column.MaxWidth = 60;
            this.suaPermission3Column.MinWidth = 60;
            this.suaPermission3Column.Name = StringLookup.dy(-2073159697);
            this.suaPermission3Column.Visible = true;
            this.suaPermission3Column.VisibleIndex = 1;
            this.suaPermission3Column.Width = 60;
            // 
            // suaCheckEdit1
            // 
            this.suaCheckEdit1.AutoHeight = false;
            this.suaCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.suaCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073159786))));
            this.suaCheckEdit1.Name = StringLookup.dy(-2073163696);
            // 
            // suaCheckEdit2
            // 
            this.suaCheckEdit2.AutoHeight = false;
            this.suaCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.suaCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073163664))));
            this.suaCheckEdit2.Name = StringLookup.dy(-2073163718);
            // 
            // mainLayoutGroup
            // 
            this.mainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.mainLayoutGroup.GroupBordersVisible = false;
            this.mainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.browsersTabPaneLayoutItem,
            this.mainEmptySpaceItem});
            this.mainLayoutGroup.Name = StringLookup.dy(-2073122698);
            this.mainLayoutGroup.Size = new System.Drawing.Size(1023, 582);
            this.mainLayoutGroup.TextVisible = false;
            // 
            // browsersTabPaneLayoutItem
            // 
            this.browsersTabPaneLayoutItem.Control = this.browsersTabPane;
            this.browsersTabPaneLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.browsersTabPaneLayoutItem.Name = StringLookup.dy(-2073120612);
            this.browsersTabPaneLayoutItem.Size = new System.Drawing.Size(1003, 517);
            this.browsersTabPaneLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.browsersTabPaneLayoutItem.TextVisible = false;
            // 
            // mainEmptySpaceItem
            // 
            this.mainEmptySpaceItem.AllowHotTrack = false;
            this.mainEmptySpaceItem.Location = new System.Drawing.Point(0, 517);
            this.mainEmptySpaceItem.Name = StringLookup.dy(-2073120754);
            this.mainEmptySpaceItem.Size = new System.Drawing.Size(1003, 45);
            this.mainEmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PermissionsReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 662);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.dy(-2073163558))));
            this.Name = StringLookup.dy(-2073163524);
            this.Text = StringLookup.dy(-2073163539);
            this.Load += new System.EventHandler(this.xForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutControl)).EndInit();
            this.mainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browsersTabPane)).EndInit();
            this.browsersTabPane.ResumeLayout(false);
            this.recepcionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recepcionLayoutControl)).EndInit();
            this.recepcionLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recepcionTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionStateCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionPermissionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recepcionLayoutItem)).EndInit();
            this.emisorPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emisorLayoutControl)).EndInit();
            this.emisorLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emisorTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emisorStateCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emisorPermissionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emisorCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emisorCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emisorLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emisorLayoutItem)).EndInit();
            this.cfdiRealPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealLayoutControl)).EndInit();
            this.cfdiRealLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infonavitTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitStateCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitPermissionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealStateCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealPermissionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfdiRealEmptySpaceItem)).EndInit();
            this.cedulasPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cedulasLayoutControl)).EndInit();
            this.cedulasLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cedulasTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasStateCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasPermissionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cedulasLayoutItem)).EndInit();
            this.recibosPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recibosTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recibosStateCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recibosPermissionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recibosCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recibosCheckEdit2)).EndInit();
            this.imssPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imssTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imssStateCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imssPermissionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imssCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imssCheckEdit2)).EndInit();
            this.notificacionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notificacionTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificacionStateCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificacionPermissionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificacionCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificacionCheckEdit2)).EndInit();
            this.gestorPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gestorTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestorStateCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestorPermissionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestorCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestorCheckEdit2)).EndInit();
            this.dj102Page.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dj102TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dj102StateCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dj102PermissionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dj102CheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dj102CheckEdit2)).EndInit();
            this.liquidacionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.liquidacionTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liquidacionStateCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liquidacionPermissionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liquidacionCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liquidacionCheckEdit2)).EndInit();
            this.suaPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.suaTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suaStateCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suaPermissionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suaCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suaCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browsersTabPaneLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }//end PermissionsReportForm
}//end Namespace NavegadorFiscalWinForms.Forms.Reportes
