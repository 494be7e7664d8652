using EO.WebBrowser;
using LORVAVEX.MINETRA.CoreFoundation.Estuder.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.Estuder.EntityObjects;
using LORVAVEX.EVRERA;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Timers;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Base for the hidden-browser portal sessions. A subclass supplies the steps (sleep_Start),
    /// the login and the timer handlers, while this class holds the shared state, the timers, the
    /// logging and the mail sending.
    /// </summary>
    public abstract class CLS_WebBrowserBase : CLS_EOWebViewBase
    {
        private CLS_BitacoraNavegacion_Info EntityObject;
        private CLS_BitacoraNavegacion_BAL _BitacoraNavegacionBAL;
        public CLS_PermisosNavegador_Info PermisoUsuarioNavegacion;
        public bool isForClosing = false;
        public CLS_PermisosNavegador_BAL PermisoUsuarioNavegacionBAL;


        //valores necesarios para la configuracion de cada portal
        public CLS_URLNavegador_BAL URLNavegador;
        public CLS_URLNavegador_Info URLNavegadorInfo;
        public String FileNameCer;
        public String FileNameKey;
        public Byte[] FileDataCer;
        public Byte[] FileDataKey;

        public DataTable dtURLSPrincipales;
        public DataTable dtURLSPermitidas;
        public DataTable dtURLSDenegadas;
        /// <summary>
        /// Selects the branch a subclass runs in sleep_Start and TimerStep_Elapsed. The values are
        /// only meaningful to the subclass switch statements.
        /// </summary>
        public int StepNumber = 0;
        public bool IsLogin = false;
        public bool IsSesionIniciada = false;
        public bool IsError = false;
        public bool IsLoginReset = false;
        public DateTime TimeLogin = new DateTime();
        public Timer TimerStep;
        public Timer TimerLogin;
        public string Password = string.Empty;
        public string RFC = string.Empty;
        public string ErrorMessageBitacora = string.Empty;
        public string ProcesoBitacora = string.Empty;
        /// <summary>
        /// Attempts are counted from 1, so with a limit of 5 the subclass allows up to five login
        /// attempts before giving up.
        /// </summary>
        public readonly int MaximoIntentos = 5;
        public int Num_Intentos = 1;
        private string _TempDownload;
        private CLS_DownloadTask_Info _DownloadTaskInfo;


        public CLS_WebBrowserBase() : base()
        {
            InitBase();
        }

        public CLS_WebBrowserBase(WebView EOWebview) : base(EOWebview)
        {
            InitBase();
        }

        private void InitBase()
        {
            // The folder is relative to the process working directory, not the executable folder,
            // and is created once when the object is built.
            TempDownload = Path.Combine(Environment.CurrentDirectory, "Temp");
            if (!Directory.Exists(TempDownload))
                Directory.CreateDirectory(TempDownload);

            this._BitacoraNavegacionBAL = new CLS_BitacoraNavegacion_BAL();
            this.URLNavegador = new CLS_URLNavegador_BAL();

            this.TimerStep = new Timer();
            // TimerStep fires every second, so its handler must be cheap and must tolerate running
            // again before the previous step has finished.
            this.TimerStep.Interval = 1000;//cada segundo verificara que el paso se haya cumplido
            this.TimerStep.Elapsed += TimerStep_Elapsed;

            this.TimerLogin = new Timer();
            // Each login attempt gets 60000 ms, one minute. When TimerLogin fires without a
            // started session, the subclass counts the attempt and starts over.
            this.TimerLogin.Interval = 60000; //tiempo maximo para tratar de ingrear una vez llegado el tiemo de tiempo se reintentara ingrear
            this.TimerLogin.Elapsed += TimerLogin_Elapsed;
        }

        public string TempDownload
        {
            get { return _TempDownload; }
            set { _TempDownload = value; }
        }

        public CLS_DownloadTask_Info DownloadTaskInfo
        {
            get { return _DownloadTaskInfo; }
            set { _DownloadTaskInfo = value; }
        }

        /// <summary>
        /// Clase para guardar informacion en bitacora
        /// </summary>
        /// <param name="URL"></param>
        /// <param name="ProcesoBitacora"></param>
        /// <param name="ErrorMessageBitacora"></param>
        public void SaveBitacora(string URL, string ProcesoBitacora, string ErrorMessageBitacora)
        {
            try
            {
                EntityObject = new CLS_BitacoraNavegacion_Info();
                // Requires GLOBAL.gUsuario to be set; every log row is tied to the signed-in user.
                EntityObject.UserName = GLOBAL.gUsuario.Login;
                EntityObject.URL = URL;
                EntityObject.FechaRegistro = DateTime.Now;
                EntityObject.Resultado = ProcesoBitacora;
                EntityObject.MensajeError = ErrorMessageBitacora;

                // The id returned by Save is kept on EntityObject, which is replaced on every
                // call.
                EntityObject.Id = _BitacoraNavegacionBAL.Save(EntityObject);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Funcionalidad despues de un login firmado
        /// </summary>
        public virtual void Firmado()
        {
        }
        public virtual void Closing()
        {
        }
        /// <summary>
        /// Obtiene las url permitidas
        /// </summary>
        /// <param name="id"></param>
        public void GetUrlPermitida(int id)
        {
            try
            {
                // An id of zero or less leaves PermisoUsuarioNavegacion as it was.
                if (id > 0)
                {
                    // PermisoUsuarioNavegacionBAL is never assigned in this class; it must be set
                    // before this is called.
                    PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(id);
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        /// <summary>
        /// Obtiene la informacion de la url a la que necesitamos ingresar
        /// </summary>
        /// <param name="id"></param>
        public void GetUrlNavegador(int id)
        {
            try
            {
                // An id of zero or less keeps the previously loaded URLNavegadorInfo, so later
                // steps keep using the old portal.
                if (id > 0)
                {
                    URLNavegadorInfo = URLNavegador.GetEntityObject(id);
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        /// <summary>
        /// Se detendra el proceso para no intentar ingresar al sitio
        /// </summary>
        public void StopAttempts()
        {
            StartTimers(false);
        }
        /// <summary>
        /// Arranca o detiene los procesos principales del navegador
        /// el TimerLogin volvera a intentar ingrear
        /// el TimerStep verificara el avance entre cada paso
        /// </summary>
        /// <param name="start"></param>
        public void StartTimers(bool start)
        {
            // Both timers always start or stop together. With them stopped there is no retry and
            // no step check until StartTimers(true) runs again.
            if (start)
            {
                TimerLogin.Enabled = true;
                TimerLogin.Start();

                TimerStep.Enabled = true;
                TimerStep.Start();
            }
            else
            {
                TimerLogin.Enabled = false;
                TimerLogin.Stop();

                TimerStep.Enabled = false;
                TimerStep.Stop();
            }

        }
        /// <summary>
        /// Obtiene las url desde la base de datos que usara el usuario activo
        /// y sus correspondientes accesos
        /// </summary>
        /// <returns></returns>
        public DataTable GetURLS()
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                throw new Exception("Error al obtener URLS a procesar." + ex.Message);
            }
        }

        public virtual void Home()
        {
            // Requires URLNavegadorInfo, loaded by GetUrlNavegador, to be non-null.
            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
        }

        /// <summary>
        /// Arranca la tarea de descargar los datos , solo de clase
        /// se usa exclusivamente en el navegador de descargas
        /// </summary>
        /// <returns></returns>
        public bool Download()
        {
            try
            {
                // With no pending task, or any type other than SendMail, nothing is sent and false
                // is returned.
                if (DownloadTaskInfo == null)
                    return false;
                if (DownloadTaskInfo.DownloadType == NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DownloadType.SendMail)
                    return SendMail();
                return false;
            }
            catch (Exception ex)
            {
                throw new Exception("No se pudo descargar el archivo solicitado " + ex.Message);
            }
        }

        public bool SendMail()
        {
            try
            {
                CLS_EstuderConfigurationInfo config = new CLS_EstuderConfigurationInfo();
                CLS_ClientConfiguration bal = new CLS_ClientConfiguration();
                config = bal.GetConfig();
                // A login left as "CAMBIAR_VALOR" or empty is treated as no mail configuration. It
                // returns false and keeps the task.
                if (config.SmtpLogin != "CAMBIAR_VALOR" && !string.IsNullOrEmpty(config.SmtpLogin))
                {
                    // The SMTP login is also used as the sender address, and the subject is passed
                    // for both subject slots. Only the single file in DownloadTaskInfo.File is
                    // attached.
                    CLS_Email.SendEmailMessage(config.SmtpServer, config.SmtpPort, config.SmtpLogin, config.SmtpPass, config.SmtpLogin, DownloadTaskInfo.Subject, DownloadTaskInfo.ToEmails, DownloadTaskInfo.Subject, DownloadTaskInfo.Message, false, true, new List<string>() { DownloadTaskInfo.File }, config.SmtpSSL, DownloadTaskInfo.CCEmails, null);
                    // The task is cleared only after a send that did not throw, so a failed send
                    // leaves it in place for another call.
                    DownloadTaskInfo = null;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw new Exception("No se pudo enviar el correo " + ex.Message);
            }
        }

        public virtual void GoBack()
        {
            HideWebBrowser.GoBack();
        }

        public virtual void Reload()
        {
            HideWebBrowser.Reload();
        }

        /// <summary>
        /// Eventos que se ejecutaran cuando el Webbrowser llame a la validacion de la sesion y pueda ser ingresada
        /// </summary>
        protected abstract void TimerLogin_Elapsed(object sender, ElapsedEventArgs e);
        /// <summary>
        /// Eventos que se ejecutaran cuando el webbrowser cambie de paso por todas las url usadas para funciones en especifico del portal util para reportes extensos
        /// </summary>
        protected abstract void TimerStep_Elapsed(object sender, ElapsedEventArgs e);


        /// <summary>
        /// Cierra la sesion del navegador
        /// </summary>
        public abstract void Close();
        /// <summary>
        /// Segun el paso en el que se encuentre se procesa una accion
        /// </summary>
        public abstract void sleep_Start();
        /// <summary>
        /// Obtiene la informacion para poder ingresar al sitio en especifico
        /// </summary>
        public abstract void LoadData();
        /// <summary>
        /// Arrancara el proceso de validarse en el sitio
        /// </summary>
        /// <param name="id"></param>
        public abstract void Ingresar(int id);

        /// <summary>
        /// Clase utilizada para ampliar los datos de navegacion a las url a utilizar
        /// </summary>
        /// <returns></returns>
        public abstract DataTable LoadDataURL();
        /// <summary>
        /// Proceso de login en el sitio la debe sobreescribir cada webbrowser que herede de la clase burguer
        /// </summary>
        /// <returns></returns>
        public abstract bool Login();
        /// <summary>
        /// Determina si el Webbrowser debe continuar su proceso
        /// </summary>
        /// <returns></returns>
        public abstract bool ValidConfiguration();
    }
}
