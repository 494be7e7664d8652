// Stand-in for DevExpress WinForms (not served by any registry here): DevExpress.XtraEditors and
// its Controls/Repository namespaces. Each editor hosts the nearest System.Windows.Forms control;
// Properties keeps the designer's settings. Written from how the project's forms call them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum CheckBoxStyle { Default, Custom }
    public enum PictureSizeMode { Clip, Stretch, Zoom }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButtonImageOptions : ImageOptions { }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; Caption = caption; ImageOptions = imageOptions;
        }
        public ButtonPredefines Kind { get; }
        public string Caption { get; }
        public EditorButtonImageOptions ImageOptions { get; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort) : this(fieldName, caption) { }
        public string FieldName { get; }
        public string Caption { get; }
    }

    public class CheckBoxOptions { public CheckBoxStyle Style { get; set; } }

    public class TokenEditToken
    {
        public TokenEditToken(string description, object value) { Description = description; Value = value; }
        public string Description { get; }
        public object Value { get; }
    }
    public class TokenEditTokenCollection : List<TokenEditToken>
    {
        public void AddToken(string description, object value) { Add(new TokenEditToken(description, value)); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor (its Properties) or of a grid column's in-cell editor.
    /// One class serves every editor: each uses the settings that apply to it.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event EventHandler Changed;
        private void Change() => Changed?.Invoke(this, EventArgs.Empty);

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public TextEditStyles TextEditStyle { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();

        private bool readOnly; private char passwordChar; private string caption;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Change(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; Change(); } }
        public string Caption { get => caption; set { caption = value; Change(); } }

        // Combo box
        public List<object> Items { get; } = new List<object>();

        // Look-up
        private object dataSource; private string displayMember, valueMember;
        public object DataSource { get => dataSource; set { dataSource = value; Change(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; Change(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; Change(); } }
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        public int DropDownRows { get; set; }
        public Enum PopupFilterMode { get; set; }

        // Picture
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode { get; set; }

        // Token editor
        public TokenEditTokenCollection Tokens { get; } = new TokenEditTokenCollection();
        public List<string> Separators { get; } = new List<string>();
        public TokenEditMode EditMode { get; set; }
        public char EditValueSeparatorChar { get; set; } = ',';
        public int DropDownRowCount { get; set; }
        public event TokenEditValidateTokenEventHandler ValidateToken;
        public event TokenEditBeforeShowPopupPanelEventHandler BeforeShowPopupPanel;
        public event MouseEventHandler MouseDown;
        internal bool RaiseValidateToken(TokenEditValidateTokenEventArgs e) { ValidateToken?.Invoke(this, e); return e.IsValid; }
        internal void RaiseBeforeShowPopupPanel(object sender, TokenEditBeforeShowPopupPanelEventArgs e) => BeforeShowPopupPanel?.Invoke(sender, e);
        internal void RaiseMouseDown(object sender, MouseEventArgs e) => MouseDown?.Invoke(sender, e);

        // Button in a grid cell
        public event EventHandler Click;
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);

        public void BeginUpdate() { }
        public void EndUpdate() => Change();
        public void BeginInit() { }
        public void EndInit() => Change();
    }

    public class RepositoryItemTextEdit : RepositoryItem { }
    public class RepositoryItemButtonEdit : RepositoryItem { }
    public class RepositoryItemCheckEdit : RepositoryItem { }
    public class RepositoryItemComboBox : RepositoryItem { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    // The forms only import this namespace.
    internal static class DXErrorProviderNamespace { }
}

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftCenter, RightCenter, TopCenter, BottomCenter }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BottomCenter }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum TokenEditMode { Default, TokenList, Manual }
    public enum TokenEditPopupFilterMode { Default, StartsWith, Contains }

    /// <summary>General editor: hosts a WinForms control (Inner) and keeps EditValue, Properties and
    /// the style/menu owners the designer gives it.</summary>
    public abstract class BaseEdit : Control
    {
        protected readonly Control Inner;
        private object editValue;
        private bool syncing;

        protected BaseEdit(Control inner)
        {
            Inner = inner;
            Inner.Dock = DockStyle.Fill;
            Inner.Click += (s, e) => OnClick(e);
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Controls.Add(Inner);
            Properties.Changed += (s, e) => ApplyProperties();
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                if (!syncing) { syncing = true; try { ShowValue(); } finally { syncing = false; } }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The user changed the value in the hosted control.</summary>
        protected void UserChanged(object value)
        {
            if (syncing) return;
            syncing = true;
            try { EditValue = value; } finally { syncing = false; }
        }

        protected virtual void ShowValue() { Inner.Text = Convert.ToString(editValue); }
        protected virtual void ApplyProperties() { }

        public override string Text
        {
            get => Inner.Text;
            set => EditValue = value;
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyProperties(); }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new TextBox()) { }
        protected TextEdit(TextBox box) : base(box)
        {
            box.TextChanged += (s, e) => UserChanged(box.Text);
        }
        protected TextBox Box => (TextBox)Inner;
        protected override void ApplyProperties()
        {
            Box.PasswordChar = Properties.PasswordChar;
            Box.ReadOnly = Properties.ReadOnly;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }) { }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            var button = new Button { Text = "...", Dock = DockStyle.Right, Width = 24 };
            button.Click += (s, e) => ButtonPressed?.Invoke(this, new ButtonPressedEventArgs(Properties.Buttons.FirstOrDefault()));
            Controls.Add(button);
        }
        public event ButtonPressedEventHandler ButtonPressed;
    }

    public class ComboBoxEdit : BaseEdit
    {
        public ComboBoxEdit() : base(new ComboBox())
        {
            Combo.SelectedIndexChanged += (s, e) => { UserChanged(Combo.SelectedItem); SelectedIndexChanged?.Invoke(this, e); };
            Combo.TextChanged += (s, e) => { if (Combo.SelectedIndex < 0) UserChanged(Combo.Text); };
        }
        private ComboBox Combo => (ComboBox)Inner;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex { get => Combo.SelectedIndex; set { ApplyProperties(); Combo.SelectedIndex = value; } }
        protected override void ApplyProperties()
        {
            if (!Combo.Items.Cast<object>().SequenceEqual(Properties.Items))
            {
                Combo.Items.Clear();
                Combo.Items.AddRange(Properties.Items.ToArray());
            }
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.Enabled = !Properties.ReadOnly;
            ShowValue();
        }
        protected override void ShowValue()
        {
            int index = EditValue == null ? -1 : Combo.Items.IndexOf(EditValue);
            if (index >= 0 || Combo.DropDownStyle == ComboBoxStyle.DropDownList) Combo.SelectedIndex = index;
            else Combo.Text = Convert.ToString(EditValue);
        }
    }

    public class LookUpEdit : BaseEdit
    {
        public LookUpEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            Combo.SelectedIndexChanged += (s, e) => { if (!binding) UserChanged(Combo.SelectedIndex < 0 ? null : Combo.SelectedValue); };
        }
        private bool binding;
        private ComboBox Combo => (ComboBox)Inner;
        public int ItemIndex { get => Combo.SelectedIndex; set { ApplyProperties(); Combo.SelectedIndex = value < Combo.Items.Count ? value : -1; } }
        protected override void ApplyProperties()
        {
            if (Combo.DataSource == Properties.DataSource && Combo.ValueMember == (Properties.ValueMember ?? "") && Combo.DisplayMember == (Properties.DisplayMember ?? "")) return;
            binding = true;
            try
            {
                Combo.DataSource = null;
                Combo.DisplayMember = Properties.DisplayMember ?? "";
                Combo.ValueMember = Properties.ValueMember ?? "";
                Combo.DataSource = Properties.DataSource;
                ShowValue();
            }
            finally { binding = false; }
        }
        protected override void ShowValue()
        {
            if (Combo.DataSource == null) return;
            if (EditValue == null) Combo.SelectedIndex = -1; else if (Combo.ValueMember != "") Combo.SelectedValue = EditValue;
        }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new CheckBox())
        {
            Box.CheckedChanged += (s, e) => { UserChanged(Box.Checked); CheckedChanged?.Invoke(this, e); };
            EditValue = false;
        }
        private CheckBox Box => (CheckBox)Inner;
        public event EventHandler CheckedChanged;
        public bool Checked { get => Box.Checked; set => Box.Checked = value; }
        protected override void ShowValue() { Box.Checked = EditValue is bool b && b; }
        protected override void ApplyProperties() { Box.Text = Properties.Caption; Box.Enabled = !Properties.ReadOnly; }
    }

    public class PictureEdit : BaseEdit
    {
        public PictureEdit() : base(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }) { }
        private PictureBox Box => (PictureBox)Inner;
        public Image Image { get => EditValue as Image; set => EditValue = value; }
        protected override void ShowValue() { Box.Image = EditValue as Image; }
    }

    /// <summary>Token editor: a text box holding the tokens separated by EditValueSeparatorChar;
    /// ShowPopup offers the known tokens in a menu.</summary>
    public class TokenEdit : TextEdit
    {
        public TokenEdit()
        {
            Inner.MouseDown += (s, e) => Properties.RaiseMouseDown(this, e);
        }
        public event TokenEditValidateTokenEventHandler ValidateToken;
        public event TokenEditBeforeShowPopupPanelEventHandler BeforeShowPopupPanel;

        private char[] SeparatorChars =>
            Properties.Separators.SelectMany(x => x).Concat(new[] { Properties.EditValueSeparatorChar }).Distinct().ToArray();

        /// <summary>Checks each token typed (ValidateToken) and keeps the valid ones in EditValue.</summary>
        public new bool Validate()
        {
            var kept = new List<string>();
            foreach (var part in Convert.ToString(Box.Text).Split(SeparatorChars, StringSplitOptions.RemoveEmptyEntries))
            {
                string text = part.Trim();
                if (text.Length == 0) continue;
                var token = Properties.Tokens.FirstOrDefault(t => t.Description == text || Equals(t.Value, text));
                var e = new TokenEditValidateTokenEventArgs(text, token?.Value);
                ValidateToken?.Invoke(this, e);
                if (Properties.RaiseValidateToken(e)) kept.Add(Convert.ToString(token?.Value ?? text));
            }
            EditValue = string.Join(Properties.EditValueSeparatorChar.ToString(), kept);
            return true;
        }

        public void ShowPopup()
        {
            var e = new TokenEditBeforeShowPopupPanelEventArgs();
            BeforeShowPopupPanel?.Invoke(this, e);
            Properties.RaiseBeforeShowPopupPanel(this, e);
            var menu = new ContextMenuStrip();
            foreach (var token in Properties.Tokens)
            {
                var t = token;
                menu.Items.Add(t.Description, null, (s, a) =>
                {
                    string current = Box.Text.TrimEnd();
                    Box.Text = current.Length == 0 ? Convert.ToString(t.Value)
                        : current.TrimEnd(SeparatorChars) + Properties.EditValueSeparatorChar + Convert.ToString(t.Value);
                });
            }
            if (menu.Items.Count > 0) menu.Show(this, new Point(0, Height));
        }
    }

    public class TokenEditValidateTokenEventArgs : EventArgs
    {
        public TokenEditValidateTokenEventArgs(string description, object value) { Description = description; Value = value; IsValid = true; }
        public string Description { get; }
        public object Value { get; }
        public bool IsValid { get; set; }
    }
    public delegate void TokenEditValidateTokenEventHandler(object sender, TokenEditValidateTokenEventArgs e);
    public class TokenEditBeforeShowPopupPanelEventArgs : EventArgs { }
    public delegate void TokenEditBeforeShowPopupPanelEventHandler(object sender, TokenEditBeforeShowPopupPanelEventArgs e);

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new LabelAutoSizeMode AutoSizeMode { get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; set => AutoSize = value != LabelAutoSizeMode.None; }
        public object StyleController { get; set; }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.MiddleCenter;
        }
    }

    public class SimpleButton : Button
    {
        private SuperToolTip superTip;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; } }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (ImageOptions.Image != null) { Image = ImageOptions.Image; ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
            if (superTip != null) new ToolTip().SetToolTip(this, superTip.ToString());
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        private bool showCaption = true; private string caption;
        public bool ShowCaption { get => showCaption; set { showCaption = value; base.Text = value ? caption : ""; } }
        public override string Text { get => caption; set { caption = value; base.Text = showCaption ? value : ""; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
