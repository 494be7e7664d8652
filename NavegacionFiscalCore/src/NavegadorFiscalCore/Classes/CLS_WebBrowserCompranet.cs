/*
 * Automates a portal session in a hidden EO.WebBrowser WebView. It loads the user name, the
 * encrypted password and an e-signature certificate and key through the business layer, fills the
 * portal's forms by injecting scripts, and reports progress and errors as
 * CLS_BackgroundResponseInfo events through CallBack. State lives in the IsLogin and
 * IsSesionIniciada flags plus a StepNumber that sleep_Start dispatches on. The page-load and
 * URL-change handlers choose steps 2, 3 or 6. Three timers poll the page and choose steps 4 and 7.
 * Login retries run through TimerLogin, ResetTime and Ingresar. CheckPermition can only match
 * pages after LoadDataURL has filled dtURLSPermitidas.
 */
using EO.WebBrowser;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using NavegacionFiscalCore.BackgroundTask;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.EVRERA.BusinessLayer;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Linq;
using System.Threading;
using System.Timers;


namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Builds on CLS_WebBrowserBase and shares its state: HideWebBrowser, StepNumber, the session
    /// flags, TimerLogin, TimerStep, URLNavegadorInfo and the certificate fields. The three
    /// System.Timers.Timer fields raise Elapsed on thread-pool threads, so their handlers can run
    /// at the same time as the WebView event handlers.
    /// </summary>
    public class CLS_WebBrowserCompranet : CLS_WebBrowserBase
    {
        #region ATRIBUTOS
        /// <summary>
        /// Keep-alive timer with a 60000 ms (one minute) interval; while a session is active it
        /// runs two scripts in the page.
        /// </summary>
        private System.Timers.Timer TimerConexion;
        /// <summary>
        /// Polls once per second for the page elements that start step 4 (loading the certificate
        /// and key into the page).
        /// </summary>
        private System.Timers.Timer TimerLoad;
        /// <summary>
        /// Polls once per second for the page elements that start step 7 (RFC selection).
        /// </summary>
        private System.Timers.Timer TimerDescarga;

        /// <summary>
        /// Credential record read by LoadData; its Password field is stored encrypted and is
        /// decrypted into Clave.
        /// </summary>
        private CLS_CredencialesPROCURA_Info CredentialesPROCURAInfo;

        /// <summary>
        /// These lists are matched against HideWebBrowser.Url by exact string equality, not by
        /// substring.
        /// </summary>
        private List<string> URLlogins;
        private List<string> URLsesioniniciadas;
        private List<string> URLErrorSesioniniciadas;
        /// <summary>
        /// Usuario and Clave are set in LoadData and typed into the login form by Login after
        /// passing through EscaparScript.
        /// </summary>
        private string Usuario = string.Empty;
        private string Clave = string.Empty;

        private CLS_FielTemporalInfo fielInfo;
        private CLS_CredencialesPROCURA_BAL credencialesPROC_BAL;
        /// <summary>
        /// Credential table read in the constructor; when it has exactly one row, the first column
        /// of that row becomes IdNRP.
        /// </summary>
        public DataTable dtCredPROCURA;
        /// <summary>
        /// When greater than zero, LoadData reads this specific credential record; zero or less
        /// falls back to the general configuration.
        /// </summary>
        public int IdNRP;
        /// <summary>
        /// False only when exactly one credential row exists; zero rows and two or more rows both
        /// leave it true.
        /// </summary>
        public bool Showhelp;
        private CLS_BackgroundCallBack callBack;
        #endregion

        /// <summary>
        /// Replaced with the full URL catalogue each time LoadDataURL runs.
        /// </summary>
        List<CLS_URLNavegador_Info> URLs = new List<CLS_URLNavegador_Info>();
        /// <summary>
        /// Leaves the timers, CallBack and the credential table unset; the handlers and methods
        /// below dereference them, so working instances come from the other constructor.
        /// </summary>
        public CLS_WebBrowserCompranet() { }

        #region CONTRUCTORES
        /// <summary>
        /// CallBack must be assigned before ValidateExistCredentialsPROCURA runs, because that
        /// method fires an event when the credential table is empty. dtCredPROCURA must also be
        /// loaded before that call. The timers are only created here; WebView_LoadCompleted starts
        /// them.
        /// </summary>
        public CLS_WebBrowserCompranet(
            WebView EOWebViewBase, CLS_BackgroundCallBack callBack)
            : base(EOWebViewBase)
        {

            this.CallBack = callBack;
            this.TimerConexion = new System.Timers.Timer();
            this.TimerConexion.Interval = 60000;
            this.TimerConexion.Elapsed += this.TimerConexion_Elapsed;

            this.TimerLoad = new System.Timers.Timer();
            this.TimerLoad.Interval = 1000;
            this.TimerLoad.Elapsed += this.TimerLoad_Elapsed;

            this.TimerDescarga = new System.Timers.Timer();
            this.TimerDescarga.Interval = 1000;
            this.TimerDescarga.Elapsed += this.TimerDescarga_Elapsed;
            this.InicializarURLs();

            this.credencialesPROC_BAL = new CLS_CredencialesPROCURA_BAL();
            this.dtCredPROCURA = this.credencialesPROC_BAL.getSimpleHelpTable();
            this.Showhelp = ValidateExistCredentialsPROCURA();

        }
        /// <summary>
        /// CallBack de comunicación
        /// </summary>
        public CLS_BackgroundCallBack CallBack
        {
            get
            {
                return this.callBack;
            }

            set
            {
                this.callBack = value;
            }
        }
        #endregion

        #region Eventos 
        /// <summary>
        /// Runs on every completed page load. It restarts the three polling timers and then decides
        /// the next step from the current URL and the login flags. Error URLs close a logged-in
        /// session. The principal page moves a logged-in session to step 3. While not logged in,
        /// the page is checked for the login form.
        /// </summary>
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            #region
            try
            {
                #region Tiempo de Espera
                // Calling Stop and then Start restarts the countdown. If a page finishes loading
                // at 0 s and another at 0.7 s, TimerLoad first fires at 1.7 s, and the keep-alive
                // first fires one minute after the last load.
                this.TimerConexion.Stop();
                this.TimerConexion.Start();

                this.TimerLoad.Stop();
                this.TimerLoad.Start();

                this.TimerDescarga.Stop();
                this.TimerDescarga.Start();
                #endregion
                // Clears any pending step so TimerStep_Elapsed does nothing for this page unless a
                // branch below sets a new step.
                this.StepNumber = 0;

                // Proceeds only when the load has a URL, that URL lacks the excluded marker, the
                // hidden browser exists and a principal URL is configured.
                if (e.Url != null && !e.Url.ToString().Contains(StringLookup.du(1035937190)) && this.HideWebBrowser != null && !string.IsNullOrWhiteSpace(this.URLNavegadorInfo.URLPrincipal))
                {
                    this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035937194), MssgGral = this.HideWebBrowser.Url != null ? this.HideWebBrowser.Url : string.Empty });
                    var URLsessioninciada = this.URLsesioniniciadas.FindAll(m => this.HideWebBrowser.Url == m);

                    var URLErrorSessioniniciada = this.URLErrorSesioniniciadas.FindAll(m => this.HideWebBrowser.Url == m);


                    #region Validar sesion inciada
                    // ChecarSiSesioninciada can start a new login through ResetTime.
                    // ChecarSiSelecionarRFC dismisses or answers certificate prompts before the
                    // flags are read below.
                    this.ChecarSiSesioninciada();
                    this.ChecarSiSelecionarRFC();
                    #endregion

                    #region Validar session inicida y ejecutar el proceso completo.
                    if (this.IsLogin)
                    {
                        // An error URL while logged in ends the session; the return skips the
                        // remaining checks for this load.
                        if (URLErrorSessioniniciada.Count > 0)
                        {
                            this.Close();
                            return;
                        }

                        // Reaching the principal page while logged in counts as a successful
                        // login, so step 3 runs at once.
                        if (URLsessioninciada.Count > 0 || this.HideWebBrowser.Url.Contains(this.URLNavegadorInfo.URLPrincipal))
                        {
                            this.StepNumber = 3;
                            this.sleep_Start();
                        }
                        if (this.IsSesionIniciada)
                        {
                            this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035937725) });
                        }
                    }

                    // While not logged in, an error URL starts another attempt through ResetTime,
                    // and CheckValidaCredenciales submits the login form if it is present.
                    if (!this.IsLogin)
                    {
                        this.IsSesionIniciada = false;
                        if (URLErrorSessioniniciada.Count > 0)
                        {
                            this.ResetTime();
                        }

                        CheckValidaCredenciales();
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Records the failure in the bitacora against the current URL, then sends both an
                // error event and a general message event.
                this.ErrorMessageBitacora = ex.Message;
                this.ProcesoBitacora = StringLookup.du(1035936854);
                this.SaveBitacora(this.HideWebBrowser.Url.ToString(), this.ProcesoBitacora, this.ErrorMessageBitacora);
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936874), MssgError = this.ErrorMessageBitacora });
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936894), MssgGral = StringLookup.du(1035937605), MssgDet = StringLookup.du(1035937631) });
            }
            #endregion
        }
        /// <summary>
        /// Shows a loading message for every navigation whose frame name differs from one fixed
        /// name.
        /// </summary>
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            if (e.FrameName != StringLookup.du(1035939214))
            {
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936894), MssgGral = StringLookup.du(1035936783), MssgDet = StringLookup.du(1035936800) });
            }
        }
        /// <summary>
        /// Updates IsSesionIniciada from each new URL while logged in. A URL containing URLFIEL
        /// drops back to the logged-out state. The permission check runs for ordinary pages, and
        /// the page title is reported at the end.
        /// </summary>
        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {
            try
            {
                this.StepNumber = 0;
                if (this.HideWebBrowser != null && !this.HideWebBrowser.Url.ToString().Contains(StringLookup.du(1035937190)) && !string.IsNullOrWhiteSpace(this.URLNavegadorInfo.URLPrincipal) && this.IsLogin)
                {
                    var _URLlogin = this.URLlogins.FindAll(m => this.HideWebBrowser.Url == m);
                    var URLsessioninciada = this.URLsesioniniciadas.FindAll(m => this.HideWebBrowser.Url == m);
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035935771), BoolValue = false });
                    this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936894), MssgGral = StringLookup.du(1035936783), MssgDet = StringLookup.du(1035936800) });
                    // Any URL containing URLPrincipal counts as an active session.
                    if (URLsessioninciada.Count > 0 || this.HideWebBrowser.Url.Contains(this.URLNavegadorInfo.URLPrincipal))
                    {
                        this.IsSesionIniciada = true;
                    }

                    // Checked after the principal-URL test, so a URL that contains both ends up
                    // logged out.
                    if (this.HideWebBrowser.Url.Contains(this.URLNavegadorInfo.URLFIEL))
                    {
                        this.IsSesionIniciada = false;
                        this.IsLogin = false;
                    }

                    // The permission check runs only for a session whose user permission equals
                    // one specific value, and only on URLs that are not login URLs. URLs with
                    // either of two markers skip the check, and the first of those markers closes
                    // the session instead.
                    if (this.IsSesionIniciada && this.PermisoUsuarioNavegacion!=null && this.PermisoUsuarioNavegacion.Permiso == StringLookup.du(1035936937))
                        if (_URLlogin.Count == 0)
                        {
                            if (!this.HideWebBrowser.Url.ToString().Contains(StringLookup.du(1035939253)) && !this.HideWebBrowser.Url.ToString().Contains(StringLookup.du(1035938845)))
                                CheckPermition(this.HideWebBrowser.Url.ToString());
                            else
                                if (this.HideWebBrowser.Url.ToString().Contains(StringLookup.du(1035939253)))
                                this.Close();
                        }

                    // IsError is set by CheckPermition earlier in this same call when the page is
                    // not allowed, so a denied page skips the success events.
                    if (this.IsSesionIniciada && !this.IsError)
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035935771), BoolValue = true });
                        this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035937725), MssgGral = StringLookup.du(1035939062), MssgDet = string.Empty });
                    }

                    // Recovers from a denied page by clearing the flag and loading the principal
                    // page again.
                    if (this.IsError)
                    {
                        this.IsError = false;
                        this.HideWebBrowser.LoadUrl(this.URLNavegadorInfo.URLPrincipal);
                        this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936894), MssgGral = StringLookup.du(1035936783), MssgDet = StringLookup.du(1035936800) });
                    }
                }
                // Reported on every URL change that reaches this point, whether or not the guarded
                // block ran.
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936839), StrValue = this.HideWebBrowser.Title });
            }
            catch (Exception ex)
            {
                this.ErrorMessageBitacora = ex.Message;
                this.ProcesoBitacora = StringLookup.du(1035936854);
                this.SaveBitacora(this.HideWebBrowser.Url.ToString(), this.ProcesoBitacora, this.ErrorMessageBitacora);
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936874), MssgError = this.ErrorMessageBitacora });
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936894), MssgGral = StringLookup.du(1035937605), MssgDet = StringLookup.du(1035937631) });
            }
        }
        /// <summary>
        /// Each login-timeout tick hands the retry-or-give-up decision to ResetTime.
        /// </summary>
        protected override void TimerLogin_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.ResetTime();
        }
        /// <summary>
        /// Once a session has started, this stops both login timers and resets the attempt counter
        /// to 1. Otherwise it reports progress for the pending step.
        /// </summary>
        protected override void TimerStep_Elapsed(object sender, ElapsedEventArgs e)
        {
            #region
            try
            {
                if (this.IsSesionIniciada)
                {
                    this.Num_Intentos = 1;
                    this.TimerStep.Enabled = false;
                    this.TimerStep.Stop();
                    this.TimerLogin.Enabled = false;
                    this.TimerLogin.Stop();
                    this.ResetConexion();
                }

                switch (this.StepNumber)
                {
                    case 1:
                    case 2:
                    case 99:
                        // This branch only reports retry progress (attempt n of the maximum and
                        // the elapsed seconds); it does not retry by itself.
                        if ((DateTime.Now - this.TimeLogin).TotalMilliseconds <= this.TimerLogin.Interval)
                        {
                            this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936894), MssgGral = StringLookup.du(1035939070), MssgDet = StringLookup.du(1035938986) + Environment.NewLine + string.Format(StringLookup.du(1035937769), this.Num_Intentos, this.MaximoIntentos, Environment.NewLine) + string.Format(StringLookup.du(1035937679), (DateTime.Now - this.TimeLogin).Seconds) });
                        }
                        break;
                    // Step 3 means the login succeeded; this reports the success and sends the
                    // reset event.
                    case 3:
                        this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936894), MssgGral = StringLookup.du(1035937605), MssgDet = StringLookup.du(1035984085) });
                        this.ResetConexion();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936874), MssgError = ex.Message });
            }
            #endregion
        }

        /// <summary>
        /// The keep-alive scripts run only for an active session in a created browser; failures are
        /// written to the console and do not stop the timer.
        /// </summary>
        private void TimerConexion_Elapsed(object e, ElapsedEventArgs p)
        {
            try
            {
                if (this.IsLogin && this.IsSesionIniciada && this.HideWebBrowser.IsCreated)
                {
                    this.HideWebBrowser.EvalScript(StringLookup.du(1035939666), false);
                    this.HideWebBrowser.EvalScript(StringLookup.du(1035939690), false);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Looks for the page that needs the certificate and key only while logged in with an
        /// active session.
        /// </summary>
        private void TimerLoad_Elapsed(object e, ElapsedEventArgs p)
        {
            if (this.IsLogin && this.IsSesionIniciada)
            {
                this.SalvarPDFLoaded();
            }
        }
        /// <summary>
        /// Looks for the RFC-selection page only while logged in with an active session.
        /// </summary>
        private void TimerDescarga_Elapsed(object e, ElapsedEventArgs p)
        {
            if (this.IsLogin && this.IsSesionIniciada)
            {
                this.AllowConection();
            }
        }
        #endregion

        #region METODOS / FUNCIONES

        /// <summary>
        /// Dispatches the step held in StepNumber after a 100 ms pause. Callers set the number and
        /// then call this method: Ingresar sets 99, CheckValidaCredenciales 2,
        /// WebView_LoadCompleted 3, SalvarPDFLoaded 4, CheckPermition 6 and AllowConection 7.
        /// Unknown numbers do nothing.
        /// </summary>
        public override void sleep_Start()
        {
            try
            {
                Thread.Sleep(100);
                var Seccion = URLNavegadorInfo.Seccion;
                var procuraText = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.CatalogoURL.PROCURA.ToString();
                switch (this.StepNumber)
                {
                    #region
                    case 0:
                        #region Login
                        this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035937725), MssgGral = string.Empty, MssgDet = string.Empty });
                        #endregion
                        break;
                    case 1:
                        #region Cerrar sesión            
                        this.Close();
                        #endregion
                        break;

                    // Clears both flags before trying again. Login returns true only when its
                    // scripts could be evaluated, so IsLogin reflects that the form was submitted,
                    // not that the portal accepted it.
                    case 2:
                        #region Reiniciar sesión
                        this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035935771), BoolValue = false });
                        this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936894), MssgGral = StringLookup.du(1035937605), MssgDet = StringLookup.du(1035937505) });
                        this.IsSesionIniciada = false;
                        this.IsLogin = false;
                        this.IsLogin = this.Login();
                        #endregion
                        break;

                    // Marks the session as active and sends the success events.
                    case 3:
                        #region Iniciar sesión correcta
                        this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035935771), BoolValue = true });
                        this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936894), MssgGral = StringLookup.du(1035937605), MssgDet = StringLookup.du(1035984085) });
                        this.IsSesionIniciada = true;
                        this.StartTimers(false);
                        this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035937725), MssgGral = StringLookup.du(1035967195), MssgDet = StringLookup.du(1035967195) });
                        #endregion
                        break;
                    // Step 4 fills the page's certificate, key and private-key password fields.
                    case 4:
                        LoginForCerandKey();
                        break;
                    case 5:
                        #region
                        this.HideWebBrowser.LoadUrl(URLNavegadorInfo.URLFinal);
                        #endregion
                        break;
                    case 6:
                        this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035935771), BoolValue = true });
                        this.IsError = false;
                        break;
                    // Step 7 fills the RFC-selection form with the same certificate and key.
                    case 7:
                        this.SeleccionarRFC();
                        break;
                    // Step 99 loads credentials and certificate data; LoadData then navigates to
                    // the principal page.
                    case 99:
                        this.LoadData();
                        break;
                    default:
                        break;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Logs the failed step with the current URL and shows a general error to the user.
                this.ErrorMessageBitacora = ex.Message;
                this.ProcesoBitacora = StringLookup.du(1035937534);
                this.SaveBitacora(this.HideWebBrowser.Url, this.ProcesoBitacora, this.ErrorMessageBitacora);
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936894), MssgGral = StringLookup.du(1035937605), MssgDet = StringLookup.du(1035937416) });
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936874), MssgError = this.ErrorMessageBitacora });
            }
        }
        /// <summary>
        /// Prepares a login. It reads the credential record (by IdNRP, or the general
        /// configuration), decrypts the password, and requires a FIEL record. It copies the
        /// private-key password and RFC, loads the certificate and key bytes, and opens the
        /// principal page. Any failure is logged with an empty URL and sent as an error event.
        /// </summary>
        public override void LoadData()
        {
            try
            {
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936894), MssgGral = StringLookup.du(1035937605), MssgDet = StringLookup.du(1035937448) });
                this.ProcesoBitacora = StringLookup.du(1035937448);
                CLS_CredencialesPROCURA_BAL BAL = new CLS_CredencialesPROCURA_BAL();
                // Example: IdNRP = 5 reads record 5 with GetEntityObject; IdNRP = 0 reads the
                // general configuration.
                this.CredentialesPROCURAInfo = IdNRP > 0 ? BAL.GetEntityObject(this.IdNRP) : BAL.GetConfiguracionGeneral();

                this.Usuario = this.CredentialesPROCURAInfo.User;
                this.Clave = CLS_Encryption.AES256_Decrypt(this.CredentialesPROCURAInfo.Password);
                this.fielInfo = new CLS_FielTemporal_BAL().GetFIELInfo();
                // The thrown message is whatever ErrorMessageBitacora holds at this point, so the
                // catch below logs that earlier text.
                if (this.fielInfo == null)
                    throw new Exception(this.ErrorMessageBitacora);
                this.Password = this.fielInfo.ClavePrivada;
                this.RFC = this.fielInfo.RFC;

                // The true/false result is not checked here; LoginForCerandKey checks it and
                // raises an error on failure.
                this.GetCertificados(this.fielInfo);
                this.HideWebBrowser.LoadUrl(this.URLNavegadorInfo.URLPrincipal);
            }
            catch (Exception ex)
            {
                this.ErrorMessageBitacora = ex.Message;
                this.ProcesoBitacora = StringLookup.du(1035936206);
                this.SaveBitacora(string.Empty, this.ProcesoBitacora, this.ErrorMessageBitacora);
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936874), MssgError = ex.Message });

            }
        }
        /// <summary>
        /// Starts or restarts navigation to the URL record with the given id. An active login just
        /// reloads the principal page. Otherwise the state is reset, credentials are loaded through
        /// step 99, the retry timers are started and TimeLogin is stamped. Errors become an error
        /// event.
        /// </summary>
        public override void Ingresar(int id)
        {
            try
            {
                GetUrlNavegador(id);
                this.HideWebBrowser.StopLoad();
                Console.WriteLine(StringLookup.du(1035939586) + URLNavegadorInfo.URLPrincipal);
                if (this.URLNavegadorInfo == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035937358), MssgGral = StringLookup.du(1035939614) });
                }
                if (this.IsLogin)
                {
                    MessageLog(StringLookup.du(1035939780), StringLookup.du(1035939809));
                    this.HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                }
                else
                {
                    Restablecer(false);
                    this.IsLogin = false;
                    this.IsSesionIniciada = false;
                    this.StepNumber = 99;
                    this.sleep_Start();
                    this.StartTimers(true);
                    this.IsLoginReset = false;
                    // TimeLogin is the starting point that TimerStep_Elapsed and ResetTime measure
                    // elapsed time from.
                    this.TimeLogin = System.DateTime.Now;
                    this.MessageLog(StringLookup.du(1035939780), StringLookup.du(1035939809));
                    this.HideWebBrowser.LoadUrl(this.URLNavegadorInfo.URLPrincipal);
                }
            }
            catch (Exception ex)
            {
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936874), MssgError = ex.Message });
            }
        }

        /// <summary>
        /// Zero rows (or no table) fires a warning and returns true. Exactly one row sets IdNRP
        /// from its first column and returns false. Two or more rows return true silently. Example:
        /// one row whose first column is "7" gives IdNRP = 7 and Showhelp = false. A non-numeric
        /// first column makes Convert.ToInt32 throw.
        /// </summary>
        public bool ValidateExistCredentialsPROCURA()
        {
            if (dtCredPROCURA == null || dtCredPROCURA.Rows.Count <= 0)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035937358), MssgGral = StringLookup.du(1035939722) });
            }

            if (dtCredPROCURA != null && dtCredPROCURA.Rows.Count == 1)
            {
                this.IdNRP = Convert.ToInt32(dtCredPROCURA.Rows[0][0].ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// Clears the login state after ValidarAcceso succeeds. Setting Enabled to true and then
        /// calling Stop leaves both timers stopped, because Stop sets Enabled to false. TimeLogin
        /// is stamped again.
        /// </summary>
        private void RESET()
        {
            Restablecer(false);
            this.IsLogin = false;
            this.IsSesionIniciada = false;
            this.TimerLogin.Enabled = true;
            this.TimerLogin.Stop();
            this.TimerStep.Enabled = true;
            this.TimerStep.Stop();
            this.IsLoginReset = false;
            this.TimeLogin = System.DateTime.Now;
        }
        /// <summary>
        /// Compares the URL with two columns of each allowed-URL row using CheckSeccion; the first
        /// match stops the search. Rows with both columns blank are skipped, and an empty or
        /// missing table means no match. A denied URL sets IsError, which BaseWebView_UrlChanged
        /// turns into a return to the principal page. An allowed URL runs step 6.
        /// </summary>
        public void CheckPermition(string URL)
        {
            try
            {
                var Result = false;
                if (this.dtURLSPermitidas != null && this.dtURLSPermitidas.Rows.Count > 0)
                {
                    // Both sides are lowercased and trimmed, so the comparison ignores case and
                    // surrounding spaces.
                    var _URLbase = URL.ToLower().Trim();
                    foreach (DataRow dtrow in this.dtURLSPermitidas.Rows)
                    {
                        var _URLPro = dtrow[StringLookup.du(1035937269)].ToString().ToLower().Trim();
                        var _URLApl = dtrow[StringLookup.du(1035939769)].ToString().ToLower().Trim();

                        if (!string.IsNullOrWhiteSpace(_URLPro) || !string.IsNullOrWhiteSpace(_URLApl))
                        {
                            Result = this.CheckSeccion(_URLbase, _URLPro);
                            if (Result) break;
                            Result = this.CheckSeccion(_URLbase, _URLApl);
                            if (Result) break;
                        }
                    }
                }

                if (!Result)
                {
                    this.ProcesoBitacora = StringLookup.du(1035981712);
                    this.ErrorMessageBitacora = StringLookup.du(1035937701);
                    this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035937725) });
                    this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035937358), MssgGral = StringLookup.du(1035937368) });
                    this.IsError = true;
                }
                else
                {
                    this.ProcesoBitacora = StringLookup.du(1035937319);
                    this.ErrorMessageBitacora = string.Empty;
                    this.StepNumber = 6;
                    this.sleep_Start();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// A URL matches a section in three ways: it contains two fixed markers and the section
        /// text, it equals the section exactly, or it contains a third marker and the section text.
        /// A blank section returns false first, because every string contains the empty string and
        /// the Contains tests would otherwise always succeed.
        /// </summary>
        private bool CheckSeccion(string busqueda, string secccion)
        {
            if (string.IsNullOrWhiteSpace(secccion))
                return false;

            if (busqueda.Contains(StringLookup.du(1035939400)) && busqueda.Contains(StringLookup.du(1035928937))
                && busqueda.Contains(secccion))
            {
                return true;
            }
            else if (busqueda == secccion)
            {
                return true;
            }
            else if (busqueda.Contains(StringLookup.du(1035939408)) && busqueda.Contains(secccion))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// If scripts can run, it runs two page scripts, waits 2 s for the page to act on them and
        /// calls StartTimers(true). In every case it then marks the session inactive, calls
        /// StartTimers(false) and sends the reset and close events. Exceptions propagate to the
        /// caller.
        /// </summary>
        public override void Close()
        {
            try
            {
                if (this.HideWebBrowser.CanEvalScript)
                {
                    this.HideWebBrowser.EvalScript(StringLookup.du(1035939428), false);
                    this.HideWebBrowser.EvalScript(StringLookup.du(1035939354), false);
                    Thread.Sleep(2000);
                    StartTimers(true);
                }
                this.IsSesionIniciada = false;
                this.StartTimers(false);
                ResetConexion();
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035937342) });
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reloads the FIEL record and the certificate and key bytes. It aborts when the file fetch
        /// fails or the private-key password is blank. It then injects the files through a script
        /// template, invokes a function on a page element and types the escaped password. Every
        /// exception, including those raised here, is caught without any event, so the step simply
        /// ends. Only the fetch failure also reaches the bitacora.
        /// </summary>
        public void LoginForCerandKey()
        {
            try
            {
                var fielInfoTmp = new CLS_FielTemporal_BAL().GetFIELInfo();
                if (fielInfoTmp != null)
                {
                    this.Password = fielInfoTmp.ClavePrivada;
                    this.RFC = fielInfoTmp.RFC;
                    if (!this.GetCertificados(fielInfoTmp))
                    {
                        this.ErrorMessageBitacora = StringLookup.du(1035936107);
                        this.SaveBitacora(this.HideWebBrowser.Url, this.ProcesoBitacora, this.ErrorMessageBitacora);
                        throw new Exception(StringLookup.du(1035936107));
                    }
                    if (string.IsNullOrEmpty(this.Password.Trim()))
                    {
                        throw new Exception(StringLookup.du(1035979915));
                    }
                    // The file bytes are embedded in the script as Base64 text, with the file
                    // names and contents substituted for four template placeholders.
                    string scriptCA = ScriptTemplates.cm().Replace(StringLookup.du(1035936495), FileNameCer).Replace(StringLookup.du(1035936510), FileNameKey).Replace(StringLookup.du(1035936397), Convert.ToBase64String(FileDataCer)).Replace(StringLookup.du(1035936412), Convert.ToBase64String(FileDataKey));
                    this.HideWebBrowser.EvalScript(scriptCA, false);
                    // Processes pending WebView events so the page handles the injected files
                    // before the next script runs.
                    WebView.DoEvents();
                    this.HideWebBrowser.EvalScript(StringLookup.du(1035939559), false);
                    ((JSObject)this.HideWebBrowser.GetDOMWindow().document.getElementById(StringLookup.du(1035939482))).InvokeFunction(StringLookup.du(1035939176));
                    this.HideWebBrowser.SetFocus(true);
                    this.HideWebBrowser.EvalScript(StringLookup.du(1035939510) + EscaparScript(Password) + StringLookup.du(1035979266), false);
                }
                // Gives the page half a second to react before control returns to sleep_Start.
                Thread.Sleep(500);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Restablecer Conexion 
        /// <summary>
        /// Sends the single event that the background listener uses to reset the connection state.
        /// </summary>
        private void ResetConexion()
        {
            this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035937725) });
        }
        /// <summary>
        /// Sends the event carrying val (for example, false before a new login and true after
        /// giving up).
        /// </summary>
        private void Restablecer(bool val)
        {
            this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035935771), BoolValue = val });
        }

        /// <summary>
        /// Called when the login timer expires or a reset is needed. An active session just
        /// disables the timers. At the attempt limit without IsLoginReset, it reports failure,
        /// resets the counter and gives up. Otherwise it retries through Ingresar.
        /// </summary>
        private void ResetTime()
        {
            try
            {
                Console.WriteLine(string.Format(StringLookup.du(1035936221), (DateTime.Now - this.TimeLogin).Seconds));
                if (this.IsSesionIniciada)
                {
                    this.TimerStep.Enabled = false;
                    this.TimerLogin.Enabled = false;
                    return;
                }
                // Example with MaximoIntentos = 3: calls with Num_Intentos 1 and 2 retry and raise
                // the count to 2 and 3; the call with 3 gives up and sets it back to 1.
                if (this.Num_Intentos >= this.MaximoIntentos && !this.IsLoginReset)
                {
                    this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035937358), MssgGral = StringLookup.du(1035938159) + Environment.NewLine + StringLookup.du(1035936191) });
                    this.TimerLogin.Enabled = false;
                    this.TimerStep.Enabled = false;
                    this.Num_Intentos = 1;
                    this.Restablecer(true);
                    this.ResetConexion();
                }
                else
                    if (!this.IsSesionIniciada && this.Num_Intentos <= this.MaximoIntentos || this.IsLoginReset)
                {
                    this.TimerLogin.Enabled = false;
                    this.TimerStep.Enabled = false;
                    Console.WriteLine(string.Format(StringLookup.du(1035935857), this.Num_Intentos, DateTime.Now));
                    this.Num_Intentos++;
                    this.Ingresar(this.URLNavegadorInfo.Id);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #endregion
        /// <summary>
        /// Evaluates a script that returns a value from the page. A match with the single known
        /// value means the portal wants a new login. IsSesionIniciada is cleared before ResetTime,
        /// otherwise ResetTime's first check would return early. IsLoginReset makes ResetTime retry
        /// regardless of the attempt count.
        /// </summary>
        private void ChecarSiSesioninciada()
        {
            try
            {
                var URLCIModificar = new List<string> { StringLookup.du(1035935799) };
                Console.WriteLine(StringLookup.du(1035936734));
                if (this.HideWebBrowser.IsCreated)
                {
                    var StrurlLoad = Convert.ToString(this.HideWebBrowser.EvalScript(StringLookup.du(1035936760), false));
                    if (!string.IsNullOrWhiteSpace(StrurlLoad))
                        if (URLCIModificar.Find(m => m == StrurlLoad) != null)
                        {
                            this.IsLoginReset = true;
                            this.IsSesionIniciada = false;
                            Console.WriteLine(StringLookup.du(1035936670));
                            this.ResetTime();
                        }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Runs three probe scripts. Each probe that returns something other than JSObject.Null
        /// triggers its own follow-up script, so several prompts can be handled in one pass. Errors
        /// only reach the console.
        /// </summary>
        private void ChecarSiSelecionarRFC()
        {
            try
            {
                if (this.HideWebBrowser.CanEvalScript)
                {
                    object _VerifCancelar = this.HideWebBrowser.EvalScript(StringLookup.du(1035938088), false);
                    object _VerificarRFCsCer = this.HideWebBrowser.EvalScript(StringLookup.du(1035938274), false);
                    object _VerificarRFCsProfile = this.HideWebBrowser.EvalScript(StringLookup.du(1035938214), false);

                    if (_VerifCancelar != JSObject.Null)
                        this.HideWebBrowser.EvalScript(StringLookup.du(1035937885), false);

                    if (_VerificarRFCsCer != JSObject.Null)
                        this.HideWebBrowser.EvalScript(StringLookup.du(1035937833), false);

                    if (_VerificarRFCsProfile != JSObject.Null)
                        this.HideWebBrowser.EvalScript(StringLookup.du(1035937927), false);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Creates the URL lists empty; called once from the constructor.
        /// </summary>
        private void InicializarURLs()
        {
            this.URLlogins = new List<string>();
            this.URLsesioniniciadas = new List<string>();
            this.URLErrorSesioniniciadas = new List<string>();
        }
        /// <summary>
        /// When all three probes find their elements, step 4 runs. TimerLoad is stopped during the
        /// step so it starts no new ticks while the synchronous step runs, and it is restarted
        /// afterwards.
        /// </summary>
        private void SalvarPDFLoaded()
        {
            if (this.HideWebBrowser.CanEvalScript)
            {
                var _VerifPDF = this.HideWebBrowser.EvalScript(StringLookup.du(1035938640), false);
                var _VerifTable = this.HideWebBrowser.EvalScript(StringLookup.du(1035938682), false);
                var _Numbertable = this.HideWebBrowser.EvalScript(StringLookup.du(1035938605), false);
                if (_VerifPDF != JSObject.Null && _VerifTable != JSObject.Null && _Numbertable != JSObject.Null)
                {
                    this.TimerLoad.Stop();
                    this.StepNumber = 4;
                    this.sleep_Start();
                    this.TimerLoad.Start();
                }
            }
        }
        /// <summary>
        /// When both the user-name and password fields are present, it submits the form through
        /// step 2, waits 1.5 s for the response, and clears the login state through RESET if
        /// ValidarAcceso confirms access.
        /// </summary>
        private void CheckValidaCredenciales()
        {
            if (this.HideWebBrowser.CanEvalScript)
            {
                object _VerifUsuario = this.HideWebBrowser.EvalScript(StringLookup.du(1035938781), false);
                object _VerifClave = this.HideWebBrowser.EvalScript(StringLookup.du(1035936902), false);
                if (_VerifUsuario != JSObject.Null && _VerifClave != JSObject.Null)
                {
                    this.StepNumber = 2;
                    this.sleep_Start();
                    Thread.Sleep(1500);
                    if (this.ValidarAcceso())
                    {
                        this.RESET();
                    }
                }
            }
        }
        public override void LoadUrl(string URL)
        {
        }
        /// <summary>
        /// Shows a general message plus its detail through the message event.
        /// </summary>
        private void MessageLog(string mensaje, string detalle)
        {
            this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936894), MssgGral = mensaje, MssgDet = detalle });
        }
        /// <summary>
        /// Makes up to four passes (intento from 0 to 3). Each pass waits 1 s, then reads a count
        /// through ExecScrip, retrying that read for up to 3 s. A count above 1 ends the loop: it
        /// returns true when a second script yields non-empty text, otherwise false. A count of 0
        /// or 1 in all four passes returns false, taking about 16 s in the worst case. A
        /// non-numeric count makes Convert.ToInt32 throw to the caller.
        /// </summary>
        private bool ValidarAcceso()
        {
            try
            {
                if (this.HideWebBrowser.CanEvalScript)
                {
                    int intento = 0;
                    while (intento <= 3)
                    {
                        Thread.Sleep(1000);
                        string resultado = this.ExecScrip(StringLookup.du(1035938688), 3000);
                        int total = string.IsNullOrWhiteSpace(resultado) ? 0 : Convert.ToInt32(resultado);
                        if (total > 1)
                        {
                            if (!string.IsNullOrWhiteSpace(this.HideWebBrowser.EvalScript(StringLookup.du(1035938420), false).ToString()))
                            {
                                this.ResetConexion();
                                return true;
                            }
                            return false;
                        }
                        intento++;
                        this.ResetConexion();
                    }
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the URL catalogue and the current user's navigation permission from the global
        /// user. A missing permission reports an error and returns null. One permission value loads
        /// every URL; any other value loads only the URLs allowed for the user, groups and
        /// position, and adds an extra filter clause. The full table stays in dtURLSPermitidas for
        /// CheckPermition, while the returned table holds only the filtered, sorted rows.
        /// </summary>
        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable dtResultado = null;
                CLS_URLNavegador_BAL urlNavegadorBAL = new CLS_URLNavegador_BAL();
                this.URLs = urlNavegadorBAL.GetEntityObjects();
                this.PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                this.PermisoUsuarioNavegacion = this.PermisoUsuarioNavegacionBAL.GetEntityObject(LORVAVEX.EVRERA.GLOBAL.gUsuario.Iniciales.ToString());
                int idUsuario = LORVAVEX.EVRERA.GLOBAL.gUsuario.ID;
                List<int> grupos = LORVAVEX.EVRERA.GLOBAL.gUsuario.GroupsIds;
                int puesto = LORVAVEX.EVRERA.GLOBAL.gUsuario.Puesto;
                if (grupos == null)
                {
                    grupos = new List<int>();
                }
                // A user with no group list falls back to the single GroupId.
                if (grupos.Count <= 0)
                {
                    grupos.Add(LORVAVEX.EVRERA.GLOBAL.gUsuario.GroupId);
                }
                if (this.PermisoUsuarioNavegacion == null)
                {
                    this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936874), MssgError = StringLookup.du(1035936681) + Environment.NewLine + StringLookup.du(1035936363) });
                    return null;
                }

                string filtro = string.Empty;
                if (this.PermisoUsuarioNavegacion.Permiso == StringLookup.du(1035936299))
                {
                    this.dtURLSPermitidas = urlNavegadorBAL.GetUrlnavegador(StringLookup.du(1035938531));
                }
                else
                {
                    this.dtURLSPermitidas = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas(StringLookup.du(1035938531), idUsuario, grupos, puesto);
                    filtro += StringLookup.du(1035936319);
                }

                if (this.dtURLSPermitidas != null && this.dtURLSPermitidas.Rows.Count > 0)
                {
                    // Clone copies only the schema, so the result starts empty and receives the
                    // filtered rows through ImportRow. No matching rows yields an empty table with
                    // the same columns; a missing or empty source yields null.
                    dtResultado = this.dtURLSPermitidas.Clone();
                    DataRow[] filas = this.dtURLSPermitidas.Select(string.Format(StringLookup.du(1035936469), true, filtro), StringLookup.du(1035938547));
                    if (filas.Length != 0)
                    {
                        foreach (DataRow fila in filas)
                        {
                            dtResultado.ImportRow(fila);
                        }
                    }
                    else
                    {
                        dtResultado = this.dtURLSPermitidas.Clone();
                    }
                }
                return dtResultado;
            }
            catch (Exception ex)
            {
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936874), MssgError = ex.Message });
                return null;
            }
        }

        /// <summary>
        /// Types the escaped user name and password into the form, runs the submit script, waits 1
        /// s, starts the retry timers and stamps TimeLogin. It returns false when scripts cannot be
        /// evaluated or any step throws, and reports the exception.
        /// </summary>
        public override bool Login()
        {
            try
            {
                if (this.HideWebBrowser.CanEvalScript)
                {
                    this.HideWebBrowser.EvalScript(StringLookup.du(1035938435) + EscaparScript(this.Usuario) + StringLookup.du(1035979266), false);
                    this.HideWebBrowser.EvalScript(StringLookup.du(1035938493) + EscaparScript(this.Clave) + StringLookup.du(1035979266), false);
                    this.HideWebBrowser.EvalScript(StringLookup.du(1035941231), false);
                    Thread.Sleep(1000);
                    this.StartTimers(true);
                    this.TimeLogin = System.DateTime.Now;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                this.CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.du(1035936874), MssgError = ex.Message });
                return false;
            }
        }
        /// <summary>
        /// Reports whether a general configuration record exists; a lookup failure also counts as
        /// false.
        /// </summary>
        public override bool ValidConfiguration()
        {
            try
            {
                CLS_CredencialesPROCURA_Info AdminSettingInfo = new CLS_CredencialesPROCURA_BAL().GetConfiguracionGeneral();
                if (AdminSettingInfo == null)
                {
                    return false;
                }
                else { return true; }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Makes sure a temporary folder exists under the current directory. It then finds a fixed
        /// book record and loads the certificate's and key's file names and bytes for the given
        /// FIEL record into the base-class fields. Any exception returns false, leaving earlier
        /// field values in place.
        /// </summary>
        private bool GetCertificados(CLS_FielTemporalInfo FieInfo)
        {
            try
            {
                //Creacion de directoirio de archivos temporales desde el sistema.
                string urlTempFiel = System.IO.Path.Combine(System.Environment.CurrentDirectory, StringLookup.du(1035929130));
                bool existCarpeta = System.IO.Directory.Exists(urlTempFiel);
                if (existCarpeta == false)
                {
                    System.IO.Directory.CreateDirectory(urlTempFiel);
                }
                //Obtiene el archivo FIEL alojado hacia base de datos.
                var bookBAL = new CLS_Book();
                var bookInfo = new CLS_BookInfo();
                bookInfo = bookBAL.GetBook(StringLookup.du(1035964303));
                var fileFieldAttachmentBAL = new CLS_FileFieldAttachmentBAL();

                //Obtiene el certificado del usuario.
                this.FileNameCer = fileFieldAttachmentBAL.GetFileName(bookInfo.Id, StringLookup.du(1035961808), FieInfo.Id, StringLookup.du(1035965474));
                this.FileDataCer = fileFieldAttachmentBAL.GetFileData(bookInfo.Id, StringLookup.du(1035961808), FieInfo.Id, StringLookup.du(1035965474));

                //Obtiene el llave del usuario.
                this.FileNameKey = fileFieldAttachmentBAL.GetFileName(bookInfo.Id, StringLookup.du(1035961808), FieInfo.Id, StringLookup.du(1035965652));
                this.FileDataKey = fileFieldAttachmentBAL.GetFileData(bookInfo.Id, StringLookup.du(1035961808), FieInfo.Id, StringLookup.du(1035965652));

                return true;
            }
            catch
            {
                return false;
            }
        }

        #region CoreEFIRMA

        /// <summary>
        /// Evaluates the script repeatedly, about every millisecond, until one evaluation succeeds
        /// and returns its text, or the elapsed time exceeds TimeOut. On timeout it returns an
        /// empty string. The finally block updates the elapsed time after every attempt. Example:
        /// TimeOut 3000 keeps trying for about 3 s. A negative TimeOut is raised to 0, which allows
        /// a single attempt.
        /// </summary>
        public string ExecScrip(string scrip, double TimeOut = 10000)
        {
            double _TimeOut = 0;
            if (TimeOut < 0)
            {
                TimeOut = 0;
            };
            DateTime dt10 = DateTime.Now;
            while (_TimeOut <= TimeOut)
            {
                try
                {
                    return this.HideWebBrowser.EvalScript(scrip, false).ToString();
                }
                catch (Exception ex)
                {
                    ex.Message.ToString(); Thread.Sleep(1); continue;
                }
                finally
                {
                    _TimeOut = (System.DateTime.Now - dt10).TotalMilliseconds;
                }

            }
            return string.Empty;
        }
        /// <summary>
        /// Like LoginForCerandKey, but takes the file names from the FIEL record's paths and reuses
        /// the FileDataCer and FileDataKey bytes loaded earlier by LoadData or LoginForCerandKey.
        /// Two extra replacements adapt the template to the RFC form. Errors are only stored in
        /// ErrorMessageBitacora.
        /// </summary>
        private void SeleccionarRFC()
        {
            try
            {
                CLS_FielTemporalInfo fielInfo = null;
                try
                { fielInfo = new CLS_FielTemporal_BAL().GetFIELInfo(); }
                catch { throw new Exception(StringLookup.du(1035936078)); }
                string scriptCA = ScriptTemplates.cm().Replace(StringLookup.du(1035936495), Path.GetFileName(fielInfo.RutaCertificado)).Replace(StringLookup.du(1035936510), Path.GetFileName(fielInfo.RutaKey)).Replace(StringLookup.du(1035936397), Convert.ToBase64String(this.FileDataCer)).Replace(StringLookup.du(1035936412), Convert.ToBase64String(this.FileDataKey));
                // Two more substitutions redirect the shared template to this form.
                scriptCA = scriptCA.Replace(StringLookup.du(1035941146), StringLookup.du(1035941160));
                scriptCA = scriptCA.Replace(StringLookup.du(1035941318), StringLookup.du(1035941332));
                this.HideWebBrowser.EvalScript(scriptCA, false);
                WebView.DoEvents();
                this.HideWebBrowser.EvalScript(StringLookup.du(1035941347), false);
                ((JSObject)this.HideWebBrowser.GetDOMWindow().document.getElementById(StringLookup.du(1035941275))).InvokeFunction(StringLookup.du(1035939176));
                this.HideWebBrowser.SetFocus(true);
                this.HideWebBrowser.EvalScript(StringLookup.du(1035941300) + EscaparScript(this.Password) + StringLookup.du(1035979266), false);
            }
            catch (Exception ex)
            {
                this.ErrorMessageBitacora = ex.Message;
            }
        }
        #endregion
        /// <summary>
        /// Runs step 7 only when all three probes return something that is neither null nor
        /// JSObject.Null. TimerDescarga is paused while the step runs, like TimerLoad in
        /// SalvarPDFLoaded.
        /// </summary>
        private bool AllowConection()
        {
            bool mArchivoCargado = false;
            try
            {
                if (this.HideWebBrowser.CanEvalScript)
                {
                    var _EComprobValidado = this.HideWebBrowser.EvalScript(StringLookup.du(1035940962), false);
                    var _BuscarFacturasRecibidas = this.HideWebBrowser.EvalScript(StringLookup.du(1035940883), false);
                    var btnConsutarRecibidas = this.HideWebBrowser.EvalScript(StringLookup.du(1035941069), false);

                    if (btnConsutarRecibidas != JSObject.Null && _BuscarFacturasRecibidas != JSObject.Null && _EComprobValidado != JSObject.Null && btnConsutarRecibidas != null && _BuscarFacturasRecibidas != null && _EComprobValidado != null)
                    {
                        this.TimerDescarga.Stop();
                        this.StepNumber = 7;
                        this.sleep_Start();
                        this.TimerDescarga.Start();
                    }

                }
            }
            catch (Exception)
            {
                mArchivoCargado = false;
            }
            return mArchivoCargado;
        }
        /// <summary>
        /// Escapes a value for use inside a JavaScript string literal. Backslashes are replaced
        /// first so the backslashes added by the later replacements are not doubled. Example: a'b\c
        /// becomes a\'b\\c. Null or empty input gives an empty string.
        /// </summary>
        private static string EscaparScript(string valor)
        {
            if (string.IsNullOrEmpty(valor))
                return string.Empty;
            return valor.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
        }
    }
}
