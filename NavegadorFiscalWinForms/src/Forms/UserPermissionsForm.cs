/*
 * A dialog for editing a permission entry's secondary pages. On load it fills the lookup with the
 * table of allowed URLs. A caller sets IdURL and NewPermisosUsuarios, then calls
 * LoadURLsSecundarias to bind that URL's detail rows to a checkmark grid and pre-check the pages
 * the entry already holds. OK rebuilds NewPermisosUsuarios.PaginasSecundarias from the checked
 * rows and returns DialogResult.OK, so the caller reads the result from the same object it passed
 * in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Reco = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info;
using Recol = LORVAVEX.MINETRA.WinForms.Common;

namespace NavegadorFiscalWinForms.Forms
{
    public partial class UserPermissionsForm : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        NavegacionFiscalCore.BusinessLayer.CLS_URLPermitida_BAL OCLS_URLPermitida_BAL = new NavegacionFiscalCore.BusinessLayer.CLS_URLPermitida_BAL();
        /// <summary>
        /// The checkmark helper stays null until LoadURLsSecundarias first runs, so the OK handler
        /// depends on that call having happened.
        /// </summary>
        NavegacionFiscalCore.BusinessLayer.CLS_PermisosNavegador_BAL OCLS_PermisosNavegador_BAL = new NavegacionFiscalCore.BusinessLayer.CLS_PermisosNavegador_BAL();Recol.GridCheckMarksSelection OSeleccionarFiltrados;

        /// <summary>
        /// Holds the lookup's data source, reassigned on every LoadURL call.
        /// </summary>
        DataTable dt;

        public UserPermissionsForm()
        {
            InitializeComponent();
        }

        #region    /* PROPIEDADES  */

        public int IdURL { get; set; }

        public int IdPermiso { get; set; }

        public NavegacionFiscalCore.EntityObjects.CLS_PermisosNavegador_Info UsuarioInfo { get; set; }

        public Reco.TipoURL TipoURL { get; set; }

        /// <summary>
        /// The OK handler replaces this object's PaginasSecundarias list, and LoadURLsSecundarias
        /// reads that list to decide which rows start checked.
        /// </summary>
        public NavegacionFiscalCore.EntityObjects.CLS_Permisos_Info NewPermisosUsuarios;
        public List<NavegacionFiscalCore.EntityObjects.CLS_Permisos_Info> PermisosUsuarios { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// If true and the entry has no secondary pages yet, LoadURLsSecundarias checks every row.
        /// </summary>
        public bool IsNew { get; set; } = false;
        #endregion

        /*  EVENTOS DE CONTROLES  */
        #region    /*  EVENTOS  */    

        private void FRMLoad(object sender, System.EventArgs e)
        {
            #region    /* CARGA_INFORMACION  */     
            LoadURL();

            #endregion
        }

        private void BUTTONOK_ITEMCLICK(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The flag is cleared for the whole handler, so a repeated click while one is running
            // returns at once.
            if (!this.bEnableEvents)
            {
                return;
            }
            try
            {
                this.bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;

                // Commits pending grid edits to the table before the checked rows are read.
                dtPageSecundaria.AcceptChanges();
                grd_paginas.RefreshDataSource();

                // On this early return DialogResult stays unset, so the form stays open; the
                // finally block still restores the flag and the cursor.
                if (NewPermisosUsuarios == null)
                {
                    _ = MessageBox.Show(
                        StringLookup.dy(-2073135035),
                        StringLookup.dy(-2073135079),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }

                // Paginas secundarias marcadas en la grilla
                NewPermisosUsuarios.PaginasSecundarias = new List<NavegacionFiscalCore.EntityObjects.CLS_PermisosDET_Info>();
                // Rebuilds the list from scratch, so any page unchecked in the grid drops out.
                // With no checks, the list ends up empty rather than null.
                if (OSeleccionarFiltrados.SelectedCount > 0)
                {
                    for (int indice = 0; indice < OSeleccionarFiltrados.SelectedCount; indice++)
                    {
                        DataRowView fila = OSeleccionarFiltrados.GetSelectedRow(indice) as DataRowView;
                        // Uses the same field key that the InitializeComponent code assigns to
                        // col_Descripcion.FieldName.
                        string descripcion = fila[StringLookup.dy(-2073161782)].ToString();
                        int idUrl2 = Convert.ToInt32(fila[StringLookup.dy(-2073135093)].ToString());

                        NavegacionFiscalCore.EntityObjects.CLS_PermisosDET_Info detalle = new NavegacionFiscalCore.EntityObjects.CLS_PermisosDET_Info();
                        detalle.DescripcionURL = descripcion;
                        detalle.IdURL2 = idUrl2;
                        NewPermisosUsuarios.PaginasSecundarias.Add(detalle);
                    }
                }

                // Setting DialogResult on a modal form closes it. The catch path skips this line,
                // so after an error the dialog stays open for another try.
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                _ = MessageBox.Show(
                    "Error al Guardar" + ex.Message, 
                    StringLookup.dy(-2073120493), 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Asterisk);
            }
            finally
            {
                this.bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void BUTTONCANCEL_ITEMCLICK(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private bool BuscarID(NavegacionFiscalCore.EntityObjects.CLS_Permisos_Info x)
        {
            // A predicate for list searches such as Find, matching an entry whose Id equals
            // IdPermiso.
            return x.Id == this.IdPermiso;
        }
        #endregion
        
        #region        /* LOGICA OTRAS FUNCIONES  */     

        private void LoadURL()
        {
            try
            {
                dt = OCLS_URLPermitida_BAL.GetEntityObjectTable();
                lke_URL.Properties.DataSource = dt;
                lke_URL.Properties.DisplayMember = "ACTIVIDAD";
                lke_URL.Properties.ValueMember = "NUM_DOC";
            }
            catch (Exception ex)
            {

                // Rethrows with only the message text; the inner exception is not attached.
                throw new Exception("Error al Cargar las URL:" + ex.Message);
            }
        }

        /// <summary>
        /// Starts as an empty table, so AcceptChanges in the OK handler runs without error before
        /// any detail rows are loaded.
        /// </summary>
        DataTable dtPageSecundaria = new DataTable();
        private string xNameTipoUrl = string.Empty;
        /// <summary>
        /// Makes sure only one checkmark helper is attached to gv_paginas across repeated loads,
        /// even though the table and data source are replaced each time.
        /// </summary>
        private bool BPRIMERACARGA = true;
        public void LoadURLsSecundarias()
        {
            try
            {
                // Replaces the whole detail table for the current IdURL and rebinds the grid, so
                // earlier row objects no longer apply.
                dtPageSecundaria = OCLS_URLPermitida_BAL.GetEntityObjectTabledet(IdURL);
                grd_paginas.DataSource = dtPageSecundaria;
                gv_paginas.BestFitColumns();

                if (BPRIMERACARGA)
                {
                    OSeleccionarFiltrados = new Recol.GridCheckMarksSelection(gv_paginas);
                    BPRIMERACARGA = false;
                }

                //Seleccionar los que contienen
                if (NewPermisosUsuarios != null)
                {
                    if (NewPermisosUsuarios.PaginasSecundarias!=null && NewPermisosUsuarios.PaginasSecundarias.Count > 0)
                    {
                        foreach (var item in NewPermisosUsuarios.PaginasSecundarias)
                        {
                            // Builds a filter per stored page, e.g. IdURL2 = 7 gives "idDet = 7".
                            // Only the first matching row is checked.
                            DataRow[] FilasFilter = dtPageSecundaria.Select(string.Format("idDet = {0}",item.IdURL2));

                            if (FilasFilter.Length > 0)
                            {
                                int rowHandle = dtPageSecundaria.Rows.IndexOf(FilasFilter[0]);
                                // Converts the row's index in the table into the grid view's row
                                // handle, which SelectRow expects.
                                int gridHandle = gv_paginas.GetRowHandle(rowHandle);
                                OSeleccionarFiltrados.SelectRow(gridHandle, true);
                            }
                        }
                    }
                    else
                    {
                        // When the entry exists but has no pages, rows are pre-checked only for a
                        // new entry; a null NewPermisosUsuarios leaves every row unchecked.
                        if (OSeleccionarFiltrados!=null && IsNew)
                        {
                            OSeleccionarFiltrados.SelectAll();
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                throw new Exception("Error al Cargar las url secundarias: " + ex.Message);
            }
        }
        #endregion

        #region        /* DISEÑO  */

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarButtonItem BUTTONOK;
        private DevExpress.XtraBars.BarButtonItem BUTTONCANCEL;
        private DevExpress.XtraBars.Ribbon.RibbonPage PagePermisos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GroupAcciones;
        private DevExpress.XtraLayout.LayoutControl lc_Principal;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Root;
        private DevExpress.XtraEditors.LookUpEdit lke_URL;
        private DevExpress.XtraLayout.LayoutControlItem lci_URL;
        private DevExpress.XtraBars.BarButtonItem BUTTONADICIONAL;
        private DevExpress.XtraGrid.GridControl grd_paginas;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_paginas;
        private DevExpress.XtraLayout.LayoutControlItem lci_Paginas;
        private DevExpress.XtraGrid.Columns.GridColumn col_Id;
        private DevExpress.XtraGrid.Columns.GridColumn col_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn col_URL;

        /// <summary>
        /// Disposes designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: a ribbon page with OK and Cancel, and a layout holding the URL lookup
        /// above the page grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPermissionsForm));
            DevExpress.Utils.SuperToolTip superToolTipOk = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleOk = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemOk = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorOk = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipFooterOk = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipCancel = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleCancel = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemCancel = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorCancel = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipFooterCancel = new DevExpress.Utils.ToolTipTitleItem();
            this.lc_Principal = new DevExpress.XtraLayout.LayoutControl();
            this.grd_paginas = new DevExpress.XtraGrid.GridControl();
            this.gv_paginas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_URL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lke_URL = new DevExpress.XtraEditors.LookUpEdit();
            this.lcg_Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_URL = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Paginas = new DevExpress.XtraLayout.LayoutControlItem();
            this.PagePermisos = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.GroupAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.BUTTONOK = new DevExpress.XtraBars.BarButtonItem();
            this.BUTTONCANCEL = new DevExpress.XtraBars.BarButtonItem();
            this.BUTTONADICIONAL = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Principal)).BeginInit();
            this.lc_Principal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_paginas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_paginas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lke_URL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_URL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Paginas)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073119577))));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.BUTTONOK,
                this.BUTTONCANCEL,
                this.BUTTONADICIONAL});
            this.RibbonControl.MaxItemId = 13;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                this.PagePermisos});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(790, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.lc_Principal);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(790, 438);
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
            // lc_Principal
            // 
            this.lc_Principal.Controls.Add(this.grd_paginas);
            this.lc_Principal.Controls.Add(this.lke_URL);
            this.lc_Principal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_Principal.Location = new System.Drawing.Point(0, 0);
            this.lc_Principal.Name = StringLookup.dy(-2073116846);
            this.lc_Principal.Root = this.lcg_Root;
            this.lc_Principal.Size = new System.Drawing.Size(790, 438);
            this.lc_Principal.TabIndex = 0;
            this.lc_Principal.Text = StringLookup.dy(-2073116846);
            // 
            // grd_paginas
            // 
            this.grd_paginas.Location = new System.Drawing.Point(12, 36);
            this.grd_paginas.MainView = this.gv_paginas;
            this.grd_paginas.MenuManager = this.RibbonControl;
            this.grd_paginas.Name = StringLookup.dy(-2073134852);
            this.grd_paginas.Size = new System.Drawing.Size(766, 390);
            this.grd_paginas.TabIndex = 5;
            this.grd_paginas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gv_paginas});
            // 
            // gv_paginas
            // 
            this.gv_paginas.ActiveFilterEnabled = false;
            this.gv_paginas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.col_Id,
                this.col_Descripcion,
                this.col_URL});
            this.gv_paginas.GridControl = this.grd_paginas;
            this.gv_paginas.Name = StringLookup.dy(-2073134876);
            this.gv_paginas.OptionsCustomization.AllowGroup = false;
            this.gv_paginas.OptionsCustomization.AllowSort = false;
            this.gv_paginas.OptionsPrint.AutoWidth = false;
            this.gv_paginas.OptionsView.ColumnAutoWidth = false;
            this.gv_paginas.OptionsView.ShowGroupPanel = false;
            // 
            // col_Id
            // 
            this.col_Id.Caption = StringLookup.dy(-2073119635);
            this.col_Id.FieldName = StringLookup.dy(-2073119642);
            this.col_Id.Name = StringLookup.dy(-2073130039);
            this.col_Id.OptionsColumn.AllowEdit = false;
            // 
            // col_Descripcion
            // 
            this.col_Descripcion.Caption = StringLookup.dy(-2073161768);
            this.col_Descripcion.FieldName = StringLookup.dy(-2073161782);
            this.col_Descripcion.Name = StringLookup.dy(-2073129989);
            this.col_Descripcion.OptionsColumn.AllowEdit = false;
            this.col_Descripcion.Visible = true;
            this.col_Descripcion.VisibleIndex = 0;
            this.col_Descripcion.Width = 364;
            // 
            // col_URL
            // 
            this.col_URL.Caption = StringLookup.dy(-2073161785);
            this.col_URL.FieldName = StringLookup.dy(-2073161785);
            this.col_URL.Name = StringLookup.dy(-2073130003);
            this.col_URL.OptionsColumn.AllowEdit = false;
            this.col_URL.Visible = true;
            this.col_URL.VisibleIndex = 1;
            this.col_URL.Width = 384;
            // 
            // lke_URL
            // 
            this.lke_URL.Location = new System.Drawing.Point(91, 12);
            this.lke_URL.MenuManager = this.RibbonControl;
            this.lke_URL.Name = StringLookup.dy(-2073134967);
            this.lke_URL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lke_URL.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringLookup.dy(-2073119642), StringLookup.dy(-2073120239), 20, DevExpress.Utils.FormatType.None, string.Empty, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoURL", StringLookup.dy(-2073161768)),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdURL", StringLookup.dy(-2073161785)),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringLookup.dy(-2073134926), StringLookup.dy(-2073165649)),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringLookup.dy(-2073134943), StringLookup.dy(-2073134943), 20, DevExpress.Utils.FormatType.None, string.Empty, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lke_URL.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lke_URL.Size = new System.Drawing.Size(687, 20);
            this.lke_URL.StyleController = this.lc_Principal;
            this.lke_URL.TabIndex = 4;
            this.lke_URL.EditValueChanged += new System.EventHandler(this.lke_URL_EditValueChanged);
            // 
            // lcg_Root
            // 
            this.lcg_Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcg_Root.GroupBordersVisible = false;
            this.lcg_Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.lci_URL,
                this.lci_Paginas});
            this.lcg_Root.Name = StringLookup.dy(-2073122698);
            this.lcg_Root.Size = new System.Drawing.Size(790, 438);
            this.lcg_Root.TextVisible = false;
            // 
            // lci_URL
            // 
            this.lci_URL.Control = this.lke_URL;
            this.lci_URL.Location = new System.Drawing.Point(0, 0);
            this.lci_URL.Name = StringLookup.dy(-2073120612);
            this.lci_URL.Size = new System.Drawing.Size(770, 24);
            this.lci_URL.Text = StringLookup.dy(-2073134754);
            this.lci_URL.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lci_Paginas
            // 
            this.lci_Paginas.Control = this.grd_paginas;
            this.lci_Paginas.Location = new System.Drawing.Point(0, 24);
            this.lci_Paginas.Name = StringLookup.dy(-2073120682);
            this.lci_Paginas.Size = new System.Drawing.Size(770, 394);
            this.lci_Paginas.TextSize = new System.Drawing.Size(0, 0);
            this.lci_Paginas.TextVisible = false;
            // 
            // PagePermisos
            // 
            this.PagePermisos.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.GroupAcciones});
            this.PagePermisos.Name = StringLookup.dy(-2073126258);
            this.PagePermisos.Text = StringLookup.dy(-2073102761);
            // 
            // GroupAcciones
            // 
            this.GroupAcciones.ItemLinks.Add(this.BUTTONOK);
            this.GroupAcciones.ItemLinks.Add(this.BUTTONCANCEL);
            this.GroupAcciones.Name = StringLookup.dy(-2073126226);
            this.GroupAcciones.Text = StringLookup.dy(-2073126059);
            // 
            // BUTTONOK
            // 
            this.BUTTONOK.Caption = StringLookup.dy(-2073123419);
            this.BUTTONOK.Id = 10;
            this.BUTTONOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073102726))));
            this.BUTTONOK.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073102840))));
            this.BUTTONOK.Name = StringLookup.dy(-2073126076);
            this.BUTTONOK.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            toolTipTitleOk.Text = StringLookup.dy(-2073123419);
            toolTipItemOk.Text = StringLookup.dy(-2073134779);
            toolTipFooterOk.Text = StringLookup.dy(-2073109224);
            superToolTipOk.Items.Add(toolTipTitleOk);
            superToolTipOk.Items.Add(toolTipItemOk);
            superToolTipOk.Items.Add(toolTipSeparatorOk);
            superToolTipOk.Items.Add(toolTipFooterOk);
            this.BUTTONOK.SuperTip = superToolTipOk;
            this.BUTTONOK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BUTTONOK_ITEMCLICK);
            // 
            // BUTTONCANCEL
            // 
            this.BUTTONCANCEL.Caption = StringLookup.dy(-2073123202);
            this.BUTTONCANCEL.Id = 11;
            this.BUTTONCANCEL.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073102629))));
            this.BUTTONCANCEL.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073164200))));
            this.BUTTONCANCEL.Name = StringLookup.dy(-2073126138);
            this.BUTTONCANCEL.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            toolTipTitleCancel.Text = StringLookup.dy(-2073123202);
            toolTipItemCancel.Text = StringLookup.dy(-2073134786);
            toolTipFooterCancel.Text = StringLookup.dy(-2073109224);
            superToolTipCancel.Items.Add(toolTipTitleCancel);
            superToolTipCancel.Items.Add(toolTipItemCancel);
            superToolTipCancel.Items.Add(toolTipSeparatorCancel);
            superToolTipCancel.Items.Add(toolTipFooterCancel);
            this.BUTTONCANCEL.SuperTip = superToolTipCancel;
            this.BUTTONCANCEL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BUTTONCANCEL_ITEMCLICK);
            // 
            // BUTTONADICIONAL
            // 
            this.BUTTONADICIONAL.Caption = StringLookup.dy(-2073122859);
            this.BUTTONADICIONAL.Id = 12;
            this.BUTTONADICIONAL.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073134710))));
            this.BUTTONADICIONAL.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073134686))));
            this.BUTTONADICIONAL.Name = StringLookup.dy(-2073109643);
            this.BUTTONADICIONAL.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // UserPermissionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 599);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.dy(-2073134465))));
            this.Name = StringLookup.dy(-2073134575);
            this.Text = StringLookup.dy(-2073134590);
            this.Load += new System.EventHandler(this.FRMLoad);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Principal)).EndInit();
            this.lc_Principal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_paginas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_paginas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lke_URL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_URL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Paginas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
