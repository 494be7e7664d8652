// Stand-in for DevExpress WinForms (not served by any registry here): DevExpress.Utils, Data and
// LookAndFeel. Written from how the project's forms call them; visual settings only keep their value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.LookAndFeel
{
    // The forms only import this namespace.
    internal static class LookAndFeelNamespace { }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Locations { Default, Top, Left, Right, Bottom }
    public enum ToolTipAnchor { Default, Object, Cursor }

    /// <summary>Appearance settings: kept, and Font/ForeColor/BackColor applied where a control shows them.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceObject Control => control ?? (control = new AppearanceObject());
        private AppearanceObject control;
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Image settings of items, buttons, pages and check boxes.</summary>
    public class ImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public int ImageIndex { get; set; } = -1;
        public Svg.SvgImage SvgImage { get; set; }
        public XtraEditors.ImageLocation Location { get; set; }
        public XtraEditors.ImageAlignToText ImageToTextAlignment { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public Image ImageChecked { get; set; }
        public Image ImageGrayed { get; set; }
        public Image ImageUnchecked { get; set; }
        public Icon Icon { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ToolTipItem { public string Text { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : ToolTipItem { }

    /// <summary>Tooltip content; its text is shown as the plain tooltip of the item that holds it.</summary>
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public override string ToString()
        {
            var lines = new List<string>();
            foreach (var item in Items)
                if (!string.IsNullOrEmpty(item.Text)) lines.Add(item.Text);
            return string.Join(Environment.NewLine, lines);
        }
    }

    /// <summary>Serialized images of an ImageCollection (the forms' resources are empty, so it is null).</summary>
    public class ImageCollectionStreamer { }

    /// <summary>Keeps the images given to it and their key names (names of absent images are kept too).</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Images : List<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { keys[index] = name; }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>Vector image; never drawn here.</summary>
    public class SvgImage { }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
