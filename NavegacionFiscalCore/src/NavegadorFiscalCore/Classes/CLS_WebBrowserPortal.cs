using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Timers;
using EO.WebBrowser;
using LORVAVEX.EVRERA;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Portales sin automatización propia (SAT, INFONAVIT, VUCEM, FUNCIONPUBLICA, SISCON): cargan la
    /// URL del catálogo de su sección con la credencial guardada (LoadData de cada portal) y revisan
    /// los permisos de navegación; el inicio de sesión en la página lo hace el usuario.
    /// </summary>
    public abstract class CLS_WebBrowserPortal : CLS_WebBrowserBase
    {
        /// <summary>
        /// Callback del host (BrowserForm2). Las claves StepCustom son las que atiende
        /// BrowserForm2.Form_Load: EXCEPTION_BACKGROUND, MSSGGRAL, DOCUMENTCOMPLETED y BARSTATUS.
        /// </summary>
        protected CLS_BackgroundCallBack PortalCallBack;
        /// <summary>
        /// Sección del catálogo de URL (URLNavegador.Seccion) del portal.
        /// </summary>
        protected string Portal;

        protected CLS_WebBrowserPortal(WebView EOWebViewBase, CLS_BackgroundCallBack callBack, CLS_Enums_Info.TypeBrowser portal) : base(EOWebViewBase)
        {
            PortalCallBack = callBack;
            Portal = portal.ToString();
        }

        /// <summary>
        /// Carga la URL del catálogo y ejecuta el paso 99: LoadData (credenciales) y la carga de la
        /// URL principal. El inicio de sesión en la página lo hace el usuario.
        /// </summary>
        public override void Ingresar(int id)
        {
            try
            {
                GetUrlNavegador(id);
                if (URLNavegadorInfo == null)
                    throw new Exception("No se ha encontrado la Url Configurada.");
                HideWebBrowser.StopLoad();
                IsLogin = false;
                IsSesionIniciada = false;
                LoadData();
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
            }
            catch (Exception ex)
            {
                SaveBitacora(HideWebBrowser.Url, "Ingresar " + Portal, ex.Message);
                PortalCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "EXCEPTION_BACKGROUND", MssgError = ex.Message });
            }
        }

        /// <summary>
        /// URL del portal que el usuario tiene permitidas: todas con Permiso "N", si no las que se le
        /// concedieron a él, a sus grupos o a su puesto. Sin permiso de navegación, null.
        /// </summary>
        public override DataTable LoadDataURL()
        {
            try
            {
                PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(GLOBAL.gUsuario.Iniciales);
                if (PermisoUsuarioNavegacion == null)
                    throw new Exception("No tiene permiso de navegación." + Environment.NewLine + "Solicite permisos a Sistemas.");
                List<int> grupos = GLOBAL.gUsuario.GroupsIds ?? new List<int>();
                if (grupos.Count == 0)
                    grupos.Add(GLOBAL.gUsuario.GroupId);
                if (PermisoUsuarioNavegacion.Permiso == "N")
                    dtURLSPermitidas = URLNavegador.GetUrlnavegador(Portal);
                else
                    dtURLSPermitidas = PermisoUsuarioNavegacionBAL.GetURLsByUserPermitidas(Portal, GLOBAL.gUsuario.ID, grupos, GLOBAL.gUsuario.Puesto);
                return dtURLSPermitidas;
            }
            catch (Exception ex)
            {
                PortalCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "EXCEPTION_BACKGROUND", MssgError = ex.Message });
                return null;
            }
        }

        /// <summary>
        /// Acepta la URL si contiene la URL de alguna fila permitida; si no, IsError queda en true,
        /// se avisa al host y se guarda en la bitácora.
        /// </summary>
        public void CheckPermitionPortal(string URL)
        {
            IsError = dtURLSPermitidas == null || !dtURLSPermitidas.Rows.Cast<DataRow>().Any(r => r["URL"].ToString() != string.Empty && URL.Contains(r["URL"].ToString()));
            if (IsError)
            {
                SaveBitacora(URL, "ERROR DE PERMISO USER", "No cuentas con permiso a esta dirección.");
                PortalCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "MSSGGRAL", MssgGral = "No cuentas con permiso a esta dirección." });
            }
        }

        /// <summary>
        /// Con la sesión iniciada y sin Permiso "N", cancela la navegación a una URL no permitida.
        /// </summary>
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            if (IsSesionIniciada && PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso != "N")
                CheckPermitionPortal(e.NewUrl);
            if (IsError)
            {
                IsError = false;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Al cargar una página: la sesión cuenta como iniciada, el host muestra el título y oculta
        /// la espera.
        /// </summary>
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            IsSesionIniciada = true;
            PortalCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "DOCUMENTCOMPLETED", StrValue = HideWebBrowser.Title });
            PortalCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "BARSTATUS" });
        }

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
    }
}
