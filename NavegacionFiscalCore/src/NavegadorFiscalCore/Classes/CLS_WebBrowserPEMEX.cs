using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using EO.WebBrowser;
using System.Timers;
using SDC = LORVAVEX.PROCNASA.SDC;
using CONSOFT_ENT = LORVAVEX.CONSOFT.CoreFoundation.eBook.EntityObjects;
using CONSOFT_BAL = LORVAVEX.CONSOFT.CoreFoundation.eBOOK.BusinessLayer;
using ENT = NavegacionFiscalCore.EntityObjects;
using BAL = NavegacionFiscalCore.BusinessLayer;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.PROCNASA.BusinessLayer;
using NavegadorFiscalCore.Properties;


namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Clase que se encarga de la implementacion del elemento WebBrowser y la automatizacion de la navegación.
    /// </summary>
    public class CLS_WebBrowserPEMEX : CLS_WebBrowserBase
    {
        private Timer _timerClearMemoryLog;
        private Timer _timerclearFileInput;
        /// <summary>
        /// Entidad que contiene las credenciales para el usuario en PEMEX
        /// </summary>
        private ENT.CLS_CredencialesPEMEX_Info _CredenPEMEX;
        /// <summary>
        /// Lista de URLs a validar si inicio login.
        /// </summary>
        private List<string> _listURLInicioLogin;
        /// <summary>
        /// Lista de URLs, buscar si existe algún elemento para realizar login.
        /// </summary>
        private List<string> _listIsLogin;
        /// <summary>
        /// Lista de URLs validar de inicio sesión realizada.
        /// </summary>
        private List<string> _listIsLoginResetValid;
        /// <summary>
        /// Entidad que maneja la conexión con la base de credenciales.
        /// </summary>
        private BAL.CLS_CredencialesPEMEX_BAL _ObjectCredenPEMEX_BAL;
        /// <summary>
        /// DataTable que contiene los registros de las credenciales del portal de PEMEX
        /// </summary>
        public DataTable dtCredPEMEX;
        /// <summary>
        /// Variable que contiene el Id del registro NRP seleccionado para ingresar a PEMEX.
        /// </summary>
        public int IdNRP;
        /// <summary>
        /// Permite mostrar la pantalla de ayuda de seleccion del WebBrowser
        /// </summary>
        public bool Showhelp;
        private CLS_BackgroundCallBack _callBack;
        private string _userName = string.Empty;
        private string _password = string.Empty;
        private List<ENT.CLS_URLNavegador_Info> _ListURLNavegador = new List<ENT.CLS_URLNavegador_Info>();
        /// <summary>
        /// Constructor.
        /// </summary>
        public CLS_WebBrowserPEMEX()
        {

        }
        /// <summary>
        /// Inicializa una nueva instancia de la clase CLS_WebBrowserPEMEX.
        /// </summary>
        /// <param name="EOWebViewBase"></param>
        /// <param name="callBack"></param>
        public CLS_WebBrowserPEMEX(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) :
            base(EOWebViewBase)
        {
            CallBack = callBack;
            _timerClearMemoryLog = new Timer();
            _timerClearMemoryLog.Interval = 60000;
            _timerClearMemoryLog.Elapsed += new ElapsedEventHandler(this.clearFileInput);


            _timerclearFileInput = new Timer();
            _timerclearFileInput.Interval = 1000;
            _timerclearFileInput.Elapsed += new ElapsedEventHandler(this.ClearMemoryLog);

            InitListasURLPortal();
            _ObjectCredenPEMEX_BAL = new BAL.CLS_CredencialesPEMEX_BAL();
            this.dtCredPEMEX = this._ObjectCredenPEMEX_BAL.getSimpleHelpTable();

            ///Validar si hay mas de una credencial para mostrar pagina de ayuda
            this.Showhelp = this.ValidateExistCredentialsPEMEX();

        }

        /// <summary>
        /// Obtiene o establece la interfaz que permite la comunicación con los sucesos en segundo plano.
        /// </summary>
        public CLS_BackgroundCallBack CallBack
        {
            get { return _callBack; }
            set { _callBack = value; }
        }
        /// <summary>
        /// Evento que se controla cuando una página ha sido cargada.
        /// </summary>
        /// <param name="sender">Contiene la referencia de quien disparó el evento.</param>
        /// <param name="e"></param>
        protected override void WebView_LoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            try
            {
                // Restarting both periodic timers on every load makes their first tick fall a full
                // interval after the page finished loading.
                _timerClearMemoryLog.Stop();
                _timerClearMemoryLog.Start();
                _timerclearFileInput.Stop();
                _timerclearFileInput.Start();
                // Every load starts with no pending step. Steps are set only by the checks below.
                StepNumber = 0;
                // Pages whose URL carries the 'rt=idcoerror' marker are ignored.
                if (e.Url != null && !e.Url.ToString().Contains("rt=idcoerror"))
                {
                    if (HideWebBrowser != null)
                    {
                        if (!string.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal))
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "GenerarLogWeb", MssgGral = HideWebBrowser.Url ?? string.Empty });

                            List<string> found = _listIsLogin.FindAll(this.ValidateIsLogin);

                            List<string> foundIsLoginReset = this._listIsLoginResetValid.FindAll(this.ValidateResetIsLogin);

                            this.RejectSpecificALerts();
                            this.removeComandosHTML();

                            // IsLogin means the login form was already submitted. Otherwise the
                            // page is treated as the login form, and the user name and password
                            // fields are looked for.
                            if (IsLogin)
                            {
                                // A URL in the reset list closes the browser instead of continuing
                                // the login.
                                if (foundIsLoginReset.Count > 0)
                                {
                                    this.Close();
                                    return;
                                }

                                // The identity page or the main portal URL means login succeeded,
                                // so step 3 marks the session as started.
                                if (found.Count > 0 || HideWebBrowser.Url.Contains(this.URLNavegadorInfo.URLPrincipal))
                                {
                                    StepNumber = 3;
                                    sleep_Start();
                                }
                                if (IsSesionIniciada)
                                {
                                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ZeroMessage"});
                                }
                            }
                            if (!IsLogin)
                            {
                                IsSesionIniciada = false;
                                if (foundIsLoginReset.Count > 0)
                                {
                                    TimerReconecction();
                                }
                                this.getPageGeneralSAT();
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                this.ErrorMessageBitacora = ex.Message;
                this.ProcesoBitacora = "Error TimerLogin_Elapsed";
                SaveBitacora(this.HideWebBrowser.Url.ToString(), this.ProcesoBitacora, this.ErrorMessageBitacora);

                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "GeneraError",
                    MssgError = this.ErrorMessageBitacora,
                });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "PteMessage",
                    MssgGral = Resources.ERR_MSG_Generico_Proceso,
                    MssgDet = Resources.ERR_MSG_Soporte21
                });
            }
        }

        /// <summary>
        /// Evento que se controla antes de navegar na URL.
        /// </summary>
        /// <param name="sender">Contiene la referencia de quien disparó el evento.</param>
        /// <param name="e"></param>
        protected override void WebView_BeforeNavigate(object sender, EO.WebBrowser.BeforeNavigateEventArgs e)
        {
            // Events from the 'notify-iframe' frame do not change the wait message.
            if (e.FrameName != "notify-iframe")
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "PteMessage",
                    MssgGral = Resources.MessageEspera,
                    MssgDet = Resources.ERR_MSG_Soporte18
                });
            }
        }

        /// <summary>
        /// Evento que se controla cuando la URL del navegador ha cambiado.
        /// </summary>
        /// <param name="sender">Contiene la referencia de quien disparó el evento.</param>
        /// <param name="e"></param>
        protected override void BaseWebView_UrlChanged(object sender, EventArgs e)
        {
            try
            {
                StepNumber = 0;
                if (this.HideWebBrowser != null)
                {
                    if (!this.HideWebBrowser.Url.ToString().Contains("rt=idcoerror") && !string.IsNullOrWhiteSpace(URLNavegadorInfo.URLPrincipal) && this.IsLogin)
                    {
                        List<string> foundList = this._listURLInicioLogin.FindAll(this.ValidateURL2);
                        List<string> foundListIsSesion = this._listIsLogin.FindAll(this.ValidateResult);

                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SetMssgError", BoolValue = false });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo
                        {
                            StepCustom = "PteMessage",
                            MssgGral = Resources.MessageEspera,
                            MssgDet = Resources.ERR_MSG_Soporte18
                        });

                        if (foundListIsSesion.Count > 0 || HideWebBrowser.Url.Contains(this.URLNavegadorInfo.URLPrincipal))
                        {
                            this.IsSesionIniciada = true;
                        }

                        // Reaching the FIEL page drops the session and login flags. The
                        // certificate upload then takes over through the periodic checks.
                        if (HideWebBrowser.Url.Contains(this.URLNavegadorInfo.URLFIEL))
                        {
                            this.IsSesionIniciada = false;
                            this.IsLogin = false;
                        }

                        // Permission checks run only after login, when the user's permission is
                        // "PERMITIDO" and the URL is not in the login-start list.
                        if (this.IsSesionIniciada && this.PermisoUsuarioNavegacion != null && this.PermisoUsuarioNavegacion.Permiso == "PERMITIDO" && foundList.Count == 0)
                        {
                            CheckPermition(this.HideWebBrowser.Url.ToString());
                        }

                        if (IsSesionIniciada && !IsError)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SetMssgError", BoolValue = true });
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ZeroMessage", MssgGral ="Ya inició sesión el usuario.", MssgDet = string.Empty });
                        }

                        // Clears the flag before reloading, so the reload's own URL change does
                        // not trigger another reload.
                        if (IsError)
                        {
                            IsError = false;
                            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo
                            {
                                StepCustom = "PteMessage",
                                MssgGral = Resources.MessageEspera,
                                MssgDet = Resources.ERR_MSG_Soporte18
                            });
                        }                        
                    }
                }
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SetTitleName", StrValue = this.HideWebBrowser.Title });
            }
            catch (Exception ex)
            {
                this.ErrorMessageBitacora = ex.Message;
                this.ProcesoBitacora = "Error TimerLogin_Elapsed";
                SaveBitacora(this.HideWebBrowser.Url.ToString(), this.ProcesoBitacora, this.ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "GeneraError",
                    MssgError = this.ErrorMessageBitacora,
                });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "PteMessage",
                    MssgGral = Resources.ERR_MSG_Generico_Proceso,
                    MssgDet = Resources.ERR_MSG_Soporte21
                });
            }
        }

        /// <summary>
        /// Evento que se controla cuando se acaba el tiempo de espera de realizar el Login.
        /// </summary>
        /// <param name="sender">Contiene la referencia de quien disparó el evento.</param>
        protected override void TimerLogin_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            TimerReconecction();
        }
        /// <summary>
        /// Evento que se controla cuando se acaba el tiempo de espera para realizar la siguiente acción.
        /// </summary>
        /// <param name="sender">Contiene la referencia de quien disparó el evento.</param>
        protected override void TimerStep_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Once a session exists, the attempt counter is set back to 1 and both login
                // timers are stopped.
                if (IsSesionIniciada)
                {
                    this.Num_Intentos = 1;
                    TimerStep.Enabled = false;
                    TimerStep.Stop();
                    TimerLogin.Enabled = false;
                    TimerLogin.Stop();

                    EndMssgError();
                }

                switch (StepNumber)
                {
                    case 1:
                    case 2:
                    case 99:
                        if ((DateTime.Now - this.TimeLogin).TotalMilliseconds <= this.TimerLogin.Interval)
                        {
                            CallBack.FireEvent(new CLS_BackgroundResponseInfo
                            {
                                StepCustom = "PteMessage",
                                MssgGral = Resources.MessageEspera,
                                MssgDet = Resources.ERR_MSG_Soporte17 + Environment.NewLine +
                                string.Format(Resources.MESSAGE_EnEspera, Num_Intentos, MaximoIntentos, Environment.NewLine) +
                                String.Format(Resources.MESSAGE_TimerStep, (DateTime.Now - this.TimeLogin).Seconds)
                            });
                        }
                        break;
                    case 3:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo
                        {
                            StepCustom = "PteMessage",
                            MssgGral = Resources.MessageEspera,
                            MssgDet = Resources.ERR_MSG_Soporte18
                        });
                        EndMssgError();
                        break;
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "GeneraError",
                    MssgError = ex.Message
                });
            }
        }

        /// <summary>
        /// Método que revisa periódicamente si la página solicita los archivos FIEL.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="p"></param>
        private void ClearMemoryLog(object e, System.Timers.ElapsedEventArgs p)
        {
            // Acts only while a session is active. It checks the page for the FIEL inputs and
            // uploads the files if found.
            if (this.IsLogin && this.IsSesionIniciada)
                cleanMemoryLog();
        }
        /// <summary>
        /// Método que ejecuta periódicamente los scripts de la página mientras la sesión está iniciada.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="p"></param>
        private void clearFileInput(object e, System.Timers.ElapsedEventArgs p)
        {
            try
            {
                // IsCreated is checked because the timer can tick before the view exists or after
                // it is destroyed.
                if (this.IsLogin && this.IsSesionIniciada && this.HideWebBrowser.IsCreated)
                {
                    this.HideWebBrowser.EvalScript(this.scriptInpuOnClickIngresar);
                    this.HideWebBrowser.EvalScript(this.scriptInpuOnClickBtnCerrar);
                }
            }
            catch (Exception exl)
            {
                Console.WriteLine(exl.Message);
            }
        }
        /// <summary>
        /// Método que contiene las acciones a realizar segun el paso seleccionado.
        /// </summary>
        public override void sleep_Start()
        {
            try
            {
                System.Threading.Thread.Sleep(100);
                string strSeccion = URLNavegadorInfo.Seccion;
                string strSeccionPEMEX = ENT.CLS_Enums_Info.CatalogoURL.PEMEX.ToString();
                switch (StepNumber)
                {
                    case 0:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo
                        {
                            StepCustom = "ZeroMessage",
                            MssgGral = string.Empty,
                            MssgDet = string.Empty
                        });
                        break;
                    case 1:
                        Close();
                        break;
                    case 2:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SetMssgError", BoolValue = false });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo
                        {
                            StepCustom = "PteMessage",
                            MssgGral = Resources.MessageEspera,
                            MssgDet = Resources.ERR_MSG_Soporte14
                        });

                        // Flags are cleared before Login so a failed fill leaves IsLogin false.
                        this.IsSesionIniciada = false;
                        IsLogin = false;
                        IsLogin = Login();

                        break;
                    case 3:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SetMssgError", BoolValue = true });
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo
                        {
                            StepCustom = "PteMessage",
                            MssgGral = Resources.MessageEspera,
                            MssgDet = Resources.ERR_MSG_Soporte18
                        });
                        this.IsSesionIniciada = true;

                        // Called with false once the session is established; Login calls it with
                        // true when the form is submitted.
                        StartTimers(false);

                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ZeroMessage", MssgGral = Resources.PrincipalComplete, MssgDet = Resources.PrincipalComplete });

                        break;
                    case 4:
                        LoginForCerandKey();
                        break;
                    case 5:
                        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
                        break;
                    case 6:
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SetMssgError", BoolValue = true });
                        IsError = false;
                        break;
                    case 99:
                        LoadData();
                        break;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBitacora = ex.Message;
                this.ProcesoBitacora = "Error sleep_Start";
                SaveBitacora(this.HideWebBrowser.Url, this.ProcesoBitacora, this.ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "PteMessage",
                    MssgGral = Resources.ERR_MSG_Generico_Proceso,
                    MssgDet = Resources.ERR_MSG_Soporte10
                });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "GeneraError",
                    MssgError = this.ErrorMessageBitacora
                });
            }
        }

        /// <summary>
        /// Método para carga los datos de la URL a posicionar el explorador.
        /// </summary>
        public override void LoadData()
        {
            try
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PteMessage", MssgGral = Resources.MessageEspera, MssgDet = Resources.MESSAGE_Cargando });
                this.ProcesoBitacora = Resources.MESSAGE_Cargando;

                BAL.CLS_CredencialesPEMEX_BAL _objectCredPECLorvavexBal = new BAL.CLS_CredencialesPEMEX_BAL();
                // A positive IdNRP picks that specific credential; otherwise the general
                // configuration is used. A null result makes the next line throw, and the catch
                // below reports it.
                this._CredenPEMEX = IdNRP > 0 ? _objectCredPECLorvavexBal.GetEntityObject(IdNRP) : _objectCredPECLorvavexBal.GetConfiguracionGeneral();
                this._userName = this._CredenPEMEX.User;
                // The password is stored encrypted and is decrypted only into memory here.
                this._password = CLS_Encryption.AES256_Decrypt(this._CredenPEMEX.Password);

                this.HideWebBrowser.LoadUrl(this.URLNavegadorInfo.URLPrincipal);
            }
            catch (Exception ex)
            {
                this.ErrorMessageBitacora = ex.Message;
                this.ProcesoBitacora = "Error LoadData";
                this.SaveBitacora("", this.ProcesoBitacora, this.ErrorMessageBitacora);
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "GeneraError",
                    MssgError = ex.Message
                });
            }
        }

        /// <summary>
        /// Método para Ingresar a la conexión.
        /// </summary>
        /// <param name="id">Key de la conexión</param>
        public override void Ingresar(int id)
        {
            try
            {
                GetUrlNavegador(id);

                if (this.URLNavegadorInfo != null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PteMessage", MssgGral = Resources.MessageEspera });
                    ResetVar();
                    // Stops any load in progress so its events do not act on the freshly reset
                    // flags.
                    HideWebBrowser.StopLoad();
                    // Step 99 loads the credentials and then the main URL.
                    StepNumber = 99;
                    sleep_Start();
                }
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "GeneraError",
                    MssgError = ex.Message
                });
            }
        }

        /// <summary>
        /// Método que valida si existen mas de una credenciales para PEMEX
        /// </summary>
        /// <returns>Se retorna FALSE si existe una sola credencial.</returns>
        public bool ValidateExistCredentialsPEMEX()
        {
            if (dtCredPEMEX == null || dtCredPEMEX.Rows.Count <= 0)
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "GeneraError", MssgGral = Resources.ERR_MSG_Error_Cred_PEMEX });

            if (dtCredPEMEX != null && dtCredPEMEX.Rows.Count == 1)
            {
                // The first column of the single row is taken as the credential Id.
                IdNRP = Convert.ToInt32(dtCredPEMEX.Rows[0][0].ToString());
                return false;
            }
            else return true;
        }
        /// <summary>
        /// Método para reestablecer los valores de las variables controladoras.
        /// </summary>
        private void ResetVar()
        {
            this.SP_MostrarBarraProgreso(false);
            this.IsLogin = false;
            this.IsSesionIniciada = false;
            // Enabled then Stop leaves each timer idle until it is started again.
            this.TimerLogin.Enabled = true;
            this.TimerLogin.Stop();
            this.TimerStep.Enabled = true;
            this.TimerStep.Stop();
            this.IsLoginReset = false;
            // The login timeout is measured from this moment.
            this.TimeLogin = DateTime.Now;
        }
        /// <summary>
        /// Método para validar los permisos del usuario para acceder las páginas webs.
        /// </summary>
        /// <param name="URL">URL del navegador.</param>
        public void CheckPermition(string URL)
        {
            try
            {
                bool isFuondInList = false;
                if (this.dtURLSPermitidas != null)
                {
                    if (this.dtURLSPermitidas.Rows.Count > 0)
                    {
                        // Compares the stored route and the current URL after both pass through
                        // ReplaceSlash. Only an exact match after that grants access.
                        List<DataRow> foundRows = this.dtURLSPermitidas.Rows.Cast<DataRow>().Where(a => this.ReplaceSlash(a["Ruta"].ToString()) == this.ReplaceSlash(URL)).ToList();

                        if (foundRows.Count > 0) isFuondInList = true;
                    }
                }

                if (!isFuondInList)
                {
                    this.ProcesoBitacora = "Valida Permisos de Usuario";
                    this.ErrorMessageBitacora = Resources.ERR_MSG_No_Permiso_URL;

                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ZeroMessage" });
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "GeneraError", MssgGral = Resources.MESSAGE_Permisos_ERROR });

                    // IsError makes the next URL change send the browser back to URLPrincipal.
                    this.IsError = true;
                }
                else
                {
                    this.ProcesoBitacora = "Permisos de Usuario OK";
                    this.ErrorMessageBitacora = string.Empty;
                    // Step 6 only re-enables the error display and clears IsError.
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
        /// Método para cerrar el explorador en caso de que algún se tenga activo.
        /// </summary>
        public override void Close()
        {
            try
            {
                // Marking the session closed first stops the periodic checks from acting while the
                // window closes.
                this.IsSesionIniciada = false;
                TimerStep.Enabled = false;
                TimerLogin.Enabled = false;
                EndMssgError();
                this._timerClearMemoryLog.Stop();
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "CerrarExploradorWeb" });
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void LoginForCerandKey()
        {
            try
            {
                ENT.CLS_FielTemporalInfo _Fieltemp = new BAL.CLS_FielTemporal_BAL().GetFIELInfo();
                if (_Fieltemp != null)
                {
                    Password = _Fieltemp.ClavePrivada;
                    RFC = _Fieltemp.RFC;

                    if (!LoadFileforId(_Fieltemp))
                    {
                        ErrorMessageBitacora = "No existen los archivos FIEL configurados para este proceso, favor de configurarlo y reintentar.";
                        SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);

                        throw new Exception("No existen los archivos FIEL configurados para este proceso, favor de configurarlo y reintentar.");
                    }
                    if (string.IsNullOrEmpty(this.Password.Trim()))
                        throw new Exception(Resources.LoginERRORfiel);

                    // The certificate and key bytes are sent to the page as Base64 text inside the
                    // script template. The file name placeholders are filled with the names read
                    // in LoadFileforId.
                    string joinedStr = ScriptTemplates.LoadFile64().
                        Replace("{fileName1}", this.FileNameCer).
                        Replace("{fileName2}", this.FileNameKey).
                        Replace("{dataCer}", Convert.ToBase64String(this.FileDataCer)).
                        Replace("{dataKey}", Convert.ToBase64String(this.FileDataKey));

                    HideWebBrowser.EvalScript(joinedStr);

                    // Lets the browser run the injected script before 'f.createFiles' is called.
                    // The order is: define the script, pump events, create the files, click the
                    // input, then send the password.
                    EO.WebBrowser.WebView.DoEvents();

                    HideWebBrowser.EvalScript("r.invokeFunction('f.createFiles', [])");

                    // The cast assumes the page has an element with id 'certificate'.
                    // cleanMemoryLog only reaches step 4 after it has found that element. If the
                    // element is missing, the cast or the call throws, and the catch below
                    // reports it.
                    EO.WebBrowser.JSObject oInput = (EO.WebBrowser.JSObject)HideWebBrowser.GetDOMWindow().document.getElementById("certificate");
                    oInput.InvokeFunction("click");

                    HideWebBrowser.SetFocus(true);

                    HideWebBrowser.EvalScript("r.invokeFunction('f.getPassword', ['" + EscapeScriptValue(Password) + "'])");
                }
                // This pause runs whether or not FIEL data was found.
                System.Threading.Thread.Sleep(500);
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "GeneraError",
                    MssgError = ex.Message
                });
            }
        }
        /// <summary>
        /// Método para preparar el mensaje para la reconexión con el portal.
        /// </summary>
        private void EndMssgError()
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = "ZeroMessage"
            });
        }

        /// <summary>
        /// Método para controlar la visibilidad de la barra de progreso en la ventana de líneas de capturas.
        /// </summary>
        /// <param name="isvisible"></param>
        private void SP_MostrarBarraProgreso(bool isvisible)
        {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = "SetMssgError",
                BoolValue = isvisible
            });
        }
        /// <summary>
        /// Método para controlar el evento TimerReconnection.
        /// </summary>
        private void TimerReconecction()
        {
            try
            {
                // Only the seconds component of the elapsed time is printed.
                Console.WriteLine(String.Format("Login Error Tiempo\t {0}", (DateTime.Now - this.TimeLogin).Seconds));

                // A session that is already open needs no reconnection; only the login timers are
                // disabled.
                if (this.IsSesionIniciada)
                {
                    this.TimerStep.Enabled = false;
                    this.TimerLogin.Enabled = false;
                    return;
                }

                // Once the retry counter reaches the maximum, retrying stops, unless a reset was
                // flagged by an expired-credential alert. The counter is set back to 1 so a later
                // manual entry starts a fresh count.
                if (this.Num_Intentos >= this.MaximoIntentos && !this.IsLoginReset)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "PteMessage",
                        MssgGral = Resources.MessageReinicioFinal + Environment.NewLine + Resources.ERR_MSG_Soporte23
                    });

                    this.TimerLogin.Enabled = false;
                    this.TimerStep.Enabled = false;
                    this.Num_Intentos = 1;
                    SP_MostrarBarraProgreso(true);
                    this.EndMssgError();
                }
                else if ((this.IsSesionIniciada == false && this.Num_Intentos <= this.MaximoIntentos) || this.IsLoginReset)
                {
                    this.TimerLogin.Enabled = false;
                    this.TimerStep.Enabled = false;
                    Console.WriteLine(String.Format("Login Error Reinicio\t {0}\t {1}", this.Num_Intentos, DateTime.Now));
                    this.Num_Intentos++;
                    this.Ingresar(this.URLNavegadorInfo.Id);
                }
            }
            catch (Exception ef)
            {
                Console.WriteLine(ef.Message);
            }

        }
        /// <summary>
        /// Método para rechazar alertas emergentes en el explorador.
        /// </summary>
        private void RejectSpecificALerts()
        {
            try
            {
                List<string> listTextAlertStrings = new List<string>() { "La credencial ha expirado" };

                Console.WriteLine("En validSpecificAlerts");

                if (this.HideWebBrowser.IsCreated)
                {
                    string textAlert = Convert.ToString(this.HideWebBrowser.EvalScript("document.getElementById('ctl00_lbMsg').innerText;"));

                    // Matching is by substring, so the alert text only has to contain a listed
                    // phrase. A match flags a reset and starts a reconnect at once.
                    if (!string.IsNullOrWhiteSpace(textAlert) && listTextAlertStrings.Find(a => textAlert.Contains(a)) != null)
                    {
                        this.IsLoginReset = true;
                        this.IsSesionIniciada = false;
                        Console.WriteLine("\t\t\t\tENTRE_CERRAR_SESION");
                        this.TimerReconecction();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Método para quitar comandos html.
        /// </summary>
        private void removeComandosHTML()
        {
            try
            {
                if (this.HideWebBrowser.CanEvalScript)
                {
                    object _ObjectiUi = this.HideWebBrowser.EvalScript("document.getElementById('iUI')", false);
                    object _ObjectiHide = this.HideWebBrowser.EvalScript("document.getElementById('iHide')", false);
                    object _ObjectiShow = this.HideWebBrowser.EvalScript("document.getElementById('iShow')", false);

                    // Each element is hidden only if it exists, so missing elements cause no
                    // script error.
                    if (_ObjectiUi != (object)JSObject.Null)
                        this.HideWebBrowser.EvalScript("document.getElementById('iUI').style.display = 'none';", false);

                    if (_ObjectiHide != (object)JSObject.Null)
                        this.HideWebBrowser.EvalScript("document.getElementById('iHide').style.display = 'none';", false);

                    if (_ObjectiShow != (object)JSObject.Null)
                        this.HideWebBrowser.EvalScript("document.getElementById('iShow').style.display = 'none';", false);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Método para cargar las listas de las URLs. Se van a controlar las acciones del portal.
        /// </summary>
        private void InitListasURLPortal()
        {
            /// Lista de URLs para validarse si inicio login.
            this._listURLInicioLogin = new List<string>();
            /// Lista de URLs para validar si esta dentro del portal principal
            this._listIsLogin = new List<string>() { "https://idm.pemex.com/oamfed/user/" };
            /// Lista de URLs no validas si inicio login.
            this._listIsLoginResetValid = new List<string>();
        }
        /// <summary>
        /// Método que valida si la página solicita los archivos FIEL y, en su caso, los carga.
        /// </summary>
        private void cleanMemoryLog()
        {
            if (this.HideWebBrowser.CanEvalScript)
            {
                object inputCer = this.HideWebBrowser.EvalScript("document.getElementById('certificate')", false);
                object inputKey = this.HideWebBrowser.EvalScript("document.getElementById('privateKey')", false);
                object inputPass = this.HideWebBrowser.EvalScript("document.getElementById('privateKeyPassword')", false);

                // The upload only runs when all three FIEL inputs are present on the page.
                if (inputCer != (object)JSObject.Null && inputKey != (object)JSObject.Null && inputPass != (object)JSObject.Null)
                {
                    // The one-second timer is paused while step 4 uploads the files, so no tick
                    // runs inside the upload. It is started again afterwards.
                    this._timerclearFileInput.Stop();
                    StepNumber = 4;
                    sleep_Start();
                    this._timerclearFileInput.Start();
                }
            }
        }
        /// <summary>
        /// Método para ir al portal principal.
        /// </summary>
        private void getPageGeneralSAT()
        {
            if (this.HideWebBrowser.CanEvalScript)
            {
                var user = this.HideWebBrowser.EvalScript("document.getElementById('username')", false);
                var pass = this.HideWebBrowser.EvalScript("document.getElementById('password')", false);

                // Both the username and password fields must exist before the form is filled.
                if (user != (object)JSObject.Null && pass != (object)JSObject.Null)
                {
                    StepNumber = 2;
                    sleep_Start();

                    // Gives the login submitted in step 2 time to navigate before the main page
                    // controls are checked.
                    System.Threading.Thread.Sleep(1500);

                    if (this.validListFromPrincipalSAT())
                    {
                        // Main-page controls found means the session is ready, so the flags and
                        // timers are reset.
                        ResetVar();
                    }
                }
            }
        }
        /// <summary>
        /// Método a Cargar URL.
        /// </summary>
        /// <param name="URL"></param>
        public override void LoadUrl(string URL)
        {
            // Loading is driven only through LoadData and Ingresar; external requests are ignored.
            return;
        }
        /// <summary>
        /// Método que valida los controles principales de fiscal.
        /// </summary>
        /// <returns></returns>
        private bool validListFromPrincipalSAT()
        {
            try
            {
                if (this.HideWebBrowser.CanEvalScript)
                {
                    int i = 0;
                    // i runs from 0 to 3, so there are at most four checks about one second apart.
                    // Each check can also wait up to 3000 ms inside ExecScrip.
                    while (i <= 3)
                    {
                        System.Threading.Thread.Sleep(1000);
                        string logoutX = this.ExecScrip("document.getElementById('logouDialogLink1').getBoundingClientRect().x", 3000);
                        // An empty result counts as 0. A non-numeric result makes
                        // Convert throw, and that exception is rethrown to the caller.
                        double logoutPositionX = string.IsNullOrWhiteSpace(logoutX) ? 0 : Convert.ToDouble(logoutX);
                        // An x position greater than 1 is taken as the logout link being rendered.
                        // Only then is the 'input_buscaRFC' element checked, and its result
                        // decides the return value on that first hit.
                        if (logoutPositionX > 1)
                        {
                            if (!string.IsNullOrWhiteSpace(this.HideWebBrowser.EvalScript("document.getElementById('input_buscaRFC').id").ToString()))
                            {
                                this.EndMssgError();
                                return true;
                            }
                            else return false;
                        }
                        i++;
                        this.EndMssgError();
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
        /// Método para cargar la lista de URLs que se van a mostrar para visitar.
        /// </summary>
        /// <returns>Se retorna el DataTable con los resultados obtenidos.</returns>
        public override DataTable LoadDataURL()
        {
            try
            {
                DataTable dtFilterUrlSpermitidas = null;
                BAL.CLS_URLNavegador_BAL objectBal = new BAL.CLS_URLNavegador_BAL();
                this._ListURLNavegador = objectBal.GetEntityObjects();

                this.PermisoUsuarioNavegacionBAL = new BAL.CLS_PermisosNavegador_BAL();
                this.PermisoUsuarioNavegacion = this.PermisoUsuarioNavegacionBAL.GetEntityObject(GLOBAL.gUsuario.Iniciales.ToString());

                int myId = GLOBAL.gUsuario.ID;
                List<int> GroupsIds = GLOBAL.gUsuario.GroupsIds;
                int puesto = GLOBAL.gUsuario.Puesto;
                // A user with no group list is treated as belonging to their single GroupId.
                if(GroupsIds==null) GroupsIds = new List<int>();
                if (GroupsIds.Count <= 0) GroupsIds.Add(GLOBAL.gUsuario.GroupId);

                if (this.PermisoUsuarioNavegacion == null)
                {
                    CallBack.FireEvent(new CLS_BackgroundResponseInfo
                    {
                        StepCustom = "GeneraError",
                        MssgError = Resources.ERR_MSG_No_Permiso + Environment.NewLine + Resources.ERR_MSG_Revisar_Admin
                    });

                    return null;
                }
                string strFilter = string.Empty;
                if (this.PermisoUsuarioNavegacion.Permiso == "NoPermitido")
                {
                    this.dtURLSPermitidas = objectBal.GetUrlnavegador(ENT.CLS_Enums_Info.CatalogoURL.PEMEX.ToString());
                }
                else 
                {
                    this.dtURLSPermitidas = new BAL.CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas(ENT.CLS_Enums_Info.CatalogoURL.PEMEX.ToString(), myId,GroupsIds,puesto);
                    strFilter += "  and confB.ByPassAlta= 0 ";
                }
                  

                if (this.dtURLSPermitidas != null)
                {
                    if (this.dtURLSPermitidas.Rows.Count > 0)
                    {
                        dtFilterUrlSpermitidas = this.dtURLSPermitidas.Clone();

                        // Keeps only active routes, plus any extra condition added in strFilter.
                        // No matches gives an empty table with the same columns.
                        DataRow[] _foundRows = this.dtURLSPermitidas.Select(string.Format(@"Activo = {0} {1}", true, strFilter));

                        if (_foundRows.Length > 0)
                        {
                            foreach (DataRow _rw in _foundRows)
                            {
                                dtFilterUrlSpermitidas.ImportRow(_rw);
                            }
                        }
                        else dtFilterUrlSpermitidas = this.dtURLSPermitidas.Clone();
                    }
                }

                return dtFilterUrlSpermitidas;
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "GeneraError",
                    MssgError = ex.Message
                });
                return null;
            }
        }
        /// <summary>
        /// Realizar Login de la página web.
        /// </summary>
        public override bool Login()
        {
            try
            {
                if (this.HideWebBrowser.CanEvalScript)
                {
                    // Values are escaped because they are placed inside single-quoted script
                    // strings.
                    this.HideWebBrowser.EvalScript("document.getElementById('username').value = '" + EscapeScriptValue(this._userName) + "';");
                    this.HideWebBrowser.EvalScript("document.getElementById('password').value = '" + EscapeScriptValue(this._password) + "';");
                    this.HideWebBrowser.EvalScript("document.getElementById('login-button').click();");

                    // Gives the click time to start navigating before the timers and the login
                    // start time are set.
                    System.Threading.Thread.Sleep(1000);
                    this.StartTimers(true);
                    this.TimeLogin = DateTime.Now;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "GeneraError",
                    MssgError = ex.Message
                });
                return false;
            }

        }
        /// <summary>
        /// Método para escapar un valor que se inserta dentro de una cadena de un script.
        /// </summary>
        /// <param name="value">Valor a escapar.</param>
        /// <returns>Se retorna el valor escapado.</returns>
        private static string EscapeScriptValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            // Backslash is escaped first so the backslashes added for quotes and line breaks are
            // not doubled again. Example: a\'b becomes a\\\'b, which the script reads back as
            // a\'b. Null and empty both give an empty string.
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }
        /// <summary>
        /// Método para validar una configuración general.
        /// </summary>
        /// <returns>Se retorna TRUE si exite alguna configuración settings.</returns>
        public override bool ValidConfiguration()
        {
            try
            {
                BAL.CLS_CredencialesPEMEX_BAL objectCredPEC = new BAL.CLS_CredencialesPEMEX_BAL();
                ENT.CLS_CredencialesPEMEX_Info entidad = objectCredPEC.GetConfiguracionGeneral();
                // Only checks that a general configuration exists; its contents are not validated.
                if (entidad != null)
                {
                    return true;
                }
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Método que carga el archivo segun el identificador del almacenaje de los archivos.
        /// </summary>
        /// <param name="entity">Identificador del webBrowser.</param>
        /// <returns>Se retorna TRUE en caso de que exista información.</returns>
        private bool LoadFileforId(ENT.CLS_FielTemporalInfo entity)
        {
            try
            {
                // The folder is created if missing, although the files are only read into memory
                // here.
                string path = Path.Combine(Environment.CurrentDirectory, @"DownloadsFiel\");

                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                CONSOFT_BAL.CLS_Book clsBalBook = new CONSOFT_BAL.CLS_Book();
                CONSOFT_ENT.CLS_BookInfo clsEntidadBook = new CONSOFT_ENT.CLS_BookInfo();
                clsEntidadBook = clsBalBook.GetBook(GLOBAL.gEnumCONSOFT21.NOMBRELIBROFIEL);

                LORVAVEX.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_FileFieldAttachmentBAL clsEntidadFile = new LORVAVEX.CONSOFT.CoreFoundation.eBook.BusinessLayer.CLS_FileFieldAttachmentBAL();

                FileNameCer = clsEntidadFile.GetFileName(clsEntidadBook.Id, GLOBAL.FormularyInfo.FORM_FIELTEMPORAL, entity.Id, GLOBAL.gEnumCONSOFT21.ARCHIVO_WEBFIEL_CER);
                FileDataCer = clsEntidadFile.GetFileData(clsEntidadBook.Id, GLOBAL.FormularyInfo.FORM_FIELTEMPORAL, entity.Id, GLOBAL.gEnumCONSOFT21.ARCHIVO_WEBFIEL_CER);

                FileNameKey = clsEntidadFile.GetFileName(clsEntidadBook.Id, GLOBAL.FormularyInfo.FORM_FIELTEMPORAL, entity.Id, GLOBAL.gEnumCONSOFT21.ARCHIVO_WEBFIEL_KEY);
                FileDataKey = clsEntidadFile.GetFileData(clsEntidadBook.Id, GLOBAL.FormularyInfo.FORM_FIELTEMPORAL, entity.Id, GLOBAL.gEnumCONSOFT21.ARCHIVO_WEBFIEL_KEY);

                // True only means the lookups did not throw. The names and data can still be null
                // or empty.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Método para ejecutar un script dentro del WebBrowser en intentos definidos por el numero maximos de interaciones.
        /// </summary>
        /// <param name="scrip">Script a ejecutar.</param>
        /// <param name="TimeOut">Intentos o tiempo máximo de interaciones.</param>
        /// <returns>Regresa el valor que devuelve el script  EvalScript. El valor se retorna como string</returns>
        public string ExecScrip(string scrip, double TimeOut = 10000)
        {
            double ElapsedTimes = 0;
            if (TimeOut < 0) TimeOut = 0;

            DateTime date = DateTime.Now;
            // Retries until the script returns or the elapsed wall-clock time passes TimeOut
            // milliseconds. Example: with TimeOut 3000 and the script failing every time, the loop
            // gives up after about 3 s and returns an empty string. A negative TimeOut is clamped
            // to 0, which still allows one attempt.
            while (ElapsedTimes <= TimeOut)
            {
                try
                {
                    return this.HideWebBrowser.EvalScript(scrip).ToString();
                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    System.Threading.Thread.Sleep(1);
                    continue;
                }
                finally
                {
                    // Runs after every attempt, including the successful return, so the elapsed
                    // time is always measured from the first try.
                    ElapsedTimes = (DateTime.Now - date).TotalMilliseconds;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Método que evalua si la página actual contiene la URL correspondiente.
        /// </summary>
        /// <param name="URL">URL del navegador.</param>
        /// <returns>Se retorna la URL correspondiente validada correspondiente.</returns>
        private bool ValidateURL2(string URL)
        {
            return this.HideWebBrowser.Url == URL;
        }

        /// <summary>
        /// Método que evalua si la página actual contiene la URL correspondiente.
        /// </summary>
        /// <param name="URL">URL del navegador.</param>
        /// <returns>Se retorna la URL correspondiente validada correspondiente.</returns>
        private bool ValidateResult(string URL)
        {
            return this.HideWebBrowser.Url == URL;
        }
        /// <summary>
        /// Método que evalua si la página actual contiene la URL correspondiente.
        /// </summary>
        /// <param name="URL">URL del navegador.</param>
        /// <returns>Se retorna la URL correspondiente validada correspondiente.</returns>
        private bool ValidateIsLogin(string URL)
        {
            return this.HideWebBrowser.Url == URL;
        }
        /// <summary>
        /// Método que evalua si la página actual contiene la URL correspondiente.
        /// </summary>
        /// <param name="URL">URL del navegador.</param>
        /// <returns>Se retorna la URL correspondiente validada correspondiente.</returns>
        private bool ValidateResetIsLogin(string URL)
        {
            return this.HideWebBrowser.Url == URL;
        }
    }
}
