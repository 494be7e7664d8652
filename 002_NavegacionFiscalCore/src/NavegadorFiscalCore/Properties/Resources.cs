namespace NavegadorFiscalCore.Properties
{
    /// <summary>
    /// Mensajes que lee CLS_WebBrowserPEMEX (Resources.*).
    /// </summary>
    internal static class Resources
    {
        public const string MessageEspera = "Espere por favor...";
        public const string MESSAGE_Cargando = "Cargando la configuración del portal.";
        /// <summary>{0} intento actual, {1} máximo de intentos, {2} salto de línea.</summary>
        public const string MESSAGE_EnEspera = "Intento {0} de {1}.{2}";
        /// <summary>{0} segundos transcurridos.</summary>
        public const string MESSAGE_TimerStep = "Tiempo transcurrido: {0} segundos.";
        public const string MESSAGE_Permisos_ERROR = "No tiene permiso para ingresar a esta dirección.";
        public const string PrincipalComplete = "Sesión iniciada en PEMEX.";
        public const string MessageReinicioFinal = "Se alcanzó el número máximo de intentos de inicio de sesión.";
        public const string LoginERRORfiel = "El password de la FIEL es inválido. Revise la configuración de la FIEL.";
        public const string ERR_MSG_Error_Cred_PEMEX = "No hay credenciales de PEMEX configuradas.";
        public const string ERR_MSG_Generico_Proceso = "Ocurrió un error en el proceso.";
        public const string ERR_MSG_No_Permiso = "No tiene permisos de navegación.";
        public const string ERR_MSG_No_Permiso_URL = "La URL a la que intentó ingresar no está permitida.";
        public const string ERR_MSG_Revisar_Admin = "Solicite los permisos al administrador del sistema.";
        public const string ERR_MSG_Soporte10 = "No se pudo continuar con el paso del proceso.";
        public const string ERR_MSG_Soporte14 = "Abriendo la página de inicio de sesión.";
        public const string ERR_MSG_Soporte17 = "El portal no ha respondido al inicio de sesión.";
        public const string ERR_MSG_Soporte18 = "Cargando la página.";
        public const string ERR_MSG_Soporte21 = "Si el problema continúa, comuníquese con soporte.";
        public const string ERR_MSG_Soporte23 = "Verifique las credenciales y su conexión, e intente de nuevo.";
    }
}
