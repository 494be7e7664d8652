// Stand-in for the vendor's Cryptography library (not served by any registry here):
// FirebirdCryptography.ExtractAndEncryptPrivateKeyEx reads a SAT e.firma pair with BouncyCastle:
// the certificate (.cer, X.509 DER) and the private key (.key, encrypted PKCS#8 DER). It checks
// the password, that key and certificate are a pair and the validity against the date given, and
// returns the certificate data, the pair as PKCS#12 bytes and the key encrypted again.
// The callers pass the certificate path as the third argument (their local is named PfxFile), so
// it is read, never written; the PKCS#12 goes back in CertificateInfo.PfxFile.
namespace Cryptography.Components
{
    using System;
    using System.IO;
    using System.Text;
    using Cryptography.Common.Core;
    using Cryptography.Entities;
    using Org.BouncyCastle.Asn1;
    using Org.BouncyCastle.Asn1.Pkcs;
    using Org.BouncyCastle.Crypto;
    using Org.BouncyCastle.Crypto.Parameters;
    using Org.BouncyCastle.Pkcs;
    using Org.BouncyCastle.Security;
    using Org.BouncyCastle.X509;

    public class FirebirdCryptography
    {
        public CertificateInfo ExtractAndEncryptPrivateKeyEx(string keyFile, string password, string pfxFile, DateTime? date)
        {
            CertificateInfo info = new CertificateInfo();
            string cerFile = pfxFile;

            #region Archivos
            if (string.IsNullOrWhiteSpace(keyFile) || string.IsNullOrWhiteSpace(cerFile))
            {
                info.State = CommonEnums.CertificateResult.OPERATION_FILE_INCOMPLETE;
                return info;
            }
            if (!File.Exists(keyFile.Trim()) || !File.Exists(cerFile.Trim()))
            {
                info.State = CommonEnums.CertificateResult.OPERATION_FILE_NOT_EXIST;
                return info;
            }
            byte[] cerBytes = File.ReadAllBytes(cerFile.Trim());
            byte[] keyBytes = File.ReadAllBytes(keyFile.Trim());
            if (cerBytes.Length == 0 || keyBytes.Length == 0)
            {
                info.State = CommonEnums.CertificateResult.OPERATION_FILE_INCOMPLETE;
                return info;
            }
            #endregion

            #region Certificado
            X509Certificate cert;
            try
            {
                cert = new X509CertificateParser().ReadCertificate(cerBytes);
            }
            catch (Exception)
            {
                cert = null;
            }
            if (cert == null)
            {
                info.State = CommonEnums.CertificateResult.OPERATION_FILE_NOT_CERTIFICATE;
                return info;
            }
            #endregion

            #region Llave privada
            EncryptedPrivateKeyInfo encrypted;
            try
            {
                encrypted = EncryptedPrivateKeyInfo.GetInstance(Asn1Object.FromByteArray(keyBytes));
            }
            catch (Exception)
            {
                info.State = CommonEnums.CertificateResult.OPERATION_FILE_INVALID_FORMAT;
                return info;
            }

            char[] pass = (password ?? string.Empty).ToCharArray();
            AsymmetricKeyParameter key;
            try
            {
                key = PrivateKeyFactory.CreateKey(PrivateKeyInfoFactory.CreatePrivateKeyInfo(pass, encrypted));
            }
            catch (Exception)
            {
                info.State = CommonEnums.CertificateResult.OPERATION_FILE_INVALID_PASSWORD;
                return info;
            }

            RsaPrivateCrtKeyParameters rsaKey = key as RsaPrivateCrtKeyParameters;
            RsaKeyParameters rsaPublic = cert.GetPublicKey() as RsaKeyParameters;
            if (rsaKey == null || rsaPublic == null || !rsaKey.Modulus.Equals(rsaPublic.Modulus)
                || !rsaKey.PublicExponent.Equals(rsaPublic.Exponent))
            {
                info.State = CommonEnums.CertificateResult.OPERATION_FILE_NOT_KEY;
                return info;
            }
            #endregion

            #region Datos
            info.SerialNumber = GetCertificateNumber(cert.SerialNumber.ToByteArrayUnsigned());
            info.ValidFrom = cert.NotBefore.ToLocalTime();
            info.ValidTo = cert.NotAfter.ToLocalTime();
            info.Data = Convert.ToBase64String(cert.GetEncoded());
            info.PrivateKeyLength = rsaKey.Modulus.BitLength;

            DateTime reference = (date ?? DateTime.Now).Date;
            info.Active = reference >= info.ValidFrom.Date && reference <= info.ValidTo.Date;
            if (reference < info.ValidFrom.Date)
            {
                info.State = CommonEnums.CertificateResult.CERTIFICATE_NOT_ACTIVE;
                return info;
            }
            if (reference > info.ValidTo.Date)
            {
                info.State = CommonEnums.CertificateResult.CERTIFICATE_EXPIRED;
                return info;
            }

            SecureRandom random = new SecureRandom();
            byte[] salt = new byte[16];
            random.NextBytes(salt);
            info.ResultKeyFile = Convert.ToBase64String(PrivateKeyFactory.EncryptKey(
                PkcsObjectIdentifiers.PbeWithShaAnd3KeyTripleDesCbc, pass, salt, 2048, key));

            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            X509CertificateEntry certEntry = new X509CertificateEntry(cert);
            store.SetKeyEntry(info.SerialNumber, new AsymmetricKeyEntry(key), new X509CertificateEntry[] { certEntry });
            using (MemoryStream pfx = new MemoryStream())
            {
                store.Save(pfx, pass, random);
                info.PfxFile = pfx.ToArray();
            }

            info.State = CommonEnums.CertificateResult.OPERATION_CORRECT;
            return info;
            #endregion
        }

        /// <summary>
        /// El SAT escribe el número de certificado (20 dígitos) como texto ASCII dentro del número
        /// de serie; cualquier otro número de serie se devuelve en hexadecimal.
        /// </summary>
        private static string GetCertificateNumber(byte[] serial)
        {
            foreach (byte b in serial)
            {
                if (b < (byte)'0' || b > (byte)'9')
                {
                    return BitConverter.ToString(serial).Replace("-", string.Empty);
                }
            }
            return Encoding.ASCII.GetString(serial);
        }
    }
}
