namespace NavegadorFiscalWinForms.Forms
{
    partial class PermittedUrlForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermittedUrlForm));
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.panelBotones = new DevExpress.XtraEditors.PanelControl();
            this.btnModiDetall = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminDetalle = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarDetalle = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCategoria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGiro = new DevExpress.XtraEditors.TextEdit();
            this.txtURLFIEL = new DevExpress.XtraEditors.TextEdit();
            this.txtURL = new DevExpress.XtraEditors.TextEdit();
            this.txtURLCIEC = new DevExpress.XtraEditors.TextEdit();
            this.txtURLFinal = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGiro = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemURL = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFIEL = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCIEC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCategoria = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemBotones = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemURLFinal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnGuardar = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalir = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBotones)).BeginInit();
            this.panelBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURLFIEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURLCIEC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURLFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFIEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCIEC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBotones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemURLFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073119577))));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnGuardar,
            this.btnSalir});
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(790, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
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
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = StringLookup.dy(-2073116846);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(790, 438);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringLookup.dy(-2073116846);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = StringLookup.dy(-2073153040);
            this.panelControl1.Size = new System.Drawing.Size(766, 414);
            this.panelControl1.TabIndex = 5;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.panelBotones);
            this.layoutControl2.Controls.Add(this.cmbCategoria);
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Controls.Add(this.txtGiro);
            this.layoutControl2.Controls.Add(this.txtURLFIEL);
            this.layoutControl2.Controls.Add(this.txtURL);
            this.layoutControl2.Controls.Add(this.txtURLCIEC);
            this.layoutControl2.Controls.Add(this.txtURLFinal);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = StringLookup.dy(-2073122195);
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(545, 248, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(762, 410);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = StringLookup.dy(-2073122195);
            // 
            // panelBotones
            // 
            this.panelBotones.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBotones.Controls.Add(this.btnModiDetall);
            this.panelBotones.Controls.Add(this.btnEliminDetalle);
            this.panelBotones.Controls.Add(this.btnAgregarDetalle);
            this.panelBotones.Location = new System.Drawing.Point(704, 151);
            this.panelBotones.Name = StringLookup.dy(-2073111051);
            this.panelBotones.Size = new System.Drawing.Size(51, 252);
            this.panelBotones.TabIndex = 10;
            // 
            // btnModiDetall
            // 
            this.btnModiDetall.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073164925))));
            this.btnModiDetall.Location = new System.Drawing.Point(5, 51);
            this.btnModiDetall.Name = StringLookup.dy(-2073164718);
            this.btnModiDetall.Size = new System.Drawing.Size(40, 40);
            toolTipTitleItem1.Text = StringLookup.dy(-2073165559);
            toolTipItem1.Text = StringLookup.dy(-2073164674);
            toolTipTitleItem2.Text = StringLookup.dy(-2073109224);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.btnModiDetall.SuperTip = superToolTip1;
            this.btnModiDetall.TabIndex = 2;
            this.btnModiDetall.Click += new System.EventHandler(this.btnModiDetall_Click);
            // 
            // btnEliminDetalle
            // 
            this.btnEliminDetalle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073164792))));
            this.btnEliminDetalle.Location = new System.Drawing.Point(5, 97);
            this.btnEliminDetalle.Name = StringLookup.dy(-2073164762);
            this.btnEliminDetalle.Size = new System.Drawing.Size(40, 40);
            toolTipTitleItem3.Text = StringLookup.dy(-2073115415);
            toolTipItem2.Text = StringLookup.dy(-2073164607);
            toolTipTitleItem4.Text = StringLookup.dy(-2073109224);
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.btnEliminDetalle.SuperTip = superToolTip2;
            this.btnEliminDetalle.TabIndex = 1;
            this.btnEliminDetalle.Click += new System.EventHandler(this.btnEliminDetalle_Click);
            // 
            // btnAgregarDetalle
            // 
            this.btnAgregarDetalle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073164668))));
            this.btnAgregarDetalle.Location = new System.Drawing.Point(5, 5);
            this.btnAgregarDetalle.Name = StringLookup.dy(-2073164463);
            this.btnAgregarDetalle.Size = new System.Drawing.Size(40, 40);
            toolTipTitleItem5.Text = StringLookup.dy(-2073103605);
            toolTipItem3.Text = StringLookup.dy(-2073164421);
            toolTipTitleItem6.Text = StringLookup.dy(-2073109224);
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.btnAgregarDetalle.SuperTip = superToolTip3;
            this.btnAgregarDetalle.TabIndex = 0;
            this.btnAgregarDetalle.Click += new System.EventHandler(this.btnAgregarDetalle_Click);
            // 
            // cmbCategoria
            // 
            this.cmbCategoria.EditValue = StringLookup.dy(-2073118071);
            this.cmbCategoria.Location = new System.Drawing.Point(103, 127);
            this.cmbCategoria.MenuManager = this.RibbonControl;
            this.cmbCategoria.Name = StringLookup.dy(-2073126407);
            this.cmbCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategoria.Properties.Items.AddRange(new object[] {
            StringLookup.dy(-2073118071),
            StringLookup.dy(-2073118045),
            StringLookup.dy(-2073118077),
            StringLookup.dy(-2073117858)});
            this.cmbCategoria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCategoria.Size = new System.Drawing.Size(159, 20);
            this.cmbCategoria.StyleController = this.layoutControl2;
            this.cmbCategoria.TabIndex = 9;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(7, 151);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.RibbonControl;
            this.gridControl1.Name = StringLookup.dy(-2073164491);
            this.gridControl1.Size = new System.Drawing.Size(693, 252);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = StringLookup.dy(-2073164321);
            this.gridView1.OptionsPrint.AutoWidth = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = StringLookup.dy(-2073120069);
            this.gridColumn1.FieldName = StringLookup.dy(-2073164346);
            this.gridColumn1.Name = StringLookup.dy(-2073130039);
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Width = 65;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = StringLookup.dy(-2073161768);
            this.gridColumn2.FieldName = StringLookup.dy(-2073161782);
            this.gridColumn2.Name = StringLookup.dy(-2073129989);
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, StringLookup.dy(-2073161782), StringLookup.dy(-2073119600))});
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 272;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = StringLookup.dy(-2073161785);
            this.gridColumn3.FieldName = StringLookup.dy(-2073161785);
            this.gridColumn3.Name = StringLookup.dy(-2073130003);
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 526;
            // 
            // txtGiro
            // 
            this.txtGiro.Location = new System.Drawing.Point(103, 7);
            this.txtGiro.Name = StringLookup.dy(-2073126543);
            this.txtGiro.Size = new System.Drawing.Size(652, 20);
            this.txtGiro.StyleController = this.layoutControl2;
            this.txtGiro.TabIndex = 4;
            // 
            // txtURLFIEL
            // 
            this.txtURLFIEL.Location = new System.Drawing.Point(103, 103);
            this.txtURLFIEL.Name = StringLookup.dy(-2073126445);
            this.txtURLFIEL.Size = new System.Drawing.Size(652, 20);
            this.txtURLFIEL.StyleController = this.layoutControl2;
            this.txtURLFIEL.TabIndex = 7;
            // 
            // txtURL
            // 
            this.txtURL.Location = new System.Drawing.Point(103, 31);
            this.txtURL.Name = StringLookup.dy(-2073126629);
            this.txtURL.Size = new System.Drawing.Size(652, 20);
            this.txtURL.StyleController = this.layoutControl2;
            this.txtURL.TabIndex = 5;
            // 
            // txtURLCIEC
            // 
            this.txtURLCIEC.Location = new System.Drawing.Point(103, 79);
            this.txtURLCIEC.Name = StringLookup.dy(-2073126611);
            this.txtURLCIEC.Size = new System.Drawing.Size(652, 20);
            this.txtURLCIEC.StyleController = this.layoutControl2;
            this.txtURLCIEC.TabIndex = 6;
            // 
            // txtURLFinal
            // 
            this.txtURLFinal.Location = new System.Drawing.Point(103, 55);
            this.txtURLFinal.MenuManager = this.RibbonControl;
            this.txtURLFinal.Name = StringLookup.dy(-2073126650);
            this.txtURLFinal.Size = new System.Drawing.Size(652, 20);
            this.txtURLFinal.StyleController = this.layoutControl2;
            this.txtURLFinal.TabIndex = 11;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGiro,
            this.layoutItemURL,
            this.layoutItemFIEL,
            this.layoutItemCIEC,
            this.layoutItemGrid,
            this.layoutItemCategoria,
            this.emptySpaceItem1,
            this.layoutItemBotones,
            this.layoutItemURLFinal});
            this.layoutControlGroup2.Name = StringLookup.dy(-2073122698);
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(762, 410);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutItemGiro
            // 
            this.layoutItemGiro.AppearanceItemCaption.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutItemGiro.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutItemGiro.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemGiro.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItemGiro.Control = this.txtGiro;
            this.layoutItemGiro.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGiro.Name = StringLookup.dy(-2073120682);
            this.layoutItemGiro.Size = new System.Drawing.Size(752, 24);
            this.layoutItemGiro.Text = StringLookup.dy(-2073164302);
            this.layoutItemGiro.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutItemURL
            // 
            this.layoutItemURL.AppearanceItemCaption.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutItemURL.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutItemURL.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemURL.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItemURL.Control = this.txtURL;
            this.layoutItemURL.Location = new System.Drawing.Point(0, 24);
            this.layoutItemURL.Name = StringLookup.dy(-2073120981);
            this.layoutItemURL.Size = new System.Drawing.Size(752, 24);
            this.layoutItemURL.Text = StringLookup.dy(-2073126306);
            this.layoutItemURL.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutItemFIEL
            // 
            this.layoutItemFIEL.AppearanceItemCaption.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutItemFIEL.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutItemFIEL.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemFIEL.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItemFIEL.Control = this.txtURLFIEL;
            this.layoutItemFIEL.Location = new System.Drawing.Point(0, 96);
            this.layoutItemFIEL.Name = StringLookup.dy(-2073124390);
            this.layoutItemFIEL.Size = new System.Drawing.Size(752, 24);
            this.layoutItemFIEL.Text = StringLookup.dy(-2073126397);
            this.layoutItemFIEL.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutItemCIEC
            // 
            this.layoutItemCIEC.AppearanceItemCaption.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutItemCIEC.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutItemCIEC.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemCIEC.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItemCIEC.Control = this.txtURLCIEC;
            this.layoutItemCIEC.Location = new System.Drawing.Point(0, 72);
            this.layoutItemCIEC.Name = StringLookup.dy(-2073122158);
            this.layoutItemCIEC.Size = new System.Drawing.Size(752, 24);
            this.layoutItemCIEC.Text = StringLookup.dy(-2073126371);
            this.layoutItemCIEC.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridControl1;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 144);
            this.layoutItemGrid.Name = StringLookup.dy(-2073121701);
            this.layoutItemGrid.Size = new System.Drawing.Size(697, 256);
            this.layoutItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemCategoria
            // 
            this.layoutItemCategoria.AppearanceItemCaption.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutItemCategoria.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutItemCategoria.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemCategoria.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItemCategoria.Control = this.cmbCategoria;
            this.layoutItemCategoria.Location = new System.Drawing.Point(0, 120);
            this.layoutItemCategoria.MaxSize = new System.Drawing.Size(259, 24);
            this.layoutItemCategoria.MinSize = new System.Drawing.Size(259, 24);
            this.layoutItemCategoria.Name = StringLookup.dy(-2073120667);
            this.layoutItemCategoria.Size = new System.Drawing.Size(259, 24);
            this.layoutItemCategoria.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemCategoria.Text = StringLookup.dy(-2073126348);
            this.layoutItemCategoria.TextSize = new System.Drawing.Size(93, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(259, 120);
            this.emptySpaceItem1.Name = StringLookup.dy(-2073120754);
            this.emptySpaceItem1.Size = new System.Drawing.Size(493, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemBotones
            // 
            this.layoutItemBotones.Control = this.panelBotones;
            this.layoutItemBotones.Location = new System.Drawing.Point(697, 144);
            this.layoutItemBotones.MaxSize = new System.Drawing.Size(55, 0);
            this.layoutItemBotones.MinSize = new System.Drawing.Size(55, 5);
            this.layoutItemBotones.Name = StringLookup.dy(-2073124585);
            this.layoutItemBotones.Size = new System.Drawing.Size(55, 256);
            this.layoutItemBotones.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemBotones.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemBotones.TextVisible = false;
            // 
            // layoutItemURLFinal
            // 
            this.layoutItemURLFinal.AppearanceItemCaption.Font = new System.Drawing.Font(StringLookup.dy(-2073116905), 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutItemURLFinal.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutItemURLFinal.AppearanceItemCaption.Options.UseFont = true;
            this.layoutItemURLFinal.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItemURLFinal.Control = this.txtURLFinal;
            this.layoutItemURLFinal.Location = new System.Drawing.Point(0, 48);
            this.layoutItemURLFinal.Name = StringLookup.dy(-2073126284);
            this.layoutItemURLFinal.Size = new System.Drawing.Size(752, 24);
            this.layoutItemURLFinal.Text = StringLookup.dy(-2073126333);
            this.layoutItemURLFinal.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPanel});
            this.layoutControlGroup1.Name = StringLookup.dy(-2073122698);
            this.layoutControlGroup1.Size = new System.Drawing.Size(790, 438);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemPanel
            // 
            this.layoutItemPanel.Control = this.panelControl1;
            this.layoutItemPanel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPanel.Name = StringLookup.dy(-2073120612);
            this.layoutItemPanel.Size = new System.Drawing.Size(770, 418);
            this.layoutItemPanel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemPanel.TextVisible = false;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = StringLookup.dy(-2073126258);
            this.ribbonPage1.Text = StringLookup.dy(-2073102761);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGuardar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSalir);
            this.ribbonPageGroup1.Name = StringLookup.dy(-2073126226);
            this.ribbonPageGroup1.Text = StringLookup.dy(-2073126059);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Caption = StringLookup.dy(-2073122859);
            this.btnGuardar.Id = 10;
            this.btnGuardar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073152444))));
            this.btnGuardar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073152494))));
            this.btnGuardar.Name = StringLookup.dy(-2073152475);
            this.btnGuardar.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem7.Text = StringLookup.dy(-2073122859);
            toolTipItem4.Text = StringLookup.dy(-2073164315);
            toolTipTitleItem8.Text = StringLookup.dy(-2073109224);
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            this.btnGuardar.SuperTip = superToolTip4;
            this.btnGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGuardar_ItemClick);
            // 
            // btnSalir
            // 
            this.btnSalir.Caption = StringLookup.dy(-2073123202);
            this.btnSalir.Id = 11;
            this.btnSalir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073102629))));
            this.btnSalir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringLookup.dy(-2073164200))));
            this.btnSalir.Name = StringLookup.dy(-2073126138);
            this.btnSalir.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem9.Text = StringLookup.dy(-2073123202);
            toolTipItem5.Text = StringLookup.dy(-2073164180);
            toolTipTitleItem10.Text = StringLookup.dy(-2073109224);
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.btnSalir.SuperTip = superToolTip5;
            this.btnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalir_ItemClick);
            // 
            // PermittedUrlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 599);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.dy(-2073164069))));
            this.Name = StringLookup.dy(-2073164035);
            this.Text = StringLookup.dy(-2073164050);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xCMP110010_FormClosing);
            this.Load += new System.EventHandler(this.xCMP110010_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBotones)).EndInit();
            this.panelBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURLFIEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURLCIEC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURLFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFIEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCIEC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBotones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemURLFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCategoria;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.TextEdit txtGiro;
        private DevExpress.XtraEditors.TextEdit txtURLFIEL;
        private DevExpress.XtraEditors.TextEdit txtURL;
        private DevExpress.XtraEditors.TextEdit txtURLCIEC;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGiro;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemURL;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFIEL;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCIEC;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCategoria;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPanel;
        private DevExpress.XtraEditors.PanelControl panelBotones;
        private DevExpress.XtraEditors.SimpleButton btnEliminDetalle;
        private DevExpress.XtraEditors.SimpleButton btnAgregarDetalle;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBotones;
        private DevExpress.XtraBars.BarButtonItem btnGuardar;
        private DevExpress.XtraBars.BarButtonItem btnSalir;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.SimpleButton btnModiDetall;
        private DevExpress.XtraEditors.TextEdit txtURLFinal;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemURLFinal;
    }
}
