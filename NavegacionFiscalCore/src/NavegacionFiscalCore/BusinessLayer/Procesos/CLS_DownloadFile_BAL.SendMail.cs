using System;
using System.Collections.Generic;
using System.IO;
using LORVAVEX.MINETRA.CoreFoundation.Estuder.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.Estuder.EntityObjects;
using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.BusinessLayer.Procesos
{
    public partial class CLS_DownloadFile_BAL
    {
        #region "Proceso de envio de correo"
        /// <summary>
        /// Metodo que envía por correo el documento descargado con la configuración SMTP del cliente;
        /// los errores se agregan a la lista y se devuelven en _result = false
        /// </summary>
        public virtual void SendMail(CLS_Enums_Info.DocumentSAT DocumentSAT, string FullPath, CLS_Enums_Info.DeleteDocument DeleteFile, ref bool _result)
        {
            try
            {
                CLS_EstuderConfigurationInfo config = new CLS_ClientConfiguration().GetConfig();
                // Sin usuario SMTP (o con "CAMBIAR_VALOR") no hay configuración de correo.
                if (config.SmtpLogin == "CAMBIAR_VALOR" || string.IsNullOrEmpty(config.SmtpLogin))
                    throw new Exception("No existe configuración de correo");
                if (!File.Exists(FullPath))
                    throw new Exception("No existe el documento " + FullPath);
                string subject = DocumentSAT.ToString() + " " + Path.GetFileName(FullPath);
                CLS_Email.SendEmailMessage(config.SmtpServer, config.SmtpPort, config.SmtpLogin, config.SmtpPass, config.SmtpLogin, subject, new List<string>() { config.SmtpLogin }, subject, subject, false, true, new List<string>() { FullPath }, config.SmtpSSL, null, null);
                if (DeleteFile == CLS_Enums_Info.DeleteDocument.Si)
                    File.Delete(FullPath);
                _result = true;
            }
            catch (Exception ex)
            {
                _result = false;
                this.AddError(ex.Message);
            }
        }
        #endregion
    }
}
