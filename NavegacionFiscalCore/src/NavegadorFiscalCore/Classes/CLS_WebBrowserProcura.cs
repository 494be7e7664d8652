/*
 * Drives a hidden EO.WebBrowser WebView through login and session upkeep for one configured site,
 * and reports each state change to the host through CallBack.FireEvent with a StepCustom tag. Each
 * finished page load restarts two local timers, clicks any cancel buttons on the page, and then
 * decides whether to close, retry the login, fill the user/password form or run a step.
 * sleep_Start is the one dispatcher that acts on StepNumber, so callers set StepNumber first and
 * then call it. Login data comes either from credential records (user plus an AES-decrypted
 * password) or from a temporary FIEL whose certificate and key are injected into the page. The
 * handlers, timers and steps all read and write the shared flags IsLogin, IsSesionIniciada,
 * IsError and IsLoginReset and the counter Num_Intentos.
 */
#region Namespaces

using EO.WebBrowser.DOM;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalCore.Classes;
using NavegadorFiscalCore.Forms;
using NavegacionFiscalCore.BackgroundTask;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.EVRERA.BusinessLayer;
using static LORVAVEX.EVRERA.GLOBAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

#endregion

namespace NavegadorFiscalCore.Classes
{ 
  /// <summary>
  /// Adds site-specific login detection, retry counting and URL permission checks on top of
  /// CLS_WebBrowserBase, which supplies HideWebBrowser, the base timers, the flags and the logging
  /// fields.
  /// </summary>
  public class CLS_WebBrowserProcura  : CLS_WebBrowserBase
  {
    #region DataMembers

    /// <summary>
    /// Set to 60 s in the constructor. When login and session flags are both set, each tick wires
    /// the page's certificate-ready callback to click btnLogin. WebView_LoadCompleted restarts it
    /// and Close stops it.
    /// </summary>
    private System.Timers.Timer TimerValidacionLogin;
    /// <summary>
    /// Set to 1 s. While logged in with an active session, each tick probes for the FIEL login
    /// elements through Script_FIEL_Click. WebView_LoadCompleted restarts it.
    /// </summary>
    private System.Timers.Timer TimerClickButtonCredential;
    #endregion

    #region Propierties

    /// <summary>
    /// Leaves CallBack, the timers, the URL lists and the credential table unassigned, so the event
    /// handlers here need the other constructor.
    /// </summary>
    public CLS_WebBrowserProcura()
    {

    }

    /// <summary>
    /// Inicializa una nueva instancia de esta clase
    /// </summary>
    /// <param name="EOWebViewBase"></param>
    /// <param name="callBack"></param>
    public CLS_WebBrowserProcura(EO.WebBrowser.WebView EOWebViewBase, CLS_BackgroundCallBack callBack)
        : base(EOWebViewBase)
    {
      // Assigned first because ValidateExistCredentialsPROCURA, run at the end of the constructor,
      // may fire a notification through it.
      CallBack = callBack;

      // The timers are created stopped. WebView_LoadCompleted starts them on the first finished
      // load.
      TimerValidacionLogin = new System.Timers.Timer();
      TimerValidacionLogin.Interval = 60000;
      TimerValidacionLogin.Elapsed += TimerValidacionLogin_Elapsed;
      TimerClickButtonCredential = new System.Timers.Timer();
      TimerClickButtonCredential.Interval = 1000;
      TimerClickButtonCredential.Elapsed += TimerClickButtonCredential_Elapsed;

     
      // The URL lists have to exist before any navigation event, because the handlers call FindAll
      // on them.
      LoadBrowserListBalnkURL();


      //Instanciado de la clase para consultar las credenciales por default
      businesLayerCredencialesPROCURA = new CLS_CredencialesPROCURA_BAL();
      // The table has to be loaded before the validation reads it. Showhelp ends false only when
      // the table has exactly one row, and in that case IdNRP is also taken from that row.
      dtCredPROCURA = businesLayerCredencialesPROCURA.getSimpleHelpTable();
      Showhelp = ValidateExistCredentialsPROCURA();
    }


    public DataTable dtCredPROCURA; //Data Table para mostar las credenciales configuradas
    /// <summary>
    /// A value of 0 or less makes LoadData fall back to the general credential configuration. A
    /// positive value selects that credential record.
    /// </summary>
    public int IdNRP; //Id de la credencial a seleccionar
    public bool Showhelp; //Variable para mostrar la ayuda de credenciales


    /// <summary>
    /// Obtiene o establece el elemento CallBack
    /// </summary>
    public CLS_BackgroundCallBack CallBack { get; set; }

    /// <summary>
    /// Capa de negocio de las credenciales PROCURA
    /// </summary>
    private CLS_CredencialesPROCURA_BAL businesLayerCredencialesPROCURA;

    /// <summary>
    /// Filled by LoadData. Its User and decrypted Password are what Login types into the page.
    /// </summary>
    CLS_CredencialesPROCURA_Info credentialsInfo;
    /// <summary>
    /// almacena el rfc para la conexion
    /// </summary>
    private string UserWebBrowser = string.Empty;
    /// <summary>
    /// almacena e password para la conexion
    /// </summary>
    private string PasswordWebBrowser = string.Empty;

