namespace NavegacionFiscalCore.Properties
{
    /// <summary>
    /// Pasos, mensajes y scripts que lee CLS_WebBrowserSIPREDI (Globals.*).
    /// </summary>
    internal static class Globals
    {
        #region Pasos (StepCustom)
        // CLS_WebBrowserSIPREDI is created by BrowserForm2, whose GralCallBack handler (Form_Load)
        // switches on these texts; each step here is the case that does what the step names.
        /// <summary>Muestra el navegador y oculta la espera.</summary>
        public const string StepLog = "BARSTATUS";
        /// <summary>Mensaje en la espera (MssgGral, MssgDet).</summary>
        public const string StepMessageSecurity = "DOCUMENTDOWNLOADCOMPLETED";
        /// <summary>Error del proceso (MssgError).</summary>
        public const string StepErrorMessage = "EXCEPTION_BACKGROUND";
        /// <summary>Mensaje al usuario (MssgGral).</summary>
        public const string StepError = "MSSGGRAL";
        /// <summary>Título de la página (StrValue).</summary>
        public const string StepTitleBrowser = "DOCUMENTCOMPLETED";
        /// <summary>Cierra la ventana del navegador.</summary>
        public const string StepCloseFormBackground = "CLOSEHOST";
        /// <summary>Navegador en ejecución (BoolValue); BrowserForm2 no lo lee.</summary>
        public const string StepRunning = "StepRunning";
        #endregion

        #region Mensajes
        public const string MssgWEBLogin = "Iniciando sesión en el portal.";
        public const string MssjLoginCanceled = "El inicio de sesión no se completó.";
        public const string MssjLoginCompleted = "Sesión iniciada correctamente.";
        /// <summary>{0} intento actual, {1} máximo de intentos, {2} salto de línea.</summary>
        public const string MssjLoginInfoIntentos = "Intento {0} de {1}.{2}";
        /// <summary>{0} segundos transcurridos.</summary>
        public const string MssjLoginInfoTiempo = "Tiempo transcurrido: {0} segundos.";
        public const string MssjLoginInstruction = "Espere a que termine el inicio de sesión.";
        #endregion

        /// <summary>
        /// Permiso del usuario que restringe la navegación a sus URLs; BrowserPermissionsForm
        /// guarda "S" (con acceso) o "N" (CLS_Enums_Info.TypeOnOff), y COFEPRIS revisa "N".
        /// </summary>
        public const string g_PermisoUsuarioNavegacion_URLs_Restringir = "N";

        #region Scripts
        // The portal scripts and the frame name are not in the repository; they are left without
        // text (README, "Hidden strings and resources").
        public const string g_AutorizacionIframeFea = null;
        public const string ValDataEmpty = null;
        public const string IsSesionActiva = null;
        public const string MyUrl = null;
        public const string DocAboutPriviriaIFrame = null;
        public const string DocIsPopupMessageIFrame = null;
        public const string DocIsPopupMessageIFrameDivContent = null;
        public const string DocPriviriaPopupBanner1 = null;
        public const string DocPriviriaPopupBanner2 = null;
        public const string DocGetElementByIDPriviriaPopupBanner1 = null;
        public const string DocGetElementByIDPriviriaPopupBanner2 = null;
        public const string DocGetElementByIDPriviriaPopupBanner3 = null;
        public const string DocGetElementByIDAjaxPopupNotification = null;
        public const string DocGetElementByIDAjaxPopupNotificationPopupFocusElement = null;
        public const string DocGetElementByIDAjaxPopupNotificationPopupShadowContent = null;
        public const string RemovePriviriaPopupBanner1 = null;
        public const string RemovePriviriaPopupBanner2 = null;
        public const string RemovePriviriaPopupBanner3 = null;
        #endregion
    }

    /// <summary>
    /// Mensajes generales que lee CLS_WebBrowserSIPREDI (GLOBALS.*).
    /// </summary>
    internal static class GLOBALS
    {
        public const string g_URLAbout = "about:blank";
        public const string mssgGralExp = "Aviso de seguridad";
        public const string mssgDetExp = "Verificando la página antes de mostrarla.";
        public const string g_MensajeNavegadorisSesionIniciada = "Sesión iniciada.";
        public const string g_MensajeSinCredenciales = "No hay credenciales de SIPRED configuradas.";
        public const string g_MensajeTransaccionIncompleta = "La transacción no se completó.";
        public const string g_MensajeURLNoPermitida = "La URL a la que intentó ingresar no está permitida.";
        public const string g_MensajeRunningSisbAMX = "No tiene permiso para navegar a esta dirección.";
    }
}
