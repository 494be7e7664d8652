// Stand-in for the vendor framework's WinForms side (LORVAVEX.MINETRA.WinForms): the base form of
// the eBook screens. Written from the project's forms, which configure these inherited members in
// their own InitializeComponent (ribbon on top, client panel below, a status bar at the bottom).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace LORVAVEX.MINETRA.WinForms
{
    public class eBookGeneralRibbonForm : RibbonForm
    {
        private IContainer components;
        private RibbonControl StatusBarControl;
        private BarStaticItem ProgramMessageBarStaticItem;

        public RibbonControl RibbonControl;
        /// <summary>Fills the space between the ribbon and the status bar.</summary>
        public PanelControl ClientPanel;
        public ImageCollection GeneralSmallImageCollection;
        /// <summary>Status bar item; the forms set it to their Name on load.</summary>
        public BarStaticItem FormNameBarStaticItem;
        public RepositoryItem RepositoryItemProgressBar1;
        /// <summary>Guard the forms lower while they work, so their handlers ignore re-entry.</summary>
        protected bool bEnableEvents = true;

        public eBookGeneralRibbonForm()
        {
            InitializeComponent();
        }

        /// <summary>Shows the text in the status bar (empty clears it).</summary>
        public void SetProgramMessage(string text)
        {
            if (InvokeRequired) { Invoke(new Action<string>(SetProgramMessage), text); return; }
            ProgramMessageBarStaticItem.Caption = text;
        }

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
            this.components = new Container();
            this.RibbonControl = new RibbonControl();
            this.ClientPanel = new PanelControl();
            this.GeneralSmallImageCollection = new ImageCollection(this.components);
            this.FormNameBarStaticItem = new BarStaticItem();
            this.ProgramMessageBarStaticItem = new BarStaticItem();
            this.RepositoryItemProgressBar1 = new RepositoryItem();
            this.StatusBarControl = new RibbonControl();
            RibbonPage statusPage = new RibbonPage();
            RibbonPageGroup nameGroup = new RibbonPageGroup();
            RibbonPageGroup messageGroup = new RibbonPageGroup();
            this.SuspendLayout();
            this.RibbonControl.Name = "RibbonControl";
            this.ClientPanel.Dock = DockStyle.Fill;
            this.ClientPanel.Name = "ClientPanel";
            this.FormNameBarStaticItem.Name = "FormNameBarStaticItem";
            this.ProgramMessageBarStaticItem.Name = "ProgramMessageBarStaticItem";
            nameGroup.ItemLinks.Add(this.FormNameBarStaticItem);
            messageGroup.ItemLinks.Add(this.ProgramMessageBarStaticItem);
            statusPage.Groups.AddRange(new RibbonPageGroup[] { nameGroup, messageGroup });
            this.StatusBarControl.BeginInit();
            this.StatusBarControl.Name = "StatusBarControl";
            this.StatusBarControl.Dock = DockStyle.Bottom;
            this.StatusBarControl.Items.AddRange(new BarItem[] { this.FormNameBarStaticItem, this.ProgramMessageBarStaticItem });
            this.StatusBarControl.Pages.Add(statusPage);
            this.StatusBarControl.EndInit();
            // Fill first, so it takes what the ribbon and the status bar leave.
            this.Controls.Add(this.ClientPanel);
            this.Controls.Add(this.RibbonControl);
            this.Controls.Add(this.StatusBarControl);
            this.Ribbon = this.RibbonControl;
            this.ResumeLayout(false);
        }
    }
}
