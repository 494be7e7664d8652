// Stand-in for DevExpress WinForms (not served by any registry here): DevExpress.XtraBars and
// XtraBars.Ribbon. The ribbon is a ToolStrip that shows its pages' item links (page, then each
// group) and the quick toolbar; each bar item raises ItemClick with itself. Written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>General bar item: each place that links it gets a ToolStripItem kept in step with
    /// its caption, enabled and visibility state.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private string caption; private bool enabled = true; private BarItemVisibility visibility;

        public string Name { get; set; }
        public int Id { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public SuperToolTip SuperTip { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public int EditWidth { get; set; }
        public event ItemClickEventHandler ItemClick;

        public string Caption { get => caption; set { caption = value; Sync(); } }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }

        protected virtual ToolStripItem NewLink() => new ToolStripButton();

        internal ToolStripItem CreateLink()
        {
            var link = NewLink();
            link.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            links.Add(link);
            Sync();
            return link;
        }

        internal void DropLinks() { links.Clear(); }

        private void Sync()
        {
            foreach (var link in links)
            {
                link.Text = caption;
                link.Image = ImageOptions.Image ?? ImageOptions.LargeImage;
                link.DisplayStyle = link.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
                link.Enabled = enabled;
                link.Visible = visibility != BarItemVisibility.Never;
                link.ToolTipText = SuperTip?.ToString();
            }
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem NewLink() => new ToolStripLabel();
    }

    /// <summary>An item holding an editor (the ribbon's search box); not shown.</summary>
    public class BarEditItem : BarItem { }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, Office2016 }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public ImageOptions IconOptions { get; } = new ImageOptions();
        protected override void OnLoad(EventArgs e)
        {
            if (IconOptions.Icon != null) Icon = IconOptions.Icon;
            ShowIcon = IconOptions.ShowIcon;
            base.OnLoad(e);
        }
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    /// <summary>The quick toolbar: its item links are the ribbon's QuickToolbarItemLinks.</summary>
    public class RibbonToolbar
    {
        public bool ShowCustomizeItem { get; set; }
        public List<BarItem> ItemLinks { get; internal set; }
    }

    /// <summary>The ribbon: a ToolStrip showing, per page, its groups' item links, then the quick toolbar links.</summary>
    public class RibbonControl : ToolStrip, ISupportInitialize
    {
        private bool minimized;
        private readonly List<ToolStripItem> pageLinks = new List<ToolStripItem>();

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            GripStyle = ToolStripGripStyle.Hidden;
            Toolbar.ItemLinks = QuickToolbarItemLinks;
        }

        public new List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<BarItem> QuickToolbarItemLinks { get; } = new List<BarItem>();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarEditItem SearchEditItem { get; } = new BarEditItem();
        public RibbonToolbar Toolbar { get; } = new RibbonToolbar();
        public ImageOptions ApplicationButtonImageOptions { get; } = new ImageOptions();
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowKeyTips { get; set; }
        public bool AutoHideEmptyItems { get; set; }
        public bool AutoSizeItems { get; set; }
        public VertAlignment ButtonGroupsVertAlign { get; set; }
        public VertAlignment ItemsVertAlign { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public DefaultBoolean TransparentEditorsMode { get; set; }
        public event EventHandler MinimizedChanged;

        /// <summary>Minimized hides the pages' links and keeps the quick toolbar.</summary>
        public bool Minimized
        {
            get => minimized;
            set
            {
                if (minimized == value) return;
                minimized = value;
                foreach (var link in pageLinks) link.Available = !value;
                MinimizedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { }
        public void EndInit() => Build();

        protected override void OnHandleCreated(EventArgs e)
        {
            if (base.Items.Count == 0) Build();
            base.OnHandleCreated(e);
        }

        private void Build()
        {
            base.Items.Clear();
            pageLinks.Clear();
            foreach (var item in Items) item.DropLinks();
            foreach (var item in QuickToolbarItemLinks) item.DropLinks();
            foreach (var page in Pages)
            {
                if (Pages.Count > 1 && ShowPageHeadersMode != ShowPageHeadersMode.Hide)
                    AddPageLink(new ToolStripLabel(page.Text) { Font = new Font(Font, FontStyle.Bold) });
                foreach (var group in page.Groups)
                {
                    if (pageLinks.Count > 0) AddPageLink(new ToolStripSeparator());
                    foreach (var item in group.ItemLinks) AddPageLink(item.CreateLink());
                }
            }
            if (QuickToolbarItemLinks.Count > 0 && base.Items.Count > 0) base.Items.Add(new ToolStripSeparator());
            foreach (var item in QuickToolbarItemLinks) base.Items.Add(item.CreateLink());
        }

        private void AddPageLink(ToolStripItem link)
        {
            if (minimized) link.Available = false;
            pageLinks.Add(link);
            base.Items.Add(link);
        }
    }
}
