/*
 * Drives a hidden EO.WebBrowser WebView through a login flow for one site and reports each state
 * change to a host through CallBack.FireEvent, using CLS_BackgroundResponseInfo step codes.
 * Ingresar starts a run: it resets state and sets step 99. sleep_Start then calls LoadData, which
 * loads the stored user and decrypted password and opens the principal URL. The load-completed and
 * URL-changed handlers, the base TimerStep and TimerLogin timers, and two local timers share the
 * StepNumber value and the IsLogin, IsSesionIniciada, IsError and IsLoginReset flags. Each of them
 * sets a step and calls sleep_Start, which fills the login form, runs the certificate-and-key
 * login, reloads the page or closes the window. After login, visited URLs are checked against the
 * table that LoadDataURL builds.
 */
namespace NavegadorFiscalCore.Classes
{
    using EO.WebBrowser;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using NavegacionFiscalCore.BackgroundTask;
    using LORVAVEX.PROCNASA.BusinessLayer;
    using static LORVAVEX.EVRERA.GLOBAL;
    using NavegacionFiscalCore.BusinessLayer;
    using NavegacionFiscalCore.EntityObjects;
    using System.IO;
    using NavegacionFiscalCore.Properties;
    using EO.Base;
    using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
    using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
    using LORVAVEX.MINETRA.CoreFoundation.eBook;
    using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
    using LORVAVEX.EVRERA.BusinessLayer;

    /// <summary>
    /// 
    /// </summary>
    /// <remarks>Clase para el navegador de SIPREDI</remarks>
    public class CLS_WebBrowserSIPREDI : CLS_WebBrowserBase
    {
        #region Atributos

        /// <summary>
        /// Fires every 60 s, counted from the last completed page load, because
        /// WebView_LoadCompleted restarts it; the handler acts only once login and session are both
        /// set.
        /// </summary>
        private System.Timers.Timer _TimerKeepAlive;
        /// <summary>
        /// Ticks every second, counted from the last completed load, to poll the page for the
        /// notification popup that triggers the certificate login.
        /// </summary>
        private System.Timers.Timer _TimerMessageRecordatorio;
        /// <summary>
        /// Credential record read by LoadData, either for IdNRP or, when IdNRP is not positive, the
        /// general configuration.
        /// </summary>
        private CLS_CredencialesSIPREDI_info _CredSIPREDInfo;
        /// <summary>
        /// URLs treated as a logged-in page; entries match only when HideWebBrowser.Url equals them
        /// exactly, through the UrlCheck predicates, not by substring.
        /// </summary>
        private List<string> _URLsTemporales;
        /// <summary>
        /// Created empty by DefURLValidate; UrlChanged skips the permission check whenever the
        /// current URL equals one of these entries.
        /// </summary>
        private List<string> _URLsMenajesRecordatorios;
        /// <summary>
        /// Created empty by DefURLValidate; the load handler closes the window, or looks for the
        /// popup, only when the current URL equals an entry here.
        /// </summary>
        private List<string> _URLsReLogIn;
        /// <summary>
        /// Used by the constructor to read the credential help table that decides Showhelp and,
        /// with a single row, IdNRP.
        /// </summary>
        private CLS_CredencialesSIPREDI_BAL _CredenciadesSIPREDIBAL;
        /// <summary>
        /// User name typed by Login; set by LoadData, so Login before LoadData sends an empty
        /// value.
        /// </summary>
        private string _Account = string.Empty;
        /// <summary>
        /// Password decrypted by LoadData and typed by Login; it stays empty until LoadData has
        /// run.
        /// </summary>
        private string _Contraseña = string.Empty;
        /// <summary>
        /// URL records read by LoadDataURL on each call, replacing the previous list.
        /// </summary>
        private List<CLS_URLNavegador_Info> _LstURLNavegador = new List<CLS_URLNavegador_Info>();

        #endregion

        #region Propiedades

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>clase para la tarea en segundo plano</remarks>
        public CLS_BackgroundCallBack CallBack { get; set; }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>DataTable para determinar si existe más de una configuración</remarks>
        public DataTable dtCredSIPREDI;

        #endregion

        #region Propiedades Públicas
        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Propiedad para almacenar el valor de la IDNPRfc.</remarks>
        public int IdNRP;

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Propiedad para mostrar el ayudante para seleccionar la credencial al navegador.</remarks>
        public bool Showhelp;

        #endregion

        #region Constructores

        /// <summary>
        /// Leaves CallBack, the timers and the URL lists unset, so the event handlers and timer
        /// methods need the two-argument constructor.
        /// </summary>
        public CLS_WebBrowserSIPREDI()
        {

        }

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="EOWebViewBase">ActiveX WebBrowser</param>
        /// <param name="callBack">ClasBackground Task</param>
        public CLS_WebBrowserSIPREDI(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase)
        {
            // Must be assigned before ValidateExistCredentialsSIPREDI runs below, because that
            // method fires an event when no credentials exist.
            CallBack = callBack;
            // Neither local timer is started here; both first start when WebView_LoadCompleted
            // runs.
            _TimerKeepAlive = new System.Timers.Timer();
            _TimerKeepAlive.Interval = 60000;
            _TimerKeepAlive.Elapsed += _TimerKeepAlive_Elapsed;
            // Short interval, because the popup check below has to react soon after the page shows
            // the notification.
            _TimerMessageRecordatorio = new System.Timers.Timer();
            _TimerMessageRecordatorio.Interval = 1000;
            _TimerMessageRecordatorio.Elapsed += _TimerMessageRecordatorio_Elapsed;

            // The URL lists must exist before any load event, because both handlers call FindAll
            // on them without a null check.
            DefURLValidate();

            // Kept in a field, but LoadData and ValidConfiguration create their own instances.
            _CredenciadesSIPREDIBAL = new CLS_CredencialesSIPREDI_BAL();

            //Código que servirá para la auxiliar para seleccionar la credencia
            dtCredSIPREDI = _CredenciadesSIPREDIBAL.getSimpleHelpTable();
            // True when there are zero or several credential rows; with exactly one row the method
            // also stores that row's id in IdNRP, so LoadData uses it directly.
            Showhelp = ValidateExistCredentialsSIPREDI();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Evento cargar el Web Browser al concluir la carga.</remarks>
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            // Any exception is logged with the current URL and reported as an error and a security
            // message; nothing is rethrown to the browser.
            try
            {
                // Stop followed by Start restarts the interval, so the keep-alive fires 60 s after
                // the last completed load rather than on a fixed schedule.
                _TimerKeepAlive.Stop();
                _TimerKeepAlive.Start();

                // Restarted the same way, so the popup poll resumes one second after every
                // completed load.
                _TimerMessageRecordatorio.Stop();
                _TimerMessageRecordatorio.Start();

                // Each load starts from step 0, so a step left by an earlier run cannot carry into
                // this page's decisions.
                StepNumber = 0;
                // Skips about: pages, a missing browser and a missing principal URL; in those
                // cases the timers above are still restarted.
                if ((e.Url != null) &&
                    (!e.Url.ToString().Contains(GLOBALS.g_URLAbout)) && HideWebBrowser != null && !string.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal))
                {
                    // Reports the current URL under a looked-up step label, falling back to an
                    // empty string when Url is null.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = StringLookup.du(1035937194),
                        MssgGral = HideWebBrowser.Url ?? String.Empty
                    });

