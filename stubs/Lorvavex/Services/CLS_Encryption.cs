// Stand-in for the vendor's EVRERA library (not served by any registry here): AES-256 encryption of
// stored passwords (CLS_Encryption), the vendor's reversible data encoding (Funciones.Codifica_ /
// Decodifica_: Base64 of the UTF-8 text), the Mexican RFC check (CLS_RegEx) and JSON reading
// (CLS_Json, over System.Web.Script.Serialization).
namespace LORVAVEX.EVRERA.BusinessLayer
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Web.Script.Serialization;

    public static class CLS_Encryption
    {
        private static readonly byte[] Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("LORVAVEX.EVRERA.CLS_Encryption"));

        /// <summary>
        /// AES-256-CBC; devuelve Base64 del vector inicial (16 bytes) seguido del texto cifrado.
        /// </summary>
        public static string AES256_Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(plain, 0, plain.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public static string AES256_Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            try
            {
                byte[] data = Convert.FromBase64String(text);
                using (Aes aes = Aes.Create())
                {
                    aes.Key = Key;
                    byte[] iv = new byte[16];
                    Array.Copy(data, iv, 16);
                    aes.IV = iv;
                    byte[] plain = aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16);
                    return Encoding.UTF8.GetString(plain);
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is CryptographicException)
            {
                throw new CryptographicException("AES256_Decrypt: el texto no es un valor cifrado válido.");
            }
        }

        /// <summary>
        /// Cifrado para los encabezados de los servicios del proveedor; aquí el mismo AES-256.
        /// </summary>
        public static string Encrypt(string text)
        {
            return AES256_Encrypt(text);
        }
    }

    public static class CLS_RegEx
    {
        /// <summary>
        /// RFC: 3 (persona moral) o 4 (persona física) letras incluyendo Ñ y &amp;, fecha AAMMDD
        /// válida y homoclave de 3 caracteres.
        /// </summary>
        public static bool IsRFCValid(string rfc)
        {
            if (string.IsNullOrWhiteSpace(rfc))
            {
                return false;
            }
            Match match = Regex.Match(rfc.Trim().ToUpperInvariant(), @"^[A-ZÑ&]{3,4}(\d{6})[A-Z0-9]{3}$");
            DateTime fecha;
            return match.Success && DateTime.TryParseExact(match.Groups[1].Value, "yyMMdd",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha);
        }
    }

    public static class CLS_Json
    {
        /// <summary>
        /// Con typeof(object) los objetos JSON llegan como Dictionary&lt;string, object&gt; y los
        /// arreglos como object[].
        /// </summary>
        public static object DeserializeObject(string json, Type type)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return type == typeof(object) ? serializer.DeserializeObject(json) : serializer.Deserialize(json, type);
        }
    }
}

namespace LORVAVEX.EVRERA
{
    using System;
    using System.Text;

    public static partial class Funciones
    {
        public static string Codifica_(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? string.Empty));
        }

        public static string Decodifica_(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text ?? string.Empty));
        }
    }
}
