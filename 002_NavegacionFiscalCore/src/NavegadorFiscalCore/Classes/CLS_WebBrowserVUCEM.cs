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
    /// Portal de la VUCEM: URL del catálogo (sección VUCEM); se entra con la e.firma del SAT.
    /// </summary>
    public class CLS_WebBrowserVUCEM : CLS_WebBrowserBase
    {
        public CLS_WebBrowserVUCEM(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {
            PortalCallBack = callBack;
            Portal = CLS_Enums_Info.TypeBrowser.VUCEM.ToString();
        }

        /// <summary>
        /// e.firma guardada para el SAT (la clave privada se guarda con Funciones.Codifica_).
        /// </summary>
        public override void LoadData()
        {
            CLS_FielTemporal_Navegador_Info fiel = new CLS_FielTemporal_Navegador_BAL().GetFIELInfo(CLS_Enums_Info.TypeBrowser.SAT.ToString());
            if (fiel == null)
                throw new Exception("No se encontró la e.firma del SAT.");
            Password = Funciones.Decodifica_(fiel.ClavePrivada);
            RFC = fiel.RFC;
        }

        public override bool ValidConfiguration() => new CLS_FielTemporal_Navegador_BAL().GetData(CLS_Enums_Info.TypeBrowser.SAT.ToString()).Rows.Count > 0;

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
