// Stand-in for the vendor framework LORVAVEX.MINETRA default books, projects, client settings
// and mail (not served by any registry here): the company (LV_COMPANIA), the projects
// (LV_PROYECTO), the client SMTP settings (LV_CONFIG_CLIENTE) and sending mail with
// System.Net.Mail.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.Mail;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.DataAccess;
using LORVAVEX.MINETRA.CoreFoundation.CHK_NET.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks;
using LORVAVEX.MINETRA.CoreFoundation.Estuder.EntityObjects;

namespace LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks
{
    public class CLS_CompaniaInfo
    {
        public string Rfc { get; set; }
        public string RazonSocial { get; set; }
    }
}

namespace LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.DefaultBooks
{
    public class CLS_CompaniaBAL
    {
        /// <summary>The company the program works for, or null when none is set up.</summary>
        public CLS_CompaniaInfo GetCompaniaInfo()
        {
            DataTable table = SqlHelper.ExecuteDatatable("SELECT RFC, RAZON_SOCIAL FROM LV_COMPANIA ORDER BY ID LIMIT 1", GLOBAL.CONFIG.SystemConnectionString);
            if (table.Rows.Count == 0) return null;
            return new CLS_CompaniaInfo { Rfc = table.Rows[0]["RFC"].ToString(), RazonSocial = table.Rows[0]["RAZON_SOCIAL"].ToString() };
        }
    }
}

namespace LORVAVEX.MINETRA.CoreFoundation.CHK_NET.EntityObjects
{
    /// <summary>A project: where its databases are and its licence data.</summary>
    public class CLS_ProjectInfo
    {
        public int Id { get; set; }
        public int IdSerial { get; set; }
        public string ConfigurationName { get; set; }
        public string PasswordServer { get; set; }
        public string PasswordUser { get; set; }
        public string PasswordPassword { get; set; }
        public string EbookDatabase { get; set; }
        public string EstuderDatabase { get; set; }
        public string PasswordDatabase { get; set; }
        public string LicenseObjectId { get; set; }
        public string LicenseSerial { get; set; }
    }
}

namespace LORVAVEX.MINETRA.CoreFoundation.Chk_Net.BusinessLayer
{
    public class CLS_Project
    {
        /// <summary>The project with that id from the local project table, or null.</summary>
        public CLS_ProjectInfo GetProjectFromSys(int id)
        {
            DataTable table = SqlHelper.ExecuteDatatable("SELECT * FROM LV_PROYECTO WHERE ID = @id", GLOBAL.VendorConnectionString, new SqlParameter("@id", id));
            if (table.Rows.Count == 0) return null;
            DataRow row = table.Rows[0];
            return new CLS_ProjectInfo
            {
                Id = Convert.ToInt32(row["ID"]),
                IdSerial = Convert.ToInt32(row["ID_SERIE"]),
                ConfigurationName = row["NOMBRE_CONFIGURACION"].ToString(),
                PasswordServer = row["SERVIDOR"].ToString(),
                PasswordUser = row["USUARIO"].ToString(),
                PasswordPassword = row["CONTRASENA"].ToString(),
                EbookDatabase = row["BD_LIBROS"].ToString(),
                EstuderDatabase = row["BD_ESTUDER"].ToString(),
                PasswordDatabase = row["BD_PASS"].ToString(),
                LicenseObjectId = row["ID_OBJETO_LICENCIA"].ToString(),
                LicenseSerial = row["SERIE_LICENCIA"].ToString()
            };
        }
    }
}

namespace LORVAVEX.MINETRA.CoreFoundation.Estuder.EntityObjects
{
    /// <summary>The client's SMTP settings.</summary>
    public class CLS_EstuderConfigurationInfo
    {
        public string SmtpServer { get; set; }
        public int SmtpPort { get; set; }
        public string SmtpLogin { get; set; }
        public string SmtpPass { get; set; }
        public bool SmtpSSL { get; set; }
    }
}

namespace LORVAVEX.MINETRA.CoreFoundation.Estuder.BusinessLayer
{
    public class CLS_ClientConfiguration
    {
        /// <summary>The client's SMTP settings; empty settings when none are set up.</summary>
        public CLS_EstuderConfigurationInfo GetConfig()
        {
            DataTable table = SqlHelper.ExecuteDatatable("SELECT * FROM LV_CONFIG_CLIENTE ORDER BY ID LIMIT 1", GLOBAL.VendorConnectionString);
            if (table.Rows.Count == 0) return new CLS_EstuderConfigurationInfo();
            DataRow row = table.Rows[0];
            return new CLS_EstuderConfigurationInfo
            {
                SmtpServer = row["SMTP_SERVIDOR"].ToString(),
                SmtpPort = Convert.ToInt32(row["SMTP_PUERTO"]),
                SmtpLogin = row["SMTP_USUARIO"].ToString(),
                SmtpPass = row["SMTP_CONTRASENA"].ToString(),
                SmtpSSL = Convert.ToBoolean(row["SMTP_SSL"])
            };
        }
    }

    public static class CLS_Email
    {
        /// <summary>
        /// Sends one message over SMTP. The password is used only when not empty; attachments and
        /// copies may be null; each attachment path that does not exist is skipped.
        /// </summary>
        public static void SendEmailMessage(string smtpServer, int smtpPort, string smtpLogin, string smtpPass, string from, string fromName,
            List<string> to, string subject, string body, bool isBodyHtml, bool sendAttachments, List<string> attachments, bool enableSsl,
            List<string> cc, List<string> bcc)
        {
            using (MailMessage message = new MailMessage { From = new MailAddress(from, fromName), Subject = subject, Body = body, IsBodyHtml = isBodyHtml })
            using (SmtpClient client = new SmtpClient(smtpServer, smtpPort) { EnableSsl = enableSsl })
            {
                foreach (string address in to ?? new List<string>()) message.To.Add(address);
                foreach (string address in cc ?? new List<string>()) message.CC.Add(address);
                foreach (string address in bcc ?? new List<string>()) message.Bcc.Add(address);
                if (sendAttachments)
                    foreach (string file in attachments ?? new List<string>())
                        if (System.IO.File.Exists(file)) message.Attachments.Add(new Attachment(file));
                if (!string.IsNullOrEmpty(smtpPass)) client.Credentials = new NetworkCredential(smtpLogin, smtpPass);
                client.Send(message);
            }
        }
    }
}
