// Stand-in for DevExpress WinForms (not served by any registry here): DevExpress.XtraTab and
// XtraBars.Navigation (tab pane). Both are TabControls whose pages are TabPages. Written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage shown;
        public TabButtons HeaderButtons { get; set; }
        public TabHeaderLocation HeaderLocation { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public object Images { get; set; }
        public DefaultBoolean ShowTabHeader { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var previous = shown;
            shown = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, shown));
        }

        public void BeginInit() { }
        public void EndInit()
        {
            foreach (var page in new List<TabPage>(TabPages.Cast<TabPage>()))
                if (page is XtraTabPage x && x.Hidden) x.PageVisible = false;
            shown = SelectedTabPage;
            if (ShowTabHeader == DefaultBoolean.False) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
        }
    }

    public class XtraTabPage : TabPage
    {
        private TabControl owner;
        internal bool Hidden;
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        /// <summary>A hidden page is taken out of its tab control and put back when shown again.</summary>
        public bool PageVisible
        {
            get => owner == null || owner.TabPages.Contains(this);
            set
            {
                Hidden = !value;
                owner = owner ?? Parent as TabControl;
                if (owner == null) return;
                if (!value) owner.TabPages.Remove(this);
                else if (!owner.TabPages.Contains(this)) owner.TabPages.Add(this);
            }
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : TabPage { }

    public class TabNavigationPage : NavigationPageBase
    {
        public string Caption { get => Text; set => Text = value; }
    }

    public class TabPane : TabControl, ISupportInitialize
    {
        public List<NavigationPageBase> Pages { get; } = new List<NavigationPageBase>();
        public Size RegularSize { get; set; }
        public TabNavigationPage SelectedPage { get => SelectedTab as TabNavigationPage; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
