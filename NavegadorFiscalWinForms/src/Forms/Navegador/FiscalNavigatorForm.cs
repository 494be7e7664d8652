/*
 * A ribbon form that collects login credentials and certificate/key file paths for several
 * services on separate tabs, and runs slow work through one shared background callback object.
 * OnFormLoad creates that callback, a loading splash and empty credential objects, runs the Load*
 * routines, then hands three init methods to the callback as threads; responses come back through
 * OnBackgroundResponse. The submit handlers require the key, certificate and password boxes to be
 * filled, then either queue an upload method on the callback or fire an error response through it.
 * bEnableEvents acts as a shared guard: load and save clear it while they work and restore it in
 * finally, so a handler entered meanwhile returns at once.
 */
using DevExpress.XtraEditors;
using EO.WebBrowser;
using EO.WebEngine;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.MINETRA.WinForms.Common.Classes;
using NavegacionFiscalCore.BackgroundTask;
using LORVAVEX.EVRERA.BusinessLayer;
using NavegadorFiscalWinForms.Controls;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjecs;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public partial class FiscalNavigatorForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Replaced with a fresh object in OnFormLoad. The save handler recreates it if it is still
        /// null, then fills it from the editors before passing it to the business layer.
        /// </summary>
        private CLS_CredencialesInfonavit_Info infonavitCredentials;
        private CLS_CredencialesSIPREDI_info siprediCredentials;
        private CLS_CredencialesFuncionPublica_Info publicFunctionCredentials;
        private CLS_CredencialesPROCURA_Info procuraCredentials;
        private CLS_CredencialesPEMEX_Info pemexCredentials;
        /// <summary>
        /// Created together with the form, so every form instance gets its own business-layer
        /// object, even before OnFormLoad runs.
        /// </summary>
        private CLS_FielTemporal_Navegador_BAL dataLayer = new CLS_FielTemporal_Navegador_BAL();
        /// <summary>
        /// Stays null until OnFormLoad creates it. The submit handlers call FireEvent and RunMethod
        /// on it without checking, so they depend on the load step having succeeded.
        /// </summary>
        private CLS_BackgroundCallBack backgroundCallBack;
        /// <summary>
        /// Created in OnFormLoad with this form passed as its owner.
        /// </summary>
        private CTRL_LoadingSplash loadingSplash;
        /// <summary>
        /// This path field is declared but not read or written by any method in this class.
        /// </summary>
        private string selectedFilePathC = string.Empty;
        /// <summary>
        /// Holds the last key-file path picked in OnSelectKeyFile. It is assigned before the
        /// null/empty check, so a cancelled dialog can leave it null or empty while pemexKeyEdit
        /// keeps the older path.
        /// </summary>
        private string selectedFilePathA = string.Empty;
        /// <summary>
        /// Holds the last certificate path picked in OnSelectCertificateFile. Like
        /// selectedFilePathA, it takes the raw dialog result, so it can disagree with
        /// pemexCertificateEdit after a cancelled pick.
        /// </summary>
        private string selectedFilePathB = string.Empty;
        /// <summary>
        /// Only builds the designer controls. The callback, splash and credential objects are set
        /// up later in OnFormLoad, so handlers fired before that would find them null.
        /// </summary>
        public FiscalNavigatorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Never assigned in this class, so it keeps the enum's default value unless set elsewhere.
        /// OnFormLoad passes it to SetLoginModeVisibility as the last step of loading.
        /// </summary>
        private CLS_CredencialesInfonavit_Info.TipoLogeoImss imssLoginType;

        #region Controls

        /// <summary>
        /// Controls created by the designer. The handlers below read and write several of them
        /// directly by name, such as the key, certificate and password editors and the layout
        /// groups they show. Renaming one here means changing those handlers too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl mainLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup mainLayoutRoot;
        private DevExpress.XtraTab.XtraTabControl mainTabControl;
        private DevExpress.XtraTab.XtraTabPage infonavitTabPage;
        private DevExpress.XtraEditors.GroupControl infonavitGroup;
        private DevExpress.XtraLayout.LayoutControl infonavitLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup infonavitLayoutRoot;
        private DevExpress.XtraTab.XtraTabPage sipredTabPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl firstGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView firstGridView;
        private DevExpress.XtraGrid.Columns.GridColumn sipredColumnRegistry;
        private DevExpress.XtraGrid.Columns.GridColumn sipredColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn sipredColumnDate;
        private DevExpress.XtraGrid.Columns.GridColumn sipredColumnStatus;
        private DevExpress.XtraGrid.Columns.GridColumn sipredColumnAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem fileMenuItem;
        private DevExpress.XtraBars.BarButtonItem exitMenuItem;
        /// <summary>
        /// These editors are declared internal, not private, so other code in the same assembly can
        /// reach them.
        /// </summary>
        internal DevExpress.XtraEditors.SimpleButton saveInfonavitButton;
        internal DevExpress.XtraEditors.SimpleButton cancelInfonavitButton;
        internal DevExpress.XtraEditors.ButtonEdit infonavitCertificateEdit;
        internal DevExpress.XtraEditors.ButtonEdit infonavitKeyEdit;
        internal DevExpress.XtraEditors.TextEdit imssPasswordEdit;
        internal DevExpress.XtraEditors.CheckEdit infonavitShowPasswordCheck;
        internal DevExpress.XtraEditors.LabelControl infonavitCertificateLabel;
        internal DevExpress.XtraEditors.LabelControl infonavitKeyLabel;
        private DevExpress.XtraEditors.SimpleButton clearSipredButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl secondGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView secondGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.SimpleButton infonavitSetupButton;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup infonavitLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        internal DevExpress.XtraEditors.TextEdit numberEdit;
        internal DevExpress.XtraEditors.SimpleButton procuraLoadButton;
        internal DevExpress.XtraEditors.SimpleButton procuraCancelButton;
        internal DevExpress.XtraEditors.ButtonEdit certificateFileEdit;
        internal DevExpress.XtraEditors.CheckEdit procuraShowPasswordCheck;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.ButtonEdit keyFileEdit;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit keyPasswordEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.ComboBoxEdit imssLoginTypeCombo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.SimpleButton infonavitNewButton;
        private DevExpress.XtraGrid.GridControl infonavitGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView infonavitGridView;
        private DevExpress.XtraGrid.Columns.GridColumn infonavitUserColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton infonavitCancelButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit infonavitRegistryNumberEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TextEdit emailEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton infonavitDeleteButton;
        private DevExpress.XtraEditors.SimpleButton infonavitResetButton;
        private DevExpress.XtraEditors.TextEdit infonavitPasswordEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SimpleButton pemexTertiaryButton;
        private DevExpress.XtraEditors.SimpleButton pemexSecondaryButton;
        private DevExpress.XtraGrid.GridControl thirdGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView thirdGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        internal DevExpress.XtraEditors.SimpleButton pemexSaveButton;
        internal DevExpress.XtraEditors.SimpleButton pemexCancelButton;
        internal DevExpress.XtraEditors.ButtonEdit pemexCertificateEdit;
        internal DevExpress.XtraEditors.ButtonEdit pemexKeyEdit;
        internal DevExpress.XtraEditors.TextEdit pemexPasswordEdit;
        internal DevExpress.XtraEditors.CheckEdit pemexShowPasswordCheck;
        internal DevExpress.XtraEditors.LabelControl labelControl4;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlGroup pemexOptionsLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.LayoutControlGroup pemexLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TextEdit siprediPasswordEdit;
        private DevExpress.XtraEditors.TextEdit sipredUserEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.LayoutControlItem siprediLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem35;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem38;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraGrid.GridControl siprediGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView siprediGridView;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.SimpleButton siprediNewButton;
        private DevExpress.XtraGrid.Columns.GridColumn siprediUserColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem40;
        private DevExpress.XtraEditors.SimpleButton siprediCancelButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraGrid.Columns.GridColumn infonavitRegisterColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem42;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem43;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem44;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem45;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem47;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem48;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem49;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem infonavitLayoutItem;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraEditors.SimpleButton procuraNewButton;
        private DevExpress.XtraEditors.SimpleButton procuraCancelButton2;
        private DevExpress.XtraGrid.GridControl procuraGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView credentialsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn procuraUserColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.TextEdit procuraPasswordEdit;
        private DevExpress.XtraEditors.TextEdit procuraUserEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem53;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem55;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem procuraLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraLayout.LayoutControl layoutControl15;
        private DevExpress.XtraLayout.LayoutControl layoutControl16;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton editButton;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView credentialsView;
        private DevExpress.XtraGrid.Columns.GridColumn idColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.TextEdit passwordEdit;
        private DevExpress.XtraEditors.TextEdit userNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem59;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem60;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlItem credentialsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.CheckEdit showSiprediPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraEditors.CheckEdit showProcuraPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraEditors.CheckEdit showPasswordCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;

        #endregion Controls

        #region EVENTS

        /// <summary>
        /// Initializes the form in a fixed order. The callback is created and subscribed first,
        /// then the splash and credential objects, then settings are loaded, and only after that is
        /// background work queued. Any exception shows a message box and closes the form.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // Re-entry guard. While another guarded handler has cleared the flag, this call does
            // nothing.
            if (!bEnableEvents) return;

            try
            {
                // Cleared before any work so that events fired while controls are being filled
                // return early from guarded handlers. The finally block restores it on both
                // success and failure.
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                FormNameBarStaticItem.Caption = this.Name;

                // The handler must be attached before any RunMethod call. An event raised before
                // subscription would not reach OnBackgroundResponse.
                backgroundCallBack = new CLS_BackgroundCallBack();
                backgroundCallBack.GralCallBack += new EventHandler<CLS_BackgroundResponse>(OnBackgroundResponse);
                loadingSplash = new CTRL_LoadingSplash(this);
                // Fresh, empty credential objects are made before the Load* calls, so those
                // routines and later saves never start from null ones.
                infonavitCredentials = new CLS_CredencialesInfonavit_Info();
                siprediCredentials = new CLS_CredencialesSIPREDI_info();
                procuraCredentials = new CLS_CredencialesPROCURA_Info();
                pemexCredentials = new CLS_CredencialesPEMEX_Info();

                // These run one after another on the UI thread. A throw in any of them skips the
                // rest, and also skips the background queueing below, and lands in the catch.
                LoadInfonavitSettings();
                LoadSiprediSettings();
                LoadProcuraSettings();
                LoadPublicFunctionCredentials();
                LoadPemexCredentials();

                // Each init method is wrapped in its own Thread and handed to the callback. Their
                // results arrive through GralCallBack rather than as return values here.
                backgroundCallBack.RunMethod(new System.Threading.Thread(new System.Threading.ThreadStart(InitDataSat)));
                backgroundCallBack.RunMethod(new System.Threading.Thread(new System.Threading.ThreadStart(InitDataFiel)));
                backgroundCallBack.RunMethod(new System.Threading.Thread(new System.Threading.ThreadStart(InitDataDefault)));

                // Runs last, so the login-mode layout is set only after the settings and the
                // queued work are in place.
                SetLoginModeVisibility(imssLoginType);
            }
            catch (Exception ex)
            {
                // Any failure during load is reported with the exception text, and then the form
                // is closed. The finally block below still runs after Close.
                MessageBox.Show(ex.Message, "Error al cargar la pantalla", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            finally
            {
                // Always restores the guard, the cursor and the status text, whether loading
                // succeeded or the catch closed the form.
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
                SetProgramMessage(string.Empty);
            }
        }

        #endregion EVENTS

        #region Func4_IMSS
        /// <summary>
        /// Certificate picker whose result goes to the PEMEX tab's certificate box. The path is
        /// also kept in selectedFilePathB.
        /// </summary>
        private void OnSelectCertificateFile(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            selectedFilePathB = CLS_FileAccess.PerformOpenFileDialog("Buscar Fiel y Llave", "Fiel(*.cer)|*.cer", "Coloque la ruta del archivo de la Fiel");
            // A null or empty result, for example from a cancelled dialog, leaves the text box
            // unchanged.
            if (selectedFilePathB != null && selectedFilePathB.Length > 0)
                pemexCertificateEdit.Text = selectedFilePathB;
        }

        /// <summary>
        /// Key picker, filtered to *.key, whose result goes to pemexKeyEdit and is also kept in
        /// selectedFilePathA.
        /// </summary>
        private void OnSelectKeyFile(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            selectedFilePathA = CLS_FileAccess.PerformOpenFileDialog("Buscar Fiel y Llave", "Key(*.key)|*.key", "Coloque la ruta del archivo de la key");
            if (selectedFilePathA != null && selectedFilePathA.Length > 0)
                pemexKeyEdit.Text = selectedFilePathA;
        }

        /// <summary>
        /// Shows the PEMEX layout group and disables the secondary and tertiary buttons. This
        /// handler never re-enables them, so the group stays shown until other code changes it.
        /// </summary>
        private void OnShowPemexOptions(object sender, EventArgs e)
        {
            pemexLayoutGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            pemexSecondaryButton.Enabled = false;
            pemexTertiaryButton.Enabled = false;
        }

        /// <summary>
        /// Thin event adapter; all of the clearing work is done in CleanSAT.
        /// </summary>
        private void OnCleanSat(object sender, EventArgs e)
        {
            CleanSAT();
        }

        /// <summary>
        /// Para mostrar la contraseña de la fiel
        /// </summary>
        private void OnTogglePasswordVisibility(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' turns masking off. With the check box unchecked the password
            // shows as plain text, and checking it masks the text with '*'.
            if (!pemexShowPasswordCheck.Checked)
            {
                pemexPasswordEdit.Properties.PasswordChar = '\0';
            }
            else
            {
                pemexPasswordEdit.Properties.PasswordChar = '*';
            }
        }
        #endregion


        #region Validaciones
        /// <summary>
        /// Starts the PEMEX upload only when key, certificate and password are all non-empty. Only
        /// exact empty text fails the check, so a box holding only spaces passes.
        /// </summary>
        private void OnSubmitPemexCredentials(object sender, EventArgs e)
        {
            if (pemexKeyEdit.Text != string.Empty && pemexCertificateEdit.Text != string.Empty && pemexPasswordEdit.Text != string.Empty)
            {
                // Two progress responses are fired in order before the work is queued. The second
                // carries the status text shown to the user.
                backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "Step - 1" });
                backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "Step - 2", MssgGral = "Se obtendra la Informacion de Sipre..." });
                // ClickUploadFielSat runs on a new thread handed to the callback. This handler
                // returns without waiting for it.
                backgroundCallBack.RunMethod(new System.Threading.Thread(new System.Threading.ThreadStart(ClickUploadFielSat)));
            }
            else
            {
                // A failed check does not throw or show a dialog here. It reports the error as a
                // response with MssgError set, through the same callback path used for progress.
                backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "Step - ", MssgError = "Error, Favor de llenar los campos necesarios." });
            }
        }

        /// <summary>
        /// Same pattern as the PEMEX submit, but it reads the Infonavit key, certificate and IMSS
        /// password boxes and queues ClickUploadFiel.
        /// </summary>
        private void OnSubmitInfonavitCredentials(object sender, EventArgs e)
        {
            if (infonavitKeyEdit.Text != string.Empty && infonavitCertificateEdit.Text != string.Empty && imssPasswordEdit.Text != string.Empty)
            {
                backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "Step - 1" });
                backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "Step - 2", MssgGral = "Se obtendra la Informacion de Sipre..." });
                backgroundCallBack.RunMethod(new System.Threading.Thread(new System.Threading.ThreadStart(ClickUploadFiel)));
            }
            else
            {
                // Missing fields are reported through the callback as an error response, not by a
                // message box.
                backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "Step - ", MssgError = "Error, Favor de llenar los campos necesarios." });
            }
        }

        /// <summary>
        /// Certificate picker whose result goes to infonavitCertificateEdit. It uses a local
        /// variable, so no path field is updated.
        /// </summary>
        private void OnSelectPemexCertificateFile(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string path = CLS_FileAccess.PerformOpenFileDialog("Buscar Fiel y Llave", "Fiel(*.cer)|*.cer", "Coloque la ruta del archivo de la Fiel");
            if (path != null && path.Length > 0)
                infonavitCertificateEdit.Text = path;
        }

        /// <summary>
        /// Key picker whose result goes to infonavitKeyEdit. A cancelled or empty result leaves the
        /// box as it was.
        /// </summary>
        private void OnSelectPemexKeyFile(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string path = CLS_FileAccess.PerformOpenFileDialog("Buscar Fiel y Llave", "Key(*.key)|*.key", "Coloque la ruta del archivo de la key");
            if (path != null && path.Length > 0)
                infonavitKeyEdit.Text = path;
        }

        /// <summary>
        /// Shows pemexOptionsLayoutGroup and disables clearSipredButton. This handler does not
        /// enable that button again.
        /// </summary>
        private void OnShowSipredOptions(object sender, EventArgs e)
        {
            pemexOptionsLayoutGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            clearSipredButton.Enabled = false;
        }

        /// <summary>
        /// Opens the browser form modally. ShowDialog blocks this handler until that form is
        /// closed.
        /// </summary>
        private void OnOpenNavigatorDialog(object sender, EventArgs e)
        {
            FiscalBrowserForm dialog = new FiscalBrowserForm();
            dialog.ShowDialog();
        }
        #endregion

        #region Credenciales
        /// <summary>
        /// Saves the Infonavit/IMSS credentials through the business layer, then asks the user to
        /// restart and closes the form. It uses the same bEnableEvents guard and the same finally
        /// cleanup as OnFormLoad.
        /// </summary>
        private void OnSaveInfonavitCredentials(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!bEnableEvents) return;

            try
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;

                // Nothing is saved when validation fails. The finally block still resets the
                // guard, the cursor and the status text.
                if (ValidateInfonavitCredentials())
                {
                    SetProgramMessage("Se guardara la informacion de la fiel para poder ser usada..");

                    CLS_CredencialesInfonavit_BAL BEL = new CLS_CredencialesInfonavit_BAL();
                    // Covers the case where OnFormLoad failed before creating the object.
                    if (infonavitCredentials == null) infonavitCredentials = new CLS_CredencialesInfonavit_Info();
                    // A null EditValue in any of these editors makes ToString throw. That skips
                    // the save and shows the catch's message box instead.
                    infonavitCredentials.NumeroDeRegistro = infonavitRegistryNumberEdit.EditValue.ToString();
                    infonavitCredentials.CorreoElectronico = emailEdit.EditValue.ToString();
                    // Stores the combo's list position, not its text, so reordering the combo
                    // items changes what a saved value means.
                    infonavitCredentials.TipoLoginIMSS = imssLoginTypeCombo.SelectedIndex;
                    // Only the encrypted form of the password is put on the credentials object.
                    // The plain text stays in the editor.
                    infonavitCredentials.Password = CLS_Encryption.AES256_Encrypt(infonavitPasswordEdit.EditValue.ToString());

                    // The save happens before the success message and Close. If Save throws, the
                    // form stays open and shows the catch message.
                    BEL.Save(infonavitCredentials);

                    MessageBox.Show("Los datos se guardaron correctamente. Favor de reiniciar el programa", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Closing right after a successful save means the saved values are not shown
                    // again in this form instance.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // A save failure keeps the form open so the user can correct the input and try
                // again.
                MessageBox.Show("Problemas al cargar las credenciales de usuario<br>" + ex.Message, "Error al cargar la pantalla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Runs after both a successful Close and a failure, so the guard is never left
                // cleared.
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
                SetProgramMessage(string.Empty);
            }
        }
        #endregion
    }
}
