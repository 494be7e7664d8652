namespace NavegadorFiscalWinForms.Forms.Configuración
{
    partial class UrlEditForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1;
            DevExpress.Utils.SuperToolTip superToolTip2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrlEditForm));
            superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2;
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3;
            DevExpress.Utils.ToolTipItem toolTipItem2;
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4;
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            superToolTip2 = new DevExpress.Utils.SuperToolTip();
            toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.CHKPrincipal = new DevExpress.XtraEditors.CheckEdit();
            this.TXTURLName = new DevExpress.XtraEditors.TextEdit();
            this.TXTURLPrincipal = new DevExpress.XtraEditors.TextEdit();
            this.TXTURLFinal = new DevExpress.XtraEditors.TextEdit();
            this.TXTURLCIEC = new DevExpress.XtraEditors.TextEdit();
            this.TXTURLFIEL = new DevExpress.XtraEditors.TextEdit();
            this.CMBXSeccion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupDatos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemURLPrincipal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemURLFinal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemURLCIEC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemURLFIEL = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSeccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemCentro = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemPrincipal = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemDerecha = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItemInferior = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupSeccion = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblSeccion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemGuardar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCerrar = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CHKPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXTURLName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXTURLPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXTURLFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXTURLCIEC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXTURLFIEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CMBXSeccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemURLPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemURLFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemURLCIEC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemURLFIEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSeccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemCentro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemDerecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemInferior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSeccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSeccion)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073119577))));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemGuardar,
            this.barButtonItemCerrar});
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(674, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(674, 268);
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
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.CHKPrincipal);
            this.layoutControl.Controls.Add(this.TXTURLName);
            this.layoutControl.Controls.Add(this.TXTURLPrincipal);
            this.layoutControl.Controls.Add(this.TXTURLFinal);
            this.layoutControl.Controls.Add(this.TXTURLCIEC);
            this.layoutControl.Controls.Add(this.TXTURLFIEL);
            this.layoutControl.Controls.Add(this.CMBXSeccion);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = StringLookup.dy(-2073116846);
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2675, 23, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(674, 268);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = StringLookup.dy(-2073116846);
            // 
            // CHKPrincipal
            // 
            this.CHKPrincipal.Location = new System.Drawing.Point(350, 228);
            this.CHKPrincipal.Name = StringLookup.dy(-2073126748);
            this.CHKPrincipal.Properties.Caption = StringLookup.dy(-2073126579);
            this.CHKPrincipal.Size = new System.Drawing.Size(92, 19);
            this.CHKPrincipal.StyleController = this.layoutControl;
            this.CHKPrincipal.TabIndex = 13;
            // 
            // TXTURLName
            // 
            this.TXTURLName.EditValue = "Navegador Fiscal";
            this.TXTURLName.Enabled = false;
            this.TXTURLName.Location = new System.Drawing.Point(120, 108);
            this.TXTURLName.Name = StringLookup.dy(-2073126543);
            this.TXTURLName.Size = new System.Drawing.Size(513, 20);
            this.TXTURLName.StyleController = this.layoutControl;
            this.TXTURLName.TabIndex = 4;
            this.TXTURLName.EditValueChanged += new System.EventHandler(this.TXTURLName_TextChanged);
            // 
            // TXTURLPrincipal
            // 
            this.TXTURLPrincipal.Location = new System.Drawing.Point(120, 132);
            this.TXTURLPrincipal.Name = StringLookup.dy(-2073126629);
            this.TXTURLPrincipal.Size = new System.Drawing.Size(513, 20);
            this.TXTURLPrincipal.StyleController = this.layoutControl;
            this.TXTURLPrincipal.TabIndex = 5;
            // 
            // TXTURLFinal
            // 
            this.TXTURLFinal.Location = new System.Drawing.Point(120, 156);
            this.TXTURLFinal.Name = StringLookup.dy(-2073126650);
            this.TXTURLFinal.Size = new System.Drawing.Size(513, 20);
            this.TXTURLFinal.StyleController = this.layoutControl;
            this.TXTURLFinal.TabIndex = 11;
            // 
            // TXTURLCIEC
            // 
            this.TXTURLCIEC.Location = new System.Drawing.Point(120, 180);
            this.TXTURLCIEC.Name = StringLookup.dy(-2073126611);
            this.TXTURLCIEC.Size = new System.Drawing.Size(513, 20);
            this.TXTURLCIEC.StyleController = this.layoutControl;
            this.TXTURLCIEC.TabIndex = 6;
            // 
            // TXTURLFIEL
            // 
            this.TXTURLFIEL.Location = new System.Drawing.Point(120, 204);
            this.TXTURLFIEL.Name = StringLookup.dy(-2073126445);
            this.TXTURLFIEL.Size = new System.Drawing.Size(513, 20);
            this.TXTURLFIEL.StyleController = this.layoutControl;
            this.TXTURLFIEL.TabIndex = 7;
            // 
            // CMBXSeccion
            // 
            this.CMBXSeccion.EditValue = StringLookup.dy(-2073118071);
            this.CMBXSeccion.Enabled = false;
            this.CMBXSeccion.Location = new System.Drawing.Point(120, 228);
            this.CMBXSeccion.Name = StringLookup.dy(-2073126407);
            this.CMBXSeccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CMBXSeccion.Properties.Items.AddRange(new object[] {
            StringLookup.dy(-2073118071),
            StringLookup.dy(-2073118045),
            StringLookup.dy(-2073118077),
            StringLookup.dy(-2073117858),
            StringLookup.dy(-2073117875),
            StringLookup.dy(-2073117835),
            StringLookup.dy(-2073117948),
            StringLookup.dy(-2073117902),
            StringLookup.dy(-2073117929),
            StringLookup.dy(-2073118029),
            StringLookup.dy(-2073126428)});
            this.CMBXSeccion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CMBXSeccion.Size = new System.Drawing.Size(159, 20);
            this.CMBXSeccion.StyleController = this.layoutControl;
            this.CMBXSeccion.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupDatos,
            this.layoutGroupSeccion});
            this.Root.Name = StringLookup.dy(-2073122698);
            this.Root.Size = new System.Drawing.Size(657, 282);
            this.Root.TextVisible = false;
            // 
            // layoutGroupDatos
            // 
            this.layoutGroupDatos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemNombre,
            this.layoutItemURLPrincipal,
            this.layoutItemURLFinal,
            this.layoutItemURLCIEC,
            this.layoutItemURLFIEL,
            this.layoutItemSeccion,
            this.emptySpaceItemCentro,
            this.layoutItemPrincipal,
            this.emptySpaceItemDerecha,
            this.emptySpaceItemInferior});
            this.layoutGroupDatos.Location = new System.Drawing.Point(0, 66);
            this.layoutGroupDatos.Name = StringLookup.dy(-2073126510);
            this.layoutGroupDatos.Size = new System.Drawing.Size(637, 196);
            this.layoutGroupDatos.Text = StringLookup.dy(-2073126478);
            // 
            // layoutItemNombre
            // 
            this.layoutItemNombre.AppearanceItemCaption.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutItemNombre.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutItemNombre.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemNombre.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItemNombre.Control = this.TXTURLName;
            this.layoutItemNombre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemNombre.CustomizationFormText = StringLookup.dy(-2073126496);
            this.layoutItemNombre.Location = new System.Drawing.Point(0, 0);
            this.layoutItemNombre.Name = StringLookup.dy(-2073120682);
            this.layoutItemNombre.Size = new System.Drawing.Size(613, 24);
            this.layoutItemNombre.Text = StringLookup.dy(-2073126496);
            this.layoutItemNombre.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutItemURLPrincipal
            // 
            this.layoutItemURLPrincipal.AppearanceItemCaption.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutItemURLPrincipal.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutItemURLPrincipal.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemURLPrincipal.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItemURLPrincipal.Control = this.TXTURLPrincipal;
            this.layoutItemURLPrincipal.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemURLPrincipal.CustomizationFormText = StringLookup.dy(-2073126306);
            this.layoutItemURLPrincipal.Location = new System.Drawing.Point(0, 24);
            this.layoutItemURLPrincipal.Name = StringLookup.dy(-2073120981);
            this.layoutItemURLPrincipal.Size = new System.Drawing.Size(613, 24);
            this.layoutItemURLPrincipal.Text = StringLookup.dy(-2073126306);
            this.layoutItemURLPrincipal.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutItemURLFinal
            // 
            this.layoutItemURLFinal.AppearanceItemCaption.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutItemURLFinal.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemURLFinal.Control = this.TXTURLFinal;
            this.layoutItemURLFinal.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemURLFinal.CustomizationFormText = StringLookup.dy(-2073126333);
            this.layoutItemURLFinal.Location = new System.Drawing.Point(0, 48);
            this.layoutItemURLFinal.Name = StringLookup.dy(-2073126284);
            this.layoutItemURLFinal.Size = new System.Drawing.Size(613, 24);
            this.layoutItemURLFinal.Text = StringLookup.dy(-2073126333);
            this.layoutItemURLFinal.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutItemURLCIEC
            // 
            this.layoutItemURLCIEC.AppearanceItemCaption.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutItemURLCIEC.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemURLCIEC.Control = this.TXTURLCIEC;
            this.layoutItemURLCIEC.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemURLCIEC.CustomizationFormText = StringLookup.dy(-2073126371);
            this.layoutItemURLCIEC.Location = new System.Drawing.Point(0, 72);
            this.layoutItemURLCIEC.Name = StringLookup.dy(-2073122158);
            this.layoutItemURLCIEC.Size = new System.Drawing.Size(613, 24);
            this.layoutItemURLCIEC.Text = StringLookup.dy(-2073126371);
            this.layoutItemURLCIEC.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutItemURLFIEL
            // 
            this.layoutItemURLFIEL.AppearanceItemCaption.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutItemURLFIEL.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemURLFIEL.Control = this.TXTURLFIEL;
            this.layoutItemURLFIEL.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemURLFIEL.CustomizationFormText = StringLookup.dy(-2073126397);
            this.layoutItemURLFIEL.Location = new System.Drawing.Point(0, 96);
            this.layoutItemURLFIEL.Name = StringLookup.dy(-2073124390);
            this.layoutItemURLFIEL.Size = new System.Drawing.Size(613, 24);
            this.layoutItemURLFIEL.Text = StringLookup.dy(-2073126397);
            this.layoutItemURLFIEL.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutItemSeccion
            // 
            this.layoutItemSeccion.AppearanceItemCaption.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutItemSeccion.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutItemSeccion.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemSeccion.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItemSeccion.Control = this.CMBXSeccion;
            this.layoutItemSeccion.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemSeccion.CustomizationFormText = StringLookup.dy(-2073126348);
            this.layoutItemSeccion.Location = new System.Drawing.Point(0, 120);
            this.layoutItemSeccion.MaxSize = new System.Drawing.Size(259, 24);
            this.layoutItemSeccion.MinSize = new System.Drawing.Size(259, 24);
            this.layoutItemSeccion.Name = StringLookup.dy(-2073120667);
            this.layoutItemSeccion.Size = new System.Drawing.Size(259, 24);
            this.layoutItemSeccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemSeccion.Text = StringLookup.dy(-2073126348);
            this.layoutItemSeccion.TextSize = new System.Drawing.Size(93, 13);
            // 
            // emptySpaceItemCentro
            // 
            this.emptySpaceItemCentro.AllowHotTrack = false;
            this.emptySpaceItemCentro.Location = new System.Drawing.Point(259, 120);
            this.emptySpaceItemCentro.Name = StringLookup.dy(-2073120641);
            this.emptySpaceItemCentro.Size = new System.Drawing.Size(67, 24);
            this.emptySpaceItemCentro.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemPrincipal
            // 
            this.layoutItemPrincipal.Control = this.CHKPrincipal;
            this.layoutItemPrincipal.Location = new System.Drawing.Point(326, 120);
            this.layoutItemPrincipal.Name = StringLookup.dy(-2073120612);
            this.layoutItemPrincipal.Size = new System.Drawing.Size(96, 24);
            this.layoutItemPrincipal.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemPrincipal.TextVisible = false;
            // 
            // emptySpaceItemDerecha
            // 
            this.emptySpaceItemDerecha.AllowHotTrack = false;
            this.emptySpaceItemDerecha.Location = new System.Drawing.Point(422, 120);
            this.emptySpaceItemDerecha.Name = StringLookup.dy(-2073116768);
            this.emptySpaceItemDerecha.Size = new System.Drawing.Size(191, 24);
            this.emptySpaceItemDerecha.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItemInferior
            // 
            this.emptySpaceItemInferior.AllowHotTrack = false;
            this.emptySpaceItemInferior.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItemInferior.Name = StringLookup.dy(-2073120754);
            this.emptySpaceItemInferior.Size = new System.Drawing.Size(613, 10);
            this.emptySpaceItemInferior.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroupSeccion
            // 
            this.layoutGroupSeccion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblSeccion});
            this.layoutGroupSeccion.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupSeccion.Name = StringLookup.dy(-2073126364);
            this.layoutGroupSeccion.Size = new System.Drawing.Size(637, 66);
            this.layoutGroupSeccion.Text = StringLookup.dy(-2073126151);
            // 
            // lblSeccion
            // 
            this.lblSeccion.AllowHotTrack = false;
            this.lblSeccion.Location = new System.Drawing.Point(0, 0);
            this.lblSeccion.Name = StringLookup.dy(-2073126164);
            this.lblSeccion.Size = new System.Drawing.Size(613, 24);
            this.lblSeccion.Text = StringLookup.dy(-2073119085);
            this.lblSeccion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lblSeccion.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup});
            this.ribbonPage.Name = StringLookup.dy(-2073126258);
            this.ribbonPage.Text = StringLookup.dy(-2073126224);
            // 
            // ribbonPageGroup
            // 
            this.ribbonPageGroup.ItemLinks.Add(this.barButtonItemGuardar);
            this.ribbonPageGroup.ItemLinks.Add(this.barButtonItemCerrar);
            this.ribbonPageGroup.Name = StringLookup.dy(-2073126226);
            this.ribbonPageGroup.Text = StringLookup.dy(-2073126059);
            // 
            // barButtonItemGuardar
            // 
            this.barButtonItemGuardar.Caption = StringLookup.dy(-2073123419);
            this.barButtonItemGuardar.Id = 10;
            this.barButtonItemGuardar.ImageOptions.SvgImage = ImageResources.bv();
            this.barButtonItemGuardar.Name = StringLookup.dy(-2073126076);
            toolTipTitleItem1.Text = StringLookup.dy(-2073123419);
            toolTipItem1.Text = StringLookup.dy(-2073126033);
            toolTipTitleItem2.Text = StringLookup.dy(-2073119085);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.barButtonItemGuardar.SuperTip = superToolTip1;
            this.barButtonItemGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGuardar_ItemClick);
            // 
            // barButtonItemCerrar
            // 
            this.barButtonItemCerrar.Caption = StringLookup.dy(-2073123202);
            this.barButtonItemCerrar.Id = 11;
            this.barButtonItemCerrar.ImageOptions.SvgImage = ImageResources.bti();
            this.barButtonItemCerrar.Name = StringLookup.dy(-2073126138);
            toolTipTitleItem3.Text = StringLookup.dy(-2073123202);
            toolTipItem2.Text = StringLookup.dy(-2073126110);
            toolTipTitleItem4.Text = StringLookup.dy(-2073119085);
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.barButtonItemCerrar.SuperTip = superToolTip2;
            this.barButtonItemCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCerrar_ItemClick);
            // 
            // UrlEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 429);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.dy(-2073125917))));
            this.Name = StringLookup.dy(-2073126011);
            this.Text = "Nueva Sección";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XTRASeccionCatalogo_FormClosing);
            this.Load += new System.EventHandler(this.UrlEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CHKPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXTURLName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXTURLPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXTURLFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXTURLCIEC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXTURLFIEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CMBXSeccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemURLPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemURLFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemURLCIEC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemURLFIEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSeccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemCentro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemDerecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemInferior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSeccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSeccion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit TXTURLName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNombre;
        private DevExpress.XtraEditors.TextEdit TXTURLPrincipal;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemURLPrincipal;
        private DevExpress.XtraEditors.TextEdit TXTURLFinal;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemURLFinal;
        private DevExpress.XtraEditors.TextEdit TXTURLCIEC;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemURLCIEC;
        private DevExpress.XtraEditors.TextEdit TXTURLFIEL;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemURLFIEL;
        private DevExpress.XtraEditors.ComboBoxEdit CMBXSeccion;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSeccion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGuardar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup;
        private DevExpress.XtraEditors.CheckEdit CHKPrincipal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemInferior;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPrincipal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemDerecha;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCerrar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemCentro;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDatos;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSeccion;
        private DevExpress.XtraLayout.SimpleLabelItem lblSeccion;
    }
}
