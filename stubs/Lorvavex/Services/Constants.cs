// Stand-in for constant holders of the vendor framework (not served by any registry here) that
// the project reads: the download process texts and step names (PAL.DownloadFileConstants; the
// step names are the ones OpinionCumplimientoForm.Callback handles), the product caption (GralInf), the permissions step key
// (CLS_StringKeys_Data) and, on GLOBAL, the FIEL book/attachment names (gEnumCONSOFT21,
// FormularyInfo: those UploadFielSAT writes the FIEL files under).
namespace LORVAVEX.PROCNASA.BusinessLayer
{
    public static class PAL
    {
        public static class DownloadFileConstants
        {
            public const string DownloadFile_BAL_PROCESSID = "DESCARGA_SAT";
            public const string DownloadFile_BAL_ProcessID = "ProcessID";
            public const string DownloadFile_BAL_MODULE = "NavegacionFiscal";
            public const string DownloadFile_BAL_NAME = "DescargaDocumentosSAT";
            public const string DownloadFile_BAL_DESCRIPTION = "Descarga de documentos del SAT";
            public const string DownloadFile_BAL_Server0_IP = "127.0.0.1";
            public const string DownloadFile_BAL_Separator = " - ";
            public const string DownloadFile_BAL_Starts = "Proceso iniciado";
            public const string DownloadFile_BAL_Stop = "Proceso detenido";
            public const string DownloadFile_BAL_NoIdentifier = "Proceso sin identificador";
            public const string DownloadFile_BAL_StopError1 = "Error al conectar con el Server0: {0}";
            public const string DownloadFile_BAL_ErrorGetProcess = "Error al obtener la información del proceso: {0}";
            public const string DownloadFile_BAL_Request = "Se perdió la conexión con el Server0.";
            public const string DownloadFile_BAL_AddErrorLoad = "Error al descargar el documento: ";
            public const string DownloadFile_BAL_ValidatePDF = "Error al validar el documento PDF: ";
            public const string DownloadFile_BAL_SearchTextOk1 = "POSITIVO";
            public const string DownloadFile_BAL_SearchTextOk3 = "NEGATIVO";
            public const string DownloadFile_BAL_Finish_DownloadFile = "El documento se descargó correctamente.";
            public const string DownloadFile_BAL_SendMail_Finish = "El correo se envió correctamente.";
            public const string DownloadFile_BAL_Step200 = "Enviando correo";
            public const string DownloadFile_BAL_Step207 = "Preparando el documento para su envío";
            public const string DownloadFile_BAL_strResult = "{0}|{1}|{2}";
            public const string DownloadFile_BAL_HasError = "Con errores";
            public const string DownloadFile_BAL_HasNoError = "Sin errores";
            public const string DownloadFile_BAL_Successful = "Proceso terminado correctamente";
            // Pasos (StepCustom) que atiende OpinionCumplimientoForm.Callback
            public const string DownloadFile_BAL_StopByError = "Enable";
            public const string DownloadFile_BAL_StopError2 = "ShowError";
            public const string DownloadFile_BAL_Finish = "ShowMessage";
            public const string DownloadFile_BAL_DownloadFile = "UpdatePath";
            public const string DownloadFile_BAL_SessionStarted = "UpdateOpenProcess";
            public const string DownloadFile_BAL_SendMail = "GetPackage";
            public const string DownloadFile_BAL_SendMail208 = "EnableStopService";
        }
    }
}

namespace LORVAVEX.PROCNASA
{
    public static class GralInf
    {
        public const string IND_NavegadorFiscal = "Navegador Fiscal";
    }

    public static class CLS_StringKeys_Data
    {
        public const string cPermisos = "Permisos";
    }
}

namespace LORVAVEX.EVRERA
{
    public static partial class GLOBAL
    {
        public static class gEnumCONSOFT21
        {
            public const string NOMBRELIBROFIEL = "SAT_COLABORADORES";
            public const string ARCHIVO_WEBFIEL_CER = "Certificado";
            public const string ARCHIVO_WEBFIEL_KEY = "Key";
        }

        public static class FormularyInfo
        {
            public const string FORM_FIELTEMPORAL = "SAT_COLABORADORES";
        }
    }
}