    /// <summary>
    /// Urls configuradas para el navegador
    /// </summary>
    List<CLS_URLNavegador_Info> listBrowserImg = new List<CLS_URLNavegador_Info>();
    /// <summary>
    /// Lista de urls en blanco siempre inician en blanco
    /// </summary>
    List<string> ListURLBlank;
    /// <summary>
    /// Url secundarios siempre terminan con una URL y calquiera con ID del elementso
    /// </summary>
    List<string> ListURLSecondary; 
    /// <summary>
    /// Urls que direccionan a loguin
    /// </summary>
    List<string> ListURLSForLogin;

    /// <summary>
    /// ListURLBlank and ListURLSecondary start empty, so FindAll on them matches nothing.
    /// ListURLSForLogin starts with a single entry from the string table.
    /// </summary>
    private void LoadBrowserListBalnkURL()
    {
      ListURLBlank = new List<string>();
      ListURLSecondary = new List<string>();
      ListURLSForLogin = new List<string> { StringLookup.du(1035947571) };  
    }
    #endregion

    #region EventHandlers

    /// <summary>
    /// Runs after every finished load. It resets both local timers and StepNumber, then acts only
    /// on real pages (not about:blank) when a main URL is configured. A logged-in session is closed
    /// on a secondary URL, moved to step 3 on a login or main URL, and gets a title refresh when
    /// active. When not logged in, the session flag is cleared, the login is retested on a
    /// secondary URL, and the page is probed for the login form.
    /// </summary>
    protected override void WebView_LoadCompleted(object sender, EO.WebBrowser.LoadCompletedEventArgs e)
    {
      try
      {
        // Stop followed by Start restarts the interval, so the 60 s and 1 s countdowns are
        // measured from the latest load and not from the first.
        TimerValidacionLogin.Stop();
        TimerValidacionLogin.Start();
        TimerClickButtonCredential.Stop();
        TimerClickButtonCredential.Start();
        this.StepNumber = 0;

        if (e.Url != null && !e.Url.ToString().Contains("about:blank"))
        {
          if (this.HideWebBrowser != null && !string.IsNullOrWhiteSpace(this.URLNavegadorInfo.URLPrincipal))
          {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "DocumentReady", MssgGral = HideWebBrowser.Url??string.Empty });


            // Reglas de análisis de Blancos
            List<string> URLBlankAux = ListURLSForLogin.FindAll(delegate (string URL) { return HideWebBrowser.Url == URL; });
            List<string> URLSecondayAux = ListURLSecondary.FindAll(delegate(string URL) { return HideWebBrowser.Url == URL; }); 

            // Both run on every real page before the IsLogin checks. LimpiarProcura can already
            // call TestLogin if the page is the search page, and any cancel buttons present are
            // clicked.
            LimpiarProcura();
            Click_btnCancelarTB_btnCancelarTramite_Procura();


            //Si hay una session activa, cerramos el browser
            if (IsLogin)
            {
              //Validar si la URL es secundaria, si lo es cerramos directamente
              if (URLSecondayAux.Count > 0)
              {
                // Returns at once, so the step and title branches below are skipped after closing.
                Close();
                return;
              }

              if (URLBlankAux.Count >0 || HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal) )
              {
                StepNumber = 3;
                sleep_Start();
              }

              if (this.IsSesionIniciada)
              {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizarTitle" });
              }
            }


            // A separate test and not an else. IsLogin is read again here because sleep_Start in
            // the block above may have changed it.
            if (!IsLogin)
            {
              this.IsSesionIniciada = false;
              //Si es url secundaria, se valida el login
              if (URLSecondayAux.Count > 0)
              {
                TestLogin();
              }


              //--Ícono para acceso por medio de certificados
              ImageLogin();
            }

          }
        }
      }
      catch (Exception ex)
      {
        // Any failure in this handler is logged under a fixed process name and then reported
        // twice: the raw message to the progress view and a fixed status text.
        ErrorMessageBitacora = ex.Message;
        ProcesoBitacora = "WebView_LoadCompleted";
        SaveBitacora(HideWebBrowser.Url.ToString() ,ProcesoBitacora, ErrorMessageBitacora);

        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaProgrees", MssgError = ErrorMessageBitacora});
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaEstado", MssgGral = "Fallo durante la validación.", MssgDet = "Imposible leer el DOM" });
      }
    }

    protected override void WebView_BeforeNavigate(object sender, EO.WebBrowser.BeforeNavigateEventArgs e)
    {
      // Reports a navigation status for every frame except the one named "_tecero".
      if (e.FrameName != "_tecero")
      {
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaEstado", MssgGral = "Ejecución de proceso.", MssgDet = "Ingresando a la URL:" });
      }
    }

    /// <summary>
    /// Acts only while IsLogin is set. It marks the session started on a login URL or any URL
    /// within the main one, ends the session when the FIEL URL appears, checks permissions for
    /// restricted users, and returns to the main URL after a denial. The title update at the end
    /// runs even when the guard fails.
    /// </summary>
    protected override void BaseWebView_UrlChanged(object sender, System.EventArgs e)
    {
      try
      {
        this.StepNumber = 0;
        if (this.HideWebBrowser != null &&
            !this.HideWebBrowser.Url.ToString().Contains("about:blank") &&
            !string.IsNullOrWhiteSpace(this.URLNavegadorInfo.URLPrincipal) &&
            this.IsLogin)
        {
          // Reglas de análisis de Blancos y secundarias
          List<string> URLBlankAux = ListURLBlank.FindAll(delegate (string URL) { return this.HideWebBrowser.Url == URL; });
          List<string> URLLoginAux = ListURLSForLogin.FindAll(delegate (string URL) { return this.HideWebBrowser.Url == URL; });

          CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "LoadingPage", BoolValue = false });
          CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaEstado", MssgGral = "Ejecución de proceso.", MssgDet = "Ingresando a la URL:" });
          

          //buscar si existe el permiso para sesion acitva
          if (URLLoginAux.Count > 0 || this.HideWebBrowser.Url.Contains(URLNavegadorInfo.URLPrincipal))
          {
            this.IsSesionIniciada = true;
          }


          //Si regresa a la URL de la FIEL, la sesión ya no está activa
          if (this.HideWebBrowser.Url.Contains(URLNavegadorInfo.URLFIEL))
          {
            this.IsSesionIniciada = false;
            this.IsLogin = false;
          }


          // Checked only for the "Restringido" profile and only when the URL is not in
          // ListURLBlank. A denial in CheckPermition sets IsError, which the next two blocks read
          // in this same call.
          if (this.IsSesionIniciada && this.PermisoUsuarioNavegacion != null && this.PermisoUsuarioNavegacion.Permiso == "Restringido" && URLBlankAux.Count == 0)
          {
            this.CheckPermition(this.HideWebBrowser.Url.ToString());
          }


          if (this.IsSesionIniciada && !IsError)
          {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "LoadingPage", BoolValue = true });
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizarTitle", MssgGral = "Sesión iniciada", MssgDet = string.Empty });
          }


          //Si hay error se hace el regreso al inicio o URLPrincipal
          if (IsError)
          {
            // IsError is cleared before LoadUrl, so the UrlChanged that this navigation raises
            // does not reload again unless a new denial sets the flag.
            this.IsError = false;
            this.HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaEstado", MssgGral = "Ejecución de proceso.", MssgDet = "Volviendo a la ruta principal" });
          }
        }
        
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaURLText", StrValue = this.HideWebBrowser.Title });
      }
      catch (Exception ex)
      {
        ErrorMessageBitacora = ex.Message;
        ProcesoBitacora = "WebView_UrlChanged";
        SaveBitacora(HideWebBrowser.Url.ToString(), ProcesoBitacora, ErrorMessageBitacora);

        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaProgrees", MssgError = ErrorMessageBitacora });
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaEstado", MssgGral = "Fallo durante la validación.", MssgDet = "Imposible leer la URL" });
      }
    }

    /// <summary>
    /// Each base login-timer tick is a retry decision. TestLogin either stops retrying or starts a
    /// fresh attempt.
    /// </summary>
    protected override void TimerLogin_Elapsed(object sender, ElapsedEventArgs e)
    {
      TestLogin();
    }

    /// <summary>
    /// Once a session exists, it resets the attempt counter to 1 and disables both base timers. For
    /// the waiting steps it shows the attempt number and a countdown.
    /// </summary>
    protected override void TimerStep_Elapsed(object sender, ElapsedEventArgs e)
    {
      try
      {
        if (IsSesionIniciada)
        {
          Num_Intentos = 1;
          TimerStep.Enabled = false;
          TimerStep.Stop();

          TimerLogin.Enabled = false;
          TimerLogin.Stop();

          ActualizarTitulo();
        }

        switch (this.StepNumber)
        {
          //En espera de ejecucion de pasos
          case (int)Enums.SequenceSteps.ValidationLoginAndSessionActive:
          case (int)Enums.SequenceSteps.AnalyzingLoginO_SessionO:
          case (int)Enums.SequenceSteps.RequestInformationServer:
            // The countdown below uses the 0-59 Seconds component of the elapsed TimeSpan: 75
            // seconds elapsed shows as 15.
            var dateTotal = DateTime.Now - TimeLogin;
            // Example: with TimerLogin.Interval at 60000, the message is sent 45 s after TimeLogin
            // but not at 61 s, so the countdown text stops once the login interval has run out.
            if (dateTotal.TotalMilliseconds <= TimerLogin.Interval)
            {
              CallBack.FireEvent(new CLS_BackgroundResponseInfo
              {
                StepCustom = "ActualizaEstado",
                MssgGral = "Ejecución de proceso.",
                MssgDet = "Intentos para ingresar en PROCURA: " + Environment.NewLine + $"Numero de Intento: {Num_Intentos} de {MaximoIntentos}, siguiente intento en: {Environment.NewLine}" + string.Format(StringLookup.du(1035937679), (DateTime.Now - TimeLogin).Seconds)
              });
            }
            break;
          //Hay sesión activa
          case (int)Enums.SequenceSteps.SessionActive:
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaEstado", MssgGral = "Ejecución de proceso.", MssgDet = "Sesión iniciada" });
            ActualizarTitulo();
            break;
        }
      }
      catch (Exception ex)
      {
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaProgrees", MssgError = ex.Message });
      }
    }

    #endregion

    #region Private Methods
    /// <summary>
    /// Runs on a timer thread and does nothing unless both login flags are set.
    /// </summary>
    private void TimerClickButtonCredential_Elapsed(object sender, ElapsedEventArgs e)
    {
      if (IsLogin && IsSesionIniciada)
      {
        Script_FIEL_Click();
      }
    }

    private void TimerValidacionLogin_Elapsed(object sender, ElapsedEventArgs e)
    {
      try
      {
        if (IsLogin && IsSesionIniciada && HideWebBrowser.IsCreated)
        {
          // The page callback is assigned before OnReady is called, so it is already in place if
          // initialization completes during that call. Any exception is only written to the
          // console, and the timer keeps ticking.
          HideWebBrowser.EvalScript(@"VeriFirmaProcura.oncapicominitializecompleted = function() {
                                                document.getElementById('btnLogin').click();
                                          }", false);
          HideWebBrowser.EvalScript(@"VeriFirmaProcura.OnReady();", false);
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
      }
    }

    /// <summary>
    /// Ejecuta el paso actual de la secuencia
    /// </summary>
    public override void sleep_Start()
    {
      try
      {
        // The 100 ms pause blocks whichever thread called this method: a WebView event handler, a
        // timer callback or a public method.
        System.Threading.Thread.Sleep(100);
        string sSeccion = URLNavegadorInfo.Seccion;
        string sPROCURA = CLS_Enums_Info.CatalogoURL.PROCURA.ToString();

        // A StepNumber with no matching case falls through and does nothing.
        switch (StepNumber)
        {
          case (int)Enums.SequenceSteps.StandBy:
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizarTitle", MssgGral = string.Empty, MssgDet = string.Empty });
            break;
          //No hay logueo ni tampoco sesión activa
          case (int)Enums.SequenceSteps.ValidationLoginAndSessionActive:
            Close();
            break;

          case (int)Enums.SequenceSteps.AnalyzingLoginO_SessionO:
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "LoadingPage", BoolValue = false });
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaEstado", MssgGral = "Ejecución de proceso.", MssgDet = "Iniciando nuevo inicio de sesión." });
            // Both flags are cleared before the attempt. IsLogin then ends equal to Login's
            // result, which is true only when the page could evaluate script.
            IsSesionIniciada = false;
            IsLogin = false;
            IsLogin = Login();
            break;
          //Hay sesión activa
          case (int)Enums.SequenceSteps.SessionActive:
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "LoadingPage", BoolValue = true });
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaEstado", MssgGral = "Ejecución de proceso.", MssgDet = "Sesión iniciada" });
            IsSesionIniciada = true;
            StartTimers(false);
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizarTitle", MssgGral = "LoginForWebTecnologiesEnd", MssgDet = "LoginForWebTecnologiesEnd" });
            break;
          //Logueo en curso
          case (int)Enums.SequenceSteps.LoginProgress:
            // Fills the page from the temporary FIEL when one is stored. Otherwise it only pauses.
            LoginForCerandKey();
            break;
          //Se limpia las url por cambio de tramite e ingreso a la URL principal
          case (int)Enums.SequenceSteps.LoadUrlDefault:
            HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
            break;
          case (int)Enums.SequenceSteps.RequestValidationProgress:
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "LoadingPage", BoolValue = true });
            IsError = false;
            break;
          case (int)Enums.SequenceSteps.RequestInformationServer:
            // This is the step Ingresar sets, so every new request reloads the credentials and
            // then navigates to the main URL.
            LoadData();
            break;
        }
      }
      catch (Exception ex)
      {
        ErrorMessageBitacora = ex.Message;
        ProcesoBitacora = "RequestStep";
        SaveBitacora(HideWebBrowser.Url, ProcesoBitacora, ErrorMessageBitacora);

        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaEstado", MssgGral = "Ejecución de proceso.", MssgDet = "Imposible leer la URL" });
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaProgrees", MssgError = ErrorMessageBitacora });
      }
    }

    /// <summary>
    /// Picks the credential record by IdNRP, decrypts its password into PasswordWebBrowser, then
    /// loads the main URL. The LoadCompleted that follows drives the login. If the lookup returns
    /// null, reading User throws, the error is logged with an empty URL, and no navigation happens.
    /// </summary>
    public override void LoadData()
    {
      try
      {
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaEstado", MssgGral = "Ejecución de proceso.", MssgDet = "Recuperando configuración." });
        ProcesoBitacora = "Recuperando configuración.";

        CLS_CredencialesPROCURA_BAL credencialesBAL = new CLS_CredencialesPROCURA_BAL();

        if (IdNRP > 0)
          credentialsInfo = credencialesBAL.GetEntityObject(IdNRP);
        else
          credentialsInfo = credencialesBAL.GetConfiguracionGeneral();
        UserWebBrowser = credentialsInfo.User;
        PasswordWebBrowser = CLS_Encryption.AES256_Decrypt(credentialsInfo.Password);

        HideWebBrowser.LoadUrl(URLNavegadorInfo.URLPrincipal);
      }
      catch (Exception ex)
      {
        ErrorMessageBitacora = ex.Message;
        ProcesoBitacora = "Cargando información";
        SaveBitacora(string.Empty, ProcesoBitacora, ErrorMessageBitacora);

        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaProgrees", MssgError = ex.Message });
      }
    }

    /// <summary>
    /// Loads the site configuration for the id into URLNavegadorInfo. If that stays null nothing
    /// else happens. Otherwise it clears the previous login state, stops any load in progress and
    /// runs the RequestInformationServer step directly. TestLogin calls this for every retry.
    /// </summary>
    public override void Ingresar(int id)
    {
      try
      {
        GetUrlNavegador(id); //Obtener tramite.

        if (URLNavegadorInfo != null)
        {
          CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaEstado", MssgGral = "Ejecución de proceso." });

          LiberarWindows(); //Resetear informacion de acceso previa.
          HideWebBrowser.StopLoad();
          StepNumber = (int)Enums.SequenceSteps.RequestInformationServer; //Limpia el URL y direcciona a la url principal
          sleep_Start();
        }
      }
      catch (Exception ex)
      {
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaProgrees", MssgError = ex.Message });
      }
    }

    /// <summary>
    /// Examples: 0 rows sends a notification and returns true; 1 row sets IdNRP from column 0 and
    /// returns false; 3 rows returns true and leaves IdNRP unchanged. A first column that is not
    /// numeric makes Convert.ToInt32 throw.
    /// </summary>
    public bool ValidateExistCredentialsPROCURA()
    {
      if ((dtCredPROCURA == null) || (dtCredPROCURA.Rows.Count <= 0))
      {
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "NotificationInformation", MssgGral = "El detalle de credenciales PROCURA, actualmente no cuenta con datos para el ingreso inicial" });
      }
      if (dtCredPROCURA != null && dtCredPROCURA.Rows.Count == 1)
      {
        IdNRP = Convert.ToInt32(dtCredPROCURA.Rows[0][0].ToString());
        return false;
      }
      else
      {
        return true;
      }
    }

    /// <summary>
    /// Reinicia la información de acceso previa
    /// </summary>
    private void LiberarWindows()
    {
      // Turns the progress indicator off, clears all login flags and stamps TimeLogin, so the
      // countdown in TimerStep_Elapsed starts again from now.
      BageProgressBar(false);

      this.IsLogin = false;
      this.IsSesionIniciada = false;
      // On a System.Timers.Timer, Stop sets Enabled back to false, so each Enabled/Stop pair
      // leaves that timer stopped.
      TimerLogin.Enabled = true;
      TimerLogin.Stop();
      TimerStep.Enabled = true;
      TimerStep.Stop();
      this.IsLoginReset = false;
      TimeLogin = DateTime.Now;
    }

    /// <summary>
    /// Grants access when any stored URL is a substring of the given one. On a grant it runs step 6
    /// through sleep_Start. On a denial it only notifies and sets IsError, which
    /// BaseWebView_UrlChanged acts on. Exceptions are rethrown to the caller.
    /// </summary>
    public void CheckPermition(string URL)
    {
      try
      {

        Boolean HayPermiso = false;
        // The match is a substring test: the stored URL must be contained in the current URL, so
        // a page below it or with a query string is allowed too. An empty or null table always
        // denies access.
        if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0 && dtURLSPermitidas.Rows.Cast<DataRow>().Where(row => URL.Contains(row["URL"].ToString())).ToList().Count > 0)
        {
          HayPermiso = true;

        }

        if (!HayPermiso)
        {
          this.ProcesoBitacora = "CheckPermition";
          this.ErrorMessageBitacora = "El usuario no tiene el permiso para consultar el sitio";

          CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizarTitle" });
          CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "NotificationInformation", MssgGral = "El usuario no tiene el permiso para consultar el sitio" });

          this.IsError = true;
        }
        else
        {
          this.ProcesoBitacora = "CheckPermition";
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
    /// Ends the session, disables both base timers, stops the 60 s validation timer and asks the
    /// host to abort its thread through the AbortarThread event. Exceptions reach the caller.
    /// </summary>
    public override void Close()
    {
      try
      {
        this.IsSesionIniciada = false;
        TimerStep.Enabled = false;
        TimerLogin.Enabled = false;
        ActualizarTitulo();
        TimerValidacionLogin.Stop();
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "AbortarThread" });
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Needs a stored temporary FIEL. It loads the certificate and key from attachments, injects
    /// them through a script template, then sets the password and clicks btnLogin. If Password is
    /// null, Trim throws, and the catch reports that like any other error.
    /// </summary>
    public void LoginForCerandKey()
    {
      try
      {
        /* 
         En este bloque, si ya se cargó la FIEL Temporal recupera los datos del archivo y los carga
        en el formulario de login de Procura.
        */
        CLS_FielTemporal_BAL businessFielT = new CLS_FielTemporal_BAL();
        CLS_FielTemporalInfo fielInfo = businessFielT.GetFIELInfo();
        if(fielInfo != null)
        {
          this.Password = fielInfo.ClavePrivada;
          this.RFC = fielInfo.RFC;
          if (!GetFilesFIEL(fielInfo))
          {
            this.ErrorMessageBitacora = "*Error leyendo la FIEL configurada";
            this.SaveBitacora(this.HideWebBrowser.Url, this.ProcesoBitacora, this.ErrorMessageBitacora);
            throw new Exception("*Error leyendo la FIEL configurada");
          }
          if(String.IsNullOrEmpty(this.Password.Trim()))
          {
            throw new Exception("La contraseña de la FIEL temporal, debe especificarla.");
          }
          string s = ScriptTemplates.cm();
          // Fills the four template placeholders. Convert.ToBase64String throws on null file data,
          // and the catch below reports it.
          s = s.Replace("{NOMBRE_ARCHIVO_CERTIFICADO}", this.FileNameCer).Replace("{NOMBRE_ARCHIVO_LLAVE}", this.FileNameKey).Replace("{CER_DATA_BASE_64}", Convert.ToBase64String(this.FileDataCer)).Replace("{KEY_DATA_BASE_64}", Convert.ToBase64String(this.FileDataKey));
          this.HideWebBrowser.EvalScript(s, false);
          // Lets the browser process the injected certificate script before the password field is
          // focused.
          EO.WebBrowser.WebView.DoEvents();
          this.HideWebBrowser.EvalScript(@"document.getElementById('txtPwd').focus();", false);
          // The password is written after the certificate script and the focus have run, and
          // before the click on btnLogin. The value is escaped so that quotes or newlines cannot
          // break out of the single-quoted JavaScript literal.
          this.HideWebBrowser.EvalScript("document.getElementById('txtPwd').value = '" + EscaparJavaScript(this.Password) + @"';", false);
          ((EO.WebBrowser.JSObject) this.HideWebBrowser.GetDOMWindow().document.getElementById("btnLogin")).InvokeFunction("click", Array.Empty<object>());
          this.HideWebBrowser.SetFocus(true);
        }
        // This pause runs whether or not a FIEL was found. Every exception in this method is
        // reported through the callback.
        Thread.Sleep(500);
      }
      catch (Exception ex)
      {
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaProgrees", MssgError = ex.Message });
      }
    }

    /// <summary>
    /// Sends LoadingPage with the given flag. LiberarWindows passes false.
    /// </summary>
    private void BageProgressBar(bool ssActivar)
    {
      CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "LoadingPage", BoolValue = ssActivar });
    }

    private void ActualizarTitulo()
    {
      CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizarTitle" });
    }

    /// <summary>
    /// With MaximoIntentos at 3 and Num_Intentos at 1, two calls retry (the counter goes to 2, then
    /// 3), and the third call stops: it notifies, disables the timers and resets the counter to 1.
    /// IsLoginReset forces a retry even at the limit. Ingresar then clears it through
    /// LiberarWindows, so it grants one extra attempt.
    /// </summary>
    private void TestLogin()
    {
      try
      {
        // Seconds is only the 0-59 component of the elapsed time, not the total.
        Console.WriteLine("Validacion-> " + Convert.ToString((DateTime.Now - TimeLogin).Seconds));
        //Antes de preguntar, parar la session
        if (IsSesionIniciada)
        {
          TimerStep.Enabled = false;
          TimerLogin.Enabled = false;
        }
        else
        {
          //Intentos maximos superados
          if ((Num_Intentos >= MaximoIntentos) && (!this.IsLoginReset))
          {
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "NotificationInformation", MssgGral = $"Intentos maximos superados, en los intentos se intento acceder al tramite: {Environment.NewLine}Intento de acceso a PROCURA" });

            TimerLogin.Enabled = false;
            TimerStep.Enabled = false;
            Num_Intentos = 1;
            BageProgressBar(true);
            ActualizarTitulo();
          }
          else if (((!IsSesionIniciada) && (Num_Intentos <= MaximoIntentos)) || (IsLoginReset))
          {
            TimerLogin.Enabled = false;
            TimerStep.Enabled = false;
            Console.WriteLine($"Entro a nueva actualizacion por intentos -> Num:{this.Num_Intentos} DateTime: {DateTime.Now}");
            Num_Intentos++;
            Ingresar(URLNavegadorInfo.Id);
          }
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
      }
    }

    /// <summary>
    /// Reads location.href from the page. A URL containing the search page name counts as a dropped
    /// session, so it sets IsLoginReset and IsSesionIniciada false before TestLogin, which then
    /// retries even past the attempt limit.
    /// </summary>
    private void LimpiarProcura()
    {
      try
      {
        //Siempre van a ir las que dicen BUSQUEDAS
        List<string> oListaURLVALIDAS = new List<string> { "ConsultaSinCuentaFiel.aspx" };
        Console.WriteLine("Activo limpiar BUSQUEDAS!");
        if (this.HideWebBrowser.IsCreated)
        {
          //Limpiar solo siempre el inicio y mantener las demas
          string sURLActual = Convert.ToString(this.HideWebBrowser.EvalScript("window.location.href", false));

          if (!string.IsNullOrWhiteSpace(sURLActual))
          {
            if (oListaURLVALIDAS.Find(delegate (string URL)
            {
              return sURLActual.Contains(URL);
            }) != null)
            {
              this.IsLoginReset = true;
              this.IsSesionIniciada = false;
              Console.WriteLine("Sesion caida Busquedas,  con sesion VALIDA.");
              TestLogin();
            }
          }
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
      }
    }

    /// <summary>
    /// Each probe result is compared with JSObject.Null, and a click is sent only when its probe
    /// returned something else. Errors are written to the console and the page load continues.
    /// </summary>
    private void Click_btnCancelarTB_btnCancelarTramite_Procura()
    {
      try
      {
        if (this.HideWebBrowser.CanEvalScript)
        {
          object result = this.HideWebBrowser.EvalScript("document.querySelector('#btnCancelarTB').title", false);
          object result2 = this.HideWebBrowser.EvalScript("document.querySelector('#btnCancelarTB').id", false);
          object result3 = this.HideWebBrowser.EvalScript("document.querySelector('#btnCancelarTramite').id", false);

          if (result != (object)EO.WebBrowser.JSObject.Null)
          {
            this.HideWebBrowser.EvalScript("document.querySelector('#btnCancelarTB').click();", false);
          }


          if (result2 != (object)EO.WebBrowser.JSObject.Null)
          {
            this.HideWebBrowser.EvalScript("document.querySelector('#btnCancelarTB_btnCancelarTramite').click();", false);
          }

          if (result3 != (object)EO.WebBrowser.JSObject.Null)
          {
            this.HideWebBrowser.EvalScript("document.querySelector('#btnCancelarTramite').click()", false);
          }
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
      }
    }

    /// <summary>
    /// Si los elementos de la FIEL están disponibles, inicia el login con certificado y llave
    /// </summary>
    private void Script_FIEL_Click()
    {
      if (this.HideWebBrowser.CanEvalScript)
      {
        object result = this.HideWebBrowser.EvalScript(StringLookup.du(1035938640), false);
        object result2 = this.HideWebBrowser.EvalScript(StringLookup.du(1035938682), false);
        object result3 = this.HideWebBrowser.EvalScript(StringLookup.du(1035938605), false);

        // All three elements have to be present. The 1 s timer is stopped while the login step
        // runs so that no further tick starts another FIEL login in the meantime, and it is
        // restarted afterwards.
        if (result != (object)EO.WebBrowser.JSObject.Null && result2 != (object)EO.WebBrowser.JSObject.Null && result3 != (object)EO.WebBrowser.JSObject.Null)
        {
          TimerClickButtonCredential.Stop();
          StepNumber = (int)Enums.SequenceSteps.LoginProgress;
          sleep_Start();
          TimerClickButtonCredential.Start();
        }
      }
    }

    /// <summary>
    /// Si está la pantalla de login, intenta el inicio de sesión con usuario y contraseña
    /// </summary>
    private void ImageLogin()
    {
      if (this.HideWebBrowser.CanEvalScript)
      {
        object result = this.HideWebBrowser.EvalScript(StringLookup.du(1035938781), false);
        object result2 = this.HideWebBrowser.EvalScript(StringLookup.du(1035936902), false);

        if (result != (object)EO.WebBrowser.JSObject.Null && result2 != (object)EO.WebBrowser.JSObject.Null)
        {
          // Runs the user/password login, waits 1.5 s for the page to respond, and clears the
          // login state if an error message shows.
          StepNumber = (int)Enums.SequenceSteps.AnalyzingLoginO_SessionO;
          sleep_Start();
          Thread.Sleep(1500);
          if (ExisteErrorLogin())
          {
            LiberarWindows();
          }
        }
      }
    }

    /// <summary>
    /// Valida si la página muestra un error después del intento de login
    /// </summary>
    private bool ExisteErrorLogin()
    {
      try
      {
        if (this.HideWebBrowser.CanEvalScript)
        {
          // Tries at most four times (intento 0 to 3). Each try waits 1 s and evaluates a count
          // script with a 3 s limit. Example: results "0", "1", "3" reach the message check on the
          // third try; a non-empty message returns true. A non-numeric result makes
          // Convert.ToInt32 throw, and the exception is rethrown to the caller.
          int intento = 0;
          while (intento <= 3)
          {
            Thread.Sleep(1000);
            string resultado = ExecScrip(StringLookup.du(1035938688), 3000);
            if ((string.IsNullOrWhiteSpace(resultado) ? 0 : Convert.ToInt32(resultado)) > 1)
            {
              if (!string.IsNullOrWhiteSpace(this.HideWebBrowser.EvalScript(StringLookup.du(1035938420), false).ToString()))
              {
                ActualizarTitulo();
                return true;
              }
              return false;
            }
            intento++;
            ActualizarTitulo();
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
    /// Lee de la FIEL temporal los archivos de certificado y llave
    /// </summary>
    private bool GetFilesFIEL(CLS_FielTemporalInfo fielInfo)
    {
      try
      {
        // Makes sure a folder under the working directory exists, then reads the certificate and
        // key file names and bytes from the attachment records of the stored FIEL. Any exception
        // makes the method return false.
        string path = Path.Combine(Environment.CurrentDirectory, StringLookup.du(1035929130));
        if (!Directory.Exists(path))
        {
          Directory.CreateDirectory(path);
        }
        CLS_Book book = new CLS_Book();
        CLS_BookInfo bookInfo = new CLS_BookInfo();
        bookInfo = book.GetBook(StringLookup.du(1035964303));
        CLS_FileFieldAttachmentBAL attachmentBAL = new CLS_FileFieldAttachmentBAL();
        FileNameCer = attachmentBAL.GetFileName(bookInfo.Id, StringLookup.du(1035961808), fielInfo.Id, StringLookup.du(1035965474));
        FileDataCer = attachmentBAL.GetFileData(bookInfo.Id, StringLookup.du(1035961808), fielInfo.Id, StringLookup.du(1035965474));
        FileNameKey = attachmentBAL.GetFileName(bookInfo.Id, StringLookup.du(1035961808), fielInfo.Id, StringLookup.du(1035965652));
        FileDataKey = attachmentBAL.GetFileData(bookInfo.Id, StringLookup.du(1035961808), fielInfo.Id, StringLookup.du(1035965652));
        return true;
      }
      catch
      {
        return false;
      }
    }

    private static string EscaparJavaScript(string valor)
    {
      if (valor == null)
        return string.Empty;
      // Backslashes are doubled first so the escapes added afterwards are not doubled again.
      // Example: a'b\c becomes a\'b\\c. A null value yields an empty string.
      return valor.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// Does nothing. Navigation goes straight through HideWebBrowser.LoadUrl.
    /// </summary>
    public override void LoadUrl(string URL)
    {
    }

    /// <summary>
    /// Loads the URL configuration and the user's navigation permission, then builds the
    /// allowed-URL table that CheckPermition also uses. If no permission record exists, it reports
    /// and returns null. If no URLs are allowed it returns null; if URLs are allowed but none match
    /// the filter it returns an empty clone.
    /// </summary>
    public override DataTable LoadDataURL()
    {
      try
      {
        DataTable dtResultado = null;
        CLS_URLNavegador_BAL urlNavegadorBAL = new CLS_URLNavegador_BAL();
        listBrowserImg = urlNavegadorBAL.GetEntityObjects();
        PermisoUsuarioNavegacionBAL = new CLS_PermisosNavegador_BAL();
        PermisoUsuarioNavegacion = PermisoUsuarioNavegacionBAL.GetEntityObject(gUsuario.Iniciales.ToString());

        int idUsuario = gUsuario.ID;
        List<int> grupos = gUsuario.GroupsIds;
        int puesto = gUsuario.Puesto;
        // A null group list is replaced. An empty one gets GroupId added to that same list object,
        // so the user's list itself changes.
        if (grupos == null)
        {
          grupos = new List<int>();
        }
        if (grupos.Count <= 0)
        {
          grupos.Add(gUsuario.GroupId);
        }

        if (PermisoUsuarioNavegacion == null)
        {
          CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaProgrees", MssgError = StringLookup.du(1035936681) + Environment.NewLine + StringLookup.du(1035936363) });
          return null;
        }

        string filtro = string.Empty;
        if (PermisoUsuarioNavegacion.Permiso == StringLookup.du(1035936299))
        {
          dtURLSPermitidas = urlNavegadorBAL.GetUrlnavegador(StringLookup.du(1035950020));
        }
        else
        {
          dtURLSPermitidas = new CLS_PermisosNavegador_BAL().GetURLsByUserPermitidas(StringLookup.du(1035950020), idUsuario, grupos, puesto);
          filtro += StringLookup.du(1035936319);
        }

        if (dtURLSPermitidas != null && dtURLSPermitidas.Rows.Count > 0)
        {
          dtResultado = dtURLSPermitidas.Clone();
          // The select expression is a lookup string formatted with true and filtro. filtro is
          // non-empty only for the user-specific permission path.
          DataRow[] rows = dtURLSPermitidas.Select(string.Format(StringLookup.du(1035936469), true, filtro));
          if (rows.Length != 0)
          {
            foreach (DataRow row in rows)
            {
              dtResultado.ImportRow(row);
            }
          }
          else
          {
            dtResultado = dtURLSPermitidas.Clone();
          }
        }
        return dtResultado;
      }
      catch (Exception ex)
      {
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaProgrees", MssgError = ex.Message });
        return null;
      }
    }

    /// <summary>
    /// Types the escaped user and password into the page through two script prefixes, runs a third
    /// script, then waits 1 s, starts the base timers and stamps TimeLogin so the countdown begins
    /// here. Returns false when script cannot be evaluated or when anything throws.
    /// </summary>
    public override bool Login()
    {
      try
      {
        if (HideWebBrowser.CanEvalScript)
        {
          HideWebBrowser.EvalScript(StringLookup.du(1035938435) + EscaparJavaScript(UserWebBrowser) + "';", false);
          HideWebBrowser.EvalScript(StringLookup.du(1035938493) + EscaparJavaScript(PasswordWebBrowser) + "';", false);
          HideWebBrowser.EvalScript(StringLookup.du(1035941231), false);
          Thread.Sleep(1000);
          StartTimers(true);
          TimeLogin = DateTime.Now;
          return true;
        }
        return false;
      }
      catch (Exception ex)
      {
        CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ActualizaProgrees", MssgError = ex.Message });
        return false;
      }
    }

    public override bool ValidConfiguration()
    {
      try
      {
        // True only when a general credential configuration exists. Any exception counts as not
        // configured.
        if (new CLS_CredencialesPROCURA_BAL().GetConfiguracionGeneral() != null)
        {
          return true;
        }
        return false;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Retries EvalScript until it succeeds or the timeout passes, pausing 1 ms between failures. A
    /// null script result makes ToString throw, so that is retried too. A negative timeout becomes
    /// 0, which still allows one attempt. Example: with TimeOut 3000 and a page that keeps failing,
    /// the method returns an empty string after about 3 s.
    /// </summary>
    public string ExecScrip(string scrip, double TimeOut = 10000)
    {
      double transcurrido = 0;
      if (TimeOut < 0)
      {
        TimeOut = 0;
      }
      DateTime inicio = DateTime.Now;
      while (transcurrido <= TimeOut)
      {
        try
        {
          return HideWebBrowser.EvalScript(scrip, false).ToString();
        }
        catch (Exception)
        {
          Thread.Sleep(1);
        }
        finally
        {
          transcurrido = (DateTime.Now - inicio).TotalMilliseconds;
        }
      }
      return string.Empty;
    }
    #endregion

  }
}
