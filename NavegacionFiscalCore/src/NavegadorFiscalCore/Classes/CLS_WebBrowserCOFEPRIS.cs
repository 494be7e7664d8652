/*
 * Drives a hidden EO.WebBrowser view through a certificate-based login to the COFEPRIS portal,
 * then limits browsing to the URLs the current user may visit. Ingresar clears the login flags,
 * starts both timers and runs sleep_Start at step 99, which calls LoadData to fetch the temporary
 * certificate record, decrypt its password, read the cer and key attachments and load the
 * certificate page. When that page finishes loading, WebView_LoadCompleted sets step 2 and
 * sleep_Start calls Login, which injects the files and types the password. StepNumber, IsLogin,
 * IsSesionIniciada and IsError are shared by the navigation events, the two timers and
 * sleep_Start, so which branch runs depends on the order those fire. TimerLogin calls Ingresar
 * again until a page under URLPrincipal marks the session as started, and every status change
 * reaches the host through CallBack.FireEvent.
 */
using EO.WebBrowser;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.EVRERA;
using NavegacionFiscalCore.BackgroundTask;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.EVRERA.BusinessLayer;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace NavegadorFiscalCore.Classes
{
    public class CLS_WebBrowserCOFEPRIS : CLS_WebBrowserBase
    {
        /// <summary>
        /// Key passed to the temporary certificate lookups (GetFIELInfo, GetData) and to both URL
        /// list queries in LoadDataURL, so it selects which portal's data this browser uses.
        /// </summary>
        String _IdEmpresaSAT = "COFEPRIS";
        ManualResetEvent _evtCurrentOperation = new ManualResetEvent(false);
        /// <summary>
        /// Filled by LoadDataURL with every URL record returned by the business layer.
        /// </summary>
        List<CLS_URLNavegador_Info> lstURLSNavegador = new List<CLS_URLNavegador_Info>();

        /// <summary>
        /// Leaves CallBack unset; it must be assigned through the property before any navigation,
        /// timer or step code runs, because almost every method reports through CallBack.FireEvent.
        /// </summary>
        public CLS_WebBrowserCOFEPRIS() : base()
        {

        }
        /// <summary>
        /// Constructor de la clase WebBrowserCOFEPRIS
        /// </summary>
        /// <param name="EOWebViewBase"></param>
        /// <param name="callBack"></param>
        public CLS_WebBrowserCOFEPRIS(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {
            // Every progress, title, URL and error message of this browser goes through this
            // callback to the host.
            CallBack = callBack;
        }

        /// <summary>
        /// Host-side receiver of all CLS_BackgroundResponseInfo events; the StepCustom constant
        /// tells the host which action to take.
        /// </summary>
        public CLS_BackgroundCallBack CallBack { get; set; }

        /// <summary>
        /// Carga la pagina de la cofepris que debe ser
        /// </summary>
        /// <param name="URL"></param>
        public override void LoadUrl(String URL)
        {

        }

        /// <summary>
        /// Navigation is never inspected or cancelled before it starts; all checks happen after the
        /// fact in WebView_LoadCompleted and BaseWebView_UrlChanged.
        /// </summary>
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
        }

        /// <summary>
        /// Runs after each page load and picks the login step from the loaded URL; it is what turns
        /// the certificate page loaded by LoadData into the call to Login.
        /// </summary>
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            try
            {
                // Reset on every load so a step from the previous page is not reused; only the two
                // branches below set a new step.
                this.StepNumber = 0;
                if (!HideWebBrowser.IsCreated)
                {
                    // If the view is not created yet it is created on its own handle and the login
                    // flags are cleared, so a newly created view always starts logged out.
                    HideWebBrowser.Create(HideWebBrowser.Handle);
                    this.IsSesionIniciada = false;
                    this.IsLogin = false;
                    this.StepNumber = 0;
                }
                // URLNavegadorInfo stays null until GetUrlNavegador runs with an id above zero, so
                // loads before Ingresar only reset the step.
                if (e.Url != null && HideWebBrowser != null && URLNavegadorInfo != null)
                {
                    // Any URL whose text contains "data" anywhere is skipped, which covers data:
                    // URIs but also any ordinary address with that substring.
                    if (!HideWebBrowser.Url.ToString().Contains("data"))
                    {
                        // Reports the current URL, or an empty string when the view has none.
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_URLActual, MssgGral = HideWebBrowser.Url != null ? HideWebBrowser.Url : string.Empty });
                        // Runs before the step checks, so a page showing an unknown error message
                        // can start a new login before this handler decides on step 2 or 3.
                        RevisarMensajeError();

                        if (!string.IsNullOrWhiteSpace(this.URLNavegadorInfo.URLPrincipal))
                        {
                            //si la pagina fue igual a la de la FIEl y no sea login procesamos el mismo
                            if (this.HideWebBrowser.Url.Contains(URLNavegadorInfo.URLFIEL) && this.IsLogin == false)
                            {
                                // Certificate page while not logged in: step 2 makes sleep_Start
                                // call Login. Login sets IsLogin from its result, so a later load
                                // of the same page after a successful run does not log in again
                                // here.
                                this.StepNumber = 2;
                                this.sleep_Start();
                            }
                            //si la pagina es igual a la pagina principal del sat y ya estamos ingresados procesamos el mismo
                            else if (this.HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal) && this.IsLogin && this.IsSesionIniciada && !this.IsError)
                            {
                                // Step 3 needs all three conditions; sleep_Start does nothing for
                                // it, but TimerStep reports the waiting message while the step
                                // timer is still running.
                                this.StepNumber = 3;
                                this.sleep_Start();
                            }
                        }

                        // The page title is reported after the step handling, with an empty string
                        // in place of a null title.
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_TituloPaginaActual, StrValue = this.HideWebBrowser.Title != null ? this.HideWebBrowser.Title : string.Empty });

                    }
                }
            }
            catch (Exception ex)
            {
                // Load errors are written to the navigation log and shown to the host;
                // SaveBitacora rethrows its own failures, which would leave this handler.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "Error en Evento de navegador al terminar de refrezcar la pagina";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgError = ErrorMessageBitacora });
            }

        }

        /// <summary>
        /// Runs on every URL change and handles the logged-in side: leaving the certificate page,
        /// repeating the signer step, marking the session as started and enforcing the allowed URL
        /// list.
        /// </summary>
        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {
            try
            {
                // Same "data" filter as WebView_LoadCompleted, and nothing happens unless a main
                // portal URL is configured.
                if (HideWebBrowser != null && !HideWebBrowser.Url.ToString().Contains("data") && !string.IsNullOrWhiteSpace(this.URLNavegadorInfo.URLPrincipal))
                {
                    //ocultamos el baner de confirmacion
                    DialogEnabled(false);
                    // Reports the URL and a start message to the host before any login check.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_URLActual, MssgGral = HideWebBrowser.Url != null ? HideWebBrowser.Url : string.Empty });

                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgGral = "Navegador Auxiliar (Evento de cambio URL)", MssgDet = "Iniciando Evento..." });

                    //si no estamos logueados no procesamos
                    if (!this.IsLogin)
                        return;

                    // Once logged in, landing on the certificate page again ends the session
                    // through Close, which clears both flags and stops the timers instead of
                    // logging in again.
                    if (this.HideWebBrowser.Url.Contains(URLNavegadorInfo.URLFIEL) && this.IsLogin)
                    {
                        this.Close();
                        return;
                    }

                    // Scripts can only be evaluated once the page allows it; otherwise the signer
                    // check is skipped for this change.
                    if (this.HideWebBrowser.CanEvalScript)
                    {
                        // Each constant script probes one element of the signer form; the results
                        // are compared with JSObject.Null below.
                        object idFirmadorFirmarProcesar = this.HideWebBrowser.EvalScript(Core.CLS_DownloadConstants.JSCOFEPRISFirmadorProcesar, false);
                        object idFirmadorEIAEnvio = this.HideWebBrowser.EvalScript(Core.CLS_DownloadConstants.JSCOFEPRISFirmadorEIAEnvio, false);
                        object JSNAVCOFEPRISFirmadorPasswordEIAEnvio = this.HideWebBrowser.EvalScript(Core.CLS_DownloadConstants.JSCOFEPRISFirmadorPasswordEIAEnvio, false);
                        // Only when all three elements exist is the signer form treated as
                        // present, and step 2 runs Login again to fill it.
                        if (idFirmadorFirmarProcesar != JSObject.Null && idFirmadorEIAEnvio != JSObject.Null && JSNAVCOFEPRISFirmadorPasswordEIAEnvio != JSObject.Null)
                        {
                            this.StepNumber = 2;
                            this.sleep_Start();
                        }
                    }

                    //si la pagina es igual a la pagina principal del sat y ya estamos ingresados procesamos el mismo
                    if (this.HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                    {
                        // The only place in this class that sets IsSesionIniciada to true; both
                        // timer handlers stop the timers once they see it.
                        this.IsSesionIniciada = true;
                    }

                    //si el usuario es SuperUsuario no se verifica URL permitida
                    if (IsSesionIniciada && PermisoUsuarioNavegacion != null && PermisoUsuarioNavegacion.Permiso == "N")
                    {
                        // For permission "N" LoadDataURL fills dtURLSPermitidas with every URL of
                        // this portal, and the current page must match one row exactly.
                        CheckPermition(this.HideWebBrowser.Url.ToString());
                    }
                    //si estamos ingresados procesamos pagina y se oculta el galet de espera
                    if (this.IsSesionIniciada && !this.IsError)
                    {
                        //al comletar la carga de la url principal ocultamos el galet
                        DialogEnabled(true);
                        // DialogEnabled(true) sends the panel event with true and DialogEnabled()
                        // sends the generic action event, in that order.
                        DialogEnabled();
                    }

                    // IsError is set by CheckPermition earlier in this same call, so a denied page
                    // is redirected at once; the flag is cleared first so the next URL change for
                    // URLPrincipal is judged normally.
                    if (this.IsError)
                    {
                        this.IsError = false;
                        // Sends the view back to the configured main page after a denied URL.
                        this.HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgGral = "Navegador Auxiliar (Evento de cambio URL)", MssgDet = "Iniciando Evento..." });
                    }
                }
                // The title is reported even when the filter above skipped all processing.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_TituloPaginaActual, StrValue = this.HideWebBrowser.Title });
            }
            catch (Exception ex)
            {
                // Same logging as the load handler, plus a second message telling the user the
                // session start could not finish.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "Error en Evento de navegador al terminar de refrezcar la pagina";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgError = ErrorMessageBitacora });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgGral = Core.CLS_DownloadConstants.MsgEsperaIniciandoSesion, MssgDet = "No se pudo ejecutar correctamente" });
            }
        }

        /// <summary>
        /// Evento que se esta comprovando si se inicio la pagina para realizar el proceso de login y dar pie al evento de login
        /// de lo contrario realizara varios intentos hasta llegar al maximo de intentos y deteniendose
        /// </summary>
        protected override void TimerLogin_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Delegates to the private overload so RevisarMensajeError can run the same retry
            // logic at once, without waiting for the 60000 ms interval.
            TimerLogin_Elapsed();
        }

        /// <summary>
        /// Evento que se ejcuta segun el paso que va avanzando el navegador cada 
        /// </summary>
        protected override void TimerStep_Elapsed(object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on thread-pool threads, so this runs beside the
            // WebView events and reads the same step and flag fields they write.
            try
            {
                // After login the attempt counter is reset and both timers are stopped, so the
                // first tick after IsSesionIniciada becomes true is the last; the switch below
                // still runs for that tick.
                if (IsSesionIniciada)
                {
                    Num_Intentos = 1;
                    StartTimers(false);
                    DialogEnabled();
                }
                switch (this.StepNumber)
                {
                    case 1:
                    //pantalla de login
                    case 2:
                    case 99:
                        // While within one TimerLogin interval of TimeLogin, the user sees the
                        // attempt count and elapsed seconds. Example: 12.5 s after Ingresar the
                        // difference is 12500 ms, at most 60000, so the message shows attempt
                        // Num_Intentos of 5 and 12 seconds.
                        if ((DateTime.Now - TimeLogin).TotalMilliseconds <= TimerLogin.Interval)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError,MssgGral = Core.CLS_DownloadConstants.MsgWarning,MssgDet = Core.CLS_DownloadConstants.MsgTimeOutIniciarSesion + Environment.NewLine +String.Format(Core.CLS_DownloadConstants.MsgReinicioLogin,Num_Intentos,MaximoIntentos,Environment.NewLine)
                            + String.Format(Core.CLS_DownloadConstants.MsgTranscurrioTimeLogin, (int)(DateTime.Now - TimeLogin).Seconds) });
                        }
                        // Steps 1, 2 and 99 share this branch, so the same waiting text shows
                        // whether the page, the data or the login is pending.
                        break;
                    //Ingrear al portal de clientes
                    case 3:
                        // Step 3 is set only after login with the session started, and reports the
                        // waiting message each tick.
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgGral = Core.CLS_DownloadConstants.MsgEsperaIniciandoSesion, MssgDet = string.Empty });
                        DialogEnabled();
                        break;
                    //Sleep seguridad
                    case 4:
                        // Step 4 has no action on ticks.
                        break;

                }

            }
            catch (Exception ex)
            {
                // Tick errors are only shown to the host; nothing goes to the navigation log here.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgError = ex.Message });
            }


        }

        /// <summary>
        /// Intenta ingrear al portal de COFEPRIS iniciando el proceso de TimerLogin
        /// </summary>
        public override void Ingresar(int id)
        {
            // Starts one login attempt; TimerLogin_Elapsed calls it again for each retry, so every
            // call clears the flags and restarts the timers.
            try
            {

                // Loads URLNavegadorInfo only for an id above zero; otherwise the previous value
                // stays and is used below.
                GetUrlNavegador(id);
                if (URLNavegador != null)
                {
                    //Detenemos la carga completa de la pagina para poder evaluar el mensaje de error porque ya mostro la pagina y no habra eventos para evaluar lo necesario
                    HideWebBrowser.StopLoad();
                    // Flags are cleared so the load handlers treat the next certificate page as a
                    // fresh login.
                    IsLogin = false;
                    if (IsSesionIniciada)
                        IsSesionIniciada = false;
                    // Shows the waiting message and sends the panel event with false for the
                    // duration of the login.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError,MssgGral = Core.CLS_DownloadConstants.MsgEsperaIniciandoSesion});
                    DialogEnabled(false);
                    // Both timers start here; TimerLogin first fires 60000 ms later, TimerStep
                    // every 1000 ms.
                    StartTimers(true);
                    // Stamped after the timers start; TimerStep measures the elapsed login time
                    // from this value.
                    TimeLogin = DateTime.Now;
                    // Step 99 makes sleep_Start call LoadData, which in turn loads the certificate
                    // page that triggers step 2.
                    this.StepNumber = 99;
                    this.sleep_Start();
                }

            }
            catch (Exception ex)
            {
                // Attempt errors are reported to the host and not rethrown, so a timer retry does
                // not stop on an exception.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgError = ex.Message });
            }
        }

        /// <summary>
        /// Matches the page URL against the allowed table and either flags an error for
        /// BaseWebView_UrlChanged to redirect or runs step 6.
        /// </summary>
        public void CheckPermition(string URL)
        {
            try
            {
                //validamos si la url esta entre las permitidas , si no es asi mandamos la solicitud a la pagina
                bool isValid = false;
                //se comprueba que la url este permitada, tambien la mas simple
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0 && dtURLSPermitidas.Rows.Cast<DataRow>().Where(u => u["URL"].ToString() == URL).ToList().Count>0)
                {
                    // The check is exact string equality on the URL column, so a page that differs
                    // only by a query string or trailing slash counts as not allowed.
                    isValid = true;
                }
                //una vez finalizada la comprobacion verificamos que el resultado sea bueno
                if (!isValid)
                {
                    // The log fields are set but no log entry is saved here; the host gets the
                    // generic action event and the refusal message.
                    ProcesoBitacora = "No se encontro la URL";
                    ErrorMessageBitacora = "La URL en la que intento ingresar no se encuentra permitida";
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_RealizaAccion });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgGral = "No tiene autorización para ingresar al URL" });
                    // Read by BaseWebView_UrlChanged right after this call to clear the flag and
                    // return to URLPrincipal.
                    IsError = true;
                }
                else
                {
                    ProcesoBitacora = "Encontro URL permitida";
                    ErrorMessageBitacora = string.Empty;
                    // Step 6 makes sleep_Start send the panel event with true and clear IsError.
                    this.StepNumber = 6;
                    this.sleep_Start();
                }

            }
            catch (Exception)
            {
                // Rethrows so the caller's catch in BaseWebView_UrlChanged logs and reports the
                // failure.
                throw;
            }

        }

        /// <summary>
        /// Ends the session state without navigating: flags cleared, timers stopped and the host
        /// notified, so TimerLogin does not start another attempt.
        /// </summary>
        public override void Close()
        {
            this.IsSesionIniciada = false;
            this.IsLogin = false;
            StartTimers(false);
            DialogEnabled();
            // An error event with no message text; what the host does with it is decided by the
            // host.
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError });
        }
        /// <summary>
        /// Evento que comienza a describir los pasos que lleva cada webbrowser para el login y obtencion de informacion
        /// </summary>
        public override void sleep_Start()
        {
            // Runs the action for the current StepNumber; callers set StepNumber right before
            // calling it.
            try
            {
                // A blocking 100 ms pause before every step, on whichever thread made the call.
                System.Threading.Thread.Sleep(100);
                switch (StepNumber)
                {
                    case 0:
                        // Step 0 only sends the generic action event to the host.
                        DialogEnabled();
                        break;
                    //Visita a pagina de login
                    case 1:
                        // Step 1 clears both flags and sends the panel event with false without
                        // navigating.
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgGral = Core.CLS_DownloadConstants.MsgEsperaIniciandoSesion ,MssgDet = "En el método sleep_start, en el paso #1"});
                        this.IsSesionIniciada = false;
                        this.IsLogin = false;
                        DialogEnabled(false);
                        break;
                    //Realizar Login de portal
                    case 2:
                        // Step 2 clears the flags first, so IsLogin stays false if Login throws or
                        // returns false.
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgGral = Core.CLS_DownloadConstants.MsgEsperaIniciandoSesion, MssgDet = "En el método sleep_start, en el paso #2" });
                        this.IsSesionIniciada = false;
                        this.IsLogin = false;
                        DialogEnabled(false);

                        //ahora hacemos el login
                        this.IsLogin = this.Login();

                        break;
                    //Ir a pagina seleccionada por el usuario
                    case 5:
                        // Step 5 returns to the configured main page.
                        this.HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        break;
                    //verificar url si se ingreso en lista de accesos
                    case 6:
                        // Step 6 follows an allowed URL: the panel event gets true and any earlier
                        // denial flag is cleared.
                        this.DialogEnabled(true);
                        this.IsError = false;
                        break;

                    case 99:
                        // Step 99 is set only by Ingresar and reads the certificate data before
                        // the certificate page is loaded.
                        this.LoadData();

                        break;

                    // Steps 3 and 4 do nothing here; their feedback comes from TimerStep.
                    case 3:
                        break;
                    case 4:
                        break;

                }

            }
            catch (Exception ex)
            {

                // Step failures are logged with the current URL and reported twice: as a login
                // error message and with the exception text.
                this.SaveBitacora(this.HideWebBrowser.Url, "Envío de solitud - En método: SleepStart", ex.Message);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError,MssgGral = Core.CLS_DownloadConstants.MsgEsperaIniciandoSesion,MssgDet = Core.CLS_DownloadConstants.MsgErrorLogin });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgError = ex.Message });

            }
        }


        /// <summary>
        /// Evento que obtiene la informacion del login guardada en tabla
        /// </summary>
        public override void LoadData()
        {
            // Reads the temporary certificate record, decrypts its password, loads the cer and key
            // attachments and then navigates to the certificate page; each step must succeed
            // before the next.
            try
            {
                // Only the process label is set here; it is replaced in the catch below if
                // anything fails.
                ProcesoBitacora = "Busqueda de datos para ingresar";
                CLS_FielTemporal_Navegador_Info FielTemporalInfo = null;
                // Both a failed lookup and a missing record end in the inner catch, which stops
                // the timers so no retry happens, and rethrows the same message to the outer
                // catch.
                try
                {
                    FielTemporalInfo = new CLS_FielTemporal_Navegador_BAL().GetFIELInfo(_IdEmpresaSAT);
                    if (FielTemporalInfo == null)
                    {
                        throw new Exception("No se encontraron archivos CER y KEY Temporales de la fiel , verificar en el sistema de LORVAVEX");
                    }
                }
                catch (Exception)
                {
                    StopAttempts();
                    throw new Exception("No se encontraron archivos CER y KEY Temporales de la fiel , verificar en el sistema de LORVAVEX");
                }
                //se desencripta la clave privada
                Password = CLS_Encryption.AES256_Decrypt(FielTemporalInfo.ClavePrivada);
                // Password and RFC live in base class fields; Login reads Password later.
                RFC = FielTemporalInfo.RFC;
                //se verifica si se puede obtener la informacion de cer y key
                if (!WriteFileFromBD(FielTemporalInfo))
                {
                    // Unreadable attachments also stop the timers, so this failure is not retried.
                    StopAttempts();
                    throw new Exception("No se pudieron escribir archivos temporales de cer y key");
                }
                // This navigation is what raises WebView_LoadCompleted with the certificate URL
                // and step 2, so the file fields above must be filled before it.
                this.HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFIEL);

            }
            catch (Exception ex)
            {
                // Failures are logged with an empty URL and shown to the host; they are not
                // rethrown to sleep_Start.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "Error al buscar el registro en ProdMx";
                this.SaveBitacora(string.Empty, ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgError = ex.Message });
            }
        }
        /// <summary>
        /// Funcionalidad para eliminar los archivos temporales
        /// </summary>
        /// <param name="isForClosing"></param>
        private void ClearTempFiles(string isForClosing)
        {

            // Both names must be set by WriteFileFromBD first, since Path.Combine throws on a null
            // name; a file that is not in the temp folder is skipped.
            String tempFileCer = Path.Combine(Path.GetTempPath(), this.FileNameCer);
            String tempFileKey = Path.Combine(Path.GetTempPath(), this.FileNameKey);
            if (File.Exists(tempFileCer))
                File.Delete(tempFileCer);
            if (File.Exists(tempFileKey))
                File.Delete(tempFileKey);
        }

        /// <summary>
        /// Espera los segundos indicados procesando los eventos pendientes
        /// </summary>
        protected void Wait(int seconds)
        {
            // Busy-waits until the deadline while pumping both the EO and WinForms message queues,
            // so page scripts and events keep running; Wait(1) returns on the first check at least
            // one second after the call.
            DateTime dt = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < dt)
            {
                WebView.DoEvents();
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Verifica que el timer haya sido iniciado de ser asi evalua los intentos y la finalizacion del ingreso
        /// </summary>
        private void TimerLogin_Elapsed()
        {
            // Decides between stopping, giving up and retrying the login, using Num_Intentos,
            // MaximoIntentos and IsLoginReset.
            try
            {
                // The elapsed value is the seconds component of the time span, so it counts 0 to
                // 59 within each minute.
                Console.WriteLine("Ejecutando TimerLogin_Elapsed " + (int)(DateTime.Now - TimeLogin).Seconds);

                //si la sesion ya se inicio , detenemos el evento
                if (this.IsSesionIniciada)
                {
                    // A started session stops both timers and no further attempt is made.
                    StartTimers(false);
                }
                else
                {
                    // verificamos si el intento llego al maximo para mostrar y parar el evento, de lo contrario lo reiniciamos

                    if (Num_Intentos >= MaximoIntentos && IsLoginReset == false)
                    {
                        // With MaximoIntentos of 5 and no forced reset, the fifth check gives up:
                        // error message, timers stopped, counter back to 1 and the panel events
                        // sent.
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError,MssgGral = Core.CLS_DownloadConstants.MsgErrorLogin + Environment.NewLine+Core.CLS_DownloadConstants.MsgVerificarVPN });
                        StartTimers(false);
                        Num_Intentos = 1;
                        DialogEnabled(true);
                        DialogEnabled();

                    }
                    else if ((IsSesionIniciada == false && Num_Intentos <= MaximoIntentos) || IsLoginReset == true)
                    {
                        // Retry path; when IsLoginReset is true it is taken whatever the counter
                        // is. Trace: the count goes 1→2, 2→3, 3→4, 4→5 over four retries, and at 5
                        // the branch above ends the attempts.
                        StartTimers(false);
                        Console.WriteLine("Iniciando nuevo TimerLogin_Elapsed , reintento " + Num_Intentos + " INSTANCIA : " + System.DateTime.Now);
                        Num_Intentos++;
                        // Ingresar restarts both timers and resets TimeLogin, so each retry gets a
                        // full interval.
                        Ingresar(this.URLNavegadorInfo.Id);

                    }
                }

            }
            catch (Exception ex)
            {
                // Errors here only go to the console; the host is not told.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Muestra u oculta el galet de espera del navegador y tambien muestra u oculta el navegador empotrado
        /// </summary>
        private void DialogEnabled()
        {
            // Sends the generic action event with no value; the host decides what it does.
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_RealizaAccion});
        }
        private void DialogEnabled(bool Avanzar)
        {
            // Sends the panel event carrying the given flag in BoolValue.
            CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_CtrlPanel, BoolValue = Avanzar });
        }

        /// <summary>
        /// Reads the page message element and treats any text that matches none of the known texts
        /// as an error that forces a new login.
        /// </summary>
        private void RevisarMensajeError()
        {
            try
            {
                // Known texts that do not count as errors; a page message is accepted when it
                // contains any one of them as a substring.
                List<string> validosmsg = new List<string>()
                {
                  "No hay registros disponibles",
                  "Bienvenid@",
                  "No hay rechazos",
                  "No hubo ningún intercambio de información mutua",
                  "Detalle de la declaración",
                  "Comprobantes recibidos",
                  "Servicio no disponible. Consulta de Opinión de Cumplimiento de Obligaciones Fiscales",
                  "Declaraciones",
                  "Pendientes",
                  "Ver cuenta"
                };
                Console.WriteLine("Iniciando RevisarMensajeError");
                // The script is only run on a created view; otherwise nothing is checked.
                if (HideWebBrowser.IsCreated)
                {
                    // A null script result becomes an empty string, and empty or whitespace text
                    // leaves the session unchanged.
                    String strElement = Convert.ToString(this.HideWebBrowser.EvalScript(Core.CLS_DownloadConstants.JSSATMensajeError, false));
                    // When the page shows a message that is none of these known texts, the session
                    // is dropped and a new login is forced straight away, without waiting for the
                    // timer.
                    if (!string.IsNullOrWhiteSpace(strElement) && validosmsg.Find(m => strElement.Contains(m)) == null)
                    {
                        // IsLoginReset makes TimerLogin_Elapsed take its retry branch whatever the
                        // attempt count is.
                        this.IsLoginReset = true;
                        this.IsSesionIniciada = false;
                        Console.WriteLine("ErrorMensaje: ");
                        TimerLogin_Elapsed();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only written to the console, so a failed check never interrupts
                // WebView_LoadCompleted.
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Obtiene la informacion de las url
        /// </summary>
        /// <returns></returns>
        public override DataTable LoadDataURL()
        {
            // Builds the table of URLs this user may open on this portal and fills
            // dtURLSPermitidas, which CheckPermition reads later.
            try
            {
                // Stays null when no allowed URL rows come back, and null is what the method
                // returns in that case.
                DataTable dt = null;
                // This local hides the base URLNavegador field for the rest of the method.
                CLS_URLNavegador_BAL URLNavegador = new CLS_URLNavegador_BAL();
                this.lstURLSNavegador = URLNavegador.GetEntityObjects();
                this.PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                // The permission record is looked up by the user's initials.
                this.PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(GLOBAL.gUsuario.Iniciales.ToString());
                int id_Usuario = GLOBAL.gUsuario.ID;
                List<int> gruposIds = GLOBAL.gUsuario.GroupsIds;
                int puesto = GLOBAL.gUsuario.Puesto;
                // A null or empty group list is replaced by the user's single GroupId so the
                // per-user query always gets at least one group.
                if (gruposIds == null)
                    gruposIds = new List<int>();
                //garantizamos valores
                if (gruposIds.Count == 0)
                    gruposIds.Add(GLOBAL.gUsuario.GroupId);

                if (PermisoUsuarioNavegacion == null)
                {
                    // Without a permission record the user is told to ask for access and null is
                    // returned.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError,MssgError = "No tiene permiso de navegación."+Environment.NewLine + "Solicite permisos a Sistemas." });

                    return null;
                }

                // Extra filter text added to the Select below only for users whose permission is
                // not "N".
                String consideraUsuario = string.Empty;
               
                if (PermisoUsuarioNavegacion.Permiso == "N")
                {
                    // Permission "N" takes every URL configured for this portal.
                    dtURLSPermitidas = URLNavegador.GetUrlnavegador(this._IdEmpresaSAT);
                }
                else
                {
                    // Any other permission takes the URLs granted by user, groups and position,
                    // and only rows with ConsideraUsuario = 0 are kept.
                    dtURLSPermitidas = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas(this._IdEmpresaSAT, id_Usuario, gruposIds, puesto);
                    consideraUsuario += " AND ConsideraUsuario = 0 ";
                }

                // Clone copies only the columns, so dt starts empty with the source schema.
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    //solo dejamos las que tengan aplicacion
                    dt = dtURLSPermitidas.Clone();
                    // The interpolation gives "Aplica = True  " for permission "N" and "Aplica =
                    // True  AND ConsideraUsuario = 0 " otherwise.
                    DataRow[] rows = dtURLSPermitidas.Select($"Aplica = {true} {consideraUsuario}");
                    // When no row passes the filter an empty table with the same columns is
                    // returned rather than null.
                    if (rows.Length > 0)
                    {
                        foreach (var item in rows)
                        {
                            dt.ImportRow(item);
                        }
                    }
                    else
                    {
                        dt = dtURLSPermitidas.Clone();
                    }
                }

                // Null when there were no allowed rows, otherwise only the rows that passed the
                // filter.
                return dt;
            }
            catch (Exception ex)
            {
                // Errors are reported and return null, the same value as a user without
                // permission.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError,MssgError = ex.Message });
                return null;
            }
        }

        /// <summary>
        /// Login en el SAT
        /// </summary>
        /// <returns></returns>
        public override bool Login()
        {
            // Fills the certificate login form on the loaded page and submits it; true means only
            // that every step ran without an exception, since acceptance by the portal shows later
            // as navigation to URLPrincipal.
            try
            {
                // Password starts as an empty string, so a missing or blank decrypted password
                // fails here before any script runs.
                if (string.IsNullOrEmpty(Password.Trim()))
                    throw new Exception("El password del Certificado es inválido. Revisar configuración de la FIEL");
                // The placeholders in the login script are replaced with the two file names and
                // the Base64 text of each file's bytes.
                string script = Core.CLS_DownloadConstants.JSCOFEPRISLoginCompletoNoTrim;
                script = script.Replace(Core.CLS_DownloadConstants.JSSATLoginDataFileNameCer, FileNameCer);
                script = script.Replace(Core.CLS_DownloadConstants.JSSATLoginDataFileNameKey, FileNameKey);
                script = script.Replace(Core.CLS_DownloadConstants.JSSATLoginDataFileDataCer, GetData(FileDataCer));
                script = script.Replace(Core.CLS_DownloadConstants.JSSATLoginDataFileDataKey, GetData(FileDataKey));
                // The filled script is run, then events are pumped and Wait(1) gives the page
                // about a second to react.
                this.HideWebBrowser.EvalScript(script, false);
                EO.WebBrowser.WebView.DoEvents();
                Wait(1);
                // Runs the next constant login script before the password field is focused.
                this.HideWebBrowser.EvalScript(Core.CLS_DownloadConstants.JSSATLogin11, false);
                //ahora seteamos la password
                ((JSObject)this.HideWebBrowser.GetDOMWindow().document.getElementById("IdResolverCaptchaNoGuid")).InvokeFunction(Core.CLS_DownloadConstants.JSSATLogin12);
                //seteamos el focus a la ventana
                this.HideWebBrowser.SetFocus(true);
                // The password is typed one character at a time into the focused element, as key
                // input rather than a script assignment.
                for (int i = 0; i < this.Password.Length; i++)
                {
                    this.HideWebBrowser.SendChar(this.Password[i]);
                }

                // Reads back the focused field; if it differs from the password, the field is set
                // by script instead. A null result skips this fallback.
                var actualValue = this.HideWebBrowser.EvalScript("document.activeElement.value", false);
                if (actualValue != null && actualValue.ToString() != Password)
                {
                    this.HideWebBrowser.EvalScript(Core.CLS_DownloadConstants.JSSATLogin11, false);
                    // The password is escaped by ToJsString so quotes, backslashes and line breaks
                    // cannot end the script literal.
                    this.HideWebBrowser.EvalScript("document.activeElement.value = " + ToJsString(Password) + ";", false);
                }
                // Tab moves focus out of the field before the submit script runs.
                this.HideWebBrowser.SendKeyEvent(true, EO.WebBrowser.KeyCode.Tab);
                Application.DoEvents();
                // Submits the login; the second Wait and the 500 ms sleep give the page time
                // before IsLogin is set.
                this.HideWebBrowser.EvalScript(Core.CLS_DownloadConstants.JSSATIngreso);
                Wait(1);
                System.Threading.Thread.Sleep(500);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is shown to the host and returns false, which leaves IsLogin false
                // in sleep_Start.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgError = ex.Message });
                return false;
            }
        }

        /// <summary>
        /// Convierte el texto en una literal de cadena de JavaScript
        /// </summary>
        private static string ToJsString(string value)
        {
            // Backslashes are doubled first so the escapes added later are not doubled again.
            // Example: a'b\c becomes 'a\'b\\c'; null becomes ''.
            return "'" + (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n") + "'";
        }

        /// <summary>
        /// Reads the names and bytes of the "archivo_cer" and "archivo_pem" attachments of the
        /// given record into the base class fields; nothing is written to disk.
        /// </summary>
        private bool WriteFileFromBD(CLS_FielTemporal_Navegador_Info FielTemporalInfo)
        {
            try
            {

                CLS_Book cLS_Book = new CLS_Book();
                CLS_BookInfo cLS_BookInfo = new CLS_BookInfo();
                // The attachments are looked up in the "FIEL_TEMPORAL" book by its id, the entity
                // type name, the record id and the field name.
                cLS_BookInfo = cLS_Book.GetBook("FIEL_TEMPORAL");
                CLS_FileFieldAttachmentBAL fileFieldAttachmentBal = new CLS_FileFieldAttachmentBAL();
                // The key file comes from the "archivo_pem" field, and Login injects these four
                // values into its script.
                FileNameCer = fileFieldAttachmentBal.GetFileName(cLS_BookInfo.Id, "NavegadorFiscalCore.EntityObjects.CLS_FielTemporal_Navegador_Info", FielTemporalInfo.Id, "archivo_cer");
                FileDataCer = fileFieldAttachmentBal.GetFileData(cLS_BookInfo.Id, "NavegadorFiscalCore.EntityObjects.CLS_FielTemporal_Navegador_Info", FielTemporalInfo.Id, "archivo_cer");
                FileNameKey = fileFieldAttachmentBal.GetFileName(cLS_BookInfo.Id, "NavegadorFiscalCore.EntityObjects.CLS_FielTemporal_Navegador_Info", FielTemporalInfo.Id, "archivo_pem");
                FileDataKey = fileFieldAttachmentBal.GetFileData(cLS_BookInfo.Id, "NavegadorFiscalCore.EntityObjects.CLS_FielTemporal_Navegador_Info", FielTemporalInfo.Id, "archivo_pem");
                return true;
            }
            catch
            {
                // Any failure returns false, and LoadData then stops the attempts.
                return false;
            }

        }

        /// <summary>
        /// Valida si existen datos de la FIEL temporal para el portal
        /// </summary>
        /// <returns></returns>
        public override bool ValidConfiguration()
        {
            // True when at least one temporary certificate row exists for this portal; any
            // exception, including a null table, returns false.
            try
            {
                DataTable dt = new CLS_FielTemporal_Navegador_BAL().GetData(this._IdEmpresaSAT);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Convierte el byte[] en una cadena Base64
        /// eliminando los byts nulos del final
        /// </summary>
        /// <param name="binaryData"></param>
        /// <returns></returns>
        private String GetData(byte[] binaryData)
        {
            // Strips trailing zero bytes before Base64 encoding; a null array throws and ends in
            // the catch.
            try
            {
                List<byte> FileData = binaryData.ToList();
                // Scanning from the end stops at the first non-zero byte. Example: {0x41, 0x42,
                // 0x00, 0x00} loses indices 3 and 2 and encodes {0x41, 0x42} as "QUI=".
                for (int i = binaryData.Length - 1; i >= 0; i--)
                {
                    //eliminamos los 00
                    if (binaryData[i] != 0)
                        break;
                    // Removing from the end keeps the lower indices of the list aligned with
                    // binaryData.
                    FileData.RemoveAt(i);
                }
                return Convert.ToBase64String(FileData.ToArray());
            }
            catch (Exception ex)
            {
                // Errors are reported and give an empty string, which Login then places into its
                // script.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = Core.CLS_DownloadConstants.ACT_MostrarMensajeError, MssgError = ex.Message });
                return String.Empty;
            }

        }
    }
}
