/*
 * Drives a hidden EO.WebBrowser WebView through a certificate login on the IMSS incident portal
 * and reports every stage to the host through CallBack events. Ingresar resolves the configured
 * URL entry, clears the session flags, starts the timers and sets StepNumber to 99, so sleep_Start
 * runs LoadData. LoadData reads the stored credential and certificate files and then opens the
 * FIEL page. Each finished page load reaches WebView_LoadCompleted, which normalizes the URLs,
 * picks the next StepNumber and calls sleep_Start to run that step. StepNumber and the flags
 * IsLogin, IsSesionIniciada, IsError and IsLoginReset are shared by the navigation events, the
 * timer handlers and the steps, and the login timer re-enters Ingresar until the attempt limit is
 * reached.
 */
using EO.WebBrowser;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.EVRERA;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjecs;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Declaracion de funciones y atributos del navegador IMSS
    /// </summary>
    public class CLS_WebBrowserIMSS : CLS_WebBrowserBase
    {
        private readonly string registro = string.Empty;
        /// <summary>
        /// Browser-type key used to read this browser's credential record (GetFIELInfo) and its
        /// configuration rows (GetData).
        /// </summary>
        private readonly string Tiponavegador = CLS_Enums_Info.TypeBrowser.IMSS.ToString();

        /// <summary>
        /// Entry page loaded by LoadUrl and Home, whatever URL they are given. BeforeNavigate
        /// treats a target that does not contain this portal path as leaving the portal.
        /// </summary>
        public string LinkMenu = "https://serviciosidse.imss.gob.mx/prcIncidencia/portal";
        #region Atributos y Objetos
        /// <summary>
        /// Certificate file bytes filled by ObtenerFirma. CargarCertificadoSesion and Login send
        /// them base64-encoded into page scripts. While this is null, Login returns false and no
        /// certificate script is injected.
        /// </summary>
        private byte[] _SertificatePemByte;
        /// <summary>
        /// Private key bytes. ObtenerFirma fills them only for the CERKEY credential type, and only
        /// the CERKEY branch of Login reads them.
        /// </summary>
        private byte[] _KeyPemByte;
        /// <summary>
        /// User taken from the encrypted credential record. Only the encrypted branch of LoadData
        /// sets it, and Login throws when it is blank.
        /// </summary>
        private string _UserPem = string.Empty;
        /// <summary>
        /// Recomputed on each completed load from whether the normalized URL contains "PEM". It
        /// decides whether step 2 fills the PEM form or runs Login, and whether step 4 runs
        /// RefrescarUrlPEM or BuscaIDSE.
        /// </summary>
        private bool _IsPEM;
        /// <summary>
        /// Encrypted credential record loaded by LoadData. Login reads its TipoCer to choose the
        /// PFX or CERKEY script, and ValidConfiguration returns false while it is null.
        /// </summary>
        private CLS_FielTemporal_Navegador_Info FIELEmpresa;
        /// <summary>
        /// Stored file names of the certificate and key. They are passed, escaped, as the first
        /// arguments of the injected login and certificate functions.
        /// </summary>
        private string NombreArchivoSATSN;
        private string NombreArchivoSATKEY;
        /// <summary>
        /// IDSE option chosen by BuscaIDSE. Its integer value becomes the giro query parameter, and
        /// Ingresar resets it for IMSS entries.
        /// </summary>
        private CLS_Enums_Info.URLIDSE urlidse;
        private CLS_BackgroundCallBack _callBack;

        private string url_nav = string.Empty;
        private string url_princ = string.Empty;
        private string url_fiel = string.Empty;
        private string url_final = string.Empty;
        /// <summary>
        /// Full URL catalogue loaded by LoadDataURL. ValidateLogin searches it with ExistURLFinal
        /// when neither configured target matches.
        /// </summary>
        private List<CLS_URLNavegador_Info> lstURLs = new List<CLS_URLNavegador_Info>();
        #endregion Atributos y Objetos

        /// <summary>
        /// CallBack stays null with this constructor. Nearly every handler calls
        /// CallBack.FireEvent, so the property must be assigned before any navigation or timer
        /// event runs.
        /// </summary>
        public CLS_WebBrowserIMSS()
        {
        }

        /// <summary>
        /// Gives the WebView to the base constructor and stores the callback that receives all
        /// progress, hide and error events.
        /// </summary>
        public CLS_WebBrowserIMSS(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {
            CallBack = callBack;
        }
        #region "Propiedades"

        /// <summary>
        /// Manejo de Eventos asincronos.
        /// </summary>
        public CLS_BackgroundCallBack CallBack
        {
            get
            {
                return _callBack;
            }
            set
            {
                _callBack = value;
            }
        }
        #endregion "Propiedades"

        #region "Eventos del Browser"
        /// <summary>
        /// Runs before each navigation and may cancel it. First it shows the non-blocking wait
        /// state, then it applies the exit, permission, error and SAT-page rules in that order.
        /// </summary>
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            try
            {
                ShowCargando(false);

                // A plain substring test, so any address that still contains the portal path,
                // query strings included, counts as inside the portal.
                if (!e.NewUrl.Contains("serviciosidse.imss.gob.mx/prcIncidencia/portal"))
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Regresando a la página de inicio del Navegador.", MssgDet = " " });
                }
                // Reaching the cadenas host after login and session start ends the session through
                // Close, which stops the timers and fires CLOSE. The remaining checks are skipped.
                if (e.NewUrl.Contains("cadenas.sat.gob.mx") && IsLogin && IsSesionIniciada)
                {
                    Close();
                    return;
                }
                // NODEFAULT users have every navigation after session start checked against their
                // allowed URLs. A denial sets IsError, which the next block turns into a
                // cancellation of this same navigation.
                if (IsSesionIniciada && PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso == "NODEFAULT")
                {
                    CheckPermition(e.NewUrl);
                }

                // IsError is a one-shot flag: it cancels one navigation and is cleared at once, so
                // the following navigation proceeds unless something sets the flag again.
                if (IsError)
                {
                    IsError = false;
                    e.Cancel = true;
                    ShowCargando(true);
                    HideCargando();
                }

                // These rules apply only to navigations that leave an existing page, so the first
                // load with an empty OldUrl is never cancelled or redirected here.
                if (HideWebBrowser != null && !String.IsNullOrWhiteSpace(e.OldUrl))
                {
                    // Going back to the FIEL page while logged in clears both flags and reloads
                    // it. Its LoadCompleted then sees url_nav equal to url_fiel with both flags
                    // false and runs step 2 to log in again.
                    if (URLNavegadorInfo != null && (!string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFIEL) && e.NewUrl == URLNavegadorInfo.URLFIEL.Trim()) && IsLogin && IsSesionIniciada)
                    {
                        IsLogin = false;
                        IsSesionIniciada = false;
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFIEL);
                    }

                    // Exact, case-sensitive string equality, so the same page with a different
                    // case or a trailing slash is not cancelled.
                    if (e.NewUrl == "https://serviciostributarios.siat.sat.gob.mx/PRESENTAR/OPCIONSELECCION" && IsLogin && IsSesionIniciada)
                    {
                        e.Cancel = true;
                        ShowCargando(false);
                        HideCargando();
                    }

                    if (e.NewUrl == "https://sisat.sat.gob.mx/PRESENTAR/OPCIONSELECCION" && IsLogin && IsSesionIniciada)
                    {
                        e.Cancel = true;
                        ShowCargando(false);
                        HideCargando();
                    }
                }

                // Once the session is started, every navigation hides the host's wait overlay.
                if (IsSesionIniciada)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDE_CTR_URL" });
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "ERROR AL NAVEGAR A URL'S";
                SaveBitacora(url_nav, ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR_BACKGROUND_CALLBACK_FATAL", MssgGral = "Ocurrió un error no controlado . \n " + ex.Message });
                return;
            }
        }

        /// <summary>
        /// Central dispatcher: after each completed load it refreshes the normalized URLs and
        /// chooses the next StepNumber for sleep_Start from where the browser is and from the
        /// IsLogin and IsSesionIniciada flags.
        /// </summary>
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            try
            {
                // Creating the view here restarts the whole flow: both flags are cleared and
                // StepNumber goes back to 0.
                if (!HideWebBrowser.IsCreated)
                {
                    HideWebBrowser.Create(HideWebBrowser.Handle);
                    IsSesionIniciada = false;
                    IsLogin = false;
                    StepNumber = 0;
                }


                // Loads with no URL and internal about: pages are ignored, so blank pages never
                // move the flow.
                if (e.Url != null && HideWebBrowser != null && !(e.Url.ToString().Contains("about:")))
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "URL", MssgGral = HideWebBrowser.Url == null ? string.Empty : HideWebBrowser.Url });
                    // Must run before the comparisons below, because they use url_nav and url_fiel
                    // from this load.
                    ObtenerIdentificador();


                    // If the entry has no principal URL, url_princ is empty and the load only
                    // reports the URL.
                    if (!string.IsNullOrWhiteSpace(url_princ))
                    {
                        IsError = false;

                        _IsPEM = url_nav.Contains("PEM");
                        // This can set IsLoginReset, clear IsSesionIniciada and call
                        // ValidarCierreLogin, and so Ingresar, before the step choice below reads
                        // those flags.
                        ReemplazaTagChromCaptcha();

                        // Non-PEM pages get the certificate scripts injected on every load while
                        // logged in, because the page context is new after each navigation.
                        if (IsLogin && !_IsPEM)
                        {
                            CargarCertificadoSesion();
                        }

                        // Example sequence: after LoadData opens the FIEL page, both flags are
                        // false, so step 2 runs and Login sets IsLogin. A later load that reaches
                        // the final URL passes ValidateLogin, and sendStopLogin runs step 3, which
                        // sets IsSesionIniciada. Returning to the FIEL page after that runs step
                        // 7.
                        if ((url_nav == url_fiel.Trim()) && IsLogin && IsSesionIniciada)
                        {
                            ProcesoBitacora = "WB_COMPLETED URL_FIEL";
                            StepNumber = 7;
                            sleep_Start();
                        }
                        else if ((url_nav == url_fiel.Trim()) && !IsLogin && !IsSesionIniciada)
                        {
                            ProcesoBitacora = "Obteniendo el xml y la clave privada del certificado.";
                            StepNumber = 2;
                            sleep_Start();
                        }
                        else if (ValidateLogin())
                        {
                            sendStopLogin();
                        }
                        else if (url_nav == "WWWMAT.SIAT.SAT.GOB.MXOPCIONCONFIRMAR" || url_nav == "WWWMAT.SIAT.SAT.GOB.MX/PASATCOMPLETO")
                        {
                            if (IsLogin && !IsSesionIniciada && !IsError)
                            {
                                ProcesoBitacora = "WB_COMPLETED PROPUESTA DE FECHA DE DECLARACIÓN";
                                StepNumber = 4;
                                sleep_Start();
                            }
                        }
                        if (IsSesionIniciada)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDE_CTR_URL" });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "ERROR AL NAVEGAR A URL'S";
                SaveBitacora(url_nav, ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Estamos iniciando sesión, espere por favor.", MssgDet = "El servicio se encuentra caido" });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR_BACKGROUND_CALLBACK_FATAL", MssgGral = "Ocurrió un error no controlado . \n " + ex.Message });
                return;
            }
        }

        /// <summary>
        /// Carga en la página los scripts y los datos del certificado de la sesión
        /// </summary>
        private void CargarCertificadoSesion()
        {
            try
            {
                // With no certificate loaded, nothing is injected and no error is raised.
                if (_SertificatePemByte != null)
                {
                    string certificado = Convert.ToBase64String(_SertificatePemByte);
                    // If scripting is not yet available, injection is skipped. It is tried again
                    // on the next completed load, because LoadCompleted calls this method on every
                    // load while IsLogin is set and _IsPEM is false.
                    if (!HideWebBrowser.CanEvalScript)
                    {
                        return;
                    }

                    // The three template scripts define setCertificado, setCertificadoFirma and
                    // setCertificadoSesion on the page, so they must be evaluated before the calls
                    // below.
                    HideWebBrowser.EvalScript(ScriptTemplates.ScriptInicial().ToString(), false);
                    HideWebBrowser.EvalScript(ScriptTemplates.ScriptCarga().ToString(), false);
                    HideWebBrowser.EvalScript(ScriptTemplates.ScriptFirma().ToString(), false);
                    // The base64 text needs no escaping because its alphabet has no quotes or
                    // backslashes. The file name and password are escaped because they are user
                    // data placed inside single-quoted JavaScript literals.
                    HideWebBrowser.EvalScript("setCertificado('" + EscaparJs(NombreArchivoSATSN) + "', '" + certificado + "', '" + EscaparJs(Password) + "');", false);
                    HideWebBrowser.EvalScript("setCertificadoFirma('" + EscaparJs(NombreArchivoSATSN) + "', '" + certificado + "', '" + EscaparJs(Password) + "');", false);
                    HideWebBrowser.EvalScript("setCertificadoSesion('" + EscaparJs(NombreArchivoSATSN) + "', '" + certificado + "', '" + EscaparJs(Password) + "');", false);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// URL changes are not handled here; every decision is taken in WebView_BeforeNavigate and
        /// WebView_LoadCompleted.
        /// </summary>
        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {

        }
        #endregion "Eventos del Browser"
        #region "Eventos Timer's"
        /// <summary>
        /// The login timer firing means the login did not finish in time. ValidarCierreLogin then
        /// either retries through Ingresar or gives up.
        /// </summary>
        protected override void TimerLogin_Elapsed(Object sender, ElapsedEventArgs e)
        {
            ValidarCierreLogin();
        }

        protected override void TimerStep_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {

                // A started session stops both timers and resets the attempt counter to 1. The
                // switch below still runs once for the current step.
                if (IsSesionIniciada)
                {
                    Num_Intentos = 1;
                    StartTimers(false);
                    HideCargando();
                }


                switch (StepNumber)
                {
                    case 1:
                    case 2:
                    case 99:
                        // The retry notice is shown only while the time since Ingresar set
                        // TimeLogin is within the login timer interval. After that,
                        // TimerLogin_Elapsed takes over with a retry or a failure.
                        if ((DateTime.Now - TimeLogin).TotalMilliseconds <= TimerLogin.Interval)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Tiempo de Espera.", MssgDet = "El servicio FIEL (SAT) te tomo mucho tiempo, te haremos un reintento de la navegación, tiempo inicial:" + System.Environment.NewLine + string.Format("Reintentando {0} de {1} {2}", Num_Intentos, MaximoIntentos, System.Environment.NewLine) + string.Format("Su petición tuvo un tiempo de procesamiento de {0} seg - MAX 180 seg.", (DateTime.Now - TimeLogin).Seconds) });
                        }
                        break;
                    case 3:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Estamos iniciando sesión, espere por favor.", MssgDet = "Cargando información de la cédula" });
                        HideCargando();
                        break;
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "WB_COMPLETED", MssgError = ex.Message });
                return;
            }
        }
        #endregion "Eventos Timer's"

        #region "Funciones"

        /// <summary>
        /// The URL argument is ignored; the view always goes to LinkMenu.
        /// </summary>
        public override void LoadUrl(string URL)
        {
            HideWebBrowser.LoadUrl(LinkMenu);
        }

        /// <summary>
        /// Starts or restarts a login for catalogue entry id. GetUrlNavegador runs outside the try,
        /// so its exceptions reach the caller. A missing URLNavegadorInfo afterwards ends in a
        /// fatal "URL not found" event.
        /// </summary>
        public override void Ingresar(int id)
        {
            GetUrlNavegador(id);

            try
            {
                if (URLNavegadorInfo != null)
                {
                    // Stops any page still loading, so its LoadCompleted does not run step logic
                    // against the state being reset below.
                    HideWebBrowser.StopLoad();



                    // For IMSS entries the previous IDSE choice is cleared, so BuscaIDSE must pick
                    // it again from the principal URL.
                    if (URLNavegadorInfo.Seccion == CLS_Enums_Info.CatalogoURL.IMSS.ToString())
                    {
                        urlidse = CLS_Enums_Info.URLIDSE.noencontrado;
                    }

                    ShowCargando(false);

                    if (IsSesionIniciada)
                    {
                        IsSesionIniciada = false;
                    }

                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Estamos iniciando sesión, espere por favor.", MssgDet = string.Empty });
                    ShowCargando(false);
                    IsLogin = false;
                    IsSesionIniciada = false;
                    // The timers start before TimeLogin is stamped. TimerStep_Elapsed measures the
                    // timeout notice from TimeLogin, and ValidarCierreLogin decides retries.
                    StartTimers(true);
                    // Cleared so that ValidarCierreLogin applies the normal attempt limit to this
                    // attempt.
                    IsLoginReset = false;
                    TimeLogin = DateTime.Now;
                    // Step 99 makes sleep_Start call LoadData, which loads credentials and then
                    // opens the FIEL page.
                    StepNumber = 99;
                    sleep_Start();
                }
                else
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR_BACKGROUND_CALLBACK_FATAL", MssgGral = "No se ha encontrado la Url Configurada." });
                    return;
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR_BACKGROUND_CALLBACK_FATAL", MssgGral = "Ocurrió un error al momento de obtener información a través del Navegador. \n " + ex.Message });
                return;
            }
        }

        /// <summary>
        /// Ends the session without touching IsLogin. It stops the timers, hides the overlay and
        /// fires CLOSE so the host can dismiss the browser.
        /// </summary>
        public override void Close()
        {
            IsSesionIniciada = false;
            StartTimers(false);
            HideCargando();
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "CLOSE" });
        }

        public void CheckPermition(string URL)
        {
            try
            {
                bool isok = false;
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    if (dtURLSPermitidas.Rows.Cast<DataRow>().Where(e => URL.Contains(e["URL"].ToString())).ToList().Count > 0)
                    {
                        isok = true;
                    }
                }

                if (!isok)
                {
                    ProcesoBitacora = "ERROR DE PERMISO USER";
                    ErrorMessageBitacora = "No cuentas con permiso a esta dirección.";
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDE_CTR_URL" });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR_BACKGROUND_CALLBACK_FATAL", MssgGral = "No cuentas con permiso a esta dirección." });
                    // BeforeNavigate reads IsError right after this call and cancels the
                    // navigation being checked.
                    IsError = true;
                }
                else
                {
                    ProcesoBitacora = "INICIO SESION NAVEGADOR";
                    ErrorMessageBitacora = String.Empty;
                    // Step 6 only clears IsError in sleep_Start, which confirms the allowed
                    // navigation.
                    StepNumber = 6;
                    sleep_Start();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the action for the current StepNumber synchronously on the calling thread after a
        /// 100 ms pause. Every step exception is logged against the current URL and reported as
        /// WB_COMPLETED with the error text.
        /// </summary>
        public override void sleep_Start()
        {
            try
            {
                Thread.Sleep(100);
                switch (StepNumber)
                {
                    case 0:
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDE_CTR_URL", MssgGral = String.Empty, MssgDet = String.Empty });
                            break;
                        }

                    case 1:
                        {
                            // Step 1 restarts the login from scratch: it clears both flags and
                            // opens the FIEL page, or reports a catalogue error when no FIEL URL
                            // is configured.
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Estamos iniciando sesión, espere por favor.", MssgDet = "Cargando pagina de ingreso de certificado." });
                            IsSesionIniciada = false;
                            IsLogin = false;
                            ShowCargando(false);

                            if (!string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFIEL) && URLNavegadorInfo.URLFIEL != " ")
                            {
                                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFIEL);
                            }
                            else
                            {
                                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Revisa el catalogo <URL_NAVEGADOR>", MssgDet = "La ruta para realizar la navegación es incorrecta." });
                            }
                            break;
                        }
                    // Step 2 fills and submits the login form. The one-second pauses around it
                    // give the page time to settle. Login exceptions are caught by this method's
                    // handler, and IsLogin stays false.
                    case 2:
                        {
                            ShowCargando(false);
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Estamos iniciando sesión, espere por favor.", MssgDet = "Obteniendo el xml y la clave privada del certificado." });
                            System.Threading.Thread.Sleep(1000);

                            // Runs only while not logged in, so a repeated step 2 on the same page
                            // does not submit twice.
                            if (!IsLogin)
                            {
                                if (_IsPEM)
                                {
                                    IsLogin = PEM(HideWebBrowser);
                                }
                                else
                                {
                                    IsLogin = Login();
                                }
                            }

                            System.Threading.Thread.Sleep(1000);
                            break;
                        }
                    // Step 3 marks the session started. From then on the navigation handlers keep
                    // firing HIDE_CTR_URL, and the step timer stops both timers on its next tick.
                    case 3:
                        {
                            ShowCargando(true);
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Estamos iniciando sesión, espere por favor.", MssgDet = "Cargando información de la cédula" });
                            IsSesionIniciada = true;
                            IsError = false;
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDE_CTR_URL", MssgGral = String.Empty, MssgDet = String.Empty });

                            break;
                        }
                    // Step 4 runs on the SAT confirmation pages after login: PEM entries refresh
                    // their menu, others pick and open the IDSE option.
                    case 4:
                        if (_IsPEM)
                        {
                            RefrescarUrlPEM();
                        }
                        else
                        {
                            BuscaIDSE();
                        }
                        break;
                    // Steps 5 and 7 both reload the entry's principal page. Step 7 is the one
                    // LoadCompleted chooses when the FIEL page loads during a started session.
                    case 5:
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        break;
                    // Step 6 follows a permitted navigation from CheckPermition and only clears
                    // the error flag.
                    case 6:
                        IsError = false;
                        break;

                    case 7:
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        break;
                    // Step 99 comes from Ingresar and loads the credential data before the FIEL
                    // page opens.
                    case 99:
                        LoadData();
                        break;

                    // Any other value, such as one set elsewhere, only shows a "verifying session"
                    // message.
                    default:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Estamos iniciando sesión, espere por favor.", MssgDet = "Verificando información de Sesión" });
                        break;
                }
            }
            catch (Exception ex)
            {
                SaveBitacora(HideWebBrowser.Url, "ERROR AL DETERMINAR LA OPERACION DE NAVEGACION", ex.Message);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "WB_COMPLETED", MssgError = ex.Message });
                return;
            }
        }

        /// <summary>
        /// Loads the credentials for the entry and then opens its FIEL page. For IMSS entries a
        /// missing credential or missing files stop the timers, report WB_COMPLETED with an error
        /// and WB_COMPLETED_STATE, and return without navigating. Other sections go straight to the
        /// FIEL page. Exceptions are logged and rethrown wrapped, so sleep_Start's handler reports
        /// them.
        /// </summary>
        public override void LoadData()
        {
            try
            {
                if (URLNavegadorInfo.Seccion == CLS_Enums_Info.CatalogoURL.IMSS.ToString())
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Estamos iniciando sesión, espere por favor.", MssgDet = "Obteniendo CERKEY del certificado" });
                    ProcesoBitacora = "Obteniendo CERKEY del certificado";

                    CLS_FielTemporalInfo fInfo = null;

                    // The entry named "URLFIEL1" uses the temporary FIEL record, which supplies
                    // only the password and RFC. Every other name uses the encrypted browser
                    // record.
                    if (URLNavegadorInfo.Nombre.ToUpper().Trim() == "URLFIEL1")
                    {
                        //FIEL Certificado  NO Encriptado
                        CLS_FielTemporal_BAL fielBal = new CLS_FielTemporal_BAL();
                        fInfo = fielBal.GetFIELInfo();

                        if (fInfo == null)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "WB_COMPLETED", MssgError = "No se ha creado una Credencial de IMSS en TEAM Minetra" });
                            StartTimers(false);
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "WB_COMPLETED_STATE" });
                            return;
                        }

                        Password = fInfo.ClavePrivada;
                        RFC = fInfo.RFC;
                    }
                    else
                    {
                        //FIEL Certificado  Encriptado
                        FIELEmpresa = new CLS_FielTemporal_Navegador_BAL().GetFIELInfo(Tiponavegador);

                        if (FIELEmpresa == null)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "WB_COMPLETED", MssgError = "No se ha creado una Credencial de IMSS en TEAM Minetra" });
                            StartTimers(false);
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "WB_COMPLETED_STATE" });
                            return;
                        }

                        // The stored password is passed through Funciones.Decodifica_ before use.
                        // The user and the certificate files come from the same record.
                        Password = Funciones.Decodifica_(FIELEmpresa.ClavePrivada);
                        RFC = FIELEmpresa.RFC;
                        _UserPem = FIELEmpresa.User;

                        // ObtenerFirma fills the file names and byte arrays that the login scripts
                        // need. A false result aborts before any page is opened.
                        if (!ObtenerFirma(FIELEmpresa))
                        {
                            ErrorMessageBitacora = "No se pudo descargar desde la BD el SELLO";
                            SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "WB_COMPLETED", MssgError = "No se pudo descargar desde la BD el SELLO" });
                            StartTimers(false);
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "WB_COMPLETED_STATE" });
                            return;
                        }
                    }
                }

                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFIEL);
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "ERROR AL OBTENER LOS DATOS DEL CERTIFICADO";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                throw new Exception("Ocurrió un error al momento de obtener la información del archivo : " + ex.Message);
            }
        }

        /// <summary>
        /// Picks the first IDSE enum name that appears in the principal URL, in the order
        /// Enum.GetNames returns them, and opens the incident query with giro set to that member's
        /// integer value. For example, a matched member with value 3 gives giro=3. No match gives a
        /// fatal event.
        /// </summary>
        private void BuscaIDSE()
        {
            try
            {
                string idse = Enum.GetNames(typeof(CLS_Enums_Info.URLIDSE)).ToList().Find(NPermitido);
                if (string.IsNullOrWhiteSpace(idse))
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR_BACKGROUND_CALLBACK_FATAL", MssgGral = "Ocurrió un error al momento de seleccionar la opción IDSE en el SUA Online" });
                    return;
                }

                urlidse = (CLS_Enums_Info.URLIDSE)Enum.Parse(typeof(CLS_Enums_Info.URLIDSE), idse);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Abriendo en Nueva Pestaña...", MssgDet = String.Empty });
                // Navigation is done through script in the page rather than LoadUrl. The resulting
                // load still passes through BeforeNavigate and LoadCompleted.
                HideWebBrowser.EvalScript(String.Format("document.location='https://serviciosidse.imss.gob.mx/prcIncidencia/procesos/consIncidencia.mvc?giro={0}&tipo=entrada'", (Int32)urlidse));
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDE_CTR_URL" });
            }
            catch (Exception)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR_BACKGROUND_CALLBACK_FATAL", MssgGral = "Ocurrió un error al momento de seleccionar la opción IDSE en el SUA Online" });
            }
        }
        /// <summary>
        /// Returns to LinkMenu, not to URLPrincipal, and only when an entry with a principal URL is
        /// loaded. The view is created first if needed, so Home also works before any navigation.
        /// </summary>
        public override void Home()
        {
            try
            {
                if (URLNavegadorInfo != null && !string.IsNullOrEmpty(URLNavegadorInfo.URLPrincipal))
                {

                    if (!HideWebBrowser.IsCreated)
                    {
                        HideWebBrowser.Create(HideWebBrowser.Handle);
                    }

                    ShowCargando(false);
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "INICIANDO_CTR_URL", MssgGral = "Espere por favor, estamos Conectando.", MssgDet = "Regresando a la página de inicio del Navegador." });
                    HideWebBrowser.LoadUrl(LinkMenu);
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR_BACKGROUND_CALLBACK_FATAL", MssgGral = "Ocurrió un error al momento de navegar a través del Navegador. " + ex.Message + System.Environment.NewLine });
            }
        }

        /// <summary>
        /// Goes back by reading the current HTML instead of using history. If the page contains the
        /// notice-button click script, the button is clicked. Otherwise a menu-response link leads
        /// to the SAT menu validation page. Any other page does nothing.
        /// </summary>
        public override void GoBack()
        {
            if (HideWebBrowser.IsCreated)
            {
                string md = HideWebBrowser.GetHtml();
                if (md.Contains("document.getElementsByName('IDB_MOSTRARAVISO_SEL')[0].click()"))
                {
                    HideWebBrowser.EvalScript("document.getElementsByName('IDB_MOSTRARAVISO_SEL')[0].click()");
                    return;
                }

                if (md.Contains("./RespuestaMenu.do"))
                {
                    HideWebBrowser.LoadUrl("https://wwwmat.siat.sat.gob.mx/menusiat/ValidarSeguir.do");
                }
            }
        }

        /// <summary>
        /// Hides the host's wait overlay; it carries no message.
        /// </summary>
        private void HideCargando()
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "HIDE_CTR_URL" });
        }

        /// <summary>
        /// Mostrar la espera para la navegación de la cédula 
        /// </summary>
        /// <param name="MuestraEspera">Verdadero o falso</param>
        private void ShowCargando(bool MuestraEspera)
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "YESNO_CTR_URL", BoolValue = MuestraEspera });
        }
        /// <summary>
        /// Realiza la obtencion del identificador al interior del navegador
        /// </summary>
        private void ObtenerIdentificador()
        {
            url_nav = HideWebBrowser.Url.ToString().ToUpper().Replace("HTTPS://", string.Empty).Replace("/Presentar/".ToUpper(), string.Empty);
            url_princ = string.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal) ? string.Empty : URLNavegadorInfo.URLPrincipal.ToUpper().Replace("HTTPS://", string.Empty).Replace("/Presentar/".ToUpper(), string.Empty);
            url_fiel = string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFIEL) ? string.Empty : URLNavegadorInfo.URLFIEL.ToUpper().Replace("HTTPS://", string.Empty).Replace("/Presentar/".ToUpper(), string.Empty);
            url_final = string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFinal) ? string.Empty : URLNavegadorInfo.URLFinal.ToUpper().Replace("HTTPS://", string.Empty).Replace("/Presentar/".ToUpper(), string.Empty);
        }

        /// <summary>
        /// Refrezcar la URL del navegador cuando se trata de PEM
        /// </summary>
        private void RefrescarUrlPEM()
        {
            string nombre = URLNavegadorInfo.Nombre.ToUpper();
            switch (nombre)
            {
                case "URLSATPEMARRIBA":
                    HideWebBrowser.EvalScript("javascript:void(0)", false);
                    break;
                case "URLSATPEMABAJO":
                    HideWebBrowser.EvalScript("onclick=goto7039002()", false);
                    break;
                default:
                    HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                    break;
            }
        }

        /// <summary>
        /// Called from LoadCompleted when ValidateLogin confirms the login. It clears IsLoginReset
        /// so the retry logic is back to normal, then runs step 3.
        /// </summary>
        private void sendStopLogin()
        {
            ProcesoBitacora = "Cargando información de la cédula";
            IsLoginReset = false;
            StepNumber = 3;
            sleep_Start();
        }

        /// <summary>
        /// Decides what happens when the login timer fires or a reset is requested. A started
        /// session just stops the timers. Reaching MaximoIntentos without a reset gives a fatal
        /// event and resets the counter to 1. Otherwise the counter is raised and Ingresar retries.
        /// Example with MaximoIntentos 3 and a counter of 1: two retries run, and the third tick
        /// fails.
        /// </summary>
        private void ValidarCierreLogin()
        {
            try
            {
                Console.WriteLine(string.Format("Entro a dar click al link LOGIN.{0}", (DateTime.Now - TimeLogin).Seconds));
                if (IsSesionIniciada)
                {
                    StartTimers(false);
                    return;
                }

                // IsLoginReset bypasses the limit: the failure branch requires it false, and the
                // retry branch accepts it whatever the counter is. Ingresar clears it again.
                if (Num_Intentos >= MaximoIntentos && !IsLoginReset)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR_BACKGROUND_CALLBACK_FATAL", MssgGral = "Ocurrió un error no controlado . \n " + System.Environment.NewLine + "No se logro iniciar la sesión en el SAT en el tiempo establecido." });
                    StartTimers(false);
                    Num_Intentos = 1;
                    ShowCargando(true);
                    HideCargando();
                }
                else if ((!IsSesionIniciada && Num_Intentos <= MaximoIntentos) || IsLoginReset)
                {
                    StartTimers(false);
                    Console.WriteLine(string.Format("@@{0} :: {1}", Num_Intentos, DateTime.Now));
                    Num_Intentos++;
                    Ingresar(URLNavegadorInfo.Id);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Loads the URL catalogue and the user's navigation permission, fills dtURLSPermitidas and
        /// returns only its active rows. With no permission record the user gets a message and
        /// null. A null or empty permitted table also returns null.
        /// </summary>
        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable dtFinal = null;
                CLS_URLNavegador_BAL BALURL = new CLS_URLNavegador_BAL();
                lstURLs = BALURL.GetEntityObjects();

                PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                // The permission record is looked up by the global user's initials. Its Permiso
                // value, DEFAULT or NODEFAULT, also makes BeforeNavigate run CheckPermition.
                PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(GLOBAL.gUsuario.Iniciales.ToString());
                DataRow[] found;
                Int32 IDUSer = GLOBAL.gUsuario.ID;
                List<Int32> IDsGrupos = GLOBAL.gUsuario.GroupsIds;
                Int32 IDPuesto = GLOBAL.gUsuario.Puesto;

                // The user-based query always receives at least one group: the single GroupId is
                // used when the group list is null or empty.
                if (IDsGrupos == null)
                {
                    IDsGrupos = new List<int>();
                }

                if (IDsGrupos.Count <= 0)
                {
                    IDsGrupos.Add(GLOBAL.gUsuario.GroupId);
                }

                if (PermisoUsuarioNavegacion == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "WB_COMPLETED", MssgError = "No cuentas con los suficientes controlles, revisa con tu administrador la siguiente URL." + Environment.NewLine + "https://portal.example/WF/AdministradorPersonalizacion/ConfigNavegador.aspx" });
                    return null;
                }
                string Queryfilter = string.Empty;

                if (PermisoUsuarioNavegacion.Permiso == "DEFAULT")
                {
                    // DEFAULT users get every IMSS catalogue URL. Others get the URLs granted to
                    // their user id, groups or position.
                    dtURLSPermitidas = BALURL.GetUrlnavegador(CLS_Enums_Info.TypeBrowser.IMSS.ToString());
                }
                else
                {
                    dtURLSPermitidas = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas(CLS_Enums_Info.TypeBrowser.IMSS.ToString(), IDUSer, IDsGrupos, IDPuesto);
                    Queryfilter += "NODEFAULT";

                }

                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    // Clone copies only the columns, so dtFinal starts empty and receives only the
                    // ACTIVO rows. dtURLSPermitidas keeps all rows, and CheckPermition reads that
                    // unfiltered table.
                    dtFinal = dtURLSPermitidas.Clone();
                    // Only ACTIVO = True filters: for NODEFAULT users dtURLSPermitidas already
                    // holds only their own grants.
                    found = dtURLSPermitidas.Select(string.Format("ACTIVO = {0}", true));

                    if (found.Length != 0)
                    {
                        foreach (DataRow rw in found)
                        {
                            dtFinal.ImportRow(rw);
                        }
                    }
                    else
                    {
                        // With no active row the result is an empty table with the same columns
                        // rather than null.
                        dtFinal = dtURLSPermitidas.Clone();
                    }
                }
                return dtFinal;
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "WB_COMPLETED", MssgError = ex.Message });
                return null;
            }
        }

        /// <summary>
        /// Función de Login del Navegador.
        /// </summary>
        public override bool Login()
        {
            try
            {
                // Password and _UserPem are trimmed before testing, so both must be non-null. Both
                // checks throw, and the handler below rewraps the message.
                if (string.IsNullOrEmpty(Password.Trim()))
                {
                    throw new Exception("Contraseña inválida. Ingrese una contraseña válida.");
                }

                if (string.IsNullOrEmpty(_UserPem.Trim()))
                {
                    throw new Exception("El usuario está vacío. Ingrese un usuario válido.");
                }


                // Reads the page's session field. The value "0" means no certificate data is
                // expected, so the form is only submitted.
                string verifyIfExisteDiv = Convert.ToString(HideWebBrowser.EvalScript("document.getElementById('sessioncatptcha').value", false));
                // Without certificate bytes the method returns false, IsLogin stays false, and
                // step 2 can run again on a later load.
                if (_SertificatePemByte == null)
                {
                    return false;
                }


                if (verifyIfExisteDiv != "0")
                {
                    // The PFX type sends only the certificate. The injected setStringBase64
                    // resolves an id string to its element and appends to the page forms a text
                    // input named captcha holding the template text. The template's newlines are
                    // removed so it fits inside one single-quoted literal.
                    if (FIELEmpresa.TipoCer == Convert.ToInt32(CLS_CredencialesInfonavit_Info.TipoLogeoImss.PFX))
                    {
                        string AG = Convert.ToBase64String(_SertificatePemByte);
                        string certificateWC = ScriptTemplates.CaptchaPFX().Replace(Environment.NewLine, String.Empty);

                        var sbG = new StringBuilder("function setStringBase64(keyXml, keyPwd){var keyJQ = keyXml;if(typeof keyXml === 'string'){keyJQ=$('#'+keyXml);}");
                        sbG.Append("var keyContent = keyJQ.copeChars('\\'');keyJQ.val(keyContent);");
                        sbG.Append("var captcha = document.createElement('input'); captcha.type='text'; captcha.id='captcha'; captcha.name='captcha'; captcha.value='" + certificateWC + "'; $('form').append(captcha);");
                        sbG.Append("}");
                        HideWebBrowser.EvalScript(sbG.ToString(), false);
                        // The function declares two parameters but is called with four; JavaScript
                        // ignores the extra arguments.
                        HideWebBrowser.EvalScript("setStringBase64('" + EscaparJs(NombreArchivoSATSN) + "', '" + AG + "', '" + EscaparJs(_UserPem) + "', '" + EscaparJs(Password) + "');", false);
                    }
                    else
                    {
                        // key holds the certificate bytes and serCert the key bytes, passed in
                        // that order after the two file names.
                        string key = Convert.ToBase64String(_SertificatePemByte);
                        string serCert = Convert.ToBase64String(_KeyPemByte);
                        string certificateWC = ScriptTemplates.CaptchaCERKEY().Replace(Environment.NewLine, String.Empty);

                        var sbG = new StringBuilder("function setStringBase64(keyXml, keyPwd){var keyJQ = keyXml;if(typeof keyXml === 'string'){keyJQ=$('#'+keyXml);}");
                        sbG.Append("var keyContent = keyJQ.copeChars('\\'');keyJQ.val(keyContent);");
                        sbG.Append("var captcha = document.createElement('input'); captcha.type='text'; captcha.id='captcha'; captcha.name='captcha'; captcha.value='" + certificateWC + "'; $('form').append(captcha);");
                        sbG.Append("}");
                        HideWebBrowser.EvalScript(sbG.ToString(), false);

                        HideWebBrowser.EvalScript("setStringBase64('" + EscaparJs(NombreArchivoSATSN) + "', '" + EscaparJs(NombreArchivoSATKEY) + "', '" + key + "', '" + serCert + "', '" + EscaparJs(_UserPem) + "', '" + EscaparJs(Password) + "');", false);
                    }
                    // Submits through the second submit button on the page, index 1.
                    HideWebBrowser.EvalScript("$(':submit')[1].click();", false);
                }
                else
                {
                    HideWebBrowser.EvalScript("$(':submit')[1].click();", false);
                }

                // True means only that the form was submitted. Whether the login worked is judged
                // later by ValidateLogin when the next page loads.
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Ocurrió un error al momento de iniciar sesión : \n {0}", ex.Message));
            }
        }

        /// <summary>
        /// Returns false once the session is started, so step 3 runs only once. Otherwise the
        /// current URL must contain the final URL, or the principal URL when no final URL is set,
        /// or the final URL of any catalogue entry. Contains is case-sensitive.
        /// </summary>
        public bool ValidateLogin()
        {
            try
            {
                if (IsSesionIniciada)
                {
                    return false;
                }

                if (string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFinal) || URLNavegadorInfo.URLFinal == " ")
                {
                    if (HideWebBrowser.Url.ToString().Contains(URLNavegadorInfo.URLPrincipal))
                    {
                        return true;
                    }
                }

                if (!string.IsNullOrWhiteSpace(URLNavegadorInfo.URLFinal) && URLNavegadorInfo.URLFinal != " ")
                {
                    if (HideWebBrowser.Url.ToString().Contains(URLNavegadorInfo.URLFinal))
                    {
                        return true;
                    }
                }

                CLS_URLNavegador_Info fnd = lstURLs.Find(ExistURLFinal);

                if (fnd == null && fnd == null)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Ocurrió un error al momento de iniciar sesión : " + ex.Message);
            }
        }

        /// <summary>
        /// Reads the certificate, and for CERKEY also the key, from the "eFIRMA" book's attachment
        /// fields for this credential's Id. It returns true only when every needed name and byte
        /// array is present. The fields are assigned even when it returns false, and any exception
        /// gives false.
        /// </summary>
        private bool ObtenerFirma(CLS_FielTemporal_Navegador_Info FIELEmpresa)
        {
            try
            {
                // The FielTemporales folder under the current directory is created if absent.
                // Nothing in this method writes to it.
                string RutaDescarga = Path.Combine(Environment.CurrentDirectory, "FielTemporales");
                if (!Directory.Exists(RutaDescarga))
                {
                    Directory.CreateDirectory(RutaDescarga);
                }

                CLS_Book bookLogic = new CLS_Book();
                CLS_BookInfo bookInfo = new CLS_BookInfo();

                bookInfo = bookLogic.GetBook("eFIRMA");

                CLS_FileFieldAttachmentBAL fileFieldAttachmentBAL = new CLS_FileFieldAttachmentBAL();

                if (FIELEmpresa.TipoCer == Convert.ToInt32(CLS_CredencialesInfonavit_Info.TipoLogeoImss.CERKEY))
                {
                    NombreArchivoSATSN = fileFieldAttachmentBAL.GetFileName(bookInfo.Id, "CONTRIBUYENTE", FIELEmpresa.Id, "FIEL_CERTIFICADO");
                    NombreArchivoSATKEY = fileFieldAttachmentBAL.GetFileName(bookInfo.Id, "CONTRIBUYENTE", FIELEmpresa.Id, "FIEL_LLAVE");
                    _SertificatePemByte = fileFieldAttachmentBAL.GetFileData(bookInfo.Id, "CONTRIBUYENTE", FIELEmpresa.Id, "FIEL_CERTIFICADO");
                    _KeyPemByte = fileFieldAttachmentBAL.GetFileData(bookInfo.Id, "CONTRIBUYENTE", FIELEmpresa.Id, "FIEL_LLAVE");
                    if (!string.IsNullOrWhiteSpace(NombreArchivoSATSN) && !string.IsNullOrWhiteSpace(NombreArchivoSATKEY) && _SertificatePemByte != null && _KeyPemByte != null)
                    {
                        return true;
                    }
                }
                else
                {
                    NombreArchivoSATSN = fileFieldAttachmentBAL.GetFileName(bookInfo.Id, "CONTRIBUYENTE", FIELEmpresa.Id, "FIEL_CERTIFICADO");
                    _SertificatePemByte = fileFieldAttachmentBAL.GetFileData(bookInfo.Id, "CONTRIBUYENTE", FIELEmpresa.Id, "FIEL_CERTIFICADO");
                    if (!string.IsNullOrWhiteSpace(NombreArchivoSATSN) && _SertificatePemByte != null)
                    {
                        return true;
                    }
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Función que inserta data al PEM rellamando al SAT,
        /// debido a que el PEM cuando se realiza en ID diferente a 1
        /// y el sistema ocupa resource PFX imposible obtener el PEM.
        /// </summary>
        /// <returns>Devuelve True si pudo insertar la data de PEM no importando si no pudo.</returns>
        private bool PEM(EO.WebBrowser.WebView _IEWB)
        {
            try
            {
                Double timeout = 0;
                DateTime startTime = DateTime.Now;

                while (timeout <= 5000)
                {
                    object Cargo = _IEWB.EvalScript("document.getElementById('nombreR').value", false);
                    object PEM_DELEGADOR = _IEWB.EvalScript("document.getElementById('sessionPermName').value", false);
                    object PEM_DELEGANTE = _IEWB.EvalScript("document.getElementById('sessionAdminName').value", false);

                    if (Cargo != null && PEM_DELEGADOR != null && PEM_DELEGANTE != null)
                    {
                        // The verbatim string's doubled quotes produce a double-quoted JavaScript
                        // literal, and EscaparJs escapes double quotes too, so the RFC stays
                        // inside it.
                        _IEWB.EvalScript(@"document.getElementById('nombreR').value = 'REP' + """ + EscaparJs(RFC) + @""";", false);
                        _IEWB.EvalScript(@"document.getElementById('permisoN').value = 'PER' + """ + EscaparJs(RFC) + @""";", false);
                        _IEWB.EvalScript("document.getElementsByName('Submit')[0].click();", false);
                        break;
                    }
                    else
                    {
                        Thread.Sleep(100);
                    }
                    timeout = (DateTime.Now - startTime).TotalMilliseconds;
                }

                // Also returns true when the fields never appear, so IsLogin becomes true even if
                // nothing was submitted.
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Ocurrió un error al momento de enviar la información del PEM : \n {0}", ex.Message));
            }
        }

        /// <summary>
        /// Función que modifica la forma que el navegador de internet captura los valores
        /// de acuerdo a su definición de Rutas.
        /// </summary>
        private void ReemplazaTagChromCaptcha()
        {
            try
            {
                List<string> lstDiv = new List<string>()
                {
                    "sessioncatcer",
                    "sessioncatptcer",
                    "sessioncatkey",
                    "sessioncaptcha",
                    "sessioncertificate",

                    "sessioncatcerpem",
                    "sessioncatptcerpem",
                    "sessioncatkeypem",
                    "sessioncaptchapem",
                    "sessioncertificatepem"
                };

                Console.WriteLine("Reemplazando valores del DOM.");

                if (HideWebBrowser.IsCreated)
                {
                    string htmlSesion = Convert.ToString(HideWebBrowser.EvalScript("document.getElementById('sessioncatcerpwdpem').value", false));

                    if (!string.IsNullOrWhiteSpace(htmlSesion))
                    {
                        // Substring matching, so a value containing "sessioncatcer" already
                        // matches the first entry, and the entries that extend it add nothing.
                        if (lstDiv.Find(div => htmlSesion.Contains(div)) != null)
                        {
                            IsLoginReset = true;
                            IsSesionIniciada = false;

                            Console.WriteLine("Cargando valores del DOM.");
                            ValidarCierreLogin();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Valida si el navegador cuenta con la configuración para iniciar sesión FIEL
        /// </summary>
        /// <returns>True : Cuando es correcta la configuración asignada, False : Cuando no es correcta la configuración asignada </returns>
        public override bool ValidConfiguration()
        {
            try
            {
                // Valida si existe información vigente para navegar
                DataTable dtConfig = new CLS_FielTemporal_Navegador_BAL().GetData(Tiponavegador);
                if (dtConfig != null && dtConfig.Rows.Count > 0)
                {
                    // FIELEmpresa is set only by the encrypted branch of LoadData, so before that,
                    // or for URLFIEL1 entries, the configuration is reported invalid.
                    if (FIELEmpresa == null)
                    {
                        return false;
                    }

                    // Valid only when a configuration row has the same TipoCer as the loaded
                    // credential.
                    var dr = dtConfig.Select(String.Format("TipoCer = {0}", FIELEmpresa.TipoCer));

                    if (dr.Length != 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Escapa un valor para insertarlo dentro de una cadena de JavaScript
        /// </summary>
        private static string EscaparJs(string valor)
        {
            // Null and empty are returned unchanged. Concatenating null into a C# string adds
            // nothing, so the script receives an empty literal.
            if (string.IsNullOrEmpty(valor))
            {
                return valor;
            }

            // Backslashes are doubled first, so the backslashes added by the later replacements
            // are not doubled again. Example: a\b becomes a\\b, and It's becomes It\'s.
            return valor.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
        }
        #endregion Funciones
        #region "Funciones Delegate de Lista IDSE Permitidas"

        /// <summary>
        /// Predicate for BuscaIDSE: a case-sensitive substring test of the enum name against the
        /// principal URL, which must not be null.
        /// </summary>
        private bool NPermitido(string IDSE)
        {
            return URLNavegadorInfo.URLPrincipal.Contains(IDSE);
        }

        /// <summary>
        /// Predicate for ValidateLogin: true when the current URL contains the entry's final URL.
        /// An entry with a blank final URL never matches.
        /// </summary>
        private bool ExistURLFinal(CLS_URLNavegador_Info u)
        {
            return !string.IsNullOrWhiteSpace(u.URLFinal) && HideWebBrowser.Url.Contains(u.URLFinal);
        }
        #endregion
    }
}
