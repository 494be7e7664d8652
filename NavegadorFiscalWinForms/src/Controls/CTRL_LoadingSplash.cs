/*
 * Shows a loading overlay with a caption, a description and a picture on top of a host control.
 * Each constructor builds the designer layout first. InitSplash then attaches the overlay to the
 * host, hides it, centres it over the host's client area, re-centres it whenever that area changes
 * size, and swaps the picture according to the browser type. Callers then use Show(caption,
 * description) to fill both labels, add a border and make the overlay visible. SetCaption,
 * SetDescription and SetProgressValue can change the text later.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using System.Drawing;
using NavegacionFiscalCore.EntityObjects;
using DevExpress.Utils;
using System;
using DevExpress.XtraEditors.DXErrorProvider;

namespace NavegadorFiscalWinForms.Controls
{
    /// <summary>
    /// Loading overlay that places itself on the host control, centred over the host's client area,
    /// and picks its picture from the browser type.
    /// </summary>
    public class CTRL_LoadingSplash: UserControl
    {
        #region LoadGifImage Propieties

        /// <summary>
        /// Hold the last text given to SetCaption and SetDescription, or assigned through the
        /// properties; only those two methods copy the values into the labels.
        /// </summary>
        private string _Caption;
        private string _Description;

        #endregion

        #region Designer Fields

        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LabelControl lbl_Caption;
        private LayoutControlGroup Root;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl lbl_Description;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// Picture shown to the left of the text; InitializeComponent loads its designer picture
        /// from the resources, and SetCorrectImage may replace it.
        /// </summary>
        private PictureEdit ucrl_callingSpinner1;
        private LayoutControlItem layoutControlItem3;

        #endregion

        #region Constructors

        /// <summary>
        /// Uses the default horizontal text alignment for both labels.
        /// </summary>
        public CTRL_LoadingSplash(Control Parent, NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser typeBrowser)
        {
            // InitializeComponent must run first because InitSplash writes to the labels and the
            // picture it creates.
            InitializeComponent();
            InitSplash(Parent, HorzAlignment.Default, true, typeBrowser);
        }

        /// <summary>
        /// Lets the caller choose the horizontal alignment of both labels; like the other
        /// constructors, it always asks for re-centring when the host's client area changes.
        /// </summary>
        public CTRL_LoadingSplash(Control Parent, HorzAlignment TextAlign, NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser typeBrowser)
        {
            InitializeComponent();
            InitSplash(Parent, TextAlign, true, typeBrowser);
        }

        /// <summary>
        /// Sin tipo de navegador: conserva la imagen del diseñador (SAT no tiene caso en SetCorrectImage).
        /// </summary>
        public CTRL_LoadingSplash(Control Parent)
            : this(Parent, NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.SAT)
        {
        }

        #endregion

        #region Loading Splach Properties Disign

        /// <summary>
        /// Setting this property does not update the label. SetCaption stores the value and
        /// refreshes the label.
        /// </summary>
        public string Caption
        {
            get { return this._Caption; }
            set { this._Caption = value; }
        }

        /// <summary>
        /// Like Caption, assigning this leaves lbl_Description unchanged until SetDescription is
        /// called.
        /// </summary>
        public string Description
        {
            get { return this._Description; }
            set { this._Description = value; }
        }
        #endregion

        #region Events

        /// <summary>
        /// Runs on each ClientSizeChanged of the host registered in InitSplash, so the overlay
        /// stays centred while the host is resized.
        /// </summary>
        private void Parent_Resize(object sender, System.EventArgs e)
            {
            CalculateCenter();
            }

        #endregion

        #region Helpers

        /// <summary>
        /// Setting Parent adds the overlay to the host's Controls. With a null host, the overlay is
        /// not centred, not re-centred on resize, and keeps its designer picture. Only the text
        /// alignment below is applied.
        /// </summary>
        private void InitSplash(Control ParentForm, HorzAlignment TextAlign, bool RelocateOnResize, NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser typeBrowser)
        {
            this.Parent = ParentForm;

            if (this.Parent != null)
            {
                // Starts hidden so nothing flashes before Show(caption, description) fills in the
                // labels.
                this.Hide();
                // Must follow the Parent assignment above, since CalculateCenter reads
                // this.Parent.
                CalculateCenter();
                if (RelocateOnResize)
                {
                    // Hooked to ClientSizeChanged rather than Resize because centring uses the
                    // host's client area, which excludes borders and scrollbars.
                    this.Parent.ClientSizeChanged += Parent_Resize;
                }
                SetCorrectImage(typeBrowser);
            }

            // Applied whether or not there is a host.
            lbl_Caption.Appearance.TextOptions.HAlignment = TextAlign;
            lbl_Description.Appearance.TextOptions.HAlignment = TextAlign;
            // Moves the overlay to the top of the host's z-order so sibling controls already there
            // do not cover it.
            this.BringToFront();
        }


        public void SetCaption(string Caption)
        {
            // Routing through the property keeps Caption and the visible text equal after this
            // call.
            this.Caption = Caption;
            lbl_Caption.Text = this.Caption;
        }


        public void SetDescription(string Description)
        {
            this.Description = Description;
            lbl_Description.Text = this.Description;
        }

        /// <summary>
        /// Muestra el avance (0-100) en la descripción; el splash no tiene barra de progreso.
        /// </summary>
        public void SetProgressValue(int Value)
        {
            // Replaces any earlier description: 45 gives "45%". The value is not limited to that
            // range, so 150 gives "150%" and -5 gives "-5%".
            SetDescription(String.Format("{0}%", Value));
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// BringToFront runs again here so the overlay covers any sibling controls added to the
        /// host after construction.
        /// </summary>
        public void Show(string Caption, string Description)
        {
            // InitializeComponent sets no border style, so the single border appears from the
            // first Show call on.
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            SetCaption(Caption);
            SetDescription(Description);
            this.BringToFront();
            // Resolves to the parameterless Control.Show, which makes the overlay visible; it does
            // not call this overload again.
            this.Show();
        }

        public void CalculateCenter()
        {
            // Does nothing while the overlay has no host.
            CenterOnControl(this.Parent);
        }

        /// <summary>
        /// Example: a host with an 800x600 client area and a 498x101 overlay gives (151, 249). If
        /// the host is smaller than the overlay, the result is negative, so the overlay spills over
        /// both edges equally. Integer division drops the odd pixel.
        /// </summary>
        private void CenterOnControl(Control ctr)
        {
            if (ctr != null)
            {
                this.Location = new Point((ctr.ClientSize.Width - this.Size.Width) / 2, (ctr.ClientSize.Height - this.Height) / 2);
            }
        }

        /// <summary>
        /// Browser types without a case here keep the picture set in InitializeComponent.
        /// </summary>
        private void SetCorrectImage(NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser typeBrowser)
        {
            switch (typeBrowser)
            {
                case NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.CEDToEFT:
                    this.ucrl_callingSpinner1.Image = ImageResources.imgcalling_caniblerojo();
                    break;
                case NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.EFTToCED:
                    this.ucrl_callingSpinner1.Image = ImageResources.imgcalling_caniblenaranja();
                    break;
                case NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.CSD:
                    this.ucrl_callingSpinner1.Image = ImageResources.imgcalling_canibleverde();
                    break;
                case NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.EFB:
                    this.ucrl_callingSpinner1.Image = ImageResources.imgcalling_canibleazul();
                    break;
                case NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.PT:
                    this.ucrl_callingSpinner1.Image = ImageResources.imgcalling_canibleamarillo();
                    break;
                case NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.EZV:
                    this.ucrl_callingSpinner1.Image = ImageResources.imgcalling_canibleanaranjablanca();
                    break;
                case NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.EZV_IMP:
                    this.ucrl_callingSpinner1.Image = ImageResources.imgcalling_canibleimportacion();
                    break;
                // Both of these types show the same picture.
                case NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.AduanasExport:
                case NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.RFC_CSD_Unico:
                    this.ucrl_callingSpinner1.Image = ImageResources.imgcalling_SAT();
                    break;
                case NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.RFC_CSD_COMPLETO:
                    this.ucrl_callingSpinner1.Image = ImageResources.imgcalling_RFC();
                    break;
                case NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.T309:
                    this.ucrl_callingSpinner1.Image = ImageResources.SepomexT309();
                    break;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// base.Dispose also disposes the child controls, which include layoutControl1 and, through
        /// it, the labels and the picture.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-column layout. The picture sits in a left column between spacers. The
        /// caption, a 5-pixel gap, the description and a bottom spacer stack in a right column
        /// starting at x 72. Each BeginInit and SuspendLayout is matched by EndInit and
        /// ResumeLayout at the end, so the layout is computed once all items are set. The control's
        /// 498x101 size, also given to layoutControl1 and Root, is the size that CenterOnControl
        /// centres.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CTRL_LoadingSplash));
            this.layoutControl1 = new LayoutControl();
            this.lbl_Description = new LabelControl();
            this.lbl_Caption = new LabelControl();
            this.ucrl_callingSpinner1 = new PictureEdit();
            this.Root = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.emptySpaceItem8 = new EmptySpaceItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucrl_callingSpinner1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Appearance.Control.BorderColor = Color.Transparent;
            this.layoutControl1.Appearance.Control.Options.UseBorderColor = true;
            this.layoutControl1.Controls.Add(this.lbl_Description);
            this.layoutControl1.Controls.Add(this.lbl_Caption);
            this.layoutControl1.Controls.Add(this.ucrl_callingSpinner1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = StringLookup.GetString(-2073116846);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(508, 0, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(498, 101);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringLookup.GetString(-2073116846);
            // 
            // lbl_Description
            // 
            this.lbl_Description.Location = new Point(77, 43);
            this.lbl_Description.Name = StringLookup.GetString(-2073116857);
            this.lbl_Description.Size = new Size(59, 13);
            this.lbl_Description.StyleController = this.layoutControl1;
            this.lbl_Description.TabIndex = 7;
            this.lbl_Description.Text = StringLookup.GetString(-2073116827);
            // 
            // lbl_Caption
            // 
            this.lbl_Caption.Appearance.Font = new Font(StringLookup.GetString(-2073116905), 12F, FontStyle.Bold);
            this.lbl_Caption.Appearance.Options.UseFont = true;
            this.lbl_Caption.AutoSizeMode = LabelAutoSizeMode.None;
            this.lbl_Caption.Location = new Point(77, 15);
            this.lbl_Caption.Name = StringLookup.GetString(-2073116924);
            this.lbl_Caption.Size = new Size(416, 19);
            this.lbl_Caption.StyleController = this.layoutControl1;
            this.lbl_Caption.TabIndex = 5;
            this.lbl_Caption.Text = StringLookup.GetString(-2073116882);
            // 
            // ucrl_callingSpinner1
            // 
            this.ucrl_callingSpinner1.BackgroundImageLayout = ImageLayout.None;
            this.ucrl_callingSpinner1.EditValue = resources.GetObject(StringLookup.GetString(-2073116730));
            this.ucrl_callingSpinner1.Location = new Point(10, 21);
            this.ucrl_callingSpinner1.Name = StringLookup.GetString(-2073116773);
            this.ucrl_callingSpinner1.Properties.Appearance.BackColor = Color.Transparent;
            this.ucrl_callingSpinner1.Properties.Appearance.Options.UseBackColor = true;
            this.ucrl_callingSpinner1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ucrl_callingSpinner1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ucrl_callingSpinner1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.ucrl_callingSpinner1.Size = new Size(58, 58);
            this.ucrl_callingSpinner1.StyleController = this.layoutControl1;
            this.ucrl_callingSpinner1.TabIndex = 8;
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BorderColor = Color.Transparent;
            this.Root.AppearanceGroup.Options.UseBorderColor = true;
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.layoutControlItem3,
            this.emptySpaceItem5});
            this.Root.Name = StringLookup.GetString(-2073116794);
            this.Root.OptionsPrint.AppearanceItemControl.BorderColor = Color.Transparent;
            this.Root.OptionsPrint.AppearanceItemControl.Options.UseBorderColor = true;
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new Size(498, 101);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(72, 0);
            this.emptySpaceItem1.Name = StringLookup.GetString(-2073116768);
            this.emptySpaceItem1.Size = new Size(420, 10);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lbl_Caption;
            this.layoutControlItem1.Location = new Point(72, 10);
            this.layoutControlItem1.Name = StringLookup.GetString(-2073120682);
            this.layoutControlItem1.Size = new Size(420, 23);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(135, 38);
            this.emptySpaceItem2.Name = StringLookup.GetString(-2073120641);
            this.emptySpaceItem2.Size = new Size(357, 17);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbl_Description;
            this.layoutControlItem2.Location = new Point(72, 38);
            this.layoutControlItem2.Name = StringLookup.GetString(-2073120667);
            this.layoutControlItem2.Size = new Size(63, 17);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new Point(72, 55);
            this.emptySpaceItem3.Name = StringLookup.GetString(-2073120754);
            this.emptySpaceItem3.Size = new Size(420, 40);
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new Point(72, 33);
            this.emptySpaceItem4.MinSize = new Size(10, 5);
            this.emptySpaceItem4.Name = StringLookup.GetString(-2073120716);
            this.emptySpaceItem4.Size = new Size(420, 5);
            this.emptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new Point(5, 0);
            this.emptySpaceItem6.Name = StringLookup.GetString(-2073120550);
            this.emptySpaceItem6.Size = new Size(62, 16);
            this.emptySpaceItem6.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new Point(67, 0);
            this.emptySpaceItem7.MinSize = new Size(5, 5);
            this.emptySpaceItem7.Name = StringLookup.GetString(-2073120576);
            this.emptySpaceItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.emptySpaceItem7.Size = new Size(5, 95);
            this.emptySpaceItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new Point(0, 0);
            this.emptySpaceItem8.MinSize = new Size(5, 10);
            this.emptySpaceItem8.Name = StringLookup.GetString(-2073120522);
            this.emptySpaceItem8.Size = new Size(5, 95);
            this.emptySpaceItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ucrl_callingSpinner1;
            this.layoutControlItem3.Location = new Point(5, 16);
            this.layoutControlItem3.Name = StringLookup.GetString(-2073120612);
            this.layoutControlItem3.Size = new Size(62, 62);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new Point(5, 78);
            this.emptySpaceItem5.Name = StringLookup.GetString(-2073120635);
            this.emptySpaceItem5.Size = new Size(62, 17);
            this.emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // CTRL_LoadingSplash
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.ForeColor = SystemColors.ControlText;
            this.Name = StringLookup.GetString(-2073120597);
            this.Size = new Size(498, 101);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucrl_callingSpinner1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
