/*
 * Gathers the enumerations shared across the navigator code as nested types of one class that has
 * no other members. Several enums have alias members that share a value, so Enum.ToString may
 * return either name. Several also give the same names different numbers, so values must not be
 * cast from one enum to another.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_Enums_Info
    {
        public enum Accion
        {
            Agregar,
            Modificar,
            Ninguno,
            // UrlNavigatorForm passes Add/Edit to UrlEditForm, which switches on Nueva/Editar, so
            // each pair is the same value as Agregar/Modificar.
            Add = Agregar,
            Edit = Modificar,
            Editar = Modificar,
            Nueva = Agregar
        }

        /// <summary>
        /// MTA is 0 and STA is 1, the reverse of System.Threading.ApartmentState, where STA is 0
        /// and MTA is 1, so convert between the two by name, not by number.
        /// </summary>
        public enum ApartmentState
        {
            MTA,
            STA,
            Unknown,
            /// <summary>
            /// Explicitly 4, leaving 3 unused.
            /// </summary>
            Ninguno = 4
        }

        /// <summary>
        /// Its implicit numbering differs from TypeBrowser's. VUCEM is 4 here but 5 there, because
        /// TypeBrowser puts MANUAL at 4.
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
            PEMEX,
            DIOT,
            DEVOLUCIONES,
            Notarias,
            Personal,
            SegSocial,
            Gobmx,
            /// <summary>
            /// Infonavit (17) and INFONAVIT (2) are distinct members, so names must be matched with
            /// exact case.
            /// </summary>
            Infonavit,
            IP,
            CONCILIACIONES,
            GENERALES,
            OTRAS
        }

        public enum DeleteDocument
        {
            No,
            Si,
            NotSAT,
            SAT
        }

        /// <summary>
        /// OpinionCumplimientoForm lists Enum.GetNames and compares the combo index with the
        /// value, so the members stay numbered 0, 1, 2... without gaps.
        /// </summary>
        public enum DocumentSAT
        {
            Constancia_de_Situacion_Fiscal,
            Opinion_de_Cumplimiento_de_obligaciones_Fiscales,
            Received,
            Send
        }

        public enum DownloadType
        {
            /// <summary>
            /// None is 0, the value an unassigned DownloadType field holds.
            /// </summary>
            None,
            SendMail,
            ShareURL,
            // DownloadTaskForm sets Email and CLS_WebBrowserBase.Download sends only SendMail.
            Email = SendMail
        }

        public enum EventStatus
        {
            Close,
            Disabled,
            Error,
            Exists,
            Hide,
            Saved,
            Seguimiento
        }

        public enum PermissionType
        {
            /// <summary>
            /// General is 0, which a combo index plus 1 never produces: index 0 gives 1 (User,
            /// Usuario) and index 2 gives 3 (stand, Puesto).
            /// </summary>
            General,
            User,
            Group,
            stand,
            // BrowserPermissionsForm takes the type as its combo index + 1 (Usuario, Grupo, Puesto).
            Usuario = User,
            Grupo = Group,
            Puesto = stand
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
            PEMEX,
            AVISO,
            AduanasExport,
            BANDEJA_ENTRADA,
            BUZON_TRIBUTARIO,
            BancoCFDIReal,
            BoletinInfonavit,
            BrowserIMSS,
            CARGA_DOCUMENTOS,
            CEDToEFT,
            CFDI_PLUS,
            CONSULTA_SOLICITUD,
            CSD,
            CalculadorImss,
            CalculadorPrydyCartas,
            CertiCedulas,
            /// <summary>
            /// Compranet is 28 while COMPRANET is 11, and Infonavit is 44 while INFONAVIT is 2, so
            /// case-only differences are different values.
            /// </summary>
            Compranet,
            ConfigurarPerfil,
            DEVOLUCIONES,
            DIOT,
            DesancesoLaboral,
            EFB,
            EFTToCED,
            ESTATUS_INICIO,
            EZV,
            EZV_IMP,
            EmisorBuilder,
            Favoritos,
            GestorIdentificador,
            Gobmx,
            Historial,
            IP,
            Infonavit,
            LibreriaIMSS,
            NavegadorCFDIReal,
            NavegadorDJ102,
            NavegadorGeneralSUA,
            NavegadorZorroLiquidacion103,
            Notarias,
            NotificacionIMSS,
            PRODUCTIVA,
            PT,
            PersonalFolio,
            Procura,
            Publicaciones,
            REQUERIMIENTOS,
            RFC_CSD_COMPLETO,
            RFC_CSD_Unico,
            RecepcionCFDI,
            RevistaFiscal,
            SAT_APP,
            SAT_INTERNET,
            SOLICITUD_CONFIDENCIAL,
            SegSocial,
            T309,
            VisitasFrecuentes
        }

        public enum TypeEmail
        {
            Para,
            CC,
            CCO
        }

        public enum TypeOnOff
        {
            /// <summary>
            /// N is 0 and S is 1, so a default TypeOnOff reads as N.
            /// </summary>
            N,
            S
        }

        /// <summary>
        /// BrowserPermissionsForm saves Usuario/Grupo/Puesto by name, so they keep values of
        /// their own.
        /// </summary>
        public enum TypePermition
        {
            USUARIO,
            GRUPO,
            PUESTO,
            NINGUNO,
            /// <summary>
            /// Usuario is 4 while USUARIO is 0, so the two spellings never compare equal.
            /// </summary>
            Usuario,
            Grupo,
            Puesto,
            Ninguno
        }

        public enum URLIDSE
        {
            /// <summary>
            /// Explicit values; sipress and incidencias are 0x65 and 0x66, that is 101 and 102.
            /// </summary>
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
            /// <summary>
            /// Shares 4 with dapsua, so ToString on 4 may give either name.
            /// </summary>
            EntradaIDSEServlet = 4,
            /// <summary>
            /// 0 is also the value an unset URLIDSE field holds.
            /// </summary>
            noencontrado = 0
        }
    }
}
