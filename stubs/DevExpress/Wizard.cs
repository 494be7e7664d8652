// Stand-in for DevExpress WinForms (not served by any registry here): DevExpress.XtraWizard. The
// wizard is a Panel showing one page at a time, with a title and Back / Next (Finish) / Cancel
// buttons raising the page events the forms subscribe. Written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }
    public enum WizardStyle { Wizard97, WizardAero }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction) { Direction = direction; }
        public Direction Direction { get; }
        public bool Valid { get; set; } = true;
    }
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class BaseWizardPage : Panel
    {
        public event EventHandler PageInit;
        public event WizardPageValidatingEventHandler PageValidating;
        internal void RaisePageInit() => PageInit?.Invoke(this, EventArgs.Empty);
        internal bool RaisePageValidating(Direction direction)
        {
            var e = new WizardPageValidatingEventArgs(direction);
            PageValidating?.Invoke(this, e);
            return e.Valid;
        }
    }

    public class WizardPage : BaseWizardPage { public string DescriptionText { get; set; } }
    public class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText { get; set; }
        public string ProceedText { get; set; }
    }
    public class CompletionWizardPage : BaseWizardPage
    {
        public bool AllowBack { get; set; } = true;
        public bool AllowCancel { get; set; } = true;
        public string FinishText { get; set; }
        public string ProceedText { get; set; }
    }

    public class WizardControl : Panel, ISupportInitialize
    {
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 44, Padding = new Padding(8, 4, 8, 4) };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
        private readonly Button back = new Button { Text = "< Atrás" }, next = new Button { Text = "Siguiente >" }, cancel = new Button { Text = "Cancelar" };
        private BaseWizardPage selected;

        public WizardControl()
        {
            buttons.Controls.AddRange(new Control[] { cancel, next, back });
            Controls.Add(buttons);
            Controls.Add(title);
            back.Click += (s, e) => Move(Direction.Backward);
            next.Click += (s, e) =>
            {
                var args = new WizardCommandButtonClickEventArgs(selected);
                NextClick?.Invoke(this, args);
                if (!args.Handled) Move(Direction.Forward);
            };
            cancel.Click += (s, e) => FindForm()?.Close();
        }

        public List<BaseWizardPage> Pages { get; } = new List<BaseWizardPage>();
        public bool UseCancelButton { get; set; } = true;
        public WizardStyle WizardStyle { get; set; }
        public event WizardCommandButtonClickEventHandler NextClick;

        public BaseWizardPage SelectedPage
        {
            get => selected;
            set
            {
                if (value == null || value == selected) return;
                selected = value;
                Show(value);
                if (IsHandleCreated) value.RaisePageInit();
            }
        }

        /// <summary>Validates the page shown and goes to the next one.</summary>
        public void SetNextPage() => Move(Direction.Forward);

        private void Move(Direction direction)
        {
            if (selected == null || !selected.RaisePageValidating(direction)) return;
            int index = Pages.IndexOf(selected) + (direction == Direction.Forward ? 1 : -1);
            if (index >= Pages.Count) { FindForm()?.Close(); return; }
            if (index >= 0) SelectedPage = Pages[index];
        }

        private void Show(BaseWizardPage page)
        {
            foreach (var p in Pages) p.Visible = p == page;
            page.Dock = DockStyle.Fill;
            page.BringToFront();
            title.Text = page.Text + (page is WizardPage w && !string.IsNullOrEmpty(w.DescriptionText) ? Environment.NewLine + w.DescriptionText
                : page is WelcomeWizardPage welcome ? Environment.NewLine + welcome.IntroductionText : "");
            int index = Pages.IndexOf(page);
            var completion = page as CompletionWizardPage;
            back.Enabled = index > 0 && (completion == null || completion.AllowBack);
            cancel.Visible = UseCancelButton && (completion == null || completion.AllowCancel);
            next.Text = index == Pages.Count - 1 ? "Finalizar" : "Siguiente >";
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            selected?.RaisePageInit();
        }

        public void BeginInit() { }
        public void EndInit()
        {
            if (selected == null && Pages.Count > 0) SelectedPage = Pages[0];
            else if (selected != null) Show(selected);
        }
    }
}
