namespace NavegadorFiscalWinForms.Forms.Navegador
{
    partial class FiscalNavigatorForm
    {
        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imssLoginTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.infonavitNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.infonavitCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.infonavitGrid = new DevExpress.XtraGrid.GridControl();
            this.infonavitGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.infonavitRegisterColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.infonavitUserColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.infonavitRegistryNumberEdit = new DevExpress.XtraEditors.TextEdit();
            this.emailEdit = new DevExpress.XtraEditors.TextEdit();
            this.infonavitPasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.infonavitDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.infonavitResetButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.infonavitLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.infonavitSetupButton = new DevExpress.XtraEditors.SimpleButton();
            this.thirdGrid = new DevExpress.XtraGrid.GridControl();
            this.thirdGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.certificateFileEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.keyFileEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.numberEdit = new DevExpress.XtraEditors.TextEdit();
            this.keyPasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.procuraShowPasswordCheck = new DevExpress.XtraEditors.CheckEdit();
            this.procuraLoadButton = new DevExpress.XtraEditors.SimpleButton();
            this.procuraCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcArchivosIMSS = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciUserImss = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLoginPwdPrivado = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLoginPwdPublico = new DevExpress.XtraLayout.LayoutControlItem();
            this.loginWeb = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.infonavitLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.infonavitLayoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.infonavitLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.infonavitTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.siprediNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.siprediCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.siprediGrid = new DevExpress.XtraGrid.GridControl();
            this.siprediGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.siprediUserColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.sipredUserEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.siprediPasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.showSiprediPassword = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.siprediLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.procuraNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.procuraCancelButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.procuraGrid = new DevExpress.XtraGrid.GridControl();
            this.credentialsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.procuraUserColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.procuraUserEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.procuraPasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.showProcuraPassword = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.procuraLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xbtnNuevoFP = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnEditarFP = new DevExpress.XtraEditors.SimpleButton();
            this.grcCredencialesFuncionPublica = new DevExpress.XtraGrid.GridControl();
            this.grvCredencialesFuncionPublica = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grcRFCFP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcHomoclaveFP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.medtRFCFP = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.medtHomoclavePrivadaFP = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.medtPasswordFP = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkVerSerieFuncionPublica = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUsuarioPrivadoFP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.editButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.grcCredencialesPEMEX = new DevExpress.XtraGrid.GridControl();
            this.credentialsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.userNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.passwordEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.showPasswordCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.credentialsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl16 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.clearSipredButton = new DevExpress.XtraEditors.SimpleButton();
            this.firstGrid = new DevExpress.XtraGrid.GridControl();
            this.firstGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sipredColumnRegistry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sipredColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sipredColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sipredColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sipredColumnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.infonavitCertificateEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.infonavitKeyEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.imssPasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.infonavitShowPasswordCheck = new DevExpress.XtraEditors.CheckEdit();
            this.saveInfonavitButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelInfonavitButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pemexOptionsLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pemexSecondaryButton = new DevExpress.XtraEditors.SimpleButton();
            this.secondGrid = new DevExpress.XtraGrid.GridControl();
            this.secondGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pemexCertificateEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.pemexKeyEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.pemexPasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.pemexShowPasswordCheck = new DevExpress.XtraEditors.CheckEdit();
            this.pemexSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.pemexCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pemexLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pemexTertiaryButton = new DevExpress.XtraEditors.SimpleButton();
            this.mainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.fileMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitLayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siprediGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.procuraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCredencialesFuncionPublica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCredencialesPEMEX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.layoutControl3.SuspendLayout();
            this.infonavitLayoutControl.SuspendLayout();
            this.layoutControl7.SuspendLayout();
            this.layoutControl8.SuspendLayout();
            this.layoutControl14.SuspendLayout();
            this.layoutControl13.SuspendLayout();
            this.layoutControl10.SuspendLayout();
            this.layoutControl9.SuspendLayout();
            this.layoutControl17.SuspendLayout();
            this.layoutControl16.SuspendLayout();
            this.layoutControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.exitMenuItem,
            this.fileMenuItem});
            this.RibbonControl.MaxItemId = 3;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.mainTabControl);
            // 
            // imssLoginTypeCombo
            // 
            this.imssLoginTypeCombo.Properties.Items.AddRange(new object[] {
            "Certificado .pfx",
            "FIEL (.cer y .key)"});
            this.imssLoginTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.imssLoginTypeCombo.Location = new System.Drawing.Point(140, 10);
            this.imssLoginTypeCombo.Name = "imssLoginTypeCombo";
            this.imssLoginTypeCombo.Size = new System.Drawing.Size(250, 20);
            this.imssLoginTypeCombo.StyleController = this.infonavitLayoutControl;
            this.imssLoginTypeCombo.SelectedIndexChanged += new System.EventHandler(this.OnLoginTypeChanged);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.imssLoginTypeCombo;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Text = "Tipo de acceso IMSS:";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(125, 13);
            // 
            // infonavitNewButton
            // 
            this.infonavitNewButton.Location = new System.Drawing.Point(10, 40);
            this.infonavitNewButton.Name = "infonavitNewButton";
            this.infonavitNewButton.Size = new System.Drawing.Size(90, 24);
            this.infonavitNewButton.Text = "Nuevo";
            this.infonavitNewButton.Click += new System.EventHandler(this.OnInfonavitNewClick);
            // 
            // infonavitCancelButton
            // 
            this.infonavitCancelButton.Location = new System.Drawing.Point(105, 40);
            this.infonavitCancelButton.Name = "infonavitCancelButton";
            this.infonavitCancelButton.Size = new System.Drawing.Size(90, 24);
            this.infonavitCancelButton.Text = "Eliminar";
            this.infonavitCancelButton.Click += new System.EventHandler(this.OnInfonavitDeleteClick);
            // 
            // infonavitGrid
            // 
            this.infonavitGrid.Location = new System.Drawing.Point(10, 70);
            this.infonavitGrid.MainView = this.infonavitGridView;
            this.infonavitGrid.Name = "infonavitGrid";
            this.infonavitGrid.Size = new System.Drawing.Size(430, 180);
            this.infonavitGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.infonavitGridView});
            // 
            // infonavitGridView
            // 
            this.infonavitGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.infonavitRegisterColumn,
            this.infonavitUserColumn});
            this.infonavitGridView.GridControl = this.infonavitGrid;
            this.infonavitGridView.Name = "infonavitGridView";
            this.infonavitGridView.OptionsBehavior.Editable = false;
            this.infonavitGridView.OptionsView.ShowGroupPanel = false;
            // 
            // infonavitRegisterColumn
            // 
            this.infonavitRegisterColumn.Caption = "No. de registro";
            this.infonavitRegisterColumn.FieldName = "NumeroDeRegistro";
            this.infonavitRegisterColumn.Name = "infonavitRegisterColumn";
            this.infonavitRegisterColumn.VisibleIndex = 0;
            // 
            // infonavitUserColumn
            // 
            this.infonavitUserColumn.Caption = "Correo electrónico";
            this.infonavitUserColumn.FieldName = "CorreoElectronico";
            this.infonavitUserColumn.Name = "infonavitUserColumn";
            this.infonavitUserColumn.VisibleIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl3);
            this.groupControl1.Location = new System.Drawing.Point(450, 40);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(440, 150);
            this.groupControl1.Text = "Credencial INFONAVIT / IMSS";
            // 
            // infonavitRegistryNumberEdit
            // 
            this.infonavitRegistryNumberEdit.Location = new System.Drawing.Point(150, 10);
            this.infonavitRegistryNumberEdit.Name = "infonavitRegistryNumberEdit";
            this.infonavitRegistryNumberEdit.Size = new System.Drawing.Size(270, 20);
            this.infonavitRegistryNumberEdit.StyleController = this.layoutControl3;
            // 
            // emailEdit
            // 
            this.emailEdit.Location = new System.Drawing.Point(150, 35);
            this.emailEdit.Name = "emailEdit";
            this.emailEdit.Size = new System.Drawing.Size(270, 20);
            this.emailEdit.StyleController = this.layoutControl3;
            // 
            // infonavitPasswordEdit
            // 
            this.infonavitPasswordEdit.Properties.PasswordChar = '*';
            this.infonavitPasswordEdit.Location = new System.Drawing.Point(150, 60);
            this.infonavitPasswordEdit.Name = "infonavitPasswordEdit";
            this.infonavitPasswordEdit.Size = new System.Drawing.Size(270, 20);
            this.infonavitPasswordEdit.StyleController = this.layoutControl3;
            // 
            // infonavitDeleteButton
            // 
            this.infonavitDeleteButton.Location = new System.Drawing.Point(150, 90);
            this.infonavitDeleteButton.Name = "infonavitDeleteButton";
            this.infonavitDeleteButton.Size = new System.Drawing.Size(90, 24);
            this.infonavitDeleteButton.Text = "Guardar";
            this.infonavitDeleteButton.Click += new System.EventHandler(this.OnInfonavitSaveClick);
            // 
            // infonavitResetButton
            // 
            this.infonavitResetButton.Location = new System.Drawing.Point(245, 90);
            this.infonavitResetButton.Name = "infonavitResetButton";
            this.infonavitResetButton.Size = new System.Drawing.Size(90, 24);
            this.infonavitResetButton.Text = "Cancelar";
            this.infonavitResetButton.Click += new System.EventHandler(this.OnInfonavitEditEnded);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.infonavitRegistryNumberEdit;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Text = "No. de registro:";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.emailEdit;
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Text = "Correo electrónico:";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.infonavitPasswordEdit;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Text = "Contraseña:";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.infonavitDeleteButton;
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.infonavitResetButton;
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.infonavitRegistryNumberEdit);
            this.layoutControl3.Controls.Add(this.emailEdit);
            this.layoutControl3.Controls.Add(this.infonavitPasswordEdit);
            this.layoutControl3.Controls.Add(this.infonavitDeleteButton);
            this.layoutControl3.Controls.Add(this.infonavitResetButton);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup5;
            // 
            // infonavitLayoutItem
            // 
            this.infonavitLayoutItem.Control = this.groupControl1;
            this.infonavitLayoutItem.Name = "infonavitLayoutItem";
            this.infonavitLayoutItem.TextVisible = false;
            this.infonavitLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // infonavitSetupButton
            // 
            this.infonavitSetupButton.Location = new System.Drawing.Point(10, 265);
            this.infonavitSetupButton.Name = "infonavitSetupButton";
            this.infonavitSetupButton.Size = new System.Drawing.Size(200, 24);
            this.infonavitSetupButton.Text = "Cargar certificado IMSS";
            this.infonavitSetupButton.Click += new System.EventHandler(this.ShowInfonavitPanel);
            // 
            // thirdGrid
            // 
            this.thirdGrid.Location = new System.Drawing.Point(10, 295);
            this.thirdGrid.MainView = this.thirdGridView;
            this.thirdGrid.Name = "thirdGrid";
            this.thirdGrid.Size = new System.Drawing.Size(430, 165);
            this.thirdGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.thirdGridView});
            // 
            // thirdGridView
            // 
            this.thirdGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.thirdGridView.GridControl = this.thirdGrid;
            this.thirdGridView.Name = "thirdGridView";
            this.thirdGridView.OptionsBehavior.Editable = false;
            this.thirdGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "RFC";
            this.gridColumn7.FieldName = "RFC";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Usuario";
            this.gridColumn8.FieldName = "USUARIO";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.VisibleIndex = 1;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Válido de";
            this.gridColumn9.FieldName = "VALIDO_DE";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.VisibleIndex = 2;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Válido hasta";
            this.gridColumn10.FieldName = "VALIDO_HASTA";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.VisibleIndex = 3;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Certificado";
            this.gridColumn11.FieldName = "RUTA_CERTIFICADO";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.VisibleIndex = 4;
            // 
            // certificateFileEdit
            // 
            this.certificateFileEdit.Location = new System.Drawing.Point(600, 297);
            this.certificateFileEdit.Name = "certificateFileEdit";
            this.certificateFileEdit.Size = new System.Drawing.Size(280, 20);
            this.certificateFileEdit.StyleController = this.infonavitLayoutControl;
            this.certificateFileEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnSelectCertificateFileClick);
            // 
            // keyFileEdit
            // 
            this.keyFileEdit.Location = new System.Drawing.Point(600, 322);
            this.keyFileEdit.Name = "keyFileEdit";
            this.keyFileEdit.Size = new System.Drawing.Size(280, 20);
            this.keyFileEdit.StyleController = this.infonavitLayoutControl;
            this.keyFileEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnSelectKeyFileClick);
            // 
            // numberEdit
            // 
            this.numberEdit.Location = new System.Drawing.Point(600, 347);
            this.numberEdit.Name = "numberEdit";
            this.numberEdit.Size = new System.Drawing.Size(280, 20);
            this.numberEdit.StyleController = this.infonavitLayoutControl;
            // 
            // keyPasswordEdit
            // 
            this.keyPasswordEdit.Properties.PasswordChar = '*';
            this.keyPasswordEdit.Location = new System.Drawing.Point(600, 372);
            this.keyPasswordEdit.Name = "keyPasswordEdit";
            this.keyPasswordEdit.Size = new System.Drawing.Size(280, 20);
            this.keyPasswordEdit.StyleController = this.infonavitLayoutControl;
            // 
            // procuraShowPasswordCheck
            // 
            this.procuraShowPasswordCheck.Properties.Caption = "Ocultar contraseña";
            this.procuraShowPasswordCheck.Checked = true;
            this.procuraShowPasswordCheck.Location = new System.Drawing.Point(600, 397);
            this.procuraShowPasswordCheck.Name = "procuraShowPasswordCheck";
            this.procuraShowPasswordCheck.Size = new System.Drawing.Size(160, 20);
            this.procuraShowPasswordCheck.StyleController = this.infonavitLayoutControl;
            this.procuraShowPasswordCheck.CheckedChanged += new System.EventHandler(this.OnShowKeyPasswordChanged);
            // 
            // procuraLoadButton
            // 
            this.procuraLoadButton.Location = new System.Drawing.Point(600, 425);
            this.procuraLoadButton.Name = "procuraLoadButton";
            this.procuraLoadButton.Size = new System.Drawing.Size(90, 24);
            this.procuraLoadButton.Text = "Cargar";
            this.procuraLoadButton.Click += new System.EventHandler(this.OnInfonavitValidateClick);
            // 
            // procuraCancelButton
            // 
            this.procuraCancelButton.Location = new System.Drawing.Point(695, 425);
            this.procuraCancelButton.Name = "procuraCancelButton";
            this.procuraCancelButton.Size = new System.Drawing.Size(90, 24);
            this.procuraCancelButton.Text = "Cancelar";
            this.procuraCancelButton.Click += new System.EventHandler(this.OnImssCleanClick);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.certificateFileEdit;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Certificado:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.keyFileEdit;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "Clave privada (.key):";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lcArchivosIMSS
            // 
            this.lcArchivosIMSS.GroupBordersVisible = false;
            this.lcArchivosIMSS.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.lcArchivosIMSS.Name = "lcArchivosIMSS";
            this.lcArchivosIMSS.TextVisible = false;
            // 
            // lciUserImss
            // 
            this.lciUserImss.Control = this.numberEdit;
            this.lciUserImss.Name = "lciUserImss";
            this.lciUserImss.Text = "Usuario IMSS:";
            this.lciUserImss.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lciLoginPwdPrivado
            // 
            this.lciLoginPwdPrivado.Control = this.keyPasswordEdit;
            this.lciLoginPwdPrivado.Name = "lciLoginPwdPrivado";
            this.lciLoginPwdPrivado.Text = "Contraseña:";
            this.lciLoginPwdPrivado.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lciLoginPwdPublico
            // 
            this.lciLoginPwdPublico.Control = this.procuraShowPasswordCheck;
            this.lciLoginPwdPublico.Name = "lciLoginPwdPublico";
            this.lciLoginPwdPublico.TextVisible = false;
            // 
            // loginWeb
            // 
            this.loginWeb.Name = "loginWeb";
            this.loginWeb.Size = new System.Drawing.Size(400, 20);
            this.loginWeb.Text = "Acceso por el portal con certificado .pfx";
            this.loginWeb.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.procuraLoadButton;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.procuraCancelButton;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;
            // 
            // infonavitLayoutGroup
            // 
            this.infonavitLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcArchivosIMSS,
            this.lciUserImss,
            this.lciLoginPwdPrivado,
            this.lciLoginPwdPublico,
            this.loginWeb,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.infonavitLayoutGroup.Location = new System.Drawing.Point(440, 255);
            this.infonavitLayoutGroup.Name = "infonavitLayoutGroup";
            this.infonavitLayoutGroup.Size = new System.Drawing.Size(440, 210);
            this.infonavitLayoutGroup.Text = "Certificado IMSS";
            this.infonavitLayoutGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.infonavitNewButton;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.infonavitCancelButton;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.infonavitGrid;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.infonavitSetupButton;
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.thirdGrid;
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.TextVisible = false;
            // 
            // infonavitLayoutRoot
            // 
            this.infonavitLayoutRoot.GroupBordersVisible = false;
            this.infonavitLayoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.infonavitLayoutItem,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.infonavitLayoutGroup});
            this.infonavitLayoutRoot.Name = "infonavitLayoutRoot";
            this.infonavitLayoutRoot.TextVisible = false;
            // 
            // infonavitLayoutControl
            // 
            this.infonavitLayoutControl.Controls.Add(this.imssLoginTypeCombo);
            this.infonavitLayoutControl.Controls.Add(this.infonavitNewButton);
            this.infonavitLayoutControl.Controls.Add(this.infonavitCancelButton);
            this.infonavitLayoutControl.Controls.Add(this.infonavitGrid);
            this.infonavitLayoutControl.Controls.Add(this.groupControl1);
            this.infonavitLayoutControl.Controls.Add(this.infonavitSetupButton);
            this.infonavitLayoutControl.Controls.Add(this.thirdGrid);
            this.infonavitLayoutControl.Controls.Add(this.certificateFileEdit);
            this.infonavitLayoutControl.Controls.Add(this.keyFileEdit);
            this.infonavitLayoutControl.Controls.Add(this.numberEdit);
            this.infonavitLayoutControl.Controls.Add(this.keyPasswordEdit);
            this.infonavitLayoutControl.Controls.Add(this.procuraShowPasswordCheck);
            this.infonavitLayoutControl.Controls.Add(this.procuraLoadButton);
            this.infonavitLayoutControl.Controls.Add(this.procuraCancelButton);
            this.infonavitLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infonavitLayoutControl.Name = "infonavitLayoutControl";
            this.infonavitLayoutControl.Root = this.infonavitLayoutRoot;
            // 
            // infonavitTabPage
            // 
            this.infonavitTabPage.Controls.Add(this.infonavitLayoutControl);
            this.infonavitTabPage.Name = "infonavitTabPage";
            this.infonavitTabPage.Text = "INFONAVIT / IMSS";
            // 
            // siprediNewButton
            // 
            this.siprediNewButton.Location = new System.Drawing.Point(10, 10);
            this.siprediNewButton.Name = "siprediNewButton";
            this.siprediNewButton.Size = new System.Drawing.Size(90, 24);
            this.siprediNewButton.Text = "Nuevo";
            this.siprediNewButton.Click += new System.EventHandler(this.OnSiprediNewClick);
            // 
            // siprediCancelButton
            // 
            this.siprediCancelButton.Location = new System.Drawing.Point(105, 10);
            this.siprediCancelButton.Name = "siprediCancelButton";
            this.siprediCancelButton.Size = new System.Drawing.Size(90, 24);
            this.siprediCancelButton.Text = "Eliminar";
            this.siprediCancelButton.Click += new System.EventHandler(this.OnSiprediDeleteClick);
            // 
            // siprediGrid
            // 
            this.siprediGrid.Location = new System.Drawing.Point(10, 40);
            this.siprediGrid.MainView = this.siprediGridView;
            this.siprediGrid.Name = "siprediGrid";
            this.siprediGrid.Size = new System.Drawing.Size(430, 420);
            this.siprediGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.siprediGridView});
            // 
            // siprediGridView
            // 
            this.siprediGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.siprediUserColumn});
            this.siprediGridView.GridControl = this.siprediGrid;
            this.siprediGridView.Name = "siprediGridView";
            this.siprediGridView.OptionsBehavior.Editable = false;
            this.siprediGridView.OptionsView.ShowGroupPanel = false;
            // 
            // siprediUserColumn
            // 
            this.siprediUserColumn.Caption = "Usuario";
            this.siprediUserColumn.FieldName = "User";
            this.siprediUserColumn.Name = "siprediUserColumn";
            this.siprediUserColumn.VisibleIndex = 0;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.layoutControl7);
            this.groupControl4.Location = new System.Drawing.Point(450, 10);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(440, 175);
            this.groupControl4.Text = "Credencial SIPREDI";
            // 
            // sipredUserEdit
            // 
            this.sipredUserEdit.Location = new System.Drawing.Point(150, 10);
            this.sipredUserEdit.Name = "sipredUserEdit";
            this.sipredUserEdit.Size = new System.Drawing.Size(270, 20);
            this.sipredUserEdit.StyleController = this.layoutControl7;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.sipredUserEdit;
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Text = "Usuario:";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(130, 13);
            // 
            // siprediPasswordEdit
            // 
            this.siprediPasswordEdit.Properties.PasswordChar = '*';
            this.siprediPasswordEdit.Location = new System.Drawing.Point(150, 35);
            this.siprediPasswordEdit.Name = "siprediPasswordEdit";
            this.siprediPasswordEdit.Size = new System.Drawing.Size(270, 20);
            this.siprediPasswordEdit.StyleController = this.layoutControl7;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.siprediPasswordEdit;
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Text = "Contraseña:";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(130, 13);
            // 
            // showSiprediPassword
            // 
            this.showSiprediPassword.Properties.Caption = "Ocultar contraseña";
            this.showSiprediPassword.Checked = true;
            this.showSiprediPassword.Location = new System.Drawing.Point(150, 60);
            this.showSiprediPassword.Name = "showSiprediPassword";
            this.showSiprediPassword.Size = new System.Drawing.Size(160, 20);
            this.showSiprediPassword.StyleController = this.layoutControl7;
            this.showSiprediPassword.CheckedChanged += new System.EventHandler(this.OnShowSipredPasswordChanged);
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.showSiprediPassword;
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.TextVisible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(150, 90);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 24);
            this.simpleButton1.Text = "Guardar";
            this.simpleButton1.Click += new System.EventHandler(this.OnSiprediSaveClick);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(245, 90);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(90, 24);
            this.simpleButton2.Text = "Cancelar";
            this.simpleButton2.Click += new System.EventHandler(this.OnSiprediEditEnded);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.simpleButton1;
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.simpleButton2;
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem80,
            this.layoutControlItem48,
            this.layoutControlItem49});
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.sipredUserEdit);
            this.layoutControl7.Controls.Add(this.siprediPasswordEdit);
            this.layoutControl7.Controls.Add(this.showSiprediPassword);
            this.layoutControl7.Controls.Add(this.simpleButton1);
            this.layoutControl7.Controls.Add(this.simpleButton2);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup8;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.siprediNewButton;
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.siprediCancelButton;
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.siprediGrid;
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.TextVisible = false;
            // 
            // siprediLayoutItem
            // 
            this.siprediLayoutItem.Control = this.groupControl4;
            this.siprediLayoutItem.Name = "siprediLayoutItem";
            this.siprediLayoutItem.TextVisible = false;
            this.siprediLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.siprediLayoutItem});
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.siprediNewButton);
            this.layoutControl8.Controls.Add(this.siprediCancelButton);
            this.layoutControl8.Controls.Add(this.siprediGrid);
            this.layoutControl8.Controls.Add(this.groupControl4);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup10;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl8);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "SIPREDI";
            // 
            // procuraNewButton
            // 
            this.procuraNewButton.Location = new System.Drawing.Point(10, 10);
            this.procuraNewButton.Name = "procuraNewButton";
            this.procuraNewButton.Size = new System.Drawing.Size(90, 24);
            this.procuraNewButton.Text = "Nuevo";
            this.procuraNewButton.Click += new System.EventHandler(this.OnProcuraNewClick);
            // 
            // procuraCancelButton2
            // 
            this.procuraCancelButton2.Location = new System.Drawing.Point(105, 10);
            this.procuraCancelButton2.Name = "procuraCancelButton2";
            this.procuraCancelButton2.Size = new System.Drawing.Size(90, 24);
            this.procuraCancelButton2.Text = "Eliminar";
            this.procuraCancelButton2.Click += new System.EventHandler(this.OnProcuraDeleteClick);
            // 
            // procuraGrid
            // 
            this.procuraGrid.Location = new System.Drawing.Point(10, 40);
            this.procuraGrid.MainView = this.credentialsGridView;
            this.procuraGrid.Name = "procuraGrid";
            this.procuraGrid.Size = new System.Drawing.Size(430, 420);
            this.procuraGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.credentialsGridView});
            // 
            // credentialsGridView
            // 
            this.credentialsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.procuraUserColumn});
            this.credentialsGridView.GridControl = this.procuraGrid;
            this.credentialsGridView.Name = "credentialsGridView";
            this.credentialsGridView.OptionsBehavior.Editable = false;
            this.credentialsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // procuraUserColumn
            // 
            this.procuraUserColumn.Caption = "Usuario";
            this.procuraUserColumn.FieldName = "User";
            this.procuraUserColumn.Name = "procuraUserColumn";
            this.procuraUserColumn.VisibleIndex = 0;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.layoutControl14);
            this.groupControl6.Location = new System.Drawing.Point(450, 10);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(440, 175);
            this.groupControl6.Text = "Credencial PROCURA";
            // 
            // procuraUserEdit
            // 
            this.procuraUserEdit.Location = new System.Drawing.Point(150, 10);
            this.procuraUserEdit.Name = "procuraUserEdit";
            this.procuraUserEdit.Size = new System.Drawing.Size(270, 20);
            this.procuraUserEdit.StyleController = this.layoutControl14;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.procuraUserEdit;
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Text = "Usuario:";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(130, 13);
            // 
            // procuraPasswordEdit
            // 
            this.procuraPasswordEdit.Properties.PasswordChar = '*';
            this.procuraPasswordEdit.Location = new System.Drawing.Point(150, 35);
            this.procuraPasswordEdit.Name = "procuraPasswordEdit";
            this.procuraPasswordEdit.Size = new System.Drawing.Size(270, 20);
            this.procuraPasswordEdit.StyleController = this.layoutControl14;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.procuraPasswordEdit;
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Text = "Contraseña:";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(130, 13);
            // 
            // showProcuraPassword
            // 
            this.showProcuraPassword.Properties.Caption = "Ocultar contraseña";
            this.showProcuraPassword.Checked = true;
            this.showProcuraPassword.Location = new System.Drawing.Point(150, 60);
            this.showProcuraPassword.Name = "showProcuraPassword";
            this.showProcuraPassword.Size = new System.Drawing.Size(160, 20);
            this.showProcuraPassword.StyleController = this.layoutControl14;
            this.showProcuraPassword.CheckedChanged += new System.EventHandler(this.OnShowProcuraPasswordChanged);
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.showProcuraPassword;
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.TextVisible = false;
            // 
            // simpleButton7
            // 
            this.simpleButton7.Location = new System.Drawing.Point(150, 90);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(90, 24);
            this.simpleButton7.Text = "Guardar";
            this.simpleButton7.Click += new System.EventHandler(this.OnProcuraSaveClick);
            // 
            // simpleButton8
            // 
            this.simpleButton8.Location = new System.Drawing.Point(245, 90);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(90, 24);
            this.simpleButton8.Text = "Cancelar";
            this.simpleButton8.Click += new System.EventHandler(this.OnProcuraEditEnded);
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.simpleButton7;
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.simpleButton8;
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.TextVisible = false;
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem81,
            this.layoutControlItem69,
            this.layoutControlItem70});
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.TextVisible = false;
            // 
            // layoutControl14
            // 
            this.layoutControl14.Controls.Add(this.procuraUserEdit);
            this.layoutControl14.Controls.Add(this.procuraPasswordEdit);
            this.layoutControl14.Controls.Add(this.showProcuraPassword);
            this.layoutControl14.Controls.Add(this.simpleButton7);
            this.layoutControl14.Controls.Add(this.simpleButton8);
            this.layoutControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup15;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.procuraNewButton;
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.procuraCancelButton2;
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.procuraGrid;
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.TextVisible = false;
            // 
            // procuraLayoutItem
            // 
            this.procuraLayoutItem.Control = this.groupControl6;
            this.procuraLayoutItem.Name = "procuraLayoutItem";
            this.procuraLayoutItem.TextVisible = false;
            this.procuraLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.procuraLayoutItem});
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.TextVisible = false;
            // 
            // layoutControl13
            // 
            this.layoutControl13.Controls.Add(this.procuraNewButton);
            this.layoutControl13.Controls.Add(this.procuraCancelButton2);
            this.layoutControl13.Controls.Add(this.procuraGrid);
            this.layoutControl13.Controls.Add(this.groupControl6);
            this.layoutControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup14;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl13);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "PROCURA";
            // 
            // xbtnNuevoFP
            // 
            this.xbtnNuevoFP.Location = new System.Drawing.Point(10, 10);
            this.xbtnNuevoFP.Name = "xbtnNuevoFP";
            this.xbtnNuevoFP.Size = new System.Drawing.Size(90, 24);
            this.xbtnNuevoFP.Text = "Nuevo";
            this.xbtnNuevoFP.Click += new System.EventHandler(this.DisableAndClearCredentials);
            // 
            // xbtnEditarFP
            // 
            this.xbtnEditarFP.Location = new System.Drawing.Point(105, 10);
            this.xbtnEditarFP.Name = "xbtnEditarFP";
            this.xbtnEditarFP.Size = new System.Drawing.Size(90, 24);
            this.xbtnEditarFP.Text = "Eliminar";
            this.xbtnEditarFP.Click += new System.EventHandler(this.DeletePublicFunctionCredential);
            // 
            // grcCredencialesFuncionPublica
            // 
            this.grcCredencialesFuncionPublica.Location = new System.Drawing.Point(10, 40);
            this.grcCredencialesFuncionPublica.MainView = this.grvCredencialesFuncionPublica;
            this.grcCredencialesFuncionPublica.Name = "grcCredencialesFuncionPublica";
            this.grcCredencialesFuncionPublica.Size = new System.Drawing.Size(430, 420);
            this.grcCredencialesFuncionPublica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCredencialesFuncionPublica});
            // 
            // grvCredencialesFuncionPublica
            // 
            this.grvCredencialesFuncionPublica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grcRFCFP,
            this.grcHomoclaveFP});
            this.grvCredencialesFuncionPublica.GridControl = this.grcCredencialesFuncionPublica;
            this.grvCredencialesFuncionPublica.Name = "grvCredencialesFuncionPublica";
            this.grvCredencialesFuncionPublica.OptionsBehavior.Editable = false;
            this.grvCredencialesFuncionPublica.OptionsView.ShowGroupPanel = false;
            // 
            // grcRFCFP
            // 
            this.grcRFCFP.Caption = "RFC";
            this.grcRFCFP.FieldName = "RFC";
            this.grcRFCFP.Name = "grcRFCFP";
            this.grcRFCFP.VisibleIndex = 0;
            // 
            // grcHomoclaveFP
            // 
            this.grcHomoclaveFP.Caption = "Homoclave";
            this.grcHomoclaveFP.FieldName = "Homoclave";
            this.grcHomoclaveFP.Name = "grcHomoclaveFP";
            this.grcHomoclaveFP.VisibleIndex = 1;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.layoutControl10);
            this.groupControl5.Location = new System.Drawing.Point(450, 10);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(440, 175);
            this.groupControl5.Text = "Credencial Función Pública";
            // 
            // medtRFCFP
            // 
            this.medtRFCFP.Location = new System.Drawing.Point(150, 10);
            this.medtRFCFP.Name = "medtRFCFP";
            this.medtRFCFP.Size = new System.Drawing.Size(270, 20);
            this.medtRFCFP.StyleController = this.layoutControl10;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.medtRFCFP;
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Text = "RFC:";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(130, 13);
            // 
            // medtHomoclavePrivadaFP
            // 
            this.medtHomoclavePrivadaFP.Location = new System.Drawing.Point(150, 35);
            this.medtHomoclavePrivadaFP.Name = "medtHomoclavePrivadaFP";
            this.medtHomoclavePrivadaFP.Size = new System.Drawing.Size(270, 20);
            this.medtHomoclavePrivadaFP.StyleController = this.layoutControl10;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.medtHomoclavePrivadaFP;
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Text = "Homoclave:";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(130, 13);
            // 
            // medtPasswordFP
            // 
            this.medtPasswordFP.Properties.PasswordChar = '*';
            this.medtPasswordFP.Location = new System.Drawing.Point(150, 60);
            this.medtPasswordFP.Name = "medtPasswordFP";
            this.medtPasswordFP.Size = new System.Drawing.Size(270, 20);
            this.medtPasswordFP.StyleController = this.layoutControl10;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.medtPasswordFP;
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Text = "Contraseña:";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(130, 13);
            // 
            // chkVerSerieFuncionPublica
            // 
            this.chkVerSerieFuncionPublica.Properties.Caption = "Ocultar contraseña";
            this.chkVerSerieFuncionPublica.Checked = true;
            this.chkVerSerieFuncionPublica.Location = new System.Drawing.Point(150, 85);
            this.chkVerSerieFuncionPublica.Name = "chkVerSerieFuncionPublica";
            this.chkVerSerieFuncionPublica.Size = new System.Drawing.Size(160, 20);
            this.chkVerSerieFuncionPublica.StyleController = this.layoutControl10;
            this.chkVerSerieFuncionPublica.CheckedChanged += new System.EventHandler(this.TogglePasswordMask);
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.chkVerSerieFuncionPublica;
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.TextVisible = false;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(150, 115);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(90, 24);
            this.simpleButton3.Text = "Guardar";
            this.simpleButton3.Click += new System.EventHandler(this.SavePublicFunctionCredentials);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(245, 115);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(90, 24);
            this.simpleButton4.Text = "Cancelar";
            this.simpleButton4.Click += new System.EventHandler(this.EnableEditingControls);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.simpleButton3;
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.simpleButton4;
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem82,
            this.layoutControlItem60,
            this.layoutControlItem61});
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.medtRFCFP);
            this.layoutControl10.Controls.Add(this.medtHomoclavePrivadaFP);
            this.layoutControl10.Controls.Add(this.medtPasswordFP);
            this.layoutControl10.Controls.Add(this.chkVerSerieFuncionPublica);
            this.layoutControl10.Controls.Add(this.simpleButton3);
            this.layoutControl10.Controls.Add(this.simpleButton4);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup12;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.xbtnNuevoFP;
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.xbtnEditarFP;
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.grcCredencialesFuncionPublica;
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.TextVisible = false;
            // 
            // lciUsuarioPrivadoFP
            // 
            this.lciUsuarioPrivadoFP.Control = this.groupControl5;
            this.lciUsuarioPrivadoFP.Name = "lciUsuarioPrivadoFP";
            this.lciUsuarioPrivadoFP.TextVisible = false;
            this.lciUsuarioPrivadoFP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.lciUsuarioPrivadoFP});
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.xbtnNuevoFP);
            this.layoutControl9.Controls.Add(this.xbtnEditarFP);
            this.layoutControl9.Controls.Add(this.grcCredencialesFuncionPublica);
            this.layoutControl9.Controls.Add(this.groupControl5);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup11;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.layoutControl9);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Text = "Función Pública";
            // 
            // editButton
            // 
            this.editButton.Location = new System.Drawing.Point(10, 10);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(90, 24);
            this.editButton.Text = "Nuevo";
            this.editButton.Click += new System.EventHandler(this.ResetCredentialsEditors);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(105, 10);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(90, 24);
            this.cancelButton.Text = "Eliminar";
            this.cancelButton.Click += new System.EventHandler(this.DeleteSelectedCredential);
            // 
            // grcCredencialesPEMEX
            // 
            this.grcCredencialesPEMEX.Location = new System.Drawing.Point(10, 40);
            this.grcCredencialesPEMEX.MainView = this.credentialsView;
            this.grcCredencialesPEMEX.Name = "grcCredencialesPEMEX";
            this.grcCredencialesPEMEX.Size = new System.Drawing.Size(430, 420);
            this.grcCredencialesPEMEX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.credentialsView});
            // 
            // credentialsView
            // 
            this.credentialsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idColumn,
            this.gridColumn18});
            this.credentialsView.GridControl = this.grcCredencialesPEMEX;
            this.credentialsView.Name = "credentialsView";
            this.credentialsView.OptionsBehavior.Editable = false;
            this.credentialsView.OptionsView.ShowGroupPanel = false;
            // 
            // idColumn
            // 
            this.idColumn.Caption = "Id";
            this.idColumn.FieldName = "NUM_DOC";
            this.idColumn.Name = "idColumn";
            this.idColumn.VisibleIndex = 0;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Usuario";
            this.gridColumn18.FieldName = "User";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.VisibleIndex = 1;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.layoutControl17);
            this.groupControl7.Location = new System.Drawing.Point(450, 10);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(440, 175);
            this.groupControl7.Text = "Credencial PEMEX";
            // 
            // userNameEdit
            // 
            this.userNameEdit.Location = new System.Drawing.Point(150, 10);
            this.userNameEdit.Name = "userNameEdit";
            this.userNameEdit.Size = new System.Drawing.Size(270, 20);
            this.userNameEdit.StyleController = this.layoutControl17;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.userNameEdit;
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Text = "Usuario:";
            this.layoutControlItem75.TextSize = new System.Drawing.Size(130, 13);
            // 
            // passwordEdit
            // 
            this.passwordEdit.Properties.PasswordChar = '*';
            this.passwordEdit.Location = new System.Drawing.Point(150, 35);
            this.passwordEdit.Name = "passwordEdit";
            this.passwordEdit.Size = new System.Drawing.Size(270, 20);
            this.passwordEdit.StyleController = this.layoutControl17;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.passwordEdit;
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Text = "Contraseña:";
            this.layoutControlItem76.TextSize = new System.Drawing.Size(130, 13);
            // 
            // showPasswordCheck
            // 
            this.showPasswordCheck.Properties.Caption = "Ocultar contraseña";
            this.showPasswordCheck.Checked = true;
            this.showPasswordCheck.Location = new System.Drawing.Point(150, 60);
            this.showPasswordCheck.Name = "showPasswordCheck";
            this.showPasswordCheck.Size = new System.Drawing.Size(160, 20);
            this.showPasswordCheck.StyleController = this.layoutControl17;
            this.showPasswordCheck.CheckedChanged += new System.EventHandler(this.TogglePasswordMask2);
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.showPasswordCheck;
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.TextVisible = false;
            // 
            // simpleButton9
            // 
            this.simpleButton9.Location = new System.Drawing.Point(150, 90);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(90, 24);
            this.simpleButton9.Text = "Guardar";
            this.simpleButton9.Click += new System.EventHandler(this.SavePemexCredentials);
            // 
            // simpleButton10
            // 
            this.simpleButton10.Location = new System.Drawing.Point(245, 90);
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Size = new System.Drawing.Size(90, 24);
            this.simpleButton10.Text = "Cancelar";
            this.simpleButton10.Click += new System.EventHandler(this.EnablePemexEditingControls);
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.simpleButton9;
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.TextVisible = false;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.simpleButton10;
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.TextVisible = false;
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem75,
            this.layoutControlItem76,
            this.layoutControlItem83,
            this.layoutControlItem77,
            this.layoutControlItem78});
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.TextVisible = false;
            // 
            // layoutControl17
            // 
            this.layoutControl17.Controls.Add(this.userNameEdit);
            this.layoutControl17.Controls.Add(this.passwordEdit);
            this.layoutControl17.Controls.Add(this.showPasswordCheck);
            this.layoutControl17.Controls.Add(this.simpleButton9);
            this.layoutControl17.Controls.Add(this.simpleButton10);
            this.layoutControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl17.Name = "layoutControl17";
            this.layoutControl17.Root = this.layoutControlGroup18;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.editButton;
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.TextVisible = false;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.cancelButton;
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.TextVisible = false;
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.grcCredencialesPEMEX;
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.TextVisible = false;
            // 
            // credentialsLayoutItem
            // 
            this.credentialsLayoutItem.Control = this.groupControl7;
            this.credentialsLayoutItem.Name = "credentialsLayoutItem";
            this.credentialsLayoutItem.TextVisible = false;
            this.credentialsLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup17
            // 
            this.layoutControlGroup17.GroupBordersVisible = false;
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem72,
            this.layoutControlItem73,
            this.layoutControlItem74,
            this.credentialsLayoutItem});
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.TextVisible = false;
            // 
            // layoutControl16
            // 
            this.layoutControl16.Controls.Add(this.editButton);
            this.layoutControl16.Controls.Add(this.cancelButton);
            this.layoutControl16.Controls.Add(this.grcCredencialesPEMEX);
            this.layoutControl16.Controls.Add(this.groupControl7);
            this.layoutControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl16.Name = "layoutControl16";
            this.layoutControl16.Root = this.layoutControlGroup17;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.layoutControl16);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Text = "PEMEX";
            // 
            // clearSipredButton
            // 
            this.clearSipredButton.Location = new System.Drawing.Point(10, 10);
            this.clearSipredButton.Name = "clearSipredButton";
            this.clearSipredButton.Size = new System.Drawing.Size(200, 24);
            this.clearSipredButton.Text = "Cargar FIEL";
            this.clearSipredButton.Click += new System.EventHandler(this.OnShowSipredOptions);
            // 
            // firstGrid
            // 
            this.firstGrid.Location = new System.Drawing.Point(10, 40);
            this.firstGrid.MainView = this.firstGridView;
            this.firstGrid.Name = "firstGrid";
            this.firstGrid.Size = new System.Drawing.Size(430, 200);
            this.firstGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.firstGridView});
            // 
            // firstGridView
            // 
            this.firstGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.sipredColumnRegistry,
            this.sipredColumnName,
            this.sipredColumnDate,
            this.sipredColumnStatus,
            this.sipredColumnAmount});
            this.firstGridView.GridControl = this.firstGrid;
            this.firstGridView.Name = "firstGridView";
            this.firstGridView.OptionsBehavior.Editable = false;
            this.firstGridView.OptionsView.ShowGroupPanel = false;
            // 
            // sipredColumnRegistry
            // 
            this.sipredColumnRegistry.Caption = "RFC";
            this.sipredColumnRegistry.FieldName = "RFC";
            this.sipredColumnRegistry.Name = "sipredColumnRegistry";
            this.sipredColumnRegistry.VisibleIndex = 0;
            // 
            // sipredColumnName
            // 
            this.sipredColumnName.Caption = "Usuario";
            this.sipredColumnName.FieldName = "USUARIO";
            this.sipredColumnName.Name = "sipredColumnName";
            this.sipredColumnName.VisibleIndex = 1;
            // 
            // sipredColumnDate
            // 
            this.sipredColumnDate.Caption = "Válido de";
            this.sipredColumnDate.FieldName = "VALIDO_DE";
            this.sipredColumnDate.Name = "sipredColumnDate";
            this.sipredColumnDate.VisibleIndex = 2;
            // 
            // sipredColumnStatus
            // 
            this.sipredColumnStatus.Caption = "Válido hasta";
            this.sipredColumnStatus.FieldName = "VALIDO_HASTA";
            this.sipredColumnStatus.Name = "sipredColumnStatus";
            this.sipredColumnStatus.VisibleIndex = 3;
            // 
            // sipredColumnAmount
            // 
            this.sipredColumnAmount.Caption = "Certificado";
            this.sipredColumnAmount.FieldName = "RUTA_CERTIFICADO";
            this.sipredColumnAmount.Name = "sipredColumnAmount";
            this.sipredColumnAmount.VisibleIndex = 4;
            // 
            // infonavitCertificateEdit
            // 
            this.infonavitCertificateEdit.Location = new System.Drawing.Point(160, 282);
            this.infonavitCertificateEdit.Name = "infonavitCertificateEdit";
            this.infonavitCertificateEdit.Size = new System.Drawing.Size(280, 20);
            this.infonavitCertificateEdit.StyleController = this.layoutControl2;
            this.infonavitCertificateEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnSelectPemexCertificateFile);
            // 
            // infonavitKeyEdit
            // 
            this.infonavitKeyEdit.Location = new System.Drawing.Point(160, 307);
            this.infonavitKeyEdit.Name = "infonavitKeyEdit";
            this.infonavitKeyEdit.Size = new System.Drawing.Size(280, 20);
            this.infonavitKeyEdit.StyleController = this.layoutControl2;
            this.infonavitKeyEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnSelectPemexKeyFile);
            // 
            // imssPasswordEdit
            // 
            this.imssPasswordEdit.Properties.PasswordChar = '*';
            this.imssPasswordEdit.Location = new System.Drawing.Point(160, 332);
            this.imssPasswordEdit.Name = "imssPasswordEdit";
            this.imssPasswordEdit.Size = new System.Drawing.Size(280, 20);
            this.imssPasswordEdit.StyleController = this.layoutControl2;
            // 
            // infonavitShowPasswordCheck
            // 
            this.infonavitShowPasswordCheck.Properties.Caption = "Ocultar contraseña";
            this.infonavitShowPasswordCheck.Checked = true;
            this.infonavitShowPasswordCheck.Location = new System.Drawing.Point(160, 357);
            this.infonavitShowPasswordCheck.Name = "infonavitShowPasswordCheck";
            this.infonavitShowPasswordCheck.Size = new System.Drawing.Size(160, 20);
            this.infonavitShowPasswordCheck.StyleController = this.layoutControl2;
            this.infonavitShowPasswordCheck.CheckedChanged += new System.EventHandler(this.OnShowImssPasswordChanged);
            // 
            // saveInfonavitButton
            // 
            this.saveInfonavitButton.Location = new System.Drawing.Point(160, 385);
            this.saveInfonavitButton.Name = "saveInfonavitButton";
            this.saveInfonavitButton.Size = new System.Drawing.Size(90, 24);
            this.saveInfonavitButton.Text = "Cargar";
            this.saveInfonavitButton.Click += new System.EventHandler(this.OnSubmitInfonavitCredentials);
            // 
            // cancelInfonavitButton
            // 
            this.cancelInfonavitButton.Location = new System.Drawing.Point(255, 385);
            this.cancelInfonavitButton.Name = "cancelInfonavitButton";
            this.cancelInfonavitButton.Size = new System.Drawing.Size(90, 24);
            this.cancelInfonavitButton.Text = "Cancelar";
            this.cancelInfonavitButton.Click += new System.EventHandler(this.OnCofeprisCleanClick);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.clearSipredButton;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.firstGrid;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.infonavitCertificateEdit;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Certificado (.cer):";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.infonavitKeyEdit;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Clave privada (.key):";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.imssPasswordEdit;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Text = "Contraseña:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.infonavitShowPasswordCheck;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.saveInfonavitButton;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.cancelInfonavitButton;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.TextVisible = false;
            // 
            // pemexOptionsLayoutGroup
            // 
            this.pemexOptionsLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.pemexOptionsLayoutGroup.Location = new System.Drawing.Point(0, 240);
            this.pemexOptionsLayoutGroup.Name = "pemexOptionsLayoutGroup";
            this.pemexOptionsLayoutGroup.Size = new System.Drawing.Size(440, 190);
            this.pemexOptionsLayoutGroup.Text = "FIEL (SAT)";
            this.pemexOptionsLayoutGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // pemexSecondaryButton
            // 
            this.pemexSecondaryButton.Location = new System.Drawing.Point(460, 10);
            this.pemexSecondaryButton.Name = "pemexSecondaryButton";
            this.pemexSecondaryButton.Size = new System.Drawing.Size(200, 24);
            this.pemexSecondaryButton.Text = "Cargar FIEL colaboradores";
            this.pemexSecondaryButton.Click += new System.EventHandler(this.OnShowPemexOptions);
            // 
            // secondGrid
            // 
            this.secondGrid.Location = new System.Drawing.Point(460, 40);
            this.secondGrid.MainView = this.secondGridView;
            this.secondGrid.Name = "secondGrid";
            this.secondGrid.Size = new System.Drawing.Size(430, 200);
            this.secondGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.secondGridView});
            // 
            // secondGridView
            // 
            this.secondGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.secondGridView.GridControl = this.secondGrid;
            this.secondGridView.Name = "secondGridView";
            this.secondGridView.OptionsBehavior.Editable = false;
            this.secondGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "RFC";
            this.gridColumn1.FieldName = "RFC";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Usuario";
            this.gridColumn2.FieldName = "USUARIO";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Válido de";
            this.gridColumn3.FieldName = "VALIDO_DE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Válido hasta";
            this.gridColumn4.FieldName = "VALIDO_HASTA";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Certificado";
            this.gridColumn5.FieldName = "RUTA_CERTIFICADO";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.VisibleIndex = 4;
            // 
            // pemexCertificateEdit
            // 
            this.pemexCertificateEdit.Location = new System.Drawing.Point(610, 282);
            this.pemexCertificateEdit.Name = "pemexCertificateEdit";
            this.pemexCertificateEdit.Size = new System.Drawing.Size(280, 20);
            this.pemexCertificateEdit.StyleController = this.layoutControl2;
            this.pemexCertificateEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnSelectCertificateFile);
            // 
            // pemexKeyEdit
            // 
            this.pemexKeyEdit.Location = new System.Drawing.Point(610, 307);
            this.pemexKeyEdit.Name = "pemexKeyEdit";
            this.pemexKeyEdit.Size = new System.Drawing.Size(280, 20);
            this.pemexKeyEdit.StyleController = this.layoutControl2;
            this.pemexKeyEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnSelectKeyFile);
            // 
            // pemexPasswordEdit
            // 
            this.pemexPasswordEdit.Properties.PasswordChar = '*';
            this.pemexPasswordEdit.Location = new System.Drawing.Point(610, 332);
            this.pemexPasswordEdit.Name = "pemexPasswordEdit";
            this.pemexPasswordEdit.Size = new System.Drawing.Size(280, 20);
            this.pemexPasswordEdit.StyleController = this.layoutControl2;
            // 
            // pemexShowPasswordCheck
            // 
            this.pemexShowPasswordCheck.Properties.Caption = "Ocultar contraseña";
            this.pemexShowPasswordCheck.Checked = true;
            this.pemexShowPasswordCheck.Location = new System.Drawing.Point(610, 357);
            this.pemexShowPasswordCheck.Name = "pemexShowPasswordCheck";
            this.pemexShowPasswordCheck.Size = new System.Drawing.Size(160, 20);
            this.pemexShowPasswordCheck.StyleController = this.layoutControl2;
            this.pemexShowPasswordCheck.CheckedChanged += new System.EventHandler(this.OnTogglePasswordVisibility);
            // 
            // pemexSaveButton
            // 
            this.pemexSaveButton.Location = new System.Drawing.Point(610, 385);
            this.pemexSaveButton.Name = "pemexSaveButton";
            this.pemexSaveButton.Size = new System.Drawing.Size(90, 24);
            this.pemexSaveButton.Text = "Cargar";
            this.pemexSaveButton.Click += new System.EventHandler(this.OnSubmitPemexCredentials);
            // 
            // pemexCancelButton
            // 
            this.pemexCancelButton.Location = new System.Drawing.Point(705, 385);
            this.pemexCancelButton.Name = "pemexCancelButton";
            this.pemexCancelButton.Size = new System.Drawing.Size(90, 24);
            this.pemexCancelButton.Text = "Cancelar";
            this.pemexCancelButton.Click += new System.EventHandler(this.OnCleanSat);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.pemexSecondaryButton;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.secondGrid;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.pemexCertificateEdit;
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Text = "Certificado (.cer):";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.pemexKeyEdit;
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Text = "Clave privada (.key):";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.pemexPasswordEdit;
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Text = "Contraseña:";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.pemexShowPasswordCheck;
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.pemexSaveButton;
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.pemexCancelButton;
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.TextVisible = false;
            // 
            // pemexLayoutGroup
            // 
            this.pemexLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43});
            this.pemexLayoutGroup.Location = new System.Drawing.Point(450, 240);
            this.pemexLayoutGroup.Name = "pemexLayoutGroup";
            this.pemexLayoutGroup.Size = new System.Drawing.Size(440, 190);
            this.pemexLayoutGroup.Text = "FIEL de colaboradores";
            this.pemexLayoutGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.pemexOptionsLayoutGroup,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.pemexLayoutGroup});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.clearSipredButton);
            this.layoutControl2.Controls.Add(this.firstGrid);
            this.layoutControl2.Controls.Add(this.infonavitCertificateEdit);
            this.layoutControl2.Controls.Add(this.infonavitKeyEdit);
            this.layoutControl2.Controls.Add(this.imssPasswordEdit);
            this.layoutControl2.Controls.Add(this.infonavitShowPasswordCheck);
            this.layoutControl2.Controls.Add(this.saveInfonavitButton);
            this.layoutControl2.Controls.Add(this.cancelInfonavitButton);
            this.layoutControl2.Controls.Add(this.pemexSecondaryButton);
            this.layoutControl2.Controls.Add(this.secondGrid);
            this.layoutControl2.Controls.Add(this.pemexCertificateEdit);
            this.layoutControl2.Controls.Add(this.pemexKeyEdit);
            this.layoutControl2.Controls.Add(this.pemexPasswordEdit);
            this.layoutControl2.Controls.Add(this.pemexShowPasswordCheck);
            this.layoutControl2.Controls.Add(this.pemexSaveButton);
            this.layoutControl2.Controls.Add(this.pemexCancelButton);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "FIEL";
            // 
            // pemexTertiaryButton
            // 
            this.pemexTertiaryButton.Name = "pemexTertiaryButton";
            this.pemexTertiaryButton.Visible = false;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedTabPage = this.infonavitTabPage;
            this.mainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.infonavitTabPage,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage1});
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.Caption = "Navegador";
            this.fileMenuItem.Id = 1;
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenNavigatorDialog);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Caption = "Guardar y cerrar";
            this.exitMenuItem.Id = 2;
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSaveInfonavitCredentials);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Credenciales";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.exitMenuItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.fileMenuItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Credenciales";
            // 
            // FiscalNavigatorForm
            // 
            this.ClientSize = new System.Drawing.Size(920, 600);
            this.Name = "xNFM100011";
            this.Text = "Navegador Fiscal - Credenciales y FIEL";
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infonavitGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonavitLayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siprediGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.procuraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCredencialesFuncionPublica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCredencialesPEMEX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            this.infonavitLayoutControl.ResumeLayout(false);
            this.layoutControl7.ResumeLayout(false);
            this.layoutControl8.ResumeLayout(false);
            this.layoutControl14.ResumeLayout(false);
            this.layoutControl13.ResumeLayout(false);
            this.layoutControl10.ResumeLayout(false);
            this.layoutControl9.ResumeLayout(false);
            this.layoutControl17.ResumeLayout(false);
            this.layoutControl16.ResumeLayout(false);
            this.layoutControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        // Used by the code of the other parts but declared in none of them.
        private DevExpress.XtraLayout.LayoutControlItem lciLoginPwdPublico;
        private DevExpress.XtraLayout.LayoutControlItem lciLoginPwdPrivado;
        private DevExpress.XtraLayout.LayoutControlItem lciUserImss;
        private DevExpress.XtraLayout.LayoutControlGroup lcArchivosIMSS;
        private DevExpress.XtraLayout.SimpleLabelItem loginWeb;
        private DevExpress.XtraEditors.TextEdit medtRFCFP;
        private DevExpress.XtraEditors.TextEdit medtHomoclavePrivadaFP;
        private DevExpress.XtraEditors.TextEdit medtPasswordFP;
        private DevExpress.XtraGrid.GridControl grcCredencialesFuncionPublica;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCredencialesFuncionPublica;
        private DevExpress.XtraGrid.Columns.GridColumn grcRFCFP;
        private DevExpress.XtraGrid.Columns.GridColumn grcHomoclaveFP;
        private DevExpress.XtraEditors.SimpleButton xbtnEditarFP;
        private DevExpress.XtraEditors.SimpleButton xbtnNuevoFP;
        private DevExpress.XtraLayout.LayoutControlItem lciUsuarioPrivadoFP;
        private DevExpress.XtraEditors.CheckEdit chkVerSerieFuncionPublica;
        private DevExpress.XtraGrid.GridControl grcCredencialesPEMEX;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    }
}
