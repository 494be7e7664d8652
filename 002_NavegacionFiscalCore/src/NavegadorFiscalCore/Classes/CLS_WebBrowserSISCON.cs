using System;
using System.Data;
using System.Timers;
using EO.WebBrowser;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.BusinessLayer;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Portal SISCON: URL del catálogo (sección SISCON); no guarda credenciales.
    /// </summary>
    public class CLS_WebBrowserSISCON : CLS_WebBrowserBase
    {
        public CLS_WebBrowserSISCON(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {
            PortalCallBack = callBack;
            Portal = CLS_Enums_Info.TypeBrowser.SISCON.ToString();
        }

        /// <summary>
        /// SISCON no tiene credenciales guardadas.
        /// </summary>
        public override void LoadData() { }

        public override bool ValidConfiguration() => true;

        #region Flujo común (CLS_WebBrowserBase)
        public override void Ingresar(int id) => PortalIngresar(id);
        public override DataTable LoadDataURL() => PortalLoadDataURL();
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e) => PortalBeforeNavigate(e);
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e) => PortalLoadCompleted();
        protected override void BaseWebView_UrlChanged(object sender, EventArgs e) { }
        public override void LoadUrl(string URL) => HideWebBrowser.LoadUrl(URL);
        public override void Close() => IsSesionIniciada = IsLogin = false;
        public override void sleep_Start() { }
        /// <summary>
        /// Los campos de la página de acceso no se conocen aquí: el usuario inicia sesión en ella.
        /// </summary>
        public override bool Login() => false;
        protected override void TimerLogin_Elapsed(object sender, ElapsedEventArgs e) { }
        protected override void TimerStep_Elapsed(object sender, ElapsedEventArgs e) { }
        #endregion
    }
}
