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
    /// Portal del INFONAVIT: URL del catálogo (sección INFONAVIT) y credencial por número de registro patronal (CLS_CredencialesInfonavit_BAL).
    /// </summary>
    public class CLS_WebBrowserINFONAVIT : CLS_WebBrowserBase
    {
        /// <summary>
        /// Credenciales (ID_NumeroRepatronal, NumeroDeRegistro, CorreoElectronico, Password) para la ayuda de BrowserForm2.
        /// </summary>
        public DataTable dtCredInfonavit;
        /// <summary>
        /// Credencial elegida; 0 = la primera registrada.
        /// </summary>
        public int IdNRP;
        /// <summary>
        /// Con una sola credencial no se pregunta: queda elegida.
        /// </summary>
        public bool Showhelp;

        public CLS_WebBrowserINFONAVIT(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {
            PortalCallBack = callBack;
            Portal = CLS_Enums_Info.TypeBrowser.INFONAVIT.ToString();
            dtCredInfonavit = new CLS_CredencialesInfonavit_BAL().getCredInfonavitwId();
            Showhelp = dtCredInfonavit.Rows.Count != 1;
            if (!Showhelp)
                IdNRP = Convert.ToInt32(dtCredInfonavit.Rows[0][0]);
        }

        /// <summary>
        /// Credencial elegida (IdNRP, o la primera); la contraseña se guarda con AES256.
        /// </summary>
        public override void LoadData()
        {
            DataRow[] filas = dtCredInfonavit.Select(IdNRP > 0 ? "ID_NumeroRepatronal = " + IdNRP : string.Empty);
            if (filas.Length == 0)
                throw new Exception("No se ha creado una Credencial de INFONAVIT.");
            RFC = filas[0]["NumeroDeRegistro"].ToString();
            Password = CLS_Encryption.AES256_Decrypt(filas[0]["Password"].ToString());
        }

        public override bool ValidConfiguration() => dtCredInfonavit.Rows.Count > 0;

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
