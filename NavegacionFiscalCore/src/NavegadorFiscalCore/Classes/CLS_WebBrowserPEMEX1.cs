/*
 * Drives a hidden EO.WebBrowser WebView through an automated login to a fiscal portal, then checks
 * each later navigation against a per-user table of allowed addresses. Every state change goes to
 * the host as a CLS_BackgroundResponseInfo through CallBack.FireEvent, keyed by StepCustom.
 * Ingresar resolves the target configuration, resets state and sets StepNumber to 99, so
 * sleep_Start calls LoadData; LoadData reads the credentials and e-signature files and opens the
 * credential page. On each later page load, LoadCompleted looks for the login form and sets step 2
 * so Login fills it in; a later load moves to step 3, which marks the session as started.
 * StepNumber, IsLogin, IsSesionIniciada and the close flags are shared state that the event
 * handlers, timers and step dispatcher read and write in turn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Data;
using System.Threading;

using Timers = System.Timers;

using EO.WebBrowser;
using EO.WebEngine;


using NavegacionFiscalCore.BackgroundTask;

using NavegacionFiscalCore.EntityObjects;
using NavegacionFiscalCore.BusinessLayer;

using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;


namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Overrides the navigation, timer and step hooks of CLS_WebBrowserBase and uses members that
    /// are not declared here, such as HideWebBrowser, URLNavegadorInfo, StepNumber, TimerLogin,
    /// TimerStep, Num_Intentos and dtURLSPermitidas.
    /// </summary>
    public class CLS_WebBrowserPEMEX1 : CLS_WebBrowserBase
    {
        #region ATRIBUTOS
        /// <summary>
        /// Backing field for CallBack; only the two-argument constructor assigns it, so the
        /// parameterless constructor leaves it null.
        /// </summary>
        private CLS_BackgroundCallBack callBack = null;

        Timers.Timer TimerForcedClose;
        Timers.Timer TimerScripExecuting;

        /// <summary>
        /// Filled by LoadData from the selected credential record; Login writes it into the page's
        /// userName field after escaping it.
        /// </summary>
        private String USUARIO = String.Empty;
        /// <summary>
        /// Holds the decrypted password; LoadData fills it through AES256_Decrypt, and Login
        /// escapes it before putting it into a script literal.
        /// </summary>
        private String PASSWORD = String.Empty;

        /// <summary>
        /// Used only by the constructor, to read the help table that decides IdNRP and Showhelp.
        /// </summary>
        private CLS_CredencialesPEMEX_BAL CredencialesPEMEX_BAL;
        /// <summary>
        /// Credential record chosen in LoadData: the row for IdNRP when it is positive, otherwise
        /// the general configuration.
        /// </summary>
        private CLS_CredencialesPEMEX_Info CredencialesPEMEXInfo;

        /// <summary>
        /// E-signature record. Its ClavePrivada and RFC are copied to the inherited Password and
        /// RFC, and its Id keys the certificate and key attachment lookups in getFileEFirma.
        /// </summary>
        private CLS_FielTemporalInfo FileTemporalEFirmaInfo;

        /// <summary>
        /// Compared by exact equality with the current address (EsDeseado3) in UrlChanged; a match
        /// exempts that page from CheckPermition.
        /// </summary>
        private List<String> listURLS = null;
        /// <summary>
        /// Compared with the current address in LoadCompleted; a match while logged in moves the
        /// flow to step 3.
        /// </summary>
        private List<String> listscriptURLIngresar = null;
        /// <summary>
        /// Compared with the current address in LoadCompleted; a match ends the session while
        /// logged in, or restarts a login attempt while not logged in.
        /// </summary>
        private List<String> listscriptURLPlataforma = null;

        /// <summary>
        /// Help table from getSimpleHelpTable; ValidateExistCredentialsPEMEX reads its row count
        /// and the first cell of its first row.
        /// </summary>
        public DataTable dtCredPEMEX;
        /// <summary>
        /// Credential row id. Zero makes LoadData use the general configuration, and a single-row
        /// help table sets it from that row.
        /// </summary>
        public int IdNRP = 0;
        /// <summary>
        /// True when the help table has no rows or has more than one row, so one credential row
        /// could not be picked on its own.
        /// </summary>
        public bool Showhelp = false;
        /// <summary>
        /// Set by Closing. When the logout page then loads, LoadCompleted runs CloseSessionJSClick,
        /// and Close skips its own scripted logout; Close clears the flag again.
        /// </summary>
        public bool isOtherClose = false;
        public bool isButtonClose = false;
        /// <summary>
        /// Set when UrlChanged sees the android-app intent address; while it is set, Close skips
        /// the scripted logout.
        /// </summary>
        public bool isPlatformClose = false;


        /// <summary>
        /// Navigator URL catalog, refilled by LoadDataURL from
        /// CLS_URLNavegador_BAL.GetEntityObjects.
        /// </summary>
        private List<CLS_URLNavegador_Info> listaUrlNaveModel = new List<CLS_URLNavegador_Info>();

        #endregion


        #region CONSTRUCTOR

        /// <summary>
        /// Leaves CallBack and the three URL lists null, so the event handlers need the other
        /// constructor.
        /// </summary>
        public CLS_WebBrowserPEMEX1() { }
        /// <summary>
        /// The order matters: CallBack is assigned before ValidateExistCredentialsPEMEX, which may
        /// fire a message, and inicializeEvents creates the lists before any load handler calls
        /// FindAll on them.
        /// </summary>
        public CLS_WebBrowserPEMEX1(EO.WebBrowser.WebView EOWebViewBase, CLS_BackgroundCallBack callBack)
            : base(EOWebViewBase)
        {
            this.CallBack = callBack;
            inicializeEvents();
            CredencialesPEMEX_BAL = new CLS_CredencialesPEMEX_BAL();
            this.dtCredPEMEX = CredencialesPEMEX_BAL.getSimpleHelpTable();
            // With a single credential row this also stores that row's id in IdNRP as a side
            // effect.
            Showhelp = ValidateExistCredentialsPEMEX();
            isForClosing = false;
            isOtherClose = false;
            isPlatformClose = false;
            this.isButtonClose = false;
        }
        #endregion


        /// <summary>
        /// Host channel for every status message this class produces; each message is identified by
        /// its StepCustom text.
        /// </summary>
        public CLS_BackgroundCallBack CallBack
        {
            get { return callBack; }
            set { callBack = value; }
        }
        /// <summary>
        /// Reports HideWebBrowser.Url (empty when null) to the host under "NavegadorUrl"; e.NewUrl
        /// is written only to the console.
        /// </summary>
        protected override void WebView_BeforeNavigate(Object sender, BeforeNavigateEventArgs e)
        {
            Console.WriteLine("BeforeNavigate:" + e.NewUrl);
            CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
            resp.StepCustom = "NavegadorUrl";
            resp.MssgGral = HideWebBrowser.Url != null ? HideWebBrowser.Url : String.Empty;
            CallBack.FireEvent(resp);
        }
        /// <summary>
        /// Runs after each page load and decides the next step: it handles close requests, moves a
        /// logged-in session to step 3, and sends a session that is not logged in back to the
        /// login-form search. Any exception is logged to the bitacora with the current address and
        /// reported as "Error de Login".
        /// </summary>
        protected override void WebView_LoadCompleted(Object sender, LoadCompletedEventArgs e)
        {
            try
            {
                // Loading the android-app intent address closes the view with Close(true) after a
                // 2 s pause, and none of the checks below run.
                if (e.Url.ToString().Contains("android-app://mx.gob.pemex.cfdi2ui/chrome-intent/https/en.m.wikipedia.org/wiki/PDF#page=3&zoom=auto,285,947"))
                {
                    System.Threading.Thread.Sleep(2000);
                    HideWebBrowser.Close(true);
                    return;
                }

                // A view that is not created yet is created on its own handle, and the login state
                // restarts at step 0 with both flags cleared.
                if (!HideWebBrowser.IsCreated)
                {
                    HideWebBrowser.Create(HideWebBrowser.Handle);
                    this.IsSesionIniciada = false;
                    this.IsLogin = false;
                    this.StepNumber = 0;
                }
                if (HideWebBrowser.IsCreated && HideWebBrowser != null)
                {
                    Console.WriteLine("LoadCompleted:" + e.Url);
                    CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                    resp.StepCustom = "NavegadorUrl";
                    resp.MssgGral = HideWebBrowser.Url != null ? HideWebBrowser.Url : String.Empty;
                    CallBack.FireEvent(resp);
                    // isForClosing stays true on every page except the logout page.
                    if (!HideWebBrowser.Url.ToString().Contains("https://sso.pemex.com/SSO/app/idp/LogoutIdp?targetURL=https://ssofi.pemex.com/SSO/app/dashboard"))
                    {
                        isForClosing = true;
                    }
                    else
                    {
                        isForClosing = false;
                    }

                    // Closing sets isOtherClose and loads the logout page; once that page has
                    // loaded, the scripted logout clicks run here and processing stops.
                    if (isOtherClose && HideWebBrowser.Url.ToString().Contains("https://sso.pemex.com/SSO/app/idp/LogoutIdp?targetURL=https://ssofi.pemex.com/SSO/app/dashboard"))
                    {
                        resp = new CLS_BackgroundResponseInfo();
                        resp.StepCustom = "Mensajelbl";
                        resp.MssgGral = "Cerrando..";
                        resp.MssgDet = "";
                        CallBack.FireEvent(resp);
                        isForClosing = false;
                        CloseSessionJSClick();
                        return;
                    }


                    if (e.Url != null)
                    {
                        if (!e.Url.ToString().Contains("android-app://mx.gob.pemex.cfdi2ui/chrome-intent/https/en.m.wikipedia.org/wiki/PDF#page=3&zoom=auto,285,947"))
                        {
                            // Exact-match checks of the current address against the login-step
                            // list and the platform list; their counts choose the branch below.
                            List<String> pruebaListURL = listscriptURLIngresar.FindAll(EsDeseado);
                            List<String> pruebaListURL2 = listscriptURLPlataforma.FindAll(EsDeseado2);

                            // Any HTTP status other than 200 sets IsLoginReset, which allows
                            // modelLoginInitialData one more retry even when the attempt limit has
                            // been reached.
                            if (e.HttpStatusCode != 200)
                            {
                                IsLoginReset = true;
                            }

                            // Checks the page title for HTTP error text and may restart the login
                            // itself; the returned value is not used here.
                            KeyNotVaild();
                            // Logged in: a platform-list page ends the session through Close,
                            // while a login-step page or any address containing URLPrincipal moves
                            // to step 3, which marks the session as started.
                            if (IsLogin)
                            {
                                if (pruebaListURL2.Count > 0)
                                {
                                    Close();
                                    return;
                                }
                                else
                                {
                                    if (pruebaListURL.Count > 0 || (HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal)))
                                    {
                                        StepNumber = 3;
                                        sleep_Start();
                                    }
                                }
                            }
                            // Not logged in: the started flag is cleared, a platform-list page
                            // starts a new login attempt, and FindPemexIngresar then looks for the
                            // login form. The return skips the progress-bar close below.
                            if (!IsLogin)
                            {
                                IsSesionIniciada = false;
                                if (pruebaListURL2.Count > 0)
                                {
                                    modelLoginInitialData();
                                }
                                FindPemexIngresar();
                                return;
                            }
                        }

                    }
                }
                // Reached when the address checks above were skipped or the session is logged in;
                // the progress bar is closed only once the session has started.
                if (IsSesionIniciada)
                {
                    CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                    resp.StepCustom = "CloseProgresBar";
                    CallBack.FireEvent(resp);

                }
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "LoadCompleted";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                resp.StepCustom = "MensajeError";
                resp.MssgError = ErrorMessageBitacora;
                CallBack.FireEvent(resp);

                resp = new CLS_BackgroundResponseInfo();
                resp.StepCustom = "Mensajelbl";
                resp.MssgGral = "Error de Login";
                resp.MssgDet = "Intente de nuevo";
                CallBack.FireEvent(resp);
            }
        }
        /// <summary>
        /// Runs on every address change. It resets StepNumber, handles the admin redirect and the
        /// android-app address, checks access for logged-in sessions, and reports the page title to
        /// the host. Exceptions are only logged to the bitacora; the host gets no message.
        /// </summary>
        protected override void BaseWebView_UrlChanged(Object sender, EventArgs e)
        {
            try
            {
                StepNumber = 0;

                CLS_BackgroundResponseInfo resp = null;
                EO.WebBrowser.WebView obj = sender as EO.WebBrowser.WebView;
                // When the status message shows the admin redirect path, Home reloads
                // URLPrincipal.
                if (obj != null && obj.StatusMessage.Contains("admin/index.php?ssl=1&redirect=1"))
                {
                    Home();
                }
                // The dashboard address skips every check below, but the title is still reported.
                if (HideWebBrowser!=null && !HideWebBrowser.Url.ToString().Contains("https://ssofi.pemex.com/SSO/app/dashboard"))
                {
                    // The android-app address sets isPlatformClose and asks the host to stop its
                    // timer; the early return also skips the title update.
                    if (HideWebBrowser.Url.ToString().Contains("android-app://mx.gob.pemex.cfdi2ui/chrome-intent/https/en.m.wikipedia.org/wiki/PDF#page=3&zoom=auto,285,947"))
                    {
                        this.isPlatformClose = true;
                        resp = new CLS_BackgroundResponseInfo();
                        resp.StepCustom = "CloseTimer";
                        CallBack.FireEvent(resp);
                        return;
                    }
                    else
                    {
                        #region ValidarSOLOP
                        // Access is validated only when a principal URL is configured and the
                        // login has been submitted.
                        if (!String.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal))
                        {
                            if (this.IsLogin)
                            {
                                // An exact match in listURLS means the page skips CheckPermition.
                                List<String> pruebaListURL = listURLS.FindAll(EsDeseado3);


                                // SOLOP is disabled and "Verificando.." is shown before the check;
                                // the branches below turn SOLOP back on or reload the principal
                                // page.
                                resp = new CLS_BackgroundResponseInfo();
                                resp.StepCustom = "StateSOLOP";
                                resp.BoolValue = false;
                                CallBack.FireEvent(resp);

                                resp = new CLS_BackgroundResponseInfo();
                                resp.StepCustom = "Mensajelbl";
                                resp.MssgGral = "Verificando..";
                                resp.MssgDet = "Validando Acceso";
                                CallBack.FireEvent(resp);

                                // The URL table check applies to every user with a permission
                                // record. Addresses in listURLS, login or SSO pages and the
                                // declarations execution step are let through without a check.
                                if (IsSesionIniciada && this.PermisoUsuarioNavegacion != null && pruebaListURL.Count == 0 &&
                                    !HideWebBrowser.Url.ToString().Contains("redPanelDigitalDeclaracionesPs/?execution=e1s8") &&
                                    !HideWebBrowser.Url.ToString().Contains("android-app://mx.gob.pemex.cfdi2ui/chrome-intent/https/en.m.wikipedia.org/wiki/PDF#page=3&zoom=auto,285,947") &&
                                    !HideWebBrowser.Url.ToString().Contains("ssofi.pemex.com") &&
                                    !HideWebBrowser.Url.ToString().Contains("sso.pemex.com/SSO/app/ISSO/IdSelect"))
                                {

                                    // CheckPermition either sets IsError for an address that is
                                    // not allowed, or runs step 6, which clears IsError and turns
                                    // SOLOP back on.
                                    CheckPermition(HideWebBrowser.Url.ToString());
                                }


                                // A started session that passed the check gets SOLOP enabled and
                                // its progress bar closed.
                                if (IsSesionIniciada && !IsError)
                                {
                                    resp = new CLS_BackgroundResponseInfo();
                                    resp.StepCustom = "StateSOLOP";
                                    resp.BoolValue = true;
                                    CallBack.FireEvent(resp);

                                    resp = new CLS_BackgroundResponseInfo();
                                    resp.StepCustom = "CloseProgresBar";
                                    resp.MssgGral = "Cargando..";
                                    resp.MssgDet = String.Empty;
                                    CallBack.FireEvent(resp);
                                }
                                // For a blocked address the flag is cleared first, so the next
                                // check starts clean, and the browser goes back to URLPrincipal.
                                if (IsError)
                                {
                                    IsError = false;
                                    HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                                    resp = new CLS_BackgroundResponseInfo();
                                    resp.StepCustom = "Mensajelbl";
                                    resp.MssgGral = "Verificando..";
                                    resp.MssgDet = "Validando Acceso";
                                    CallBack.FireEvent(resp);
                                }
                            }
                        }
                        #endregion
                    }
                    
                    
                    
                }
                #region Titulo
                // The page title reaches the host after every change, except after the android-app
                // early return.
                resp = new CLS_BackgroundResponseInfo();
                resp.StepCustom = "Titulolbl";
                resp.StrValue = HideWebBrowser.Title;
                CallBack.FireEvent(resp);
                #endregion

            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "Titulo";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
            }
        }
        /// <summary>
        /// On each login timer tick modelLoginInitialData runs, and it retries Ingresar until the
        /// session starts or the attempt limit is hit.
        /// </summary>
        protected override void TimerLogin_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            modelLoginInitialData();
        }
        /// <summary>
        /// Once a session has started, the attempt counter goes back to 1, the timers stop and the
        /// progress bar closes; after that a status message is sent for the current step.
        /// </summary>
        protected override void TimerStep_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (IsSesionIniciada)
                {
                    this.Num_Intentos = 1;
                    StartTimers(false);
                    SaveSession();
                }
                CLS_BackgroundResponseInfo resp = null;
                #region TimerStep_Elapsed
                switch (StepNumber)
                {
                    case 1:
                    case 2:
                    case 99:
                        // Example: with an Interval of 30000 ms and a tick 31 s after TimeLogin,
                        // 31000 > 30000, so the message reports a delay of 31 seconds. The value
                        // is TimeSpan.Seconds, the 0–59 component.
                        bool Terminado = (DateTime.Now - TimeLogin).TotalMilliseconds > TimerLogin.Interval;
                        if (Terminado)
                        {
                            resp = new CLS_BackgroundResponseInfo();
                            resp.StepCustom = "Mensajelbl";
                            resp.MssgGral = "Login Correcto";
                            resp.MssgDet = "Esperando respuesta." + Environment.NewLine +
                                String.Format("Intentos: {0}/{1}{2}", Num_Intentos, MaximoIntentos, Environment.NewLine) +
                                String.Format("Demora más de: {0} Segundos", (DateTime.Now - TimeLogin).Seconds);
                            CallBack.FireEvent(resp);
                        }
                        break;
                    // Step 3 means the login succeeded: the success text is shown and the progress
                    // bar closes.
                    case 3: // 
                        resp = new CLS_BackgroundResponseInfo();
                        resp.StepCustom = "Mensajelbl"; resp.MssgGral = "Login Correcto"; resp.MssgDet = "!Login fue exitoso!";
                        CallBack.FireEvent(resp);
                        SaveSession();
                        break;
                }

                #endregion
            }
            catch (Exception ex)
            {
                CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                resp.StepCustom = "MensajeError";
                resp.MssgError = ex.Message;
                CallBack.FireEvent(resp);
            }
        }
        private void TimerFocedClose_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {

        }
        /// <summary>
        /// Hides the session-expiry message boxes while a session is logged in and started; any
        /// script error, such as a missing element, goes only to the console.
        /// </summary>
        private void TimerScripSeconds_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (IsLogin && IsSesionIniciada && HideWebBrowser.IsCreated)
                {
                    HideWebBrowser.EvalScript("document.getElementsByClassName('msgExpireHolder')[0].style.display = 'none';", false);
                    HideWebBrowser.EvalScript("document.getElementsByClassName('msgExpireContent')[0].style.display = 'none';", false);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Step dispatcher, acting only when the configured section equals this class's catalog
        /// entry. Step 0 closes the progress bar, 1 calls Close, 2 calls Login, 3 marks the session
        /// started, 5 reloads the principal URL, 6 grants access and 99 calls LoadData; step 4 and
        /// other values do nothing.
        /// </summary>
        public override void sleep_Start()
        {
            try
            {
                // A 100 ms pause before acting on the step.
                System.Threading.Thread.Sleep(100);

                if (URLNavegadorInfo.Seccion == CLS_Enums_Info.CatalogoURL.PEMEX.ToString())
                    switch (StepNumber)
                    {
                        case 0: // INICIALIZANDO
                            #region Mensajes
                            CLS_BackgroundResponseInfo response = new CLS_BackgroundResponseInfo();
                            response.StepCustom = "CloseProgresBar";
                            response.MssgGral = "";
                            response.MssgDet = "";
                            CallBack.FireEvent(response);
                            #endregion

                            break;
                        case 1: // ELIMINAR LINEAS. EVITAR MULTIPLES TABS (PARECE LOADKEY)

                            Close();

                            break;
                        case 2: // ELIMINAR LINEAS LOADKEY			

                            response = new CLS_BackgroundResponseInfo();
                            response.StepCustom = "StateSOLOP";
                            response.BoolValue = false;
                            CallBack.FireEvent(response);


                            response = new CLS_BackgroundResponseInfo();
                            response.StepCustom = "Mensajelbl";
                            response.MssgGral = "Verificando..";
                            response.MssgDet = "Validando para iniciar sesion.};";
                            CallBack.FireEvent(response);




                            // Both flags are cleared before Login runs, so a form that is not
                            // found or a failed script leaves IsLogin false; Login returns true
                            // only after it has submitted the form.
                            IsSesionIniciada = false;
                            IsLogin = false;
                            IsLogin = Login();


                            break;
                        case 3: // ESPERANDO A CARGAR PAGINA PRINCIPAL

                            response = new CLS_BackgroundResponseInfo();
                            response.StepCustom = "StateSOLOP";
                            response.BoolValue = true;
                            CallBack.FireEvent(response);


                            response = new CLS_BackgroundResponseInfo();
                            response.StepCustom = "Mensajelbl";
                            response.MssgGral = "Verificando..";
                            response.MssgDet = "Validando Acceso";
                            CallBack.FireEvent(response);

                            
                            



                            // Marks the session as started and calls StartTimers(false), the
                            // counterpart of the StartTimers(true) call made by Login after it
                            // submits the form.
                            IsSesionIniciada = true;
                            StartTimers(false);

                            response = new CLS_BackgroundResponseInfo();
                            response.StepCustom = "CloseProgresBar";
                            response.MssgGral = "ListoSolop";
                            response.MssgDet = "ListoSolop";
                            CallBack.FireEvent(response);
                            break;
                        case 4:// INGRESAR A LA PLATAFORMA BASE

                            break;
                        case 5: // INICIAR SESION EN LA PLATAFORMA
                            // Step 5 reloads the principal page.
                            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                            break;
                        case 6: // ACCESO A PLATAFORMA CORRECTO

                            response = new CLS_BackgroundResponseInfo();
                            response.StepCustom = "StateSOLOP";
                            response.BoolValue = true;
                            CallBack.FireEvent(response);

                            // Step 6 clears IsError, so the success branch in UrlChanged turns
                            // SOLOP on and closes the progress bar.
                            IsError = false;


                            break;
                        case 99:
                            // Step 99 is set by Ingresar and starts the credential load.
                            LoadData();
                            break;
                    }
            }
            catch (Exception ex)
            {
                // Failures are logged to the bitacora with the current address and reported as
                // "Error de sesión" plus the exception text.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "LoadData";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                resp.StepCustom = "Mensajelbl"; resp.MssgGral = "Error de sesión"; resp.MssgDet = "Reload";
                CallBack.FireEvent(resp);
                resp = new CLS_BackgroundResponseInfo();
                resp.StepCustom = "MensajeError"; resp.MssgError = ErrorMessageBitacora;
                CallBack.FireEvent(resp);




            }
        }
        /// <summary>
        /// Loads the login user and password and the e-signature data, then opens URLCIEC; the
        /// loads that follow start the LoadCompleted login path. A failure at any point is logged
        /// and reported, and in that case the page is not opened.
        /// </summary>
        public override void LoadData()
        {
            try
            {

                CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                resp.StepCustom = "Mensajelbl";
                resp.MssgGral = "Verificando..";
                resp.MssgDet = "Cargando Configuración de Acceso.";
                CallBack.FireEvent(resp);
                ProcesoBitacora = "Cargando Configuración de Acceso.";

                CLS_CredencialesPEMEX_BAL CredencialesPEMEX_BAL2 =
                                    new CLS_CredencialesPEMEX_BAL();
          
                // Example: IdNRP 7 reads credential row 7, while IdNRP 0 falls back to the general
                // configuration.
                CredencialesPEMEXInfo = (IdNRP >0) ? CredencialesPEMEX_BAL2.GetEntityObject(IdNRP): CredencialesPEMEX_BAL2.GetConfiguracionGeneral();
                USUARIO = CredencialesPEMEXInfo.User;
                PASSWORD = LORVAVEX.EVRERA.BusinessLayer.CLS_Encryption.AES256_Decrypt(CredencialesPEMEXInfo.Password);
                



                CLS_FielTemporal_BAL FileTemporalEFirmaBAL = new CLS_FielTemporal_BAL();
                FileTemporalEFirmaInfo = FileTemporalEFirmaBAL.GetFIELInfo();

                // Without an e-signature record an exception carrying the current
                // ErrorMessageBitacora text is thrown, and the catch below reports it.
                if (FileTemporalEFirmaInfo == null)
                {
                    throw new Exception(ErrorMessageBitacora);
                }

                Password = FileTemporalEFirmaInfo.ClavePrivada;
                RFC = FileTemporalEFirmaInfo.RFC;
                // getFileEFirma catches its own failures and returns a flag; that flag is not
                // checked, so loading goes on either way.
                getFileEFirma(FileTemporalEFirmaInfo);

                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLCIEC);
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = "Error LoadData";
                SaveBitacora(String.Empty, ProcesoBitacora, ErrorMessageBitacora);

                CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                resp.StepCustom = "MensajeError";
                resp.MssgError = ex.Message;
                CallBack.FireEvent(resp);
            }
        }
        /// <summary>
        /// Entry point for a navigator id, also called again by modelLoginInitialData on each
        /// retry. GetUrlNavegador fills URLNavegadorInfo; if it stays null nothing happens.
        /// Otherwise state is reset, the current load is stopped and step 99 runs LoadData.
        /// </summary>
        public override void Ingresar(int id)
        {
            try
            {
                GetUrlNavegador(id);


                if (URLNavegadorInfo != null)
                {
                    CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                    resp.StepCustom = "Mensajelbl";
                    resp.MssgGral = "Verificando..";

                    CallBack.FireEvent(resp);

                    InicializeVariables();

                    HideWebBrowser.StopLoad();
                    StepNumber = 99;//
                    sleep_Start();
                }
            }
            catch (Exception ex)
            {
                CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                resp.StepCustom = "MensajeError";
                resp.MssgError = ex.Message;
                CallBack.FireEvent(resp);
            }
        }

        /// <summary>
        /// No rows: a "configuration not found" message is sent and true is returned. Exactly one
        /// row: IdNRP is taken from the first cell and false is returned. Two or more rows: true is
        /// returned. Example: one row with "12" in its first cell sets IdNRP to 12; Convert.ToInt32
        /// throws on a value that is not numeric.
        /// </summary>
        public bool ValidateExistCredentialsPEMEX()
        {
            if (dtCredPEMEX == null || dtCredPEMEX.Rows.Count <= 0)
            {
                CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                resp.StepCustom = "MensajeCustom";
                resp.MssgGral = "Configuración de acceso no encontrada.";
                CallBack.FireEvent(resp);
            }
            if (dtCredPEMEX != null && dtCredPEMEX.Rows.Count == 1)
            {
                IdNRP = Convert.ToInt32(dtCredPEMEX.Rows[0][0].ToString());
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Resets state before a new attempt: it sends StateSOLOP false and clears both login
        /// flags. Setting Enabled and then calling Stop leaves each timer stopped. It also clears
        /// IsLoginReset and makes now the TimeLogin reference used by the TimerStep delay check.
        /// </summary>
        private void InicializeVariables()
        {

            StopAttempts(false);

            IsLogin = false;
            IsSesionIniciada = false;
            TimerLogin.Enabled = true;
            TimerLogin.Stop();
            TimerStep.Enabled = true;
            TimerStep.Stop();



            IsLoginReset = false;
            TimeLogin = DateTime.Now;
        }


        /// <summary>
        /// Permission check for one address. The lowercased, trimmed address is compared with each
        /// row's KeyValue and then its KeyValueSub, and the first match ends the search. Rows where
        /// both keys are blank are skipped. A missing or empty dtURLSPermitidas leaves exist false,
        /// so the address is blocked. Exceptions are rethrown to the caller, whose catch logs them.
        /// </summary>
        public void CheckPermition(String URL)
        {
            try
            {

                CLS_BackgroundResponseInfo resp = null;
                bool exist = false;
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {

                    String strUrlBrowse = URL.ToLower().Trim();
                    foreach (DataRow item in dtURLSPermitidas.Rows)
                    {
                        String key = item["KeyValue"].ToString().ToLower().Trim();
                        String keysub = item["KeyValueSub"].ToString().ToLower().Trim();

                        if (!String.IsNullOrWhiteSpace(key) || !String.IsNullOrWhiteSpace(keysub))
                        {
                            exist = Compare(strUrlBrowse, key);
                            if (exist) { break; }

                            exist = Compare(strUrlBrowse, keysub);
                            if (exist) { break; }
                        }
                    }
                }



                // Not allowed: the progress bar closes, "Error de Navegación" is shown and IsError
                // is set; UrlChanged reacts to that flag by reloading URLPrincipal.
                if (!exist)
                {
                    ProcesoBitacora = " Nivel Acceso Plataforma";
                    ErrorMessageBitacora = "Su Navegación ha sido Restringida. Contacte al Administrador.";
                    resp = new CLS_BackgroundResponseInfo();
                    resp.StepCustom = "CloseProgresBar";
                    CallBack.FireEvent(resp);


                    resp = new CLS_BackgroundResponseInfo();
                    resp.StepCustom = "MensajeCustom";
                    resp.MssgGral = "Error de Navegación";
                    CallBack.FireEvent(resp);
                    IsError = true;



                }
                else
                {
                    ProcesoBitacora = "Nivel Acceso Plataforma";
                    ErrorMessageBitacora = String.Empty;




                    // Allowed: step 6 clears IsError and turns SOLOP back on.
                    StepNumber = 6;
                    sleep_Start();
                }
            }
            catch (Exception e)
            {

                throw;
            }

        }

        
        /// <summary>
        /// Ends the session. The scripted logout clicks run, followed by a 500 ms wait, unless
        /// Closing or the android-app route started the close. Then both close flags and both login
        /// flags are cleared, the timers stop and the progress bar closes.
        /// </summary>
        public override void Close()
        {
            try
            {
                if(!isOtherClose && !isPlatformClose && HideWebBrowser.CanEvalScript)
                {
                    CloseSessionJSClick();
                    System.Threading.Thread.Sleep(500);
                }
                isOtherClose = false;
                isForClosing = false;

                IsLogin = false;
                IsSesionIniciada = false;
                StartTimers(false);
                SaveSession();
            }
            catch (Exception e)
            {

                throw;
            }
            
        }
        /// <summary>
        /// isOtherClose is set before the logout page is loaded, so LoadCompleted recognizes that
        /// page when it arrives and runs the logout clicks.
        /// </summary>
        public override void Closing()
        {
            this.isOtherClose = true;
            CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
            resp.StepCustom = "Mensajelbl";
            resp.MssgGral = "Cerrando..";
            resp.MssgDet = "Cerrando sesión en Pemex.";
            CallBack.FireEvent(resp);

            HideWebBrowser.LoadUrl("https://sso.pemex.com/SSO/app/idp/LogoutIdp?targetURL=https://ssofi.pemex.com/SSO/app/dashboard");
        }

        /// <summary>
        /// A blank key never matches. For a declarations-step address (one containing
        /// "redpaneldigitaldeclaracionesps/?execution=e" and "s1"), a substring match with the key
        /// is enough; any other address must equal the key exactly. Example:
        /// "…/redpaneldigitaldeclaracionesps/?execution=e3s12" contains "s1", so the key
        /// "redpaneldigitaldeclaracionesps" matches it, while "a/b" against the key "a/b/" fails.
        /// </summary>
        private bool Compare(String URLBase, String URLValida)
        {
            if (string.IsNullOrWhiteSpace(URLValida))
            {
                return false;
            }
            if (
                (URLBase.Contains("redpaneldigitaldeclaracionesps/?execution=e") && (URLBase.Contains("s1")) && (URLBase.Contains(URLValida)))
                )
            {
                return true;
            }
            else
            {
                if (
                    URLBase == URLValida

                    )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #region SOLOP

        /// <summary>
        /// Sends only a CloseProgresBar message to the host.
        /// </summary>
        private void SaveSession()
        {

            CLS_BackgroundResponseInfo response = new CLS_BackgroundResponseInfo();

            response.StepCustom = "CloseProgresBar";


            CallBack.FireEvent(response);

        }
        /// <summary>
        /// Forwards value to the host as the StateSOLOP flag.
        /// </summary>
        private void StopAttempts(bool value)
        {
            CLS_BackgroundResponseInfo response = new CLS_BackgroundResponseInfo();
            response.StepCustom = "StateSOLOP";
            response.BoolValue = value;
            CallBack.FireEvent(response);
        }
        /// <summary>
        /// Retry logic. If the session has started, attempts stop. If the counter has reached
        /// MaximoIntentos and no reset is pending, an error is shown and the counter goes back to
        /// 1. Otherwise the counter is incremented and Ingresar runs again. Example with
        /// MaximoIntentos 3: counters 1 and 2 retry, and 3 gives up. IsLoginReset bypasses the
        /// limit, but Ingresar clears it through InicializeVariables, so each reset signal adds one
        /// attempt.
        /// </summary>
        private void modelLoginInitialData() // INTENTO DE LOGIN A LA PLATAFORMA - REPETICION AUTOMATICA
        {

            try
            {
                // This is TimeSpan.Seconds, the 0–59 component of the time elapsed since
                // TimeLogin.
                Console.WriteLine(String.Format("LOGIN - INTENTOS - {0}", (DateTime.Now - TimeLogin).Seconds));

                if (IsSesionIniciada)
                {
                    StopAttempts();
                    return;
                }

                if (Num_Intentos >= MaximoIntentos && !IsLoginReset)
                {
                    CLS_BackgroundResponseInfo response = new CLS_BackgroundResponseInfo();

                    response.StepCustom = "MensajeCustom";
                    response.MssgGral = "Error de Conexión" + Environment.NewLine + "Intente de Nuevo";

                    CallBack.FireEvent(response);

                    StopAttempts();
                    Num_Intentos = 1;
                    StopAttempts(true);
                    SaveSession();
                }
                else if ((!IsSesionIniciada && Num_Intentos <= MaximoIntentos) || IsLoginReset)
                {
                    StopAttempts();
                    Console.WriteLine(String.Format("LOGIN - INTENTOS - URL / Intento:{0} @ {1}", Num_Intentos, DateTime.Now));

					// The counter is incremented before Ingresar runs, so the limit test on the
					// next tick sees this attempt.
					Num_Intentos++;

                    this.Ingresar(URLNavegadorInfo.Id);

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Reads document.title and looks for HTTP error phrases. An error status restarts the
        /// login with IsLoginReset set. The rejection text stops the timers, resets the counter to
        /// 1 and shows a connection error. It returns false unless an exception is raised, for
        /// example when script evaluation fails.
        /// </summary>
        private bool KeyNotVaild()
        {
            try
            {
                List<String> cadenas = new List<String> { "401 Unauthorized", "415 Unsupported Media Type",
                                "400 Bad Request","405 Method not allowed","511 Network Authentication Required",
                                "401 Unauthorized"};
                List<String> regexIngresarConError = new List<String> { "The requested URL was rejected." };
                
                Console.WriteLine("Title" + HideWebBrowser.Url);
                if (HideWebBrowser.IsCreated)
                {
                    // Convert.ToString turns a null script result into an empty string, so the
                    // check below then skips both branches.
                    String title = System.Convert.ToString(HideWebBrowser.EvalScript("document.title", false));
                    if (!String.IsNullOrWhiteSpace(title))
                    {
                        if (cadenas.Find(x => title.Contains(x)) != null)
                        {
                            IsLoginReset = true;//***********************REINICIO
                            IsSesionIniciada = false;

                            Console.WriteLine("[!KeyNotVaild - Reset True]");




                            modelLoginInitialData();

                        }
                        else
                        if (regexIngresarConError.Find(x => title.Contains(x)) != null)
                        {
                            CLS_BackgroundResponseInfo response = new CLS_BackgroundResponseInfo();

                            response.StepCustom = "MensajeCustom";
                            response.MssgGral = "Error de Conexión" + Environment.NewLine + "Intente de Nuevo";

                            CallBack.FireEvent(response);
                            StartTimers(false);
                            Num_Intentos = 1;
                            StopAttempts(true);
                            SaveSession();
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                return true;
            }

        }
        /// <summary>
        /// Creates the three empty URL lists that the load and URL-change handlers search with
        /// FindAll.
        /// </summary>
        private void inicializeEvents()
        {
            listURLS = new List<String>();
            listscriptURLIngresar = new List<String>();
            listscriptURLPlataforma = new List<String>();
        }
        /// <summary>
        /// Searches the current page for the login form. When both the userName and password fields
        /// are present, step 2 runs Login. After a 1.5 s wait, state is reset through
        /// InicializeVariables if the platform iframes have appeared.
        /// </summary>
        private void FindPemexIngresar()
        {

            if (HideWebBrowser.CanEvalScript)
            {
                Object result1 = HideWebBrowser.EvalScript("((document.getElementsByName('userName')[0])? document.getElementsByName('userName')[0] : '' )", false);
                Object result2 = HideWebBrowser.EvalScript("((document.getElementsByName('password')[0])? document.getElementsByName('password')[0] : '' )", false);

                // An absent field can come back as the JSObject.Null sentinel, as a .NET null, or
                // as the empty string from the script's fallback; all three count as missing.
                if (result1 != JSObject.Null && result2 != JSObject.Null && result1 != null && result2 != null && !"".Equals(result1) && !"".Equals(result2))
                {
                    StepNumber = 2;
                    sleep_Start();
                    System.Threading.Thread.Sleep(1500);
                    if (EvaluarScriptPlataforma())
                    {
                        InicializeVariables();
                    }
                }

            }

        }
        public override void LoadUrl(String URL)
        {

        }
        /// <summary>
        /// Makes up to four passes (intento 0 to 3). Each pass waits 1 s and counts iframes through
        /// ExecScrip with a 3 s limit. With more than one iframe, the first iframe's src decides
        /// the result right away: non-blank gives true, blank gives false. If all passes end
        /// without that, false is returned after roughly 4 s plus script time. Exceptions are
        /// rethrown.
        /// </summary>
        private bool EvaluarScriptPlataforma()
        {
            try
            {
                if (HideWebBrowser.CanEvalScript)
                {
                    int intento = 0;
                    while (intento <= 3)
                    {
                        System.Threading.Thread.Sleep(1000);
                        String respuesta = ExecScrip("document.getElementsByTagName('iframe').length", 3000);
                        // ExecScrip returns an empty string on timeout, and that counts as zero
                        // iframes; a result that is not numeric makes Convert.ToInt32 throw.
                        int num = (String.IsNullOrWhiteSpace(respuesta) ? 0 : Convert.ToInt32(respuesta));
                        if (num > 1)
                        {
                            String script = HideWebBrowser.EvalScript("document.getElementsByTagName('iframe')[0].getAttribute('src')", false).ToString();
                            if (!String.IsNullOrWhiteSpace(script))
                            {
                                SaveSession();
                                return true;
                            }
                            return false;
                        }

                        intento++;
                        SaveSession();
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                throw;
            }

        }
        /// <summary>
        /// Shows v1 and v2 as the general and detail text of a Mensajelbl message.
        /// </summary>
        private void ConsumirServicio(string v1, string v2)
        {
            CLS_BackgroundResponseInfo response = new CLS_BackgroundResponseInfo();
            response.StepCustom = "Mensajelbl";
            response.MssgGral = v1;
            response.MssgDet = v2;
            CallBack.FireEvent(response);
        }

        /// <summary>
        /// Reloads the configured principal page; UrlChanged calls it when the admin redirect path
        /// appears.
        /// </summary>
        public override void Home()
        {
            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
        }
        /// <summary>
        /// Builds the allowed-address table for the current user. The user's permission record is
        /// looked up by initials; when it is missing, an error is sent and null is returned. A
        /// Permiso of "ALL" loads the whole catalog section; otherwise the URLs granted to the user
        /// id, groups and position are loaded with a KeyType filter. Only Activo rows are copied
        /// into the table that is returned, while CheckPermition reads the full dtURLSPermitidas.
        /// Errors are reported and give null.
        /// </summary>
        public override DataTable LoadDataURL()
        {
            List<int> usergroupids = new List<int>();

            DataRow[] dtFilterURL;
            String filter;
            DataTable dtAccesos = null;
            try
            {
                dtAccesos = null;
                NavegacionFiscalCore.BusinessLayer.CLS_URLNavegador_BAL BAL = new NavegacionFiscalCore.BusinessLayer.CLS_URLNavegador_BAL();
                listaUrlNaveModel = BAL.GetEntityObjects();





                PermisoUsuarioNavegacionBAL = (new CLS_PermisosNavegador_BAL());
                PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(LORVAVEX.EVRERA.GLOBAL.gUsuario.Iniciales.ToString());



                int userid = LORVAVEX.EVRERA.GLOBAL.gUsuario.ID;
                usergroupids = LORVAVEX.EVRERA.GLOBAL.gUsuario.GroupsIds;
                int userpuesto = LORVAVEX.EVRERA.GLOBAL.gUsuario.Puesto;

                // A null or empty group list falls back to the single GroupId, so the permission
                // query always receives at least one group.
                if (usergroupids == null)
                {
                    usergroupids = new List<int>();
                }
                if (usergroupids.Count <= 0)
                {
                    usergroupids.Add(LORVAVEX.EVRERA.GLOBAL.gUsuario.GroupId);
                }

                if (PermisoUsuarioNavegacion == null)
                {
                    CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                    resp.StepCustom = "MensajeError";
                    resp.MssgError = "No tiene Acceso. " + Environment.NewLine + "La Navegación ha sido Restringida. Contacte al Administrador.";
                    CallBack.FireEvent(resp);

                    return null;
                }
                filter = String.Empty;
                if (PermisoUsuarioNavegacion.Permiso == "ALL")
                {
                    dtURLSPermitidas = BAL.GetUrlnavegador(CLS_Enums_Info.CatalogoURL.PEMEX.ToString());
                }
                else
                {
                    NavegacionFiscalCore.BusinessLayer.CLS_PermisosNavegador_BAL permisosNavegador_BAL = new NavegacionFiscalCore.BusinessLayer.CLS_PermisosNavegador_BAL();

                    dtURLSPermitidas = permisosNavegador_BAL.GetURLsByUserPermitidas(CLS_Enums_Info.CatalogoURL.PEMEX.ToString(), userid, usergroupids, userpuesto);
                    // Example: a user without "ALL" gets the filter "Activo = True  and KeyType =
                    // 'URL' ", because String.Format writes true as "True".
                    filter += " and KeyType = 'URL' ";
                }


                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    // Clone copies only the columns, and the matching rows are imported one by one
                    // below.
                    dtAccesos = dtURLSPermitidas.Clone();
                    dtFilterURL = dtURLSPermitidas.Select(String.Format("Activo = {0} {1}", true, filter));
                    if (dtFilterURL.Length > 0)
                    {
                        foreach (DataRow item in dtFilterURL)
                        {
                            dtAccesos.ImportRow(item);
                        }
                    }
                    else
                    {
                        // With no active rows, an empty table with the same columns is returned
                        // instead of null; a missing or empty source table leaves dtAccesos null.
                        dtAccesos = dtURLSPermitidas.Clone();
                    }
                }

                return dtAccesos;
            }
            catch (Exception e)
            {
                CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                resp.StepCustom = "MensajeError";
                resp.MssgError = e.Message;
                CallBack.FireEvent(resp);

                return null;
            }


        }


        /// <summary>
        /// Fills and submits the login form, but only when at least one userName element exists.
        /// For each field it focuses, clicks and sets the value, then dispatches Tab keydown, keyup
        /// 40 and Enter keydown. After that it clicks submit, waits 1 s, starts the timers and sets
        /// TimeLogin, the reference for the TimerStep delay check. It returns false when the form
        /// is absent or a script throws, in which case an error is also sent.
        /// </summary>
        public override bool Login()
        {
            try
            {
                if (HideWebBrowser.CanEvalScript && Convert.ToInt32(HideWebBrowser.EvalScript("document.getElementsByName('userName').length", false).ToString()) >= 1)
                {
                    HideWebBrowser.EvalScript("document.getElementsByName('userName')[0].focus();", false);
                    HideWebBrowser.EvalScript("document.getElementsByName('userName')[0].click();", false);


                    // The value goes into a single-quoted JavaScript literal, so EscapeScriptValue
                    // runs first; without it, a quote in the user name would end the string early.
                    HideWebBrowser.EvalScript("var Event_TabOut = new Event('keydown', { bubbles: true }); Event_TabOut.keyCode = 9; document.getElementsByName('userName')[0].value = '" + EscapeScriptValue(USUARIO) + "'; document.getElementsByName('userName')[0].dispatchEvent(Event_TabOut);", false);
                    HideWebBrowser.EvalScript("var Event_Up = new Event('keyup', { bubbles: true }); Event_Up.keyCode = 40; document.getElementsByName('userName')[0].dispatchEvent(Event_Up);", false);
                    HideWebBrowser.EvalScript("var Event_Enter = new Event('keydown'); Event_Enter.keyCode = 13; document.getElementsByName('userName')[0].dispatchEvent(Event_Enter);", false);




                    HideWebBrowser.EvalScript("document.getElementsByName('password')[0].focus()", false);
                    HideWebBrowser.EvalScript("document.getElementsByName('password')[0].click()", false);



                    HideWebBrowser.EvalScript("var Event_TabOut = new Event('keydown', { bubbles: true }); Event_TabOut.keyCode = 9; document.getElementsByName('password')[0].value = '" + EscapeScriptValue(PASSWORD) + "'; document.getElementsByName('password')[0].dispatchEvent(Event_TabOut);", false);
                    HideWebBrowser.EvalScript("var Event_Up = new Event('keyup', { bubbles: true }); Event_Up.keyCode = 40; document.getElementsByName('password')[0].dispatchEvent(Event_Up);", false);
                    HideWebBrowser.EvalScript("var Event_Enter = new Event('keydown'); Event_Enter.keyCode = 13; document.getElementsByName('password')[0].dispatchEvent(Event_Enter);", false);


                    HideWebBrowser.EvalScript("document.getElementById('submit').click();", false);

                    System.Threading.Thread.Sleep(1000);

                    StartTimers(true);
                    TimeLogin = DateTime.Now;

                    return true;

                }
                else
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                CLS_BackgroundResponseInfo resp = new CLS_BackgroundResponseInfo();
                resp.StepCustom = "MensajeError";
                resp.MssgError = e.Message;
                CallBack.FireEvent(resp);
                return false;
            }
        }

        /// <summary>
        /// Null or empty input gives an empty string. Backslashes are doubled first, so the
        /// backslashes added by the later replacements are not doubled again. Example: ab'c\d
        /// becomes ab\'c\\d, and a line break becomes the two characters \n.
        /// </summary>
        private static String EscapeScriptValue(String value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return String.Empty;
            }
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        /// <summary>
        /// True when a general PEMEX configuration record exists; any exception while reading it
        /// gives false.
        /// </summary>
        public override bool ValidConfiguration()
        {
            CLS_BackgroundResponseInfo response = null;
            CLS_CredencialesPEMEX_BAL bal = null;
            try
            {
                bal = new CLS_CredencialesPEMEX_BAL();
                return (bal.GetConfiguracionGeneral() != null) ? true : false;


            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Makes sure a "temporal" folder exists under the current directory. It then reads the
        /// names and contents of the "temporalcer" and "temporalkey" attachments of the
        /// "FielTemporal" book for model.Id into the inherited file fields. Any exception gives
        /// false.
        /// </summary>
        private bool getFileEFirma(CLS_FielTemporalInfo model)
        {
            try
            {
               
                string path = Path.Combine(Environment.CurrentDirectory, "temporal");

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                CLS_Book BookBAL = new CLS_Book();
                CLS_BookInfo BookModel = new CLS_BookInfo();
                BookModel = BookBAL.GetBook("FielTemporal");

                CLS_FileFieldAttachmentBAL FileAttachmentBAL = new CLS_FileFieldAttachmentBAL();

                FileNameCer = FileAttachmentBAL.GetFileName(BookModel.Id, "general", model.Id, "temporalcer");

                FileDataCer = FileAttachmentBAL.GetFileData(BookModel.Id, "general", model.Id, "temporalcer");

                FileNameKey = FileAttachmentBAL.GetFileName(BookModel.Id, "general", model.Id, "temporalkey");

                FileDataKey = FileAttachmentBAL.GetFileData(BookModel.Id, "general", model.Id, "temporalkey");
                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Retries EvalScript until it succeeds or TimeOut milliseconds have passed, with a 1 ms
        /// pause after each failure. A null result makes ToString throw, and that also counts as a
        /// failure and is retried. On timeout the empty string is returned. Example: a script that
        /// keeps failing with TimeOut 3000 returns "" after about 3 s.
        /// </summary>
        public String ExecScrip(String scrip, double TimeOut = 10000)
        {
            double milliseconds = 0;
            // A negative timeout becomes 0, which still allows one attempt, since the loop test is
            // milliseconds <= TimeOut.
            if (TimeOut < 0) TimeOut = 0;
            DateTime TimeInitScrip = DateTime.Now;

            while (milliseconds <= TimeOut)
            {
                try
                {
                    var execSrip = HideWebBrowser.EvalScript(scrip, false);
                    String result = execSrip.ToString();
                    return result;
                

                }
                catch (Exception ex)
                {
                    String error = ex.Message;
                    System.Threading.Thread.Sleep(1);
                    continue;
                }
                finally
                {
                    // The elapsed time is refreshed after each attempt, including the one that
                    // returns.
                    milliseconds = (DateTime.Now - TimeInitScrip).TotalMilliseconds;
                }
            }
            return String.Empty;
        }
        /// <summary>
        /// Logout click sequence used by Close and by LoadCompleted on the logout page. It waits 2
        /// s, clicks submit, waits 0.5 s, then clicks toolbar item 3, the first buttonSecondary and
        /// the first button1 in that order. It does nothing when scripts cannot be evaluated.
        /// </summary>
        public void CloseSessionJSClick()
        {
            if (HideWebBrowser.CanEvalScript)
            {
                System.Threading.Thread.Sleep(2000);
                HideWebBrowser.EvalScript("document.getElementById('submit').click();", false);
                System.Threading.Thread.Sleep(500);
                HideWebBrowser.EvalScript("document.getElementById('toolbar-item-3').click();", false);
                HideWebBrowser.EvalScript("document.getElementsByClassName('buttonSecondary')[0].click();", false);
                HideWebBrowser.EvalScript("document.getElementsByClassName('button1')[0].click();", false);
            }
        }
        #endregion

        #region COMPARACIONES
        /// <summary>
        /// Exact, case-sensitive comparison of an entry with the current address; the three
        /// predicates are passed to FindAll over the three URL lists.
        /// </summary>
        private bool EsDeseado(String e) { return HideWebBrowser.Url == e; }
        private bool EsDeseado2(String e) { return HideWebBrowser.Url == e; }
        private bool EsDeseado3(String e) { return HideWebBrowser.Url == e; }
        #endregion
    }
}
