// Stand-in for the vendor's licence web service proxy ConsoftLicenseService (the server cannot be
// had here): every call refuses as an unreachable service would. No project data is made up.
namespace LORVAVEX.MINETRA.CoreFoundation.ConsoftLicenseService
{
    using System;
    using System.Net;

    public class AuthSoapHd
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    /// <summary>Proyecto tal como lo describe el servicio de licencias.</summary>
    public class ProjectInfo
    {
        public int Id { get; set; }
        public string EstuderDatabsase { get; set; }
        public string PasswordDatabase { get; set; }
        public string EbookDatabase { get; set; }
        public string PasswordPassword { get; set; }
        public string ConfigurationName { get; set; }
        public string PasswordServer { get; set; }
        public string PasswordUser { get; set; }
        public string LicenseObjectId { get; set; }
    }

    public class Service : IDisposable
    {
        public AuthSoapHd AuthSoapHdValue { get; set; }

        public ProjectInfo GetProject(int projectId)
        {
            throw new WebException("No es posible conectar con el servicio de licencias.", WebExceptionStatus.ConnectFailure);
        }

        public void Dispose()
        {
        }
    }
}
