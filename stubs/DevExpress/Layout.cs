// Stand-in for DevExpress WinForms (not served by any registry here): DevExpress.XtraLayout and
// XtraDataLayout. The designer already places each control at its Location/Size inside the
// LayoutControl (a Panel); this adds each item's Text as a label left of its control, draws the
// bordered groups with their captions and honours Visibility. Written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }
    public class OptionsPrintGroup { public AppearanceObject AppearanceItemControl { get; } = new AppearanceObject(); }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility;
        internal LayoutControl Owner;

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Owner?.Arrange(); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        internal Label Label;
        public Control Control { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    public class EmptySpaceItem : BaseLayoutItem { public EmptySpaceItem() { TextVisible = false; } }
    public class SimpleSeparator : BaseLayoutItem { public SimpleSeparator() { TextVisible = false; } }

    public class SimpleLabelItem : BaseLayoutItem
    {
        internal Label Label;
        public TextAlignModeItem TextAlignMode { get; set; }
        /// <summary>A label's text can change while the form is shown.</summary>
        public new string Text { get => base.Text; set { base.Text = value; if (Label != null) Label.Text = value; } }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public OptionsPrintGroup OptionsPrint { get; } = new OptionsPrintGroup();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        internal Rectangle Bounds;
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup root;
        private readonly List<LayoutControlGroup> frames = new List<LayoutControlGroup>();

        public LayoutControlGroup Root { get => root; set { root = value; Arrange(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() { }
        public void EndInit() => Arrange();
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Arrange(); }

        /// <summary>Shows or hides each item's control and label, following the items' and groups' Visibility.</summary>
        internal void Arrange()
        {
            frames.Clear();
            if (root == null) return;
            Place(root, new Point(10, 10), true);
            Invalidate();
        }

        private void Place(BaseLayoutItem item, Point origin, bool visible)
        {
            item.Owner = this;
            visible = visible && item.Visibility != LayoutVisibility.Never;
            var at = new Point(origin.X + item.Location.X, origin.Y + item.Location.Y);
            switch (item)
            {
                case LayoutControlGroup group:
                    bool framed = group != root && group.GroupBordersVisible;
                    group.Bounds = new Rectangle(at, group.Size);
                    if (framed && visible) frames.Add(group);
                    var inner = framed ? new Point(at.X + 12, at.Y + (group.TextVisible ? 32 : 12)) : at;
                    foreach (var child in group.Items) Place(child, inner, visible);
                    break;
                case LayoutControlItem controlItem when controlItem.Control != null:
                    var control = controlItem.Control;
                    control.Visible = visible;
                    bool showText = visible && controlItem.TextVisible && !string.IsNullOrEmpty(controlItem.Text);
                    if (controlItem.Label == null && showText) controlItem.Label = AddLabel(controlItem.AppearanceItemCaption);
                    if (controlItem.Label != null)
                    {
                        var label = controlItem.Label;
                        label.Text = controlItem.Text;
                        int width = controlItem.TextSize.Width > 0 ? controlItem.TextSize.Width : label.PreferredWidth;
                        label.Bounds = new Rectangle(Math.Max(0, control.Left - width - 5), control.Top + Math.Max(0, (control.Height - label.PreferredHeight) / 2), width + 4, label.PreferredHeight);
                        label.Visible = showText;
                    }
                    break;
                case SimpleLabelItem labelItem:
                    if (labelItem.Label == null) labelItem.Label = AddLabel(null);
                    labelItem.Label.Text = labelItem.Text;
                    labelItem.Label.Bounds = new Rectangle(at, new Size(Math.Max(labelItem.Size.Width, labelItem.TextSize.Width), Math.Max(labelItem.Size.Height, labelItem.TextSize.Height)));
                    labelItem.Label.Visible = visible;
                    break;
            }
        }

        private Label AddLabel(AppearanceObject appearance)
        {
            var label = new Label { AutoSize = false, AutoEllipsis = true };
            if (appearance != null && appearance.Options.UseFont && appearance.Font != null) label.Font = appearance.Font;
            if (appearance != null && appearance.Options.UseForeColor) label.ForeColor = appearance.ForeColor;
            Controls.Add(label);
            return label;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var group in frames)
            {
                var r = group.Bounds;
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                if (group.TextVisible && !string.IsNullOrEmpty(group.Text))
                {
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, r.X + 1, r.Y + 1, r.Width - 2, 20);
                    TextRenderer.DrawText(e.Graphics, group.Text, Font, new Point(r.X + 6, r.Y + 4), ForeColor);
                }
            }
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : XtraLayout.LayoutControl { }
}