                    // Both lists hold only the entries equal to the current URL, so a Count above
                    // zero means this page is one of them.
                    List<string> lstTemporales = _URLsTemporales.FindAll(UrlCheckTemporales);
                    List<string> lstReLogin = _URLsReLogIn.FindAll(UrlCheckReLogin);

                    // These two page checks run before the login branches. The first one can start
                    // a retry through CheckTimerExpiration when the page shows the session-expired
                    // text.
                    CheckLoginMessageExpiration();
                    CheckDangerMessageIFrame();

                    if (IsLogin)
                    {
                        // A re-login URL while logged in closes the window and stops further
                        // handling of this load.
                        if (lstReLogin.Count > 0)
                        {
                            Close();
                            return;
                        }


                        // A temporary URL or any URL containing the principal URL counts as the
                        // logged-in home page; step 3 marks the session started, starts the timers
                        // and notifies the host.
                        if (lstTemporales.Count > 0 || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                        {
                            StepNumber = 3;
                            sleep_Start();
                        }

                        // Reports a log step on every load once the session is marked started,
                        // including the load that step 3 just handled.
                        if (IsSesionIniciada)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                            {
                                StepCustom = Globals.StepLog
                            });
                        }

                    }

                    // Not an else: this runs whenever login is not set after the block above has
                    // run.
                    if (!IsLogin)
                    {
                        // Without a login flag, no page counts as an active session.
                        IsSesionIniciada = false;
                        if (lstReLogin.Count > 0)
                        {
                            // Only on a re-login URL does the code look for the popup that leads
                            // to filling the login form.
                            CheckPopUpMessage();
                        }

                        IfValueAPINull();
                    }
                }
            }
            catch (Exception ex)
            {
                // The process label and message are kept in base fields before SaveBitacora writes
                // them with the URL.
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = @"WebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepErrorMessage,
                    MssgError = ErrorMessageBitacora,
                });

                // Follows the error with a security message whose detail text tells the user to
                // contact the network administrator if the problem persists.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepMessageSecurity,
                    MssgGral = GLOBALS.mssgGralExp,
                    MssgDet = "Si elige continuar, podría familiarizarse con cualquier cambio. Si no ocurre esto, comuníquese con el administrador de redes."
                });
            }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Evento cargar el Web Browser al navegar por URL.</remarks>
        protected override void WebView_BeforeNavigate(object sender, BeforeNavigateEventArgs e)
        {
            // Every navigation outside the authorization iframe shows a security message;
            // navigation inside that frame stays silent.
            if (e.FrameName != Globals.g_AutorizacionIframeFea)
            { 
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepMessageSecurity,
                    MssgGral = StringLookup.du(1035936783),
                    MssgDet = GLOBALS.mssgDetExp
                });
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Evento para saber cuando cambia el URL en el Web Browser.</remarks>
        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {
            // Exceptions are logged and reported like in the load handler, under the same process
            // label.
            try
            {
                // Reset so a URL change does not inherit the step of the previous page.
                StepNumber = 0;
                // Unlike the load handler, this also requires IsLogin, so URL changes before a
                // login only update the title below.
                if ((HideWebBrowser != null) &&
                    (!HideWebBrowser.Url.ToString().Contains(GLOBALS.g_URLAbout)) && !string.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal) && IsLogin)
                {
                    List<string> lstMensajesRelogin = _URLsMenajesRecordatorios.FindAll(UrlCheckMensajesRecordatorios);
                    List<string> lstTemporales = _URLsTemporales.FindAll(UrlCheckTemporales);

                    // Marks navigation as not running until the checks below decide whether this
                    // URL is allowed.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = Globals.StepRunning,
                        BoolValue = false
                    });

                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = Globals.StepMessageSecurity,
                        MssgGral = StringLookup.du(1035936783),
                        MssgDet = GLOBALS.mssgDetExp
                    });

                    // Sets the session flag from the URL alone; it is never cleared here except by
                    // the certificate URL check that follows.
                    if (lstTemporales.Count > 0 || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
                    {
                        IsSesionIniciada = true;
                    }

                    // Checked after the line above, so a certificate URL that also contains the
                    // principal URL ends with both flags false.
                    if (HideWebBrowser.Url.Contains(URLNavegadorInfo.URLFIEL))
                    {
                        IsSesionIniciada = false;
                        IsLogin = false;
                    }

                    // The exact-URL permission check runs only for users whose permission equals
                    // the restrict value and only on pages not listed as reminders.
                    if (IsSesionIniciada && PermisoUsuarioNavegacion != null &&
                        PermisoUsuarioNavegacion.Permiso == Globals.g_PermisoUsuarioNavegacion_URLs_Restringir && lstMensajesRelogin.Count == 0)
                    {
                        //Se valida que no este en la URL autorizader
                        CheckPermition(HideWebBrowser.Url.ToString());
                    }


                    // After a permitted URL, CheckPermition has run step 6, which cleared IsError,
                    // so running is set to true and login completion is logged.
                    if (IsSesionIniciada && !IsError)
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = Globals.StepRunning,
                            BoolValue = true
                        });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = Globals.StepLog,
                            MssgGral = Globals.MssjLoginCompleted,
                            MssgDet = String.Empty
                        });
                    }

                    // IsError is set by CheckPermition in this same call. A blocked URL is
                    // therefore followed at once by reloading the principal URL, and the flag is
                    // cleared first so the reload is not treated as an error.
                    if (IsError)
                    {
                        IsError = false;
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = Globals.StepMessageSecurity,
                            MssgGral = StringLookup.du(1035936783),
                            MssgDet = GLOBALS.mssgDetExp
                        });
                    }
                }

                // The window title is sent on every URL change, even when the guard above skipped
                // the checks.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepTitleBrowser,
                    StrValue = HideWebBrowser.Title
                });
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = @"WebView_LoadCompleted";
                SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepErrorMessage,
                    MssgError = ErrorMessageBitacora
                });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepMessageSecurity,
                    MssgGral = GLOBALS.mssgGralExp,
                    MssgDet = "Si elige continuar, podría familiarizarse con cualquier cambio. Si no ocurre esto, comuníquese con el administrador de redes."
                });
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Evento del TimerLogin</remarks>
        protected override void TimerLogin_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // All retry and attempt counting lives in CheckTimerExpiration; this tick only
            // triggers it.
            CheckTimerExpiration();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Evento del TimerStep</remarks>
        protected override void TimerStep_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Once the session is started, both base timers are stopped and the attempt
                // counter is set back to 1 before the step switch runs.
                if (IsSesionIniciada)
                {
                    Num_Intentos = 1;

                    TimerStep.Enabled = false;
                    TimerStep.Stop();

                    TimerLogin.Enabled = false;
                    TimerLogin.Stop();
                    SesionIniciada();
                }
                // Runs even after the timers were stopped above, so step 3 can still report its
                // message.
                switch (StepNumber)
                {
                    case 1:
                    case 2:
                    case 99: // Formulario de Login
                        // Warns only while the time since TimeLogin is within one TimerLogin
                        // interval. The shown count is TimeSpan.Seconds, the seconds component, so
                        // 75 s elapsed shows 15.
                        if ((DateTime.Now - TimeLogin).TotalMilliseconds <= TimerLogin.Interval)
                        {
                            CallBack.FireEvent(
                                new CLS_BackgroundResponseInfo()
                                {
                                    StepCustom = Globals.StepMessageSecurity,
                                    MssgGral = GLOBALS.g_MensajeTransaccionIncompleta,
                                    MssgDet = Globals.MssjLoginCanceled + Environment.NewLine
                                            + String.Format(Globals.MssjLoginInfoIntentos, this.Num_Intentos, this.MaximoIntentos, Environment.NewLine)
                                            + String.Format(Globals.MssjLoginInfoTiempo, (DateTime.Now - TimeLogin).Seconds)
                                });
                        }
                        break;
                    // Reports the looked-up message for an already logged-in page and sends the
                    // log step a second time if the block above already ran.
                    case 3: // Ya esta logeado
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = Globals.StepMessageSecurity,
                            MssgGral = GLOBALS.mssgGralExp,
                            MssgDet = StringLookup.du(1035984085)
                        });
                        SesionIniciada(); ;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors here are only reported to the host; they are not written to the log.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepErrorMessage,
                    MssgError = ex.Message
                });
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Evento para revisar periódicamente los elementos de la página cuando hay sesión iniciada.</remarks>
        private void _TimerMessageRecordatorio_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Polls for the popup only during a started, logged-in session, so ticks after Close
            // or before login do nothing.
            if (IsLogin && IsSesionIniciada)
            {
                CheckPopupMessageExpiration();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Evento para conservar la sesión viva en el navegador WebBrowser.</remarks>
        private void _TimerKeepAlive_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // IsCreated prevents script calls on a view whose native control does not exist
                // yet or anymore.
                if (IsLogin && IsSesionIniciada && HideWebBrowser.IsCreated)
                {
                    // Both calls use page functions by name; their effect depends on the page
                    // defining them.
                    HideWebBrowser.EvalScript("KeepPriviriaViva()", false); //metodo para mantener la sesión viva desde javascript
                    HideWebBrowser.EvalScript("KeepPriviriaHiddenNavigationViva()", false);   //metodo para mantener la sesión viva por URL con iframe e ir alternado los iframes (esto no se visualiza en el navegador)
                }
            }
            catch (Exception ex)
            {
                // Errors go only to the console, so a failing script does not stop later
                // keep-alive ticks.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de las acciones del evento TimerStep_Elapsed.</remarks>
        public override void sleep_Start()
        {
            // Exceptions are logged with the current URL and reported as a security message plus
            // an error; callers get no exception back.
            try
            {
                // Short pause before acting on the step, giving the page a moment after the event
                // that set it.
                System.Threading.Thread.Sleep(100);

                String sec = URLNavegadorInfo.Seccion;
                String catNav = CLS_Enums_Info.CatalogoURL.SIPREDI.ToString();


                // StepNumber selects the action; values outside the listed cases do nothing.
                switch (StepNumber)
                {
                    case 0: // Muestra navegador
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = Globals.StepLog,
                            MssgGral = String.Empty,
                            MssgDet = String.Empty
                        });
                        break;
                    case 1: // Oculta navegador
                        // Step 1 closes the window, which stops the timers and tells the host to
                        // close its form.
                        Close();
                        break;
                    case 2: // Pagina Login
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = Globals.StepRunning,
                            BoolValue = false
                        });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = Globals.StepMessageSecurity,
                            MssgGral = GLOBALS.mssgGralExp,
                            MssgDet = Globals.MssjLoginInstruction
                        });
                        // Both flags are cleared before Login, so a failed submit leaves the class
                        // in the logged-out state.
                        IsSesionIniciada = false;
                        IsLogin = false;

                        // IsLogin becomes true only if Login could run scripts and submit the
                        // form.
                        IsLogin = Login();
                        break;
                    case 3: // Pagina Inicio
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = Globals.StepRunning,
                            BoolValue = true
                        });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = Globals.StepMessageSecurity,
                            MssgGral = GLOBALS.mssgGralExp,
                            MssgDet = StringLookup.du(1035984085)
                        });
                        // Step 3 marks the session as started before the base timers start in
                        // their non-login mode.
                        IsSesionIniciada = true;
                        StartTimers(false);
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = Globals.StepLog,
                            MssgGral = GLOBALS.g_MensajeNavegadorisSesionIniciada,
                            MssgDet = GLOBALS.g_MensajeNavegadorisSesionIniciada
                        });
                        break;
                    case 4: // Ingresa FIEL.
                        // Step 4 fills the certificate upload form; it is set by the popup check.
                        LoginForCerandKey();
                        break;
                    case 5: //Revisar si ya esta log
                        // Step 5 reloads the principal URL; the load handler then decides whether
                        // the session is still active.
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);                        
                        break;

                    case 6: // Es URL Autorizada
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                        {
                            StepCustom = Globals.StepRunning,
                            BoolValue = true
                        });
                        // Step 6 follows a permitted URL, so clearing IsError keeps UrlChanged
                        // from reloading the principal URL.
                        IsError = false;
                        break;
                    case 99: //Reintentar inicio de sesión.
                        // Step 99 is set by Ingresar and starts a full credential load and
                        // navigation.
                        LoadData();
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = @"sleep_start";
                SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);

                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepMessageSecurity,
                    MssgGral = GLOBALS.mssgGralExp,
                    MssgDet = StringLookup.du(1035937416)
                });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepErrorMessage,
                    MssgError = ErrorMessageBitacora
                });
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <remarks>
        ///     Descripcion: Carga los datos necesarios para loguearse al navegador.
        ///     Acciones:
        ///       1. Setea el RFC y Password de la empres facturadora para iniciar sesion en el navegador.
        ///       2. Navega al navegador web embebido.
        /// </remarks>
        public override void LoadData()
        {
            try
            {
                // Tells the host a web login is starting, before the credential lookup that may
                // fail.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepMessageSecurity,
                    MssgGral = GLOBALS.mssgGralExp,
                    MssgDet = Globals.MssgWEBLogin,
                });
                ProcesoBitacora = Globals.MssgWEBLogin;


                CLS_CredencialesSIPREDI_BAL CredSIPREDIBAL = new CLS_CredencialesSIPREDI_BAL();
                // A positive IdNRP, set by the constructor when only one credential row exists or
                // by the caller, picks that record; otherwise the general configuration is used.
                _CredSIPREDInfo = IdNRP > 0 ? CredSIPREDIBAL.GetEntityObject(IdNRP) : CredSIPREDIBAL.GetConfiguracionGeneral();

                // A missing record raises an exception here, which the catch below logs without a
                // URL and reports.
                _Account = _CredSIPREDInfo.User;
                // The stored password is AES-256 encrypted; the plain text lives only in the field
                // used by Login.
                _Contraseña = CLS_Encryption.AES256_Decrypt(_CredSIPREDInfo.Password);


                // Only the navigation starts here; the following load-completed event sets step 3
                // if the page is the principal URL.
                HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
            }
            catch (Exception ex)
            {
                ErrorMessageBitacora = ex.Message;
                ProcesoBitacora = @"LoadData";
                SaveBitacora(String.Empty, ProcesoBitacora, ErrorMessageBitacora);

                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepErrorMessage,
                    MssgError = ex.Message
                });
            }
        }



        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de navegar hacia una página web.</remarks>
        /// <param name="id">Id del catálogo a navegar.</param>
        public override void Ingresar(int id)
        {
            try
            {
                // Resolves the catalog entry for id; when none results, nothing else happens and
                // no message is sent.
                GetUrlNavegador(id);
                if (URLNavegadorInfo != null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = Globals.StepMessageSecurity,
                        MssgGral = GLOBALS.mssgGralExp
                    });
                    // Foco clears the flags and restarts the login clock, so this run counts from
                    // now.
                    Foco();
                    // Stops any page still loading so its completion cannot act on the reset
                    // state.
                    HideWebBrowser.StopLoad();
                    // Step 99 makes sleep_Start call LoadData right away on this thread.
                    StepNumber = 99;
                    sleep_Start();
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepErrorMessage,
                    MssgError = ex.Message
                });
            }
        }



        #endregion

        #region Métodos Locales

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de validar si existe más de una configuración de credenciales cargadas en el sistema.</remarks>
        /// <returns>false si solo existe una credencial; true en otro caso.</returns>
        public bool ValidateExistCredentialsSIPREDI()
        {
            // No credentials are reported to the host as an error, and true is returned right
            // away.
            if (dtCredSIPREDI == null || dtCredSIPREDI.Rows.Count <= 0)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepError,
                    MssgGral = GLOBALS.g_MensajeSinCredenciales
                });
                return true;
            }

            // With exactly one row, its first column becomes IdNRP; a value that is not numeric
            // makes Convert.ToInt32 throw.
            if (dtCredSIPREDI.Rows.Count == 1)
            {
                IdNRP = Convert.ToInt32(dtCredSIPREDI.Rows[0][0].ToString());
                return false;
            }
            // Several rows mean the user must pick one, so the helper is shown.
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de reiniciar la carga de cuando se termina la navegación.</remarks>
        private void Foco()
        {
            // Reports navigation as not running while a new run is being set up.
            NavigationStatus(false);
            IsLogin = false;
            IsSesionIniciada = false;
            // Setting Enabled and then calling Stop leaves both timers stopped, because Timer.Stop
            // sets Enabled to false.
            TimerLogin.Enabled = true;
            TimerLogin.Stop();
            TimerStep.Enabled = true;
            TimerStep.Stop();
            // Clears the reset flag set by the expired-session check, so later retries follow the
            // normal attempt limit.
            IsLoginReset = false;
            // TimerStep compares against this time to decide whether to show the incomplete-login
            // message.
            TimeLogin = DateTime.Now;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Valida que URL este permitido por la aplicación</remarks>
        /// <param name="URL">HideWebBrowser.Url</param>
        public void CheckPermition(string URL)
        {
            try
            {

                // A URL is allowed only when some row of dtURLSPermitidas has column 2 exactly
                // equal to it; an extra query string or a different case fails.
                bool IsPermitido = false;
                // Valida si existen URLs walidas en la consulta de URLs asignadas, si existen, es proque está asignada a la opción de retringir acceso.
                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0 &&
                                   dtURLSPermitidas.Rows.Cast<DataRow>().Where(row => row[2].ToString() == URL).ToList().Count > 0)
                {
                    // A null or empty permitted table therefore blocks every URL.
                    IsPermitido = true;
                }

                if (!IsPermitido)
                {
                    // The process and message are stored in base fields, but this method does not
                    // call SaveBitacora.
                    ProcesoBitacora = @"CheckPermition";
                    ErrorMessageBitacora = GLOBALS.g_MensajeURLNoPermitida;

                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = Globals.StepLog
                    });
                    // Reports the blocked URL as an error with a looked-up message.
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = Globals.StepError,
                        MssgGral = GLOBALS.g_MensajeRunningSisbAMX
                    });

                    // UrlChanged reads this flag in the same call and reloads the principal URL.
                    IsError = true;
                }
                else
                {
                    ProcesoBitacora = StringLookup.du(1035937319);
                    ErrorMessageBitacora = String.Empty;
                    // Step 6 reports navigation as running and clears IsError.
                    StepNumber = 6;
                    sleep_Start();
                }
            }
            catch (Exception)
            {
                // Rethrows, so failures surface in the caller's catch, which logs them.
                throw;
            }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de cerrar la ventana y detener los timers.</remarks>
        public override void Close()
        {
            try
            {
                // Clearing the session flag also stops the work of the reminder timer, whose
                // handler requires it, even though that timer itself keeps ticking.
                IsSesionIniciada = false;
                TimerStep.Enabled = false;
                TimerLogin.Enabled = false;
                SesionIniciada();

                // Only the keep-alive timer is stopped here.
                _TimerKeepAlive.Stop();

                // The host reacts to this step by closing the background form.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepCloseFormBackground
                });
            }
            catch (Exception)
            {
                // Rethrows to the caller, such as the load handler, which logs the error.
                throw;
            }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de iniciar sesión con la FIEL para poder ser reconocida en la página web.</remarks>
        public void LoginForCerandKey()
        {
            try
            {
                // When no record comes back, nothing is filled in and the method only waits below.
                CLS_FielTemporal_BAL fielTempBAL = new CLS_FielTemporal_BAL();
                CLS_FielTemporalInfo fielInfo = new CLS_FielTemporalInfo();
                fielInfo = fielTempBAL.GetFIELInfo();

                if (fielInfo != null)
                {
                    // Copied into base properties used by the password script below and by other
                    // base members.
                    Password = fielInfo.ClavePrivada;
                    RFC = fielInfo.RFC;

                    // Getfile loads the file names and bytes into the base fields that the script
                    // template uses.
                    if (!Getfile(fielInfo))
                    {
                        ErrorMessageBitacora = "No se encuentra archivos de la FIEL guardados en el eBook.";
                        // The log entry is written here, and then the thrown exception is reported
                        // by the catch below.
                        SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);
                        throw new Exception("No se encuentra archivos de la FIEL guardados en el eBook.");
                    }

                    // A missing private key password is rejected before any script runs. The
                    // catch below reports every exception raised in this method, including this
                    // one.
                    if (String.IsNullOrEmpty(Password.Trim()))
                    {
                        // A null password would throw a NullReferenceException on Trim instead,
                        // which the same catch reports.
                        throw new Exception("La clave de FIEL no se cargo de manera correcta. Intente configurar credenciales al FIEL para evitar este error.");
                    }

                    // The template's placeholders are replaced with the two file names and the
                    // Base64 contents of both files, so the page receives the files without any
                    // disk access.
                    string scriptCodeString = ScriptTemplates.cm().Replace("@certStr", FileNameCer).Replace("@keyStr", FileNameKey)
                        .Replace("@imgCer", Convert.ToBase64String(FileDataCer)).Replace("@imgKey", Convert.ToBase64String(FileDataKey));
                    HideWebBrowser.EvalScript(scriptCodeString, false);
                    // Processes pending browser events so the injected script has run before the
                    // check and the click below.
                    EO.WebBrowser.WebView.DoEvents(); //Esperar que el evento se lanze 
                    HideWebBrowser.EvalScript("https_check();", false);
                    ((JSObject)HideWebBrowser.GetDOMWindow().document.getElementById("certstr")).InvokeFunction("click");

                    // The view takes focus before the password is typed and the form is submitted.
                    HideWebBrowser.SetFocus(true);
                    // The password is escaped before it goes inside the double-quoted JavaScript
                    // string, so quotes or line breaks in it cannot end the string early.
                    HideWebBrowser.EvalScript(@"document.getElementById('pass').value = """ + EscapeJavaScript(Password) + @""";submit();", false);
                }
                // The wait runs even when no record was found.
                System.Threading.Thread.Sleep(500);
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepErrorMessage,
                    MssgError = ex.Message
                });
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de notificar el estado de la navegación con sesión iniciada.</remarks>
        private void SesionIniciada()
        {
            // Sends only the log step, with no message text; several callers use it to refresh the
            // host's state.
            CallBack.FireEvent(new CLS_BackgroundResponseInfo()
            {
                StepCustom = Globals.StepLog
            });
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de notificar si el navegador está en ejecución.</remarks>
        /// <param name="status">Estado de la navegación.</param>
        private void NavigationStatus(bool status)
        {
            // Tells the host whether navigation counts as running; callers pass false while a
            // login is being set up.
            CallBack.FireEvent(new CLS_BackgroundResponseInfo()
            {
                StepCustom = Globals.StepRunning,
                BoolValue = status
            });
        }

        #region Funciones para revisar expiración de sesión

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de cambiar a false si IsSesionIniciada el tiempo en que se requiere el reLogIn es expirado y conserva la sesión viva</remarks>
        private void CheckTimerExpiration()
        {
            try
            {
                // The value written is the seconds component of the elapsed time, not its total.
                Console.WriteLine("Tiempo de inicio de sesión: " + $"{(DateTime.Now - TimeLogin).Seconds}");
                // Once logged in, both timers are disabled and no retry happens.
                if (IsSesionIniciada)
                {
                    TimerStep.Enabled = false;
                    TimerLogin.Enabled = false;
                    return;
                }

                // Gives up when the attempt limit is reached, unless the expired-session check
                // asked for a reset. With MaximoIntentos 3 and a start of 1, the calls retry at 1
                // and 2 and stop at 3.
                if (Num_Intentos >= MaximoIntentos && !IsLoginReset)
                {

                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = Globals.StepError,
                        MssgGral = StringLookup.du(1035953064) + Environment.NewLine + @"Tiempo de espera agotado."
                    });
                    // After giving up, the counter goes back to 1 and the host is told navigation
                    // is running again.
                    TimerLogin.Enabled = false;
                    TimerStep.Enabled = false;
                    Num_Intentos = 1;
                    NavigationStatus(true);
                    SesionIniciada();
                }
                else if (IsSesionIniciada == false && Num_Intentos <= MaximoIntentos || IsLoginReset)
                {
                    // The condition reads as (not logged in and Num_Intentos at most the limit) or
                    // IsLoginReset, because && binds before ||; a reset therefore retries even
                    // past the limit.
                    TimerLogin.Enabled = false;
                    TimerStep.Enabled = false;
                    Console.WriteLine($"Intento {Num_Intentos}|{DateTime.Now}");
                    // The counter goes up before Ingresar, and Ingresar calls Foco, which clears
                    // IsLoginReset, so a reset is used only once.
                    Num_Intentos = Num_Intentos + 1;
                    Ingresar(URLNavegadorInfo.Id);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de revisar elemento para verificar que la sesión sigue activa y recargar la página si no es el caso para no perder sesión</remarks>
        private void CheckLoginMessageExpiration()
        {
            try
            {
                // The page is checked against a single looked-up text that marks an expired
                // session.
                List<string> ListStrWrap = new List<string>() { StringLookup.du(1035935799) };
                Console.WriteLine("Buscando en la página...");
                if (HideWebBrowser.IsCreated)
                {
                    // Reads the whole page markup; a null or blank result skips the check.
                    string strDocumentBody = Convert.ToString(HideWebBrowser.EvalScript("window.document.documentElement.innerHTML;", false));
                    if (!string.IsNullOrWhiteSpace(strDocumentBody) && ListStrWrap.Find(x => strDocumentBody.Contains(x)) != null)
                    {
                        // The reset flag makes CheckTimerExpiration retry even when the attempt
                        // limit is reached.
                        IsLoginReset = true;
                        IsSesionIniciada = false;
                        Console.WriteLine("Buscando en la página...encontrado, revisa tu sesión de Priviria");
                        CheckTimerExpiration();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go only to the console, so a failed check does not stop the load handler.
                Console.WriteLine(ex.Message);
            }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de revisar los elementos de la página y, si existen, iniciar sesión con la FIEL.</remarks>
        private void CheckPopupMessageExpiration()
        {
            // Skips the check while the view cannot run scripts, since the timer can tick during
            // loads.
            if (HideWebBrowser.CanEvalScript)
            {
                object mensajeAjaxPopup = HideWebBrowser.EvalScript(Globals.DocGetElementByIDAjaxPopupNotification, false);
                object mensajeAjaxPopupFocus = HideWebBrowser.EvalScript(Globals.DocGetElementByIDAjaxPopupNotificationPopupFocusElement, false);
                object mensajeAjaxPopupShadow = HideWebBrowser.EvalScript(Globals.DocGetElementByIDAjaxPopupNotificationPopupShadowContent, false);

                // All three popup parts must exist; any one missing means the notification is not
                // fully shown.
                if (mensajeAjaxPopup != JSObject.Null && mensajeAjaxPopupFocus != JSObject.Null && mensajeAjaxPopupShadow != JSObject.Null)
                {
                    // The timer is stopped while the certificate login runs, because that login
                    // waits and would otherwise overlap with the next one-second ticks.
                    _TimerMessageRecordatorio.Stop();
                    StepNumber = 4;
                    sleep_Start();
                    // Polling resumes after the login attempt, whether it succeeded or not.
                    _TimerMessageRecordatorio.Start();
                }
            }
        }

        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de determinar las listas para el tipo de URLs segúnsea el método que lo use.</remarks>
        private void DefURLValidate()
        {
            // The one entry is a path, and the UrlCheck predicates compare by exact equality with
            // the browser's current URL.
            _URLsTemporales = new List<string>() { "/ES/miscfservicioslibres/servlets/FinalidadesListServlet" };
            _URLsReLogIn = new List<string>();
            _URLsMenajesRecordatorios = new List<string>();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de revisar y remover los mensajes emergentes del contenido del navegador.</remarks>
        private void CheckDangerMessageIFrame()
        {
            try
            {
                // Runs only when scripts can run; each element that is found triggers its paired
                // removal script.
                if (HideWebBrowser.CanEvalScript)
                {
                    object dangerMessage = HideWebBrowser.EvalScript(Globals.DocGetElementByIDPriviriaPopupBanner1, false);
                    object dangerMessageDanger = HideWebBrowser.EvalScript(Globals.DocGetElementByIDPriviriaPopupBanner2, false);
                    object dangerMessageBlack = HideWebBrowser.EvalScript(Globals.DocGetElementByIDPriviriaPopupBanner3, false);

                    if (dangerMessage != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript(Globals.RemovePriviriaPopupBanner3, false);
                    }

                    if (dangerMessageDanger != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript(Globals.RemovePriviriaPopupBanner2, false);
                    }

                    if (dangerMessageBlack != JSObject.Null)
                    {
                        HideWebBrowser.EvalScript(Globals.RemovePriviriaPopupBanner1, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only printed, so the load handler continues with its login
                // branches.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de revisar si el contenido del documento del navegador esta vacía, es aquí donde el navegador pierde completamente la sesión y avisa para hacer un relogin si la configuración esta activa.</remarks>
        // Called on each load without a login but defined nowhere in the project; what it did
        // is not known, so it does nothing here.
        private void IfValueAPINull() { }

        /// <summary>
        /// Runs only after a re-login URL while not logged in. When both popup parts exist, it
        /// submits the login form, waits 1.5 s and then checks whether the page shows an empty
        /// session.
        /// </summary>
        private void CheckPopUpMessage()
        {
            if (HideWebBrowser.CanEvalScript)
            {
                object PopupMessageIFrame = HideWebBrowser.EvalScript(Globals.DocIsPopupMessageIFrame, false);
                object PopupMessageIFrameDivContent = HideWebBrowser.EvalScript(Globals.DocIsPopupMessageIFrameDivContent, false);
                if (PopupMessageIFrame != JSObject.Null
                    && PopupMessageIFrameDivContent != JSObject.Null)
                {
                    // Step 2 clears both flags and sets IsLogin from the result of Login.
                    StepNumber = 2;
                    sleep_Start();
                    // Gives the submitted form time to change the page before DataEmpty reads it.
                    System.Threading.Thread.Sleep(1500);
                    if (DataEmpty())
                    {
                        // Resets the flags and stops the timers when DataEmpty reports the page
                        // state.
                        Foco();
                    }
                }
            }
        }

        /// <summary>
        /// Navigation in this class goes through HideWebBrowser.LoadUrl directly; this override
        /// does nothing.
        /// </summary>
        public override void LoadUrl(string URL)
        {
        }


        /// <summary>
        /// Tries up to four times, one second apart, to read a count by script. The first try where
        /// the count is above 3 decides the result: true if any probed element or the session check
        /// is present, otherwise false.
        /// </summary>
        private bool DataEmpty()
        {
            try
            {

                if (HideWebBrowser.CanEvalScript)
                {
                    // intentos runs from 0 to 3, so there are at most four tries, about 4 s plus
                    // script time.
                    for (int intentos = 0; intentos <= 3; intentos++)
                    {
                        System.Threading.Thread.Sleep(1000);
                        // ExecScrip retries the script for up to 3 s and returns an empty string
                        // if it never succeeds.
                        string val1 = ExecScrip(Globals.ValDataEmpty, 3000);
                        // An empty result counts as 0, so that try goes on to the next one; a
                        // non-numeric result makes Convert.ToInt32 throw, which is rethrown.
                        if ((string.IsNullOrWhiteSpace(val1) ? 0 : Convert.ToInt32(val1)) > 3)
                        {
                            // Each probe result is turned into a string; the session probe must be
                            // "true" or "false" text for Convert.ToBoolean.
                            string elementBanner1 = ((object)HideWebBrowser.EvalScript(Globals.DocPriviriaPopupBanner1, false)).ToString();
                            string elementBanner2 = ((object)HideWebBrowser.EvalScript(Globals.DocPriviriaPopupBanner2, false)).ToString();
                            Boolean esSesionActiva = Convert.ToBoolean(((object)HideWebBrowser.EvalScript(Globals.IsSesionActiva, false)).ToString());
                            string elementIframe1 = ((object)HideWebBrowser.EvalScript(Globals.MyUrl, false)).ToString();
                            string elementIframe2 = ((object)HideWebBrowser.EvalScript(Globals.DocAboutPriviriaIFrame, false)).ToString();
                            string elementIframe3 = ((object)HideWebBrowser.EvalScript(Globals.MyUrl, false)).ToString();


                            // Any non-blank probe or an active session means the page still has
                            // content, and the host is notified.
                            if (
                                 !string.IsNullOrWhiteSpace(elementBanner1) ||
                                 !string.IsNullOrWhiteSpace(elementBanner2) ||
                                 !string.IsNullOrWhiteSpace(elementIframe3) ||
                                 !string.IsNullOrWhiteSpace(elementIframe2)
                                 || esSesionActiva
                                 ||
                                 !string.IsNullOrWhiteSpace(elementIframe1))
                            {
                                SesionIniciada();
                                return true;
                            }

                            // A count above 3 with no probe present returns false at once, without
                            // further tries.
                            return false;
                        }
                    }
                }
                // Also returned when scripts cannot run or no try produced a count above 3.
                return false;
            }
            catch (Exception)
            {
                // Rethrows to CheckPopUpMessage, whose caller's catch logs it.
                throw;
            }


        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de obtener las URLs permitidas para el usuario según sus permisos de navegación.</remarks>
        /// <returns>Tabla con las URLs permitidas.</returns>
        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable dtURLs = null;
                CLS_URLNavegador_BAL urlNavegadorBAL = new CLS_URLNavegador_BAL();
                // Refreshes the URL record list on every call.
                _LstURLNavegador = urlNavegadorBAL.GetEntityObjects();
                PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
                // The permission record is looked up by the current user's initials.
                PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(gUsuario.Iniciales.ToString());

                int idUsuario = gUsuario.ID;
                List<int> lstGruposIds = gUsuario.GroupsIds;
                int puesto = gUsuario.Puesto;
                // A user without a group list gets a new one here.
                if (lstGruposIds == null)
                {
                    lstGruposIds = new List<int>();
                }

                // An empty group list receives the user's main group. When the list came from
                // gUsuario.GroupsIds, this adds to that same list object.
                if (lstGruposIds.Count <= 0)
                {
                    lstGruposIds.Add(gUsuario.GroupId);
                }

                // Without a permission record, the host gets an error built from two looked-up
                // texts and the method returns null.
                if (PermisoUsuarioNavegacion == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                    {
                        StepCustom = Globals.StepErrorMessage,
                        MssgError = StringLookup.du(1035936681) + Environment.NewLine + StringLookup.du(1035936363)
                    });
                    return null;
                }

                string filtro = String.Empty;
                // One permission value loads every URL of a looked-up category. Any other value
                // loads only the URLs granted to this user, their groups and position, and adds a
                // filter clause.
                if (PermisoUsuarioNavegacion.Permiso == StringLookup.du(1035936299))
                {
                    // Both branches store the table in dtURLSPermitidas, which CheckPermition
                    // reads later.
                    dtURLSPermitidas = urlNavegadorBAL.GetUrlnavegador(StringLookup.du(1035937142));
                }
                else
                {
                    CLS_PermisosNavegador_BAL permisosNavegadorBAL = new CLS_PermisosNavegador_BAL();
                    dtURLSPermitidas = permisosNavegadorBAL.GetURLsByUserPermitidas(StringLookup.du(1035937142), idUsuario, lstGruposIds, puesto);
                    filtro += StringLookup.du(1035936319);
                }

                if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
                {
                    // Clone copies only the columns, giving an empty table with the same schema to
                    // fill from the selected rows.
                    dtURLs = dtURLSPermitidas.Clone();
                    // The row filter is a looked-up format string filled with true and the extra
                    // clause.
                    DataRow[] rowsPermitidas = dtURLSPermitidas.Select(String.Format(StringLookup.du(1035936469), true, filtro));
                    if (rowsPermitidas.Length != 0)
                    {
                        foreach (DataRow row in rowsPermitidas)
                        {
                            dtURLs.ImportRow(row);
                        }
                    }
                    else
                    {
                        // When no rows pass the filter, the result is an empty table with the same
                        // schema.
                        dtURLs = dtURLSPermitidas.Clone();
                    }
                }

                // Null when there are no permitted rows at all; an empty table when rows exist but
                // none pass the filter.
                return dtURLs;
            }
            catch (Exception ex)
            {
                // Errors are reported and null is returned, just like when the permission record
                // is missing.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepErrorMessage,
                    MssgError = ex.Message
                });
                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de llenar el formulario de inicio de sesión con el usuario y la contraseña y enviarlo.</remarks>
        /// <returns>true si se pudo enviar el formulario.</returns>
        public override bool Login()
        {
            try
            {
                // When the view cannot run scripts, nothing is typed and false is returned, which
                // leaves IsLogin false in step 2.
                if (HideWebBrowser.CanEvalScript)
                {
                    // Each value is escaped and placed between a looked-up prefix and suffix to
                    // form an assignment script.
                    HideWebBrowser.EvalScript(StringLookup.du(1035955480) + EscapeJavaScript(_Account) + StringLookup.du(1035979266), false);
                    HideWebBrowser.EvalScript(StringLookup.du(1035955662) + EscapeJavaScript(_Contraseña) + StringLookup.du(1035979266), false);
                    // A third looked-up script runs after both fields are filled.
                    HideWebBrowser.EvalScript(StringLookup.du(1035955708), false);
                    // A one-second pause before the timers start, so the submit has begun before
                    // any login tick.
                    System.Threading.Thread.Sleep(1000);
                    // Starts the base timers in login mode; TimerStep and TimerLogin then watch
                    // this attempt.
                    StartTimers(true);
                    // The elapsed-time message in TimerStep_Elapsed counts from this moment.
                    TimeLogin = DateTime.Now;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = Globals.StepErrorMessage,
                    MssgError = ex.Message
                });
                return false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de validar que exista una configuración general de credenciales.</remarks>
        /// <returns>true si existe la configuración.</returns>
        public override bool ValidConfiguration()
        {
            try
            {
                CLS_CredencialesSIPREDI_BAL credSIPREDIBAL = new CLS_CredencialesSIPREDI_BAL();
                // Only checks that a general configuration exists; a specific IdNRP record is not
                // checked here.
                if (credSIPREDIBAL.GetConfiguracionGeneral() != null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // Any failure, such as a data access error, counts as no configuration.
                return false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de obtener del eBook los archivos .cer y .key de la FIEL.</remarks>
        /// <param name="fielInfo">Información de la FIEL.</param>
        /// <returns>true si se obtuvieron los archivos.</returns>
        private bool Getfile(CLS_FielTemporalInfo fielInfo)
        {
            try
            {
                // A working folder under the current directory is created if it is missing.
                string rutaTemporal = Path.Combine(Environment.CurrentDirectory, StringLookup.du(1035929130));
                if (!Directory.Exists(rutaTemporal))
                {
                    Directory.CreateDirectory(rutaTemporal);
                }

                CLS_Book book = new CLS_Book();
                CLS_BookInfo bookInfo = new CLS_BookInfo();
                // The book is found by a looked-up name; a null result makes the lookups below
                // throw, which returns false.
                bookInfo = book.GetBook(StringLookup.du(1035964303));

                CLS_FileFieldAttachmentBAL fileFieldAttachmentBAL = new CLS_FileFieldAttachmentBAL();
                // The four calls share the book, the field and the record id, and differ only in
                // the last argument, which picks the .cer or .key file.
                FileNameCer = fileFieldAttachmentBAL.GetFileName(bookInfo.Id, StringLookup.du(1035961808), fielInfo.Id, StringLookup.du(1035965474));
                FileDataCer = fileFieldAttachmentBAL.GetFileData(bookInfo.Id, StringLookup.du(1035961808), fielInfo.Id, StringLookup.du(1035965474));
                FileNameKey = fileFieldAttachmentBAL.GetFileName(bookInfo.Id, StringLookup.du(1035961808), fielInfo.Id, StringLookup.du(1035965652));
                FileDataKey = fileFieldAttachmentBAL.GetFileData(bookInfo.Id, StringLookup.du(1035961808), fielInfo.Id, StringLookup.du(1035965652));
                // True means all four calls returned without throwing; null or empty values still
                // count as success.
                return true;
            }
            catch
            {
                // Any exception becomes false, which makes LoginForCerandKey log and report the
                // missing files.
                return false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de escapar un valor para insertarlo dentro de una cadena de JavaScript.</remarks>
        /// <param name="value">Valor a escapar</param>
        private static string EscapeJavaScript(string value)
        {
            // Null and empty values are returned unchanged.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            // Backslashes are doubled first, so the backslashes added for quotes are not doubled
            // again; for example a"b\c becomes a\"b\\c.
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Método encargado de ejecutar un código JavaScript y se queda esperando a que el documento termine el ciclo de renderizado.</remarks>
        /// <param name="scrip">JavaScript a ejecutar</param>
        /// <param name="TimeOut">Espera a que el método termine</param>
        public string ExecScrip(string scrip, double TimeOut = 10000)
        {
            // Tries the script until it returns without throwing or the timeout passes; a negative
            // timeout is treated as 0, which still allows one try.
            double WaitingTime = 0;
            if (TimeOut < 0)
            {
                TimeOut = 0.0;
            }

            DateTime StartTime = DateTime.Now;


            // With TimeOut 3000, failed tries repeat for about three seconds.
            while (WaitingTime <= TimeOut)
            {
                try
                {
                    // A null script result also throws here, on ToString, and is retried like any
                    // other failure.
                    return ((object)HideWebBrowser.EvalScript(scrip, false)).ToString();
                }
                catch (Exception ex)
                {
                    string a = ex.Message;
                    // A 1 ms pause between tries keeps the loop from spinning without a break.
                    System.Threading.Thread.Sleep(1);
                    continue;
                }
                finally
                {
                    // Runs after every try, including the one that returns, so the elapsed time
                    // always reflects the last attempt.
                    WaitingTime = (DateTime.Now - StartTime).TotalMilliseconds;
                }
            }
            // An empty string means the timeout passed without a successful try; DataEmpty reads
            // it as a count of 0.
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Funcion predicado que evalua una lsita predefinida de URLs temporales</remarks>
        /// <param name="url">url a evaluar</param>
        /// <returns>bool</returns>
        private bool UrlCheckTemporales(string url)
        {
            // Used with FindAll, so it keeps only the list entries equal to the browser's current
            // URL.
            return HideWebBrowser.Url == url;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Funcion predicado que evalua una lsita predefinida de URLs de reLogIn</remarks>
        /// <param name="url">url a evaluar</param>
        /// <returns>bool</returns>
        private bool UrlCheckReLogin(string url)
        {
            // Same exact comparison, applied to the re-login list.
            return HideWebBrowser.Url == url;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Funcion predicado que evalua una lsita predefinida de URLs de mensajes de recordatorio de navegación</remarks>
        /// <param name="url">url a evaluar</param>
        /// <returns>bool</returns>
        private bool UrlCheckMensajesRecordatorios(string url)
        {
            // Same exact comparison, applied to the reminder list.
            return HideWebBrowser.Url == url;
        }
    }
}
