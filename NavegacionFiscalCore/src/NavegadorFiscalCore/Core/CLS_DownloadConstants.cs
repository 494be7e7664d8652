namespace NavegadorFiscalCore.Core
{
    /// <summary>
    /// Constantes que lee CLS_WebBrowserCOFEPRIS (como Core.CLS_DownloadConstants).
    /// </summary>
    public static class CLS_DownloadConstants
    {
        #region Acciones (StepCustom)
        // The portal classes are created by BrowserForm2, whose GralCallBack handler (Form_Load)
        // switches on these texts; each key here is the case that does what the action names.
        /// <summary>Título de la página: BrowserForm2 lo muestra desde StrValue.</summary>
        public const string ACT_TituloPaginaActual = "DOCUMENTCOMPLETED";
        /// <summary>Error del proceso: BrowserForm2 muestra MssgError.</summary>
        public const string ACT_MostrarMensajeError = "EXCEPTION_BACKGROUND";
        /// <summary>Oculta la espera y deja ver el navegador.</summary>
        public const string ACT_RealizaAccion = "BARSTATUS";
        // No case of BrowserForm2 reads these two; the form ignores them.
        public const string ACT_URLActual = "ACT_URLActual";
        public const string ACT_CtrlPanel = "ACT_CtrlPanel";
        #endregion

        #region Mensajes
        public const string MsgWarning = "Advertencia";
        public const string MsgEsperaIniciandoSesion = "Espere por favor, iniciando sesión...";
        public const string MsgTimeOutIniciarSesion = "El portal tardó demasiado en iniciar la sesión.";
        /// <summary>{0} intento actual, {1} máximo de intentos, {2} salto de línea.</summary>
        public const string MsgReinicioLogin = "Intento {0} de {1}; se reintentará el inicio de sesión.{2}";
        /// <summary>{0} segundos transcurridos.</summary>
        public const string MsgTranscurrioTimeLogin = "Tiempo transcurrido: {0} segundos.";
        public const string MsgErrorLogin = "No se pudo iniciar sesión en el portal.";
        public const string MsgVerificarVPN = "Verifique su conexión a internet o a la VPN.";
        #endregion

        #region Scripts
        // The portal scripts and their placeholders are not in the repository; they are left
        // without text (README, "Hidden strings and resources"), so the login fails visibly.
        public const string JSCOFEPRISFirmadorProcesar = null;
        public const string JSCOFEPRISFirmadorEIAEnvio = null;
        public const string JSCOFEPRISFirmadorPasswordEIAEnvio = null;
        public const string JSCOFEPRISLoginCompletoNoTrim = null;
        public const string JSSATLoginDataFileNameCer = null;
        public const string JSSATLoginDataFileNameKey = null;
        public const string JSSATLoginDataFileDataCer = null;
        public const string JSSATLoginDataFileDataKey = null;
        public const string JSSATLogin11 = null;
        public const string JSSATLogin12 = null;
        public const string JSSATIngreso = null;
        public const string JSSATMensajeError = null;
        #endregion
    }
}
