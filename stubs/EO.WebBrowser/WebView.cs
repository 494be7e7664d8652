// Stand-in for EO.WebBrowser (an embedded Chromium engine, not served by any registry here): a plain
// view that keeps the URL and its history and raises the navigation events. No network, no
// JavaScript: scripts answer null, the page is empty. A local file that is not a page is
// downloaded (copied). Written from the project's callers only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using EO.Base;
using EO.WebEngine;

namespace EO.WebBrowser
{
#pragma warning disable CS0067 // print and new-window events: nothing here prints or opens windows
    public class WebView : IDisposable
    {
        private readonly List<string> _history = new List<string>();
        private int _index = -1;
        private int _ticket;
        internal Control Host;

        public event BeforeNavigateHandler BeforeNavigate;
        public event EventHandler UrlChanged;
        public event LoadCompletedEventHandler LoadCompleted;
        public event EventHandler<NewWindowEventArgs> NewWindow;
        public event EventHandler<ShouldForceDownloadEventArgs> ShouldForceDownload;
        public event EventHandler<BeforeDownloadEventArgs> BeforeDownload;
        public event EventHandler<DownloadEventArgs> DownloadCompleted;
        public event EventHandler<BeforePrintEventArgs> BeforePrint;
        public event EventHandler<AfterPrintEventArgs> AfterPrint;

        public string Url { get; private set; } = string.Empty;
        public string Title { get; set; }
        public string StatusMessage { get; private set; } = string.Empty;
        public bool IsCreated { get; private set; }
        public bool CanEvalScript => IsCreated && Url.Length > 0;
        public IntPtr Handle { get; private set; }
        public ThreadRunner ThreadRunner { get; internal set; }
        public Engine Engine { get; } = new Engine();
        public object ObjectForScripting { get; set; }
        public object InputMsgFilter { get; set; }

        public void Create(IntPtr handle)
        {
            Handle = handle;
            IsCreated = true;
        }

        public void LoadUrl(string url) => Run(url, 0, false);

        public void LoadUrlAndWait(string url) => Run(url, 0, true);

        public void GoBack() => Run(null, -1, false);

        public void Reload() => Run(null, 1, false);

        /// <summary>Drops a navigation that is still waiting for the owning thread.</summary>
        public void StopLoad() => Interlocked.Increment(ref _ticket);

        public object EvalScript(string script, bool option = false) => null;

        public string GetHtml() => "<html><head></head><body></body></html>";

        public DOM.Window GetDOMWindow() => new DOM.Window();

        public void SetFocus(bool focus) { }

        public void SendChar(char c) { }

        public void SendKeyEvent(bool down, KeyCode key) { }

        public static void DoEvents() => Application.DoEvents();

        public void Close(bool option) => Destroy();

        public void Destroy()
        {
            StopLoad();
            IsCreated = false;
        }

        public void Dispose() => Destroy();

        // step: 0 = new page, -1 = back one entry, 1 = same entry again.
        private void Run(string url, int step, bool wait)
        {
            int ticket = _ticket;
            Action go = () => Navigate(url, step, ticket);
            Control host = Host;
            if (host == null || !host.IsHandleCreated) go();
            else if (!wait) host.BeginInvoke(go);
            else if (host.InvokeRequired) host.Invoke(go);
            else go();
        }

        private void Navigate(string url, int step, int ticket)
        {
            if (ticket != _ticket) return;
            if (step < 0) { if (_index <= 0) return; url = _history[_index - 1]; }
            else if (step > 0) { if (_index < 0) return; url = _history[_index]; }
            var before = new BeforeNavigateEventArgs { OldUrl = Url, NewUrl = url ?? string.Empty, FrameName = string.Empty };
            BeforeNavigate?.Invoke(this, before);
            if (before.Cancel || Download(before.NewUrl)) return;

            if (step == 0)
            {
                _history.RemoveRange(_index + 1, _history.Count - _index - 1);
                _history.Add(before.NewUrl);
                _index++;
            }
            else if (step < 0) _index--;

            bool changed = Url != before.NewUrl;
            Url = before.NewUrl;
            Title = Url;
            if (changed) UrlChanged?.Invoke(this, EventArgs.Empty);
            LoadCompleted?.Invoke(this, new LoadCompletedEventArgs { Url = Url, HttpStatusCode = 200 });
        }

        // A file:// URL of a local file that is not a page is a download, as in an engine: the page
        // stays; ShouldForceDownload gets the file's type, BeforeDownload its path, and unless the
        // item is cancelled the file is copied to the FilePath set there and DownloadCompleted
        // tells whether the copy worked.
        private bool Download(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || !uri.IsFile || !File.Exists(uri.LocalPath)) return false;
            string extension = Path.GetExtension(uri.LocalPath).ToLowerInvariant();
            if (extension == ".htm" || extension == ".html") return false;

            var item = new DownloadItem { MimeType = extension == ".pdf" ? "application/pdf" : "application/octet-stream" };
            ShouldForceDownload?.Invoke(this, new ShouldForceDownloadEventArgs { MimeType = item.MimeType });
            var before = new BeforeDownloadEventArgs { Item = item, FilePath = uri.LocalPath };
            BeforeDownload?.Invoke(this, before);
            if (item.Canceled) return true;
            try
            {
                File.Copy(uri.LocalPath, before.FilePath, true);
                item.State = DownloadState.Complete;
            }
            catch (Exception)
            {
                item.State = DownloadState.Failed;
            }
            DownloadCompleted?.Invoke(this, new DownloadEventArgs { Item = item });
            return true;
        }
    }
#pragma warning restore CS0067

    /// <summary>A script object. With no page behind it, calling a function does nothing and answers null.</summary>
    public class JSObject
    {
        /// <summary>JavaScript's null: here the same null that EvalScript answers.</summary>
        public static readonly JSObject Null = null;

        public object InvokeFunction(string name, params object[] args) => null;
    }

    public class ThreadRunner : IDisposable
    {
        public WebView CreateWebView(BrowserOptions options)
        {
            var view = new WebView { ThreadRunner = this };
            view.Create(IntPtr.Zero);
            return view;
        }

        public void Dispose() { }
    }

    public static class Runtime
    {
        /// <summary>Accepts the licence text; the stand-in has nothing to unlock.</summary>
        public static void AddLicense(string license) { }
    }
}

namespace EO.WebBrowser.DOM
{
    public class Window
    {
        public Document document { get; } = new Document();
    }

    public class Document
    {
        /// <summary>The page is empty: every id gives an element with nothing behind it.</summary>
        public JSObject getElementById(string id) => new JSObject();
    }
}
