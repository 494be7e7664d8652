using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// Runs a form's handler on the test thread and answers every modal window it opens (message
    /// boxes and dialogs) with the given result, so the handler runs to its end. Returns what each
    /// window showed: the message-box text under Mono, else the window's caption.
    /// </summary>
    public static class ModalDialogs
    {
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK, Action<Form> fill = null)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!form.Modal || !form.Visible) continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    if (text == null && fill != null) fill(form);
                    form.DialogResult = answer;
                    break;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }
    }
}
