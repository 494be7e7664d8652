// Stand-in for the vendor framework LORVAVEX.EVRERA (not served by any registry here): the
// program's globals, the settings file (CLS_Config99) and the sign-in (CLS_USUARIO), on MariaDB.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using LORVAVEX.EVRERA.BusinessLayer;
using LORVAVEX.EVRERA.Classes;
using LORVAVEX.EVRERA.DataAccess;

namespace LORVAVEX.EVRERA
{
    /// <summary>
    /// Globals of the running program. CONFIG exists from the start with empty connection strings,
    /// so the callers read the settings file when SystemConnectionString is still empty.
    /// </summary>
    public static partial class GLOBAL
    {
        public static CLS_Config99 CONFIG = new CLS_Config99("Lorvavex", Environment.CurrentDirectory);

        /// <summary>Signed-in user; null until CLS_USUARIO signs someone in.</summary>
        public static CLS_UsuarioInfo gUsuario;

        public static string SateliteProductName;
        public static string SateliteProductVersion;

        /// <summary>Connection for the vendor's own tables (users, client settings).</summary>
        internal static string VendorConnectionString
        {
            get
            {
                if (!string.IsNullOrEmpty(CONFIG?.CONN_STRING_SIST)) return CONFIG.CONN_STRING_SIST;
                if (!string.IsNullOrEmpty(CONFIG?.EstuderConnectionString)) return CONFIG.EstuderConnectionString;
                return CONFIG?.SystemConnectionString;
            }
        }
    }
}

namespace LORVAVEX.EVRERA.BusinessLayer
{
    /// <summary>
    /// Settings file "{name}.cfg" in a folder, one key=value a line ('#' starts a comment). Keys:
    /// ProjectName, Server, Port, Username, Password, DbSystem, DbEstuder, DbPass.
    /// </summary>
    public partial class CLS_Config99
    {
        private readonly string _fileName;

        /// <summary>Values as read from the file (key compared without case).</summary>
        internal Dictionary<string, string> Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public CLS_Config99(string name, string folder)
        {
            _fileName = Path.Combine(folder ?? string.Empty, name + ".cfg");
        }

        public string ProjectName { get; set; }
        public string ProjectCode { get; set; }
        public string Server { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string DbSystem { get; set; }
        public string DbEstuder { get; set; }
        public string DbPass { get; set; }
        public string SystemConnectionString { get; set; }
        public string EstuderConnectionString { get; set; }
        public string PassConnectionString { get; set; }
        public string CONN_STRING_SIST { get; set; }
        public string CONN_STRING_PASS { get; set; }
        public string CONN_STRING_BOOK { get; set; }
        public string CLAVE_SISTEMA { get; set; }
        public string LicenseCode { get; set; }
        public string LicenseObjectId { get; set; }
        public string LicenseSerial { get; set; }

        public void Read()
        {
            if (!File.Exists(_fileName))
                throw new FileNotFoundException("No se encontró el archivo de configuración " + _fileName, _fileName);

            foreach (string line in File.ReadAllLines(_fileName))
            {
                string text = line.Trim();
                int pos = text.IndexOf('=');
                if (text.Length == 0 || text.StartsWith("#") || pos <= 0) continue;
                Values[text.Substring(0, pos).Trim()] = text.Substring(pos + 1).Trim();
            }

            ProjectName = Value("ProjectName");
            Server = Value("Server");
            Username = Value("Username");
            Password = Value("Password");
            DbSystem = Value("DbSystem");
            DbEstuder = Value("DbEstuder");
            DbPass = Value("DbPass");

            SystemConnectionString = ConnectionString(DbSystem);
            EstuderConnectionString = ConnectionString(DbEstuder);
            PassConnectionString = ConnectionString(DbPass);
        }

        private string Value(string key)
        {
            return Values.TryGetValue(key, out string value) ? value : string.Empty;
        }

        private string ConnectionString(string database)
        {
            string port = Value("Port");
            return string.Format("Server={0};Port={1};Database={2};User ID={3};Password={4}",
                Server, string.IsNullOrEmpty(port) ? "3306" : port, database, Username, Password);
        }
    }
}

namespace LORVAVEX.EVRERA.Classes
{
    /// <summary>The signed-in user (GLOBAL.gUsuario).</summary>
    public class CLS_UsuarioInfo
    {
        public int ID { get; set; }
        public string Login { get; set; }
        public string Iniciales { get; set; }
        public string Correo { get; set; }
        public int GroupId { get; set; }
        public List<int> GroupsIds { get; set; } = new List<int>();
        public int Puesto { get; set; }
    }

    /// <summary>Sign-in against the vendor's user table LV_USUARIO.</summary>
    public static class CLS_USUARIO
    {
        /// <summary>True when an active user has that login and password.</summary>
        public static bool ExistUsuario_(string login, string password)
        {
            object count = SqlHelper.ExecuteScalar(
                "SELECT COUNT(*) FROM LV_USUARIO WHERE LOGIN = @login AND ID_ESTATUS = 1 AND CONTRASENA = SHA2(CONCAT(LOGIN, ':', @password), 256)",
                GLOBAL.VendorConnectionString,
                new SqlParameter("@login", login ?? string.Empty), new SqlParameter("@password", password ?? string.Empty));
            return Convert.ToInt32(count) > 0;
        }

        /// <summary>The user with that login and the ids of its groups, or null.</summary>
        public static CLS_UsuarioInfo GetUsuaurioByLogin_(string login)
        {
            DataTable table = SqlHelper.ExecuteDatatable(
                "SELECT ID, LOGIN, INICIALES, CORREO, ID_GRUPO, ID_PUESTO FROM LV_USUARIO WHERE LOGIN = @login",
                GLOBAL.VendorConnectionString, new SqlParameter("@login", login ?? string.Empty));
            if (table == null || table.Rows.Count == 0) return null;

            DataRow row = table.Rows[0];
            CLS_UsuarioInfo user = new CLS_UsuarioInfo
            {
                ID = Convert.ToInt32(row["ID"]),
                Login = row["LOGIN"].ToString(),
                Iniciales = row["INICIALES"].ToString(),
                Correo = row["CORREO"].ToString(),
                GroupId = Convert.ToInt32(row["ID_GRUPO"]),
                Puesto = Convert.ToInt32(row["ID_PUESTO"])
            };
            DataTable groups = SqlHelper.ExecuteDatatable("SELECT ID_GRUPO FROM LV_REL_GRUPO_USUARIO WHERE ID_USUARIO = @id",
                GLOBAL.VendorConnectionString, new SqlParameter("@id", user.ID));
            foreach (DataRow group in groups.Rows) user.GroupsIds.Add(Convert.ToInt32(group["ID_GRUPO"]));
            return user;
        }
    }
}
