namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// Container for the option lists shared across the portal browser.
    /// </summary>
    public class CLS_Enums_Info
    {
        public enum Accion
        {
            Agregar,
            Modificar,
            Ninguno
        }

        /// <summary>
        /// MTA, STA and Unknown take the implicit values 0 to 2. Ninguno is pinned at 4, so 3 maps
        /// to no member.
        /// </summary>
        public enum ApartmentState
        {
            MTA,
            STA,
            Unknown,
            Ninguno = 4
        }

        /// <summary>
        /// CatalogoURL and TypeBrowser list the same portals in different orders, so their numeric
        /// values do not line up. For example, VUCEM is 4 in CatalogoURL but 5 in TypeBrowser.
        /// </summary>
        public enum CatalogoURL
        {
            SAT,
            IMSS,
            INFONAVIT,
            COFEPRIS,
            VUCEM,
            FUNCIONPUBLICA,
            SIPREDI,
            PROCURA,
            SISCON,
            COMPRANET,
            PEMEX
        }

        public enum DeleteDocument
        {
            No,
            Si
        }

        public enum DocumentSAT
        {
            Constancia_de_Situacion_Fiscal,
            Opinion_de_Cumplimiento_de_obligaciones_Fiscales
        }

        public enum DownloadType
        {
            None,
            SendMail,
            ShareURL
        }

        public enum PermissionType
        {
            General,
            User,
            Group,
            stand
        }

        public enum SendEmail
        {
            No,
            Si
        }

        public enum TipoURL
        {
            Permitido,
            Denegado
        }

        public enum TypeBrowser
        {
            SAT,
            IMSS,
            INFONAVIT,
            COFEPRIS,
            MANUAL,
            VUCEM,
            FUNCIONPUBLICA,
            SIPREDI,
            PROCURA,
            NINGUNO,
            SISCON,
            COMPRANET,
            PEMEX
        }

        public enum TypeEmail
        {
            Para,
            CC,
            CCO
        }

        public enum TypePermition
        {
            USUARIO,
            GRUPO,
            PUESTO,
            NINGUNO
        }

        /// <summary>
        /// EntradaIDSEServlet shares the value 4 with dapsua, so converting 4 to a name is
        /// ambiguous. 0x65 is 101 and 0x66 is 102.
        /// </summary>
        public enum URLIDSE
        {
            afiliacion = 1,
            emision = 2,
            confronta = 3,
            dapsua = 4,
            satic = 5,
            dictamen = 6,
            autorizaciones = 7,
            irRTT = 8,
            dictamenOracle = 9,
            sipress = 0x65,
            incidencias = 0x66,
            EntradaIDSEServlet = 4,
            noencontrado = 0
        }
    }
}
