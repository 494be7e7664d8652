// Stand-in for EO.WebBrowser (an embedded Chromium engine, not served by any registry here): the
// event arguments, handlers and enums the project's callers use.
using System;
using EO.Base;

namespace EO.WebBrowser
{
    public delegate void BeforeNavigateHandler(object sender, BeforeNavigateEventArgs e);
    public delegate void LoadCompletedEventHandler(object sender, LoadCompletedEventArgs e);

    public enum KeyCode { Tab = 9 }
    public enum DownloadAction { Save }
    public enum DownloadState { Complete, Failed }
    public enum PrintResult { Default }

    public class BeforeNavigateEventArgs : EventArgs
    {
        public string OldUrl { get; internal set; }
        public string NewUrl { get; internal set; }
        public string FrameName { get; internal set; }
        public bool Cancel { get; set; }
    }

    public class LoadCompletedEventArgs : EventArgs
    {
        public string Url { get; internal set; }
        public int HttpStatusCode { get; internal set; }
    }

    public class NewWindowEventArgs : EventArgs
    {
        public string TargetUrl { get; internal set; }
        public bool Accepted { get; set; }
        public WebView TargetView { get; set; }
    }

    public class ShouldForceDownloadEventArgs : EventArgs
    {
        public string MimeType { get; internal set; }
        public bool ForceDownload { get; set; }
        public bool Ignore { get; set; }
    }

    public class BeforeDownloadEventArgs : EventArgs
    {
        public DownloadItem Item { get; internal set; } = new DownloadItem();
        public string FilePath { get; set; }
        public string DownloadFileName { get; set; }
        public bool ShowDialog { get; set; }
        public DownloadAction Action { get; set; }
    }

    public class DownloadEventArgs : EventArgs
    {
        public DownloadItem Item { get; internal set; } = new DownloadItem();
    }

    public class BeforePrintEventArgs : EventArgs
    {
        public PrintSettings PrinterSettings { get; } = new PrintSettings();

        public void Cancel() { }

        public void Continue(bool option) { }
    }

    public class AfterPrintEventArgs : EventArgs
    {
        public PrintResult Result { get; internal set; }
    }
}

// EO.Base: imported by CLS_WebBrowserSIPREDI; holds the items the event arguments above hand out.
namespace EO.Base
{
    public class DownloadItem
    {
        public string MimeType { get; internal set; }
        public EO.WebBrowser.DownloadState State { get; internal set; }
        internal bool Canceled { get; private set; }

        public void Cancel() => Canceled = true;
    }

    public class PrintSettings
    {
        public bool PrintToFile { get; set; }
        public string PrintFileName { get; set; }
        public string PrinterName { get; set; }
    }
}
