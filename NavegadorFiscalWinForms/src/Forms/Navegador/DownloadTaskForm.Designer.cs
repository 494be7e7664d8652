namespace NavegadorFiscalWinForms.Forms.Navegador
{
    partial class DownloadTaskForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadTaskForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barButtonItemSinUso = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageAcciones = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ItemTabAction = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.XtraTabAction = new DevExpress.XtraTab.XtraTabControl();
            this.imageCollectionLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.XtraTabPageMensaje = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlMensaje = new DevExpress.XtraLayout.LayoutControl();
            this.tokenEditCorreoPara = new DevExpress.XtraEditors.TokenEdit();
            this.tokenEditCorreoCC = new DevExpress.XtraEditors.TokenEdit();
            this.txtCorreoAsunto = new DevExpress.XtraEditors.TextEdit();
            this.txtMensajeCorreo = new DevExpress.XtraEditors.MemoEdit();
            this.gridControlCorreosPara = new DevExpress.XtraGrid.GridControl();
            this.gridViewCorreosPara = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditDeleteToEmail = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txtCorreoAdjunto = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupMensaje = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMensaje = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAsunto = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCorreoCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCorreoPara = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCorreosPara = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAdjunto = new DevExpress.XtraLayout.LayoutControlItem();
            this.XtraTabPageResumen = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlResumen = new DevExpress.XtraLayout.LayoutControl();
            this.LabelControlCantidadCaracteres = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonUpdateCountChars = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditMensajeCorreo = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroupResumen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItemResumen = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemCantidadCaracteres = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUpdateCountChars = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMensajeCorreo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTabAction = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemSinUso = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabAction)).BeginInit();
            this.XtraTabAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLarge)).BeginInit();
            this.XtraTabPageMensaje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMensaje)).BeginInit();
            this.layoutControlMensaje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tokenEditCorreoPara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokenEditCorreoCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorreoAsunto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMensajeCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCorreosPara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorreosPara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDeleteToEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorreoAdjunto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMensaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMensaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAsunto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorreoCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorreoPara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorreosPara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdjunto)).BeginInit();
            this.XtraTabPageResumen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlResumen)).BeginInit();
            this.layoutControlResumen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMensajeCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCantidadCaracteres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUpdateCountChars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMensajeCorreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTabAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemSinUso)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSinUso,
            this.ItemTabAction});
            this.RibbonControl.LargeImages = this.imageCollectionLarge;
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageAcciones});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(750, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControlMain);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(750, 313);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "imagen0");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "imagen1");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "imagen2");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "imagen3");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "imagen4");
            // 
            // barButtonItemSinUso
            // 
            this.barButtonItemSinUso.Caption = "barButtonItemSinUso";
            this.barButtonItemSinUso.Id = 10;
            this.barButtonItemSinUso.Name = "barButtonItemSinUso";
            // 
            // ribbonPageAcciones
            // 
            this.ribbonPageAcciones.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAcciones});
            this.ribbonPageAcciones.Name = "ribbonPageAcciones";
            this.ribbonPageAcciones.Text = "Acciones";
            // 
            // ribbonPageGroupAcciones
            // 
            this.ribbonPageGroupAcciones.ItemLinks.Add(this.ItemTabAction);
            this.ribbonPageGroupAcciones.Name = "ribbonPageGroupAcciones";
            this.ribbonPageGroupAcciones.Text = "Correo";
            // 
            // ItemTabAction
            // 
            this.ItemTabAction.Caption = "Correo electrónico";
            this.ItemTabAction.Id = 11;
            this.ItemTabAction.ImageOptions.LargeImageIndex = 0;
            this.ItemTabAction.Name = "ItemTabAction";
            this.ItemTabAction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemTabActionClickEventEventHandler);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.XtraTabAction);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(750, 313);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControlMain";
            // 
            // XtraTabAction
            // 
            this.XtraTabAction.HeaderButtons = ((DevExpress.XtraTab.TabButtons)(((DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next) 
            | DevExpress.XtraTab.TabButtons.Default)));
            this.XtraTabAction.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.XtraTabAction.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.XtraTabAction.Images = this.imageCollectionLarge;
            this.XtraTabAction.Location = new System.Drawing.Point(12, 12);
            this.XtraTabAction.Name = "XtraTabAction";
            this.XtraTabAction.SelectedTabPage = this.XtraTabPageMensaje;
            this.XtraTabAction.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.XtraTabAction.Size = new System.Drawing.Size(726, 289);
            this.XtraTabAction.TabIndex = 4;
            this.XtraTabAction.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.XtraTabPageMensaje,
            this.XtraTabPageResumen});
            this.XtraTabAction.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.XtraTabActionSelectedPageChangedEventHandler);
            // 
            // imageCollectionLarge
            // 
            this.imageCollectionLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionLarge.ImageStream")));
            this.imageCollectionLarge.Images.SetKeyName(0, "imagenCorreo");
            this.imageCollectionLarge.Images.SetKeyName(1, "imagenResumen");
            // 
            // XtraTabPageMensaje
            // 
            this.XtraTabPageMensaje.Controls.Add(this.layoutControlMensaje);
            this.XtraTabPageMensaje.ImageOptions.ImageIndex = 0;
            this.XtraTabPageMensaje.Name = "XtraTabPageMensaje";
            this.XtraTabPageMensaje.Size = new System.Drawing.Size(588, 283);
            this.XtraTabPageMensaje.Text = "Correo electrónico";
            // 
            // layoutControlMensaje
            // 
            this.layoutControlMensaje.Controls.Add(this.tokenEditCorreoPara);
            this.layoutControlMensaje.Controls.Add(this.tokenEditCorreoCC);
            this.layoutControlMensaje.Controls.Add(this.txtCorreoAsunto);
            this.layoutControlMensaje.Controls.Add(this.txtMensajeCorreo);
            this.layoutControlMensaje.Controls.Add(this.gridControlCorreosPara);
            this.layoutControlMensaje.Controls.Add(this.txtCorreoAdjunto);
            this.layoutControlMensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMensaje.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMensaje.Name = "layoutControlMensaje";
            this.layoutControlMensaje.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1044, 147, 650, 400);
            this.layoutControlMensaje.Root = this.layoutControlGroupMensaje;
            this.layoutControlMensaje.Size = new System.Drawing.Size(588, 283);
            this.layoutControlMensaje.TabIndex = 0;
            this.layoutControlMensaje.Text = "layoutControl";
            // 
            // tokenEditCorreoPara
            // 
            this.tokenEditCorreoPara.Location = new System.Drawing.Point(95, 12);
            this.tokenEditCorreoPara.MenuManager = this.RibbonControl;
            this.tokenEditCorreoPara.Name = "tokenEditCorreoPara";
            this.tokenEditCorreoPara.Properties.DropDownRowCount = 10;
            this.tokenEditCorreoPara.Properties.EditMode = DevExpress.XtraEditors.TokenEditMode.Manual;
            this.tokenEditCorreoPara.Properties.EditValueSeparatorChar = ';';
            this.tokenEditCorreoPara.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.tokenEditCorreoPara.Properties.Separators.AddRange(new string[] {
            ";"});
            this.tokenEditCorreoPara.Properties.ValidateToken += new DevExpress.XtraEditors.TokenEditValidateTokenEventHandler(this.tokenEditCorreoPara_ValidateToken);
            this.tokenEditCorreoPara.Properties.BeforeShowPopupPanel += new DevExpress.XtraEditors.TokenEditBeforeShowPopupPanelEventHandler(this.tokenEditCorreoPara_BeforeShowPopupPanel);
            this.tokenEditCorreoPara.Size = new System.Drawing.Size(481, 20);
            this.tokenEditCorreoPara.StyleController = this.layoutControlMensaje;
            this.tokenEditCorreoPara.TabIndex = 11;
            this.tokenEditCorreoPara.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TokenEditCorreoPara_MouseDown);
            // 
            // tokenEditCorreoCC
            // 
            this.tokenEditCorreoCC.Location = new System.Drawing.Point(95, 36);
            this.tokenEditCorreoCC.MenuManager = this.RibbonControl;
            this.tokenEditCorreoCC.Name = "tokenEditCorreoCC";
            this.tokenEditCorreoCC.Properties.DropDownRowCount = 10;
            this.tokenEditCorreoCC.Properties.EditMode = DevExpress.XtraEditors.TokenEditMode.Manual;
            this.tokenEditCorreoCC.Properties.EditValueSeparatorChar = ';';
            this.tokenEditCorreoCC.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.tokenEditCorreoCC.Properties.Separators.AddRange(new string[] {
            ";"});
            this.tokenEditCorreoCC.Properties.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tokenEditCorreoCC_MouseDown);
            this.tokenEditCorreoCC.Size = new System.Drawing.Size(481, 20);
            this.tokenEditCorreoCC.StyleController = this.layoutControlMensaje;
            this.tokenEditCorreoCC.TabIndex = 10;
            this.tokenEditCorreoCC.ValidateToken += new DevExpress.XtraEditors.TokenEditValidateTokenEventHandler(this.tokenEditCorreoCC_ValidateToken);
            this.tokenEditCorreoCC.BeforeShowPopupPanel += new DevExpress.XtraEditors.TokenEditBeforeShowPopupPanelEventHandler(this.tokenEditCorreoCC_BeforeShowPopupPanel);
            // 
            // txtCorreoAsunto
            // 
            this.txtCorreoAsunto.EditValue = "";
            this.txtCorreoAsunto.Location = new System.Drawing.Point(95, 60);
            this.txtCorreoAsunto.MenuManager = this.RibbonControl;
            this.txtCorreoAsunto.Name = "txtCorreoAsunto";
            this.txtCorreoAsunto.Size = new System.Drawing.Size(481, 20);
            this.txtCorreoAsunto.StyleController = this.layoutControlMensaje;
            this.txtCorreoAsunto.TabIndex = 9;
            // 
            // txtMensajeCorreo
            // 
            this.txtMensajeCorreo.Location = new System.Drawing.Point(95, 84);
            this.txtMensajeCorreo.MenuManager = this.RibbonControl;
            this.txtMensajeCorreo.Name = "txtMensajeCorreo";
            this.txtMensajeCorreo.Size = new System.Drawing.Size(481, 73);
            this.txtMensajeCorreo.StyleController = this.layoutControlMensaje;
            this.txtMensajeCorreo.TabIndex = 7;
            // 
            // gridControlCorreosPara
            // 
            this.gridControlCorreosPara.Location = new System.Drawing.Point(12, 193);
            this.gridControlCorreosPara.MainView = this.gridViewCorreosPara;
            this.gridControlCorreosPara.MenuManager = this.RibbonControl;
            this.gridControlCorreosPara.Name = "gridControlCorreosPara";
            this.gridControlCorreosPara.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditDeleteToEmail});
            this.gridControlCorreosPara.Size = new System.Drawing.Size(564, 78);
            this.gridControlCorreosPara.TabIndex = 5;
            this.gridControlCorreosPara.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCorreosPara});
            // 
            // gridViewCorreosPara
            // 
            this.gridViewCorreosPara.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNombre,
            this.gridColumnEliminar});
            this.gridViewCorreosPara.GridControl = this.gridControlCorreosPara;
            this.gridViewCorreosPara.Name = "gridViewCorreosPara";
            this.gridViewCorreosPara.OptionsBehavior.ReadOnly = true;
            this.gridViewCorreosPara.OptionsView.ShowGroupPanel = false;
            this.gridViewCorreosPara.OptionsView.ShowViewCaption = true;
            this.gridViewCorreosPara.ViewCaption = "Destinatarios";
            // 
            // gridColumnNombre
            // 
            this.gridColumnNombre.Caption = "Nombre";
            this.gridColumnNombre.FieldName = "Correo";
            this.gridColumnNombre.Name = "gridColumnNombre";
            this.gridColumnNombre.OptionsColumn.AllowEdit = false;
            this.gridColumnNombre.Visible = true;
            this.gridColumnNombre.VisibleIndex = 0;
            this.gridColumnNombre.Width = 238;
            // 
            // gridColumnEliminar
            // 
            this.gridColumnEliminar.Caption = "Acción";
            this.gridColumnEliminar.ColumnEdit = this.repositoryItemButtonEditDeleteToEmail;
            this.gridColumnEliminar.MinWidth = 60;
            this.gridColumnEliminar.Name = "gridColumnEliminar";
            this.gridColumnEliminar.Visible = true;
            this.gridColumnEliminar.VisibleIndex = 1;
            this.gridColumnEliminar.Width = 60;
            // 
            // repositoryItemButtonEditDeleteToEmail
            // 
            this.repositoryItemButtonEditDeleteToEmail.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.repositoryItemButtonEditDeleteToEmail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Eliminar", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditDeleteToEmail.Name = "repositoryItemButtonEditDeleteToEmail";
            this.repositoryItemButtonEditDeleteToEmail.NullText = "Eliminar";
            this.repositoryItemButtonEditDeleteToEmail.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditDeleteToEmail.Click += new System.EventHandler(this.repositoryItemButtonEditDeleteToEmailClickEventHandler);
            // 
            // txtCorreoAdjunto
            // 
            this.txtCorreoAdjunto.Location = new System.Drawing.Point(95, 161);
            this.txtCorreoAdjunto.MenuManager = this.RibbonControl;
            this.txtCorreoAdjunto.Name = "txtCorreoAdjunto";
            this.txtCorreoAdjunto.Size = new System.Drawing.Size(481, 20);
            this.txtCorreoAdjunto.StyleController = this.layoutControlMensaje;
            this.txtCorreoAdjunto.TabIndex = 12;
            // 
            // layoutControlGroupMensaje
            // 
            this.layoutControlGroupMensaje.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMensaje.GroupBordersVisible = false;
            this.layoutControlGroupMensaje.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMensaje,
            this.layoutControlItemAsunto,
            this.layoutControlItemCorreoCC,
            this.layoutControlItemCorreoPara,
            this.layoutControlItemCorreosPara,
            this.layoutControlItemAdjunto});
            this.layoutControlGroupMensaje.Name = "Root";
            this.layoutControlGroupMensaje.Size = new System.Drawing.Size(588, 283);
            this.layoutControlGroupMensaje.TextVisible = false;
            // 
            // layoutControlItemMensaje
            // 
            this.layoutControlItemMensaje.Control = this.txtMensajeCorreo;
            this.layoutControlItemMensaje.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemMensaje.MaxSize = new System.Drawing.Size(0, 77);
            this.layoutControlItemMensaje.MinSize = new System.Drawing.Size(63, 77);
            this.layoutControlItemMensaje.Name = "layoutControlItemMensaje";
            this.layoutControlItemMensaje.Size = new System.Drawing.Size(568, 77);
            this.layoutControlItemMensaje.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemMensaje.Text = "Mensaje:";
            this.layoutControlItemMensaje.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItemAsunto
            // 
            this.layoutControlItemAsunto.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlItemAsunto.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItemAsunto.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemAsunto.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemAsunto.Control = this.txtCorreoAsunto;
            this.layoutControlItemAsunto.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemAsunto.Name = "layoutControlItemAsunto";
            this.layoutControlItemAsunto.Size = new System.Drawing.Size(568, 24);
            this.layoutControlItemAsunto.Text = "Asunto:";
            this.layoutControlItemAsunto.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItemCorreoCC
            // 
            this.layoutControlItemCorreoCC.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItemCorreoCC.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemCorreoCC.Control = this.tokenEditCorreoCC;
            this.layoutControlItemCorreoCC.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemCorreoCC.Name = "layoutControlItemCorreoCC";
            this.layoutControlItemCorreoCC.Size = new System.Drawing.Size(568, 24);
            this.layoutControlItemCorreoCC.Text = "CC:";
            this.layoutControlItemCorreoCC.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItemCorreoPara
            // 
            this.layoutControlItemCorreoPara.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlItemCorreoPara.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItemCorreoPara.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemCorreoPara.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemCorreoPara.Control = this.tokenEditCorreoPara;
            this.layoutControlItemCorreoPara.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCorreoPara.Name = "layoutControlItemCorreoPara";
            this.layoutControlItemCorreoPara.Size = new System.Drawing.Size(568, 24);
            this.layoutControlItemCorreoPara.Text = "Para:";
            this.layoutControlItemCorreoPara.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItemCorreosPara
            // 
            this.layoutControlItemCorreosPara.Control = this.gridControlCorreosPara;
            this.layoutControlItemCorreosPara.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItemCorreosPara.Name = "layoutControlItemCorreosPara";
            this.layoutControlItemCorreosPara.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItemCorreosPara.Size = new System.Drawing.Size(568, 90);
            this.layoutControlItemCorreosPara.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCorreosPara.TextVisible = false;
            this.layoutControlItemCorreosPara.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemAdjunto
            // 
            this.layoutControlItemAdjunto.Control = this.txtCorreoAdjunto;
            this.layoutControlItemAdjunto.Location = new System.Drawing.Point(0, 149);
            this.layoutControlItemAdjunto.Name = "layoutControlItemAdjunto";
            this.layoutControlItemAdjunto.Size = new System.Drawing.Size(568, 24);
            this.layoutControlItemAdjunto.Text = "Adjunto:";
            this.layoutControlItemAdjunto.TextSize = new System.Drawing.Size(80, 13);
            // 
            // XtraTabPageResumen
            // 
            this.XtraTabPageResumen.Controls.Add(this.layoutControlResumen);
            this.XtraTabPageResumen.ImageOptions.ImageIndex = 1;
            this.XtraTabPageResumen.Name = "XtraTabPageResumen";
            this.XtraTabPageResumen.PageVisible = false;
            this.XtraTabPageResumen.Size = new System.Drawing.Size(588, 283);
            this.XtraTabPageResumen.Text = "Resumen";
            // 
            // layoutControlResumen
            // 
            this.layoutControlResumen.Controls.Add(this.LabelControlCantidadCaracteres);
            this.layoutControlResumen.Controls.Add(this.simpleButtonUpdateCountChars);
            this.layoutControlResumen.Controls.Add(this.memoEditMensajeCorreo);
            this.layoutControlResumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlResumen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlResumen.Name = "layoutControlResumen";
            this.layoutControlResumen.Root = this.layoutControlGroupResumen;
            this.layoutControlResumen.Size = new System.Drawing.Size(588, 283);
            this.layoutControlResumen.TabIndex = 0;
            this.layoutControlResumen.Text = "layoutControl";
            // 
            // LabelControlCantidadCaracteres
            // 
            this.LabelControlCantidadCaracteres.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControlCantidadCaracteres.Appearance.ForeColor = System.Drawing.Color.DarkCyan;
            this.LabelControlCantidadCaracteres.Appearance.Options.UseFont = true;
            this.LabelControlCantidadCaracteres.Appearance.Options.UseForeColor = true;
            this.LabelControlCantidadCaracteres.Location = new System.Drawing.Point(96, 66);
            this.LabelControlCantidadCaracteres.Name = "LabelControlCantidadCaracteres";
            this.LabelControlCantidadCaracteres.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LabelControlCantidadCaracteres.Size = new System.Drawing.Size(5, 19);
            this.LabelControlCantidadCaracteres.StyleController = this.layoutControlResumen;
            this.LabelControlCantidadCaracteres.TabIndex = 6;
            // 
            // simpleButtonUpdateCountChars
            // 
            this.simpleButtonUpdateCountChars.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonUpdateCountChars.ImageOptions.Image")));
            this.simpleButtonUpdateCountChars.Location = new System.Drawing.Point(12, 66);
            this.simpleButtonUpdateCountChars.Name = "simpleButtonUpdateCountChars";
            this.simpleButtonUpdateCountChars.Size = new System.Drawing.Size(72, 22);
            this.simpleButtonUpdateCountChars.StyleController = this.layoutControlResumen;
            this.simpleButtonUpdateCountChars.TabIndex = 5;
            this.simpleButtonUpdateCountChars.Text = "Contar";
            this.simpleButtonUpdateCountChars.Click += new System.EventHandler(this.simpleButtonUpdateCountCharsClickEventHandler);
            // 
            // memoEditMensajeCorreo
            // 
            this.memoEditMensajeCorreo.Location = new System.Drawing.Point(119, 12);
            this.memoEditMensajeCorreo.MenuManager = this.RibbonControl;
            this.memoEditMensajeCorreo.Name = "memoEditMensajeCorreo";
            this.memoEditMensajeCorreo.Properties.ReadOnly = true;
            this.memoEditMensajeCorreo.Size = new System.Drawing.Size(457, 50);
            this.memoEditMensajeCorreo.StyleController = this.layoutControlResumen;
            this.memoEditMensajeCorreo.TabIndex = 4;
            // 
            // layoutControlGroupResumen
            // 
            this.layoutControlGroupResumen.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupResumen.GroupBordersVisible = false;
            this.layoutControlGroupResumen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItemResumen,
            this.layoutControlItemCantidadCaracteres,
            this.layoutControlItemUpdateCountChars,
            this.layoutControlItemMensajeCorreo});
            this.layoutControlGroupResumen.Name = "layoutControlGroupResumen";
            this.layoutControlGroupResumen.Size = new System.Drawing.Size(588, 283);
            this.layoutControlGroupResumen.TextVisible = false;
            // 
            // emptySpaceItemResumen
            // 
            this.emptySpaceItemResumen.AllowHotTrack = false;
            this.emptySpaceItemResumen.Location = new System.Drawing.Point(0, 80);
            this.emptySpaceItemResumen.Name = "emptySpaceItemResumen";
            this.emptySpaceItemResumen.Size = new System.Drawing.Size(568, 183);
            this.emptySpaceItemResumen.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemCantidadCaracteres
            // 
            this.layoutControlItemCantidadCaracteres.Control = this.LabelControlCantidadCaracteres;
            this.layoutControlItemCantidadCaracteres.Location = new System.Drawing.Point(84, 54);
            this.layoutControlItemCantidadCaracteres.Name = "layoutControlItemCantidadCaracteres";
            this.layoutControlItemCantidadCaracteres.Size = new System.Drawing.Size(484, 26);
            this.layoutControlItemCantidadCaracteres.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCantidadCaracteres.TextVisible = false;
            // 
            // layoutControlItemUpdateCountChars
            // 
            this.layoutControlItemUpdateCountChars.Control = this.simpleButtonUpdateCountChars;
            this.layoutControlItemUpdateCountChars.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItemUpdateCountChars.MaxSize = new System.Drawing.Size(84, 26);
            this.layoutControlItemUpdateCountChars.MinSize = new System.Drawing.Size(84, 26);
            this.layoutControlItemUpdateCountChars.Name = "layoutControlItemUpdateCountChars";
            this.layoutControlItemUpdateCountChars.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 10, 2, 2);
            this.layoutControlItemUpdateCountChars.Size = new System.Drawing.Size(84, 26);
            this.layoutControlItemUpdateCountChars.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemUpdateCountChars.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUpdateCountChars.TextVisible = false;
            // 
            // layoutControlItemMensajeCorreo
            // 
            this.layoutControlItemMensajeCorreo.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlItemMensajeCorreo.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemMensajeCorreo.Control = this.memoEditMensajeCorreo;
            this.layoutControlItemMensajeCorreo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMensajeCorreo.Name = "layoutControlItemMensajeCorreo";
            this.layoutControlItemMensajeCorreo.Size = new System.Drawing.Size(568, 54);
            this.layoutControlItemMensajeCorreo.Text = "Mensaje del correo:";
            this.layoutControlItemMensajeCorreo.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTabAction});
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(750, 313);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemTabAction
            // 
            this.layoutControlItemTabAction.Control = this.XtraTabAction;
            this.layoutControlItemTabAction.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTabAction.Name = "layoutControlItemTabAction";
            this.layoutControlItemTabAction.Size = new System.Drawing.Size(730, 293);
            this.layoutControlItemTabAction.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTabAction.TextVisible = false;
            // 
            // emptySpaceItemSinUso
            // 
            this.emptySpaceItemSinUso.AllowHotTrack = false;
            this.emptySpaceItemSinUso.Location = new System.Drawing.Point(9, 86);
            this.emptySpaceItemSinUso.Name = "emptySpaceItemSinUso";
            this.emptySpaceItemSinUso.Size = new System.Drawing.Size(404, 26);
            this.emptySpaceItemSinUso.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DownloadTaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 474);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.Name = "DownloadTaskForm";
            this.Text = "Envío por correo electrónico";
            this.Load += new System.EventHandler(this.BudgetModulePagosForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabAction)).EndInit();
            this.XtraTabAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLarge)).EndInit();
            this.XtraTabPageMensaje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMensaje)).EndInit();
            this.layoutControlMensaje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tokenEditCorreoPara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokenEditCorreoCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorreoAsunto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMensajeCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCorreosPara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorreosPara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDeleteToEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorreoAdjunto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMensaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMensaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAsunto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorreoCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorreoPara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorreosPara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdjunto)).EndInit();
            this.XtraTabPageResumen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlResumen)).EndInit();
            this.layoutControlResumen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMensajeCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCantidadCaracteres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUpdateCountChars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMensajeCorreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTabAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemSinUso)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem barButtonItemSinUso;
        private DevExpress.XtraBars.BarButtonItem ItemTabAction;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAcciones;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraTab.XtraTabControl XtraTabAction;
        private DevExpress.XtraTab.XtraTabPage XtraTabPageMensaje;
        private DevExpress.XtraTab.XtraTabPage XtraTabPageResumen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTabAction;
        private DevExpress.Utils.ImageCollection imageCollectionLarge;
        private DevExpress.XtraLayout.LayoutControl layoutControlMensaje;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMensaje;
        private DevExpress.XtraLayout.LayoutControl layoutControlResumen;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupResumen;
        private DevExpress.XtraGrid.GridControl gridControlCorreosPara;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCorreosPara;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCorreosPara;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNombre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditDeleteToEmail;
        private DevExpress.XtraEditors.MemoEdit txtMensajeCorreo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMensaje;
        private DevExpress.XtraEditors.LabelControl LabelControlCantidadCaracteres;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpdateCountChars;
        private DevExpress.XtraEditors.MemoEdit memoEditMensajeCorreo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemResumen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMensajeCorreo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUpdateCountChars;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCantidadCaracteres;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemSinUso;
        private DevExpress.XtraEditors.TextEdit txtCorreoAsunto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAsunto;
        private DevExpress.XtraEditors.TokenEdit tokenEditCorreoCC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCorreoCC;
        private DevExpress.XtraEditors.TokenEdit tokenEditCorreoPara;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCorreoPara;
        private DevExpress.XtraEditors.TextEdit txtCorreoAdjunto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdjunto;
    }
}
