// Stand-in for the vendor's Cryptography library (not served by any registry here): the result
// entity and the result states of FirebirdCryptography.ExtractAndEncryptPrivateKeyEx, written from
// how CLS_FielTemporal_DAL and CLS_FielTemporal_Navegador_DAL read them.
namespace Cryptography.Common.Core
{
    public class CommonEnums
    {
        /// <summary>
        /// Resultado de la lectura de un par certificado (.cer) / llave privada (.key).
        /// </summary>
        public enum CertificateResult
        {
            OPERATION_CORRECT,
            OPERATION_FILE_NOT_EXIST,
            OPERATION_FILE_INCOMPLETE,
            OPERATION_FILE_INVALID_FORMAT,
            OPERATION_FILE_INVALID_PASSWORD,
            OPERATION_FILE_NOT_CERTIFICATE,
            OPERATION_FILE_NOT_KEY,
            CERTIFICATE_EXPIRED,
            CERTIFICATE_NOT_ACTIVE
        }
    }
}

namespace Cryptography.Entities
{
    using System;
    using Cryptography.Common.Core;

    public class CertificateInfo
    {
        /// <summary>Número de certificado (SAT: los dígitos ASCII del número de serie).</summary>
        public string SerialNumber { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        /// <summary>Vigente en la fecha de referencia.</summary>
        public bool Active { get; set; }
        /// <summary>El certificado en Base64 (DER).</summary>
        public string Data { get; set; }
        /// <summary>Certificado y llave en PKCS#12, protegidos con la misma contraseña.</summary>
        public byte[] PfxFile { get; set; }
        /// <summary>La llave privada cifrada de nuevo (PKCS#8 cifrado, DER en Base64).</summary>
        public string ResultKeyFile { get; set; }
        /// <summary>Longitud de la llave en bits.</summary>
        public int PrivateKeyLength { get; set; }
        public CommonEnums.CertificateResult State { get; set; }
    }
}
