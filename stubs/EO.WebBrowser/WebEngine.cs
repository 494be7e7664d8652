// Stand-in for EO.WebBrowser (an embedded Chromium engine, not served by any registry here): the
// engine's options and cookies as plain holders, and EO.WinForm.WebControl as a Panel.
using System.Collections.Generic;
using System.Windows.Forms;

namespace EO.WebEngine
{
    public class BrowserOptions
    {
        public bool AllowJavaScript { get; set; }
        public bool AllowJavaScriptAccessClipboard { get; set; }
        public bool AllowJavaScriptCloseWindow { get; set; }
        public bool AllowJavaScriptDOMPaste { get; set; }
        public bool AllowZooming { get; set; }
    }

    public class WebViewOptions
    {
        public bool AllowJavaScript { get; set; }
        public bool EnableWebSecurity { get; set; }
    }

    public class EngineOptions
    {
        private WebViewOptions _defaultWebViewOptions;

        public static EngineOptions Default { get; } = new EngineOptions();

        public void SetDefaultWebViewOptions(WebViewOptions options) => _defaultWebViewOptions = options;
    }

    public class Cookie
    {
        private readonly string _name;
        private readonly string _value;

        public Cookie(string name, string value)
        {
            _name = name;
            _value = value;
        }

        public string Domain { get; set; }
    }

    public class CookieManager
    {
        private readonly List<Cookie> _cookies = new List<Cookie>();

        public void SetCookie(Cookie cookie) => _cookies.Add(cookie);
    }

    public class Engine
    {
        public CookieManager CookieManager { get; } = new CookieManager();
    }
}

namespace EO.WinForm
{
    /// <summary>A Panel holding its WebView; the view is created on the panel's window.</summary>
    public class WebControl : Panel
    {
        private EO.WebBrowser.WebView _webView;

        public EO.WebBrowser.WebView WebView
        {
            get { return _webView; }
            set
            {
                if (_webView != null) _webView.Host = null;
                _webView = value;
                if (value == null) return;
                value.Host = this;
                if (IsHandleCreated) value.Create(Handle);
            }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            _webView?.Create(Handle);
        }
    }
}
