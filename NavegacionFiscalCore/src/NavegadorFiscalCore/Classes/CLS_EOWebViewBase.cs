using System;
using EO.WebBrowser;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.MINETRA.WinForms.Common.Classes;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Base class that wires the embedded browser's LoadCompleted, BeforeNavigate and UrlChanged
    /// events to abstract handlers that derived classes implement.
    /// </summary>
    public abstract class CLS_EOWebViewBase
    {
        /// <summary>
        /// Contiene la referencia del EOWevView
        /// </summary>
        protected WebView HideWebBrowser;

        /// <summary>
        /// Evento por cada vez que se carga una pagina
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected abstract void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e);

        /// <summary>
        /// Evento que se carga antes de la navegacion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected abstract void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e);

        /// <summary>
        /// Evento que se realiza cuando cambia la URL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected abstract void BaseWebView_UrlChanged(object sender, EventArgs e);

        /// <summary>
        /// Abrir una URL
        /// </summary>
        /// <param name="URL"></param>
        public abstract void LoadUrl(string URL);

        /// <summary>
        /// constructor de la clase
        /// </summary>
        public CLS_EOWebViewBase()
        {
            // The parameterless constructor creates its own WebView, so this instance owns that
            // browser.
            HideWebBrowser = new WebView();

            //Inicializar eventos de EOWebview
            InitializeEvents();
        }

        /// <summary>
        /// constructor de la clase
        /// </summary> 
        /// <param name="EOWebview">Contiene la referencia del EOWebView</param>
        public CLS_EOWebViewBase(WebView EOWebview)
        {
            // A null WebView makes InitializeEvents throw NullReferenceException when it
            // subscribes.
            HideWebBrowser = EOWebview;

            //Inicializar eventos de EOWebview

            InitializeEvents();
        }
        /// <summary>
        /// Funcion que inicializa los eventos de EOWebView
        /// </summary>
        private void InitializeEvents()
        {
            // These subscriptions run inside the base constructor, before the derived
            // constructor's body. A handler that fires early can see derived fields that are not
            // yet initialised.
            HideWebBrowser.LoadCompleted += new LoadCompletedEventHandler(WebView_LoadCompleted);
            HideWebBrowser.BeforeNavigate += new BeforeNavigateHandler(WebView_BeforeNavigate);
            HideWebBrowser.UrlChanged += new EventHandler(BaseWebView_UrlChanged);
        }
    }
}
