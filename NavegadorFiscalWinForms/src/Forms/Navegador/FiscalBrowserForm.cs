/*
 * Builds a DevExpress ribbon form whose ribbon toolbar carries a single "Regresar" button that
 * closes the form, above a public panel docked to fill the remaining client area.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public class FiscalBrowserForm : RibbonForm
    {
        public FiscalBrowserForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Attached to the Regresar button's ItemClick in InitializeComponent; the sender and
        /// arguments are not used.
        /// </summary>
        private void ButtonItemClickDocumentoNavegacionFiscal(object Sender, ItemClickEventArgs E)
        {
            Close();
        }
        
        protected override void Dispose(bool disposing)
        {
            // The null check covers disposal before InitializeComponent has created the container,
            // which owns the small image collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private BarButtonItem ButtonDocumentoNavegacionFiscal;
        private BarButtonItem barButtonItem7;
        /// <summary>
        /// Docked to fill, so it occupies the area below the 49-pixel-high ribbon.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl ClientPanel;
        public DevExpress.Utils.ImageCollection GeneralSmallImageCollection;
        public RibbonControl RibbonControl;

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiscalBrowserForm));
            this.RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ButtonDocumentoNavegacionFiscal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.ClientPanel = new DevExpress.XtraEditors.PanelControl();
            this.GeneralSmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.AutoHideEmptyItems = true;
            this.RibbonControl.AutoSizeItems = true;
            this.RibbonControl.ButtonGroupsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl.ExpandCollapseItem,
            this.ButtonDocumentoNavegacionFiscal,
            this.RibbonControl.SearchEditItem});
            this.RibbonControl.ItemsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.RibbonControl.Location = new System.Drawing.Point(0, 0);
            this.RibbonControl.MaxItemId = 244;
            this.RibbonControl.Name = "RibbonControl";
            this.RibbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2016;
            this.RibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.RibbonControl.ShowToolbarCustomizeItem = false;
            this.RibbonControl.Size = new System.Drawing.Size(1188, 49);
            this.RibbonControl.Toolbar.ItemLinks.Add(this.ButtonDocumentoNavegacionFiscal);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
            // 
            // ButtonDocumentoNavegacionFiscal
            // 
            this.ButtonDocumentoNavegacionFiscal.Caption = "Regresar";
            this.ButtonDocumentoNavegacionFiscal.Id = 238;
            this.ButtonDocumentoNavegacionFiscal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ButtonDocumentoNavegacionFiscal.ImageOptions.SvgImage")));
            this.ButtonDocumentoNavegacionFiscal.Name = "ButtonDocumentoNavegacionFiscal";
            this.ButtonDocumentoNavegacionFiscal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ButtonItemClickDocumentoNavegacionFiscal);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // ClientPanel
            // 
            this.ClientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientPanel.Location = new System.Drawing.Point(0, 49);
            this.ClientPanel.Name = "ClientPanel";
            this.ClientPanel.Size = new System.Drawing.Size(1188, 752);
            this.ClientPanel.TabIndex = 3;
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            // 
            // FiscalBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1188, 801);
            this.Controls.Add(this.ClientPanel);
            this.Controls.Add(this.RibbonControl);
            this.IconOptions.ShowIcon = false;
            this.Name = "xNFB100010";
            this.Ribbon = this.RibbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xNFB100010";
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
