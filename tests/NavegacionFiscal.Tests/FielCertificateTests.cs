using System;
using System.IO;
using System.Text;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// ProcessCertificatePrivateFile of the FIEL data layer with an e.firma pair made here
    /// (.cer X.509 DER, .key encrypted PKCS#8 DER).
    /// </summary>
    [Collection("Database")]
    public class FielCertificateTests
    {
        private const string Serial = "30001000000500003416";

        [Fact]
        public void ExpiredCertificateIsRefused()
        {
            Exception expired = Assert.ThrowsAny<Exception>(() => Process(DateTime.Today.AddYears(-2), DateTime.Today.AddYears(-1)));
            Assert.Equal("El certificado está vencido", expired.Message);
        }

        private static CLS_Certificado_Navegador_Info Process(DateTime from, DateTime to)
        {
            string folder = Path.Combine(Path.GetTempPath(), "fiel-" + Guid.NewGuid().ToString("N"));
            WritePair(folder, from, to, "clave123", out string cer, out string key);
            try
            {
                return new CLS_FielTemporal_Navegador_DAL().ProcessCertificatePrivateFile(new CLS_Certificado_Navegador_Info
                {
                    CetificateFile = cer, KeyFile = key, Password = "clave123", Tipo = "SAT"
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>Writes prueba.cer and prueba.key (encrypted with keyPassword) into a new folder.</summary>
        internal static void WritePair(string folder, DateTime from, DateTime to, string keyPassword, out string cer, out string key)
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair pair = generator.GenerateKeyPair();

            X509V3CertificateGenerator cert = new X509V3CertificateGenerator();
            X509Name name = new X509Name("CN=PRUEBA FIEL,O=PRUEBA,C=MX");
            cert.SetSerialNumber(new BigInteger(1, Encoding.ASCII.GetBytes(Serial)));
            cert.SetIssuerDN(name);
            cert.SetSubjectDN(name);
            cert.SetNotBefore(from.ToUniversalTime());
            cert.SetNotAfter(to.AddHours(12).ToUniversalTime());
            cert.SetPublicKey(pair.Public);
            X509Certificate certificate = cert.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private));

            Directory.CreateDirectory(folder);
            cer = Path.Combine(folder, "prueba.cer");
            key = Path.Combine(folder, "prueba.key");
            File.WriteAllBytes(cer, certificate.GetEncoded());
            File.WriteAllBytes(key, PrivateKeyFactory.EncryptKey(PkcsObjectIdentifiers.PbeWithShaAnd3KeyTripleDesCbc,
                keyPassword.ToCharArray(), new byte[8], 2048, pair.Private));
        }
    }
}
