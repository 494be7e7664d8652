// Stand-in for the vendor's central configuration / licence service client (the server cannot be
// had here): no stored service credentials, and every request refuses as an unreachable service
// would.
namespace LORVAVEX.EVRERA
{
    public class CentralServiceCredentials
    {
        public class Provider
        {
            public string GetUser()
            {
                return string.Empty;
            }

            public string GetPassword()
            {
                return string.Empty;
            }
        }
    }
}

namespace LORVAVEX.EVRERA.BusinessLayer
{
    using System.Net;

    public class CLS_CentralConfig_BAL
    {
        private readonly string _user;
        private readonly string _password;

        public CLS_CentralConfig_BAL(string user, string password)
        {
            _user = user;
            _password = password;
        }

        public string GetThirdPartyLicenses(string article, string platform)
        {
            throw new WebException("No es posible conectar con el servicio de configuración central.", WebExceptionStatus.ConnectFailure);
        }
    }
}
