namespace NavegadorFiscalWinForms.Forms.Navegador
{
    partial class UserEmailSelectionForm
    {
       /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserEmailSelectionForm));
            this.navBarPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.tabGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.BtnAccept = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.navLayout = new DevExpress.XtraLayout.LayoutControl();
            this.txt_Email = new DevExpress.XtraEditors.TextEdit();
            this.txt_Mail = new DevExpress.XtraEditors.TextEdit();
            this.gridControlD = new DevExpress.XtraGrid.GridControl();
            this.gridViewD = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UserColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmailColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.navDataGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemD = new DevExpress.XtraLayout.LayoutControlItem();
            this.ayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navLayout)).BeginInit();
            this.navLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navDataGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ayoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BtnAccept,
            this.BtnCancel});
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.navBarPage});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl.Size = new System.Drawing.Size(632, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.navLayout);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(632, 354);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "Arrow-Left.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "cancel.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "Refresh-2.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Country.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "user.png");
            // 
            // navBarPage
            // 
            this.navBarPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.tabGroup});
            this.navBarPage.Name = "navBarPage";
            this.navBarPage.Text = "Barra de Navegacion";
            // 
            // tabGroup
            // 
            this.tabGroup.ItemLinks.Add(this.BtnAccept);
            this.tabGroup.ItemLinks.Add(this.BtnCancel);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.Text = "Cotizador";
            // 
            // BtnAccept
            // 
            this.BtnAccept.Caption = "Aceptar";
            this.BtnAccept.Id = 10;
            this.BtnAccept.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnAccept.ImageOptions.Image")));
            this.BtnAccept.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtnAccept.ImageOptions.LargeImage")));
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BtnAccept.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccept_ItemClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Caption = "Cancelar";
            this.BtnCancel.Id = 11;
            this.BtnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnCancel.ImageOptions.Image")));
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BtnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCancel_ItemClick);
            // 
            // navLayout
            // 
            this.navLayout.Controls.Add(this.txt_Email);
            this.navLayout.Controls.Add(this.txt_Mail);
            this.navLayout.Controls.Add(this.gridControlD);
            this.navLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navLayout.Location = new System.Drawing.Point(0, 0);
            this.navLayout.Name = "navLayout";
            this.navLayout.Root = this.navDataGroup;
            this.navLayout.Size = new System.Drawing.Size(632, 354);
            this.navLayout.TabIndex = 0;
            this.navLayout.Text = "layoutControl1";
            // 
            // txt_Email
            // 
            this.txt_Email.Location = new System.Drawing.Point(62, 22);
            this.txt_Email.MenuManager = this.RibbonControl;
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(558, 20);
            this.txt_Email.StyleController = this.navLayout;
            this.txt_Email.TabIndex = 4;
            // 
            // txt_Mail
            // 
            this.txt_Mail.Location = new System.Drawing.Point(62, 0);
            this.txt_Mail.MenuManager = this.RibbonControl;
            this.txt_Mail.Name = "txt_Mail";
            this.txt_Mail.Size = new System.Drawing.Size(558, 20);
            this.txt_Mail.StyleController = this.navLayout;
            this.txt_Mail.TabIndex = 5;
            // 
            // gridControlD
            // 
            this.gridControlD.Location = new System.Drawing.Point(12, 48);
            this.gridControlD.MainView = this.gridViewD;
            this.gridControlD.MenuManager = this.RibbonControl;
            this.gridControlD.Name = "gridControlD";
            this.gridControlD.Size = new System.Drawing.Size(608, 294);
            this.gridControlD.TabIndex = 4;
            this.gridControlD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewD});
            // 
            // gridViewD
            // 
            this.gridViewD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NameColumn,
            this.UserColumn,
            this.EmailColumn});
            this.gridViewD.GridControl = this.gridControlD;
            this.gridViewD.Name = "gridViewD";
            this.gridViewD.OptionsFind.AllowFindPanel = false;
            this.gridViewD.OptionsFind.ShowFindButton = false;
            this.gridViewD.OptionsFind.ShowSearchNavButtons = false;
            // 
            // NameColumn
            // 
            this.NameColumn.Caption = "Nombre";
            this.NameColumn.FieldName = "User";
            this.NameColumn.Name = "NameColumn";
            this.NameColumn.OptionsColumn.AllowEdit = false;
            this.NameColumn.Visible = true;
            this.NameColumn.VisibleIndex = 0;
            this.NameColumn.Width = 105;
            // 
            // UserColumn
            // 
            this.UserColumn.Caption = "Usuario";
            this.UserColumn.FieldName = "Name";
            this.UserColumn.Name = "UserColumn";
            this.UserColumn.OptionsColumn.AllowEdit = false;
            this.UserColumn.Visible = true;
            this.UserColumn.VisibleIndex = 1;
            this.UserColumn.Width = 252;
            // 
            // EmailColumn
            // 
            this.EmailColumn.Caption = "Email";
            this.EmailColumn.FieldName = "Email";
            this.EmailColumn.Name = "EmailColumn";
            this.EmailColumn.OptionsColumn.AllowEdit = false;
            this.EmailColumn.Visible = true;
            this.EmailColumn.VisibleIndex = 2;
            this.EmailColumn.Width = 232;
            // 
            // navDataGroup
            // 
            this.navDataGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.navDataGroup.GroupBordersVisible = false;
            this.navDataGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemD,
            this.ayoutControlItem2,
            this.layoutControlItem1});
            this.navDataGroup.Location = new System.Drawing.Point(0, 0);
            this.navDataGroup.Name = "Root";
            this.navDataGroup.Size = new System.Drawing.Size(632, 354);
            this.navDataGroup.TextVisible = false;
            // 
            // layoutControlItemD
            // 
            this.layoutControlItemD.Control = this.gridControlD;
            this.layoutControlItemD.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemD.Name = "layoutControlItemD";
            this.layoutControlItemD.Size = new System.Drawing.Size(612, 298);
            this.layoutControlItemD.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemD.TextVisible = false;
            // 
            // ayoutControlItem2
            // 
            this.ayoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ayoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.ayoutControlItem2.Control = this.txt_Email;
            this.ayoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.ayoutControlItem2.Name = "ayoutControlItem2";
            this.ayoutControlItem2.Size = new System.Drawing.Size(612, 22);
            this.ayoutControlItem2.Text = "Mail";
            this.ayoutControlItem2.TextSize = new System.Drawing.Size(47, 13);
            this.ayoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txt_Mail;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(612, 26);
            this.layoutControlItem1.Text = "Asunto";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // UserEmailSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 484);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xNAV010.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xNAV010";
            this.Text = "Correo Electrónico";
            this.Load += new System.EventHandler(this.UserEmailSelectionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navLayout)).EndInit();
            this.navLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navDataGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ayoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem  BtnAccept;
        private DevExpress.XtraBars.Ribbon.RibbonPage navBarPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup tabGroup;
        private DevExpress.XtraLayout.LayoutControl  navLayout;
        private DevExpress.XtraLayout.LayoutControlGroup  navDataGroup;
        private DevExpress.XtraGrid.GridControl  gridControlD;
        private DevExpress.XtraGrid.Views.Grid.GridView  gridViewD;
        private DevExpress.XtraLayout.LayoutControlItem  layoutControlItemD;
        private DevExpress.XtraGrid.Columns.GridColumn  NameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn  UserColumn;
        private DevExpress.XtraEditors.TextEdit txt_Email;
        private DevExpress.XtraEditors.TextEdit txt_Mail;
        private DevExpress.XtraLayout.LayoutControlItem ayoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem BtnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn EmailColumn;

    }
}
