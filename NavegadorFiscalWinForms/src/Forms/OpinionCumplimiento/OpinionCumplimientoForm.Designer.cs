namespace NavegadorFiscalWinForms.Forms.OpinionCumplimiento
{
	partial class OpinionCumplimientoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpinionCumplimientoForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSelectFileSendMail = new DevExpress.XtraEditors.SimpleButton();
            this.chkDeleteFile = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditPath = new DevExpress.XtraEditors.ButtonEdit();
            this.comboBoxDocSAT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cBoxSelectDocumentSAT = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnReadCDF = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendMail = new DevExpress.XtraBars.BarButtonItem();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDocSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBoxSelectDocumentSAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnReadCDF,
            this.btnSendMail});
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(584, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(584, 137);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "exit.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "help.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "file-xml.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "await.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "file-pdf.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSelectFileSendMail);
            this.layoutControl1.Controls.Add(this.chkDeleteFile);
            this.layoutControl1.Controls.Add(this.buttonEditPath);
            this.layoutControl1.Controls.Add(this.comboBoxDocSAT);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(912, 521, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(584, 137);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSelectFileSendMail
            // 
            this.btnSelectFileSendMail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectFileSendMail.ImageOptions.Image")));
            this.btnSelectFileSendMail.Location = new System.Drawing.Point(12, 83);
            this.btnSelectFileSendMail.Name = "btnSelectFileSendMail";
            this.btnSelectFileSendMail.Size = new System.Drawing.Size(25, 22);
            this.btnSelectFileSendMail.StyleController = this.layoutControl1;
            this.btnSelectFileSendMail.TabIndex = 7;
            this.btnSelectFileSendMail.Click += new System.EventHandler(this.btnSelectFileSendMail_Click);
            // 
            // chkDeleteFile
            // 
            this.chkDeleteFile.Location = new System.Drawing.Point(12, 60);
            this.chkDeleteFile.MenuManager = this.RibbonControl;
            this.chkDeleteFile.Name = "chkDeleteFile";
            this.chkDeleteFile.Properties.Caption = "Borrar el archivo después de mandar por correo";
            this.chkDeleteFile.Size = new System.Drawing.Size(560, 19);
            this.chkDeleteFile.StyleController = this.layoutControl1;
            this.chkDeleteFile.TabIndex = 6;
            this.chkDeleteFile.CheckedChanged += new System.EventHandler(this.chkDeleteFile_CheckedChanged);
            // 
            // buttonEditPath
            // 
            this.buttonEditPath.Location = new System.Drawing.Point(73, 36);
            this.buttonEditPath.MenuManager = this.RibbonControl;
            this.buttonEditPath.Name = "buttonEditPath";
            this.buttonEditPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditPath.Properties.ReadOnly = true;
            this.buttonEditPath.Size = new System.Drawing.Size(499, 20);
            this.buttonEditPath.StyleController = this.layoutControl1;
            this.buttonEditPath.TabIndex = 5;
            this.buttonEditPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditPath_ButtonClick);
            // 
            // comboBoxDocSAT
            // 
            this.comboBoxDocSAT.Location = new System.Drawing.Point(73, 12);
            this.comboBoxDocSAT.MenuManager = this.RibbonControl;
            this.comboBoxDocSAT.Name = "comboBoxDocSAT";
            this.comboBoxDocSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxDocSAT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxDocSAT.Size = new System.Drawing.Size(499, 20);
            this.comboBoxDocSAT.StyleController = this.layoutControl1;
            this.comboBoxDocSAT.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cBoxSelectDocumentSAT,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(584, 137);
            this.Root.TextVisible = false;
            // 
            // cBoxSelectDocumentSAT
            // 
            this.cBoxSelectDocumentSAT.Control = this.comboBoxDocSAT;
            this.cBoxSelectDocumentSAT.Location = new System.Drawing.Point(0, 0);
            this.cBoxSelectDocumentSAT.Name = "cBoxSelectDocumentSAT";
            this.cBoxSelectDocumentSAT.Size = new System.Drawing.Size(564, 24);
            this.cBoxSelectDocumentSAT.Text = "Documento";
            this.cBoxSelectDocumentSAT.TextSize = new System.Drawing.Size(58, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.buttonEditPath;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(564, 24);
            this.layoutControlItem3.Text = "Ruta";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(58, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chkDeleteFile;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(564, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSelectFileSendMail;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(29, 46);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(29, 71);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(535, 46);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Herramientas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReadCDF);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSendMail);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // btnReadCDF
            // 
            this.btnReadCDF.Caption = "Descargar";
            this.btnReadCDF.Id = 10;
            this.btnReadCDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReadCDF.ImageOptions.Image")));
            this.btnReadCDF.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnReadCDF.ImageOptions.LargeImage")));
            this.btnReadCDF.Name = "btnReadCDF";
            this.btnReadCDF.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnReadCDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReadCDF_ItemClick);
            // 
            // btnSendMail
            // 
            this.btnSendMail.Caption = "Enviar Correo";
            this.btnSendMail.Id = 11;
            this.btnSendMail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMail.ImageOptions.Image")));
            this.btnSendMail.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSendMail.ImageOptions.LargeImage")));
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnSendMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendMail_ItemClick);
            // 
            // OpinionCumplimientoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 298);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xNFF100022.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "xNFF100022";
            this.Text = "Obtener todas las facturas del día";
            this.Load += new System.EventHandler(this.OpinionCumplimientoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDocSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBoxSelectDocumentSAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private DevExpress.XtraBars.BarButtonItem btnReadCDF;
        private DevExpress.XtraBars.BarButtonItem btnSendMail;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDocSAT;
        private DevExpress.XtraLayout.LayoutControlItem cBoxSelectDocumentSAT;
        private DevExpress.XtraEditors.ButtonEdit buttonEditPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit chkDeleteFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private DevExpress.XtraEditors.SimpleButton btnSelectFileSendMail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
