// Stand-in for the vendor's Guardata satellite (not served by any registry here): the certificate
// entity that FiscalNavigatorForm and the FIEL data layers fill and read, and its business class.
namespace LORVAVEX.MINETRA.Satelites.Guardata.Core.EntityObjects
{
    using System;

    public class CLS_CertificadoInfo
    {
        public string CetificateFile { get; set; }
        public string KeyFile { get; set; }
        public string Password { get; set; }
        public byte[] CetificateFileBytes { get; set; }
        public byte[] KeyFileBytes { get; set; }
        public string SerialNumber { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public bool Active { get; set; }
        public string Data { get; set; }
        public string ResultKeyFile { get; set; }
        public byte[] PfxFile { get; set; }
        public string PfxPassword { get; set; }
        public int PrivateKeyLength { get; set; }
    }
}

namespace LORVAVEX.MINETRA.Satelites.Guardata.Core.BusinessLayer
{
    public class CLS_CertificadoBAL
    {
    }
}
