// Stand-in for the vendor framework LORVAVEX.MINETRA eBook (not served by any registry here):
// books kept as a header table (key NUM_DOC) and a detail table (rows carrying the header's
// NUM_DOC), named in the book catalogue LV_LIBRO; values are written as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.DataAccess;
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using MySqlConnector;

namespace LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer
{
    /// <summary>One field of a book row: column name, value and field type.</summary>
    public class CLS_FieldValues
    {
        public CLS_FieldValues(string fieldName, object value, ModEnums.FieldType fieldType = ModEnums.FieldType.TEXT)
        {
            FieldName = fieldName;
            Value = value;
            FieldType = fieldType;
        }

        public string FieldName { get; }
        public object Value { get; }
        public ModEnums.FieldType FieldType { get; }
    }
}

namespace LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer
{
    public static class ModEnums
    {
        /// <summary>Field types (the project's files use both spellings of some).</summary>
        public enum FieldType { TEXT, Text, TEXTO, STRING, PASSWORD, MULTILINE, NUMERIC, DATETIME, BIT, CHECK }
    }

    /// <summary>The book catalogue: table names of a book (empty when the book does not exist).</summary>
    public class CLS_MAESTRA
    {
        public string ConnectionString { get; set; }

        public string GetHeaderTableName(string book)
        {
            DataRow row = Functions.Book(book, ConnectionString);
            return row == null ? string.Empty : row["TABLA_ENCABEZADO"].ToString();
        }

        public string GetDetailTableName(string book)
        {
            DataRow row = Functions.Book(book, ConnectionString);
            return row == null ? string.Empty : row["TABLA_DETALLE"].ToString();
        }
    }

    /// <summary>Writes book rows: the header and, when given, its detail rows.</summary>
    public static class Functions
    {
        /// <summary>Inserts a header row (and its details) and returns its new NUM_DOC.</summary>
        public static int InsertinBook(string book, List<CLS_FieldValues> header, List<List<CLS_FieldValues>> details, string connectionString)
        {
            DataRow catalogue = BookOrThrow(book, connectionString);
            string headerTable = Name(catalogue["TABLA_ENCABEZADO"].ToString());
            using (MySqlConnection connection = SqlHelper.Open(Connection(connectionString)))
            using (MySqlTransaction transaction = connection.BeginTransaction())
            {
                MySqlCommand insert = Command(connection, transaction, header, "@h");
                insert.CommandText = string.Format("INSERT INTO {0} ({1}FHA_ALTA) VALUES ({2}NOW())", headerTable,
                    string.Concat(header.Select(f => Name(f.FieldName) + ", ")),
                    string.Concat(header.Select((f, i) => "@h" + i + ", ")));
                insert.ExecuteNonQuery();
                long id = insert.LastInsertedId;

                Execute(connection, transaction, "UPDATE " + headerTable + " SET CVE_ENC = NUM_DOC WHERE NUM_DOC = @id", ("@id", id));
                InsertDetails(connection, transaction, catalogue, id, details);
                Execute(connection, transaction, "UPDATE LV_LIBRO SET FOLIO_ACTUAL = GREATEST(FOLIO_ACTUAL, @next), ULTIMO_USUARIO = @user WHERE ID = @book",
                    ("@next", id + 1), ("@user", GLOBAL.gUsuario?.Login), ("@book", catalogue["ID"]));
                transaction.Commit();
                return (int)id;
            }
        }

        /// <summary>Updates the header row NUM_DOC = id; details given replace the old ones. Returns the header rows matched.</summary>
        public static int UpdateinBook(string book, List<CLS_FieldValues> header, List<List<CLS_FieldValues>> details, long id, string connectionString)
        {
            DataRow catalogue = BookOrThrow(book, connectionString);
            using (MySqlConnection connection = SqlHelper.Open(Connection(connectionString)))
            using (MySqlTransaction transaction = connection.BeginTransaction())
            {
                MySqlCommand update = Command(connection, transaction, header, "@h");
                update.CommandText = string.Format("UPDATE {0} SET {1} WHERE NUM_DOC = @id", Name(catalogue["TABLA_ENCABEZADO"].ToString()),
                    string.Join(", ", header.Select((f, i) => Name(f.FieldName) + " = @h" + i)));
                update.Parameters.AddWithValue("@id", id);
                int rows = update.ExecuteNonQuery();
                if (details != null)
                {
                    Execute(connection, transaction, "DELETE FROM " + Name(catalogue["TABLA_DETALLE"].ToString()) + " WHERE NUM_DOC = @id", ("@id", id));
                    InsertDetails(connection, transaction, catalogue, id, details);
                }
                transaction.Commit();
                return rows;
            }
        }

        internal static DataRow Book(string book, string connectionString)
        {
            DataTable table = SqlHelper.ExecuteDatatable("SELECT * FROM LV_LIBRO WHERE NOMBRE = @name",
                Connection(connectionString), new SqlParameter("@name", book ?? string.Empty));
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        private static DataRow BookOrThrow(string book, string connectionString)
        {
            return Book(book, connectionString) ?? throw new Exception(string.Format("No se encontró el book [{0}]", book));
        }

        private static string Connection(string connectionString)
        {
            return string.IsNullOrEmpty(connectionString) ? GLOBAL.CONFIG.SystemConnectionString : connectionString;
        }

        private static void InsertDetails(MySqlConnection connection, MySqlTransaction transaction, DataRow catalogue, long id, List<List<CLS_FieldValues>> details)
        {
            if (details == null || details.Count == 0) return;
            string detailTable = Name(catalogue["TABLA_DETALLE"].ToString());
            foreach (List<CLS_FieldValues> detail in details)
            {
                MySqlCommand insert = Command(connection, transaction, detail, "@d");
                insert.CommandText = string.Format(
                    "INSERT INTO {0} (cve_bloq, cve_enc, NUM_DOC, fha_alta, usuario{1}) VALUES (@book, @id, @id, NOW(), @user{2})", detailTable,
                    string.Concat(detail.Select(f => ", " + Name(f.FieldName))), string.Concat(detail.Select((f, i) => ", @d" + i)));
                insert.Parameters.AddWithValue("@book", catalogue["ID"]);
                insert.Parameters.AddWithValue("@id", id);
                insert.Parameters.AddWithValue("@user", (object)GLOBAL.gUsuario?.Login ?? DBNull.Value);
                insert.ExecuteNonQuery();
            }
        }

        private static MySqlCommand Command(MySqlConnection connection, MySqlTransaction transaction, List<CLS_FieldValues> fields, string prefix)
        {
            MySqlCommand command = new MySqlCommand { Connection = connection, Transaction = transaction };
            for (int i = 0; i < fields.Count; i++)
                command.Parameters.AddWithValue(prefix + i, Value(fields[i]));
            return command;
        }

        private static void Execute(MySqlConnection connection, MySqlTransaction transaction, string sql, params (string Name, object Value)[] parameters)
        {
            using (MySqlCommand command = new MySqlCommand(sql, connection, transaction))
            {
                foreach (var parameter in parameters) command.Parameters.AddWithValue(parameter.Name, parameter.Value ?? DBNull.Value);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>The value as the column takes it: dates and booleans parsed from their text.</summary>
        private static object Value(CLS_FieldValues field)
        {
            string text = field.Value as string;
            if (field.Value == null || (text != null && text.Length == 0 && field.FieldType != ModEnums.FieldType.TEXT
                && field.FieldType != ModEnums.FieldType.Text && field.FieldType != ModEnums.FieldType.TEXTO && field.FieldType != ModEnums.FieldType.STRING))
                return DBNull.Value;
            if (text != null && field.FieldType == ModEnums.FieldType.DATETIME && DateTime.TryParse(text, out DateTime date)) return date;
            if (text != null && (field.FieldType == ModEnums.FieldType.BIT || field.FieldType == ModEnums.FieldType.CHECK) && bool.TryParse(text, out bool flag)) return flag;
            return field.Value;
        }

        /// <summary>A table or column name, checked and quoted.</summary>
        private static string Name(string name)
        {
            if (!Regex.IsMatch(name ?? string.Empty, "^[A-Za-z_][A-Za-z0-9_]*$"))
                throw new Exception(string.Format("Nombre de campo o tabla no válido: [{0}]", name));
            return "`" + name + "`";
        }
    }
}

namespace LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects
{
    public class CLS_BookInfo
    {
        public enum eStatus { Disabled = 0, Enabled = 1 }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string HeaderTableName { get; set; }
        public int InitialFolio { get; set; }
        public int ActualFolio { get; set; }
        public bool IsForModule { get; set; }
        public string LastUser { get; set; }
        public eStatus Status { get; set; }
    }
}

namespace LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer
{
    public class CLS_Book
    {
        /// <summary>The book of that name from the catalogue, or null.</summary>
        public CLS_BookInfo GetBook(string name)
        {
            DataRow row = Functions.Book(name, null);
            if (row == null) return null;
            return new CLS_BookInfo
            {
                Id = Convert.ToInt32(row["ID"]),
                Name = row["NOMBRE"].ToString(),
                Description = row["DESCRIPCION"].ToString(),
                HeaderTableName = row["TABLA_ENCABEZADO"].ToString(),
                InitialFolio = Convert.ToInt32(row["FOLIO_INICIAL"]),
                ActualFolio = Convert.ToInt32(row["FOLIO_ACTUAL"]),
                IsForModule = Convert.ToBoolean(row["ES_MODULO"]),
                LastUser = row["ULTIMO_USUARIO"].ToString(),
                Status = (CLS_BookInfo.eStatus)Convert.ToInt32(row["ESTATUS"])
            };
        }
    }

    public class CLS_Template_Field_Collection : List<CLS_Template_Fields>
    {
    }
}

namespace LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer
{
    /// <summary>A book's definition: its description, project and field template.</summary>
    public class CLS_BookStructure
    {
        public CLS_BookStructure(string assemblyName, CLS_BookInfo book, string projectName, CLS_Template template)
        {
            AssemblyName = assemblyName;
            Book = book;
            ProjectName = projectName;
            Template = template;
        }

        public string AssemblyName { get; }
        public CLS_BookInfo Book { get; }
        public string ProjectName { get; }
        public CLS_Template Template { get; }
    }

    public class CLS_Template
    {
        public CLS_Template() { }
        public CLS_Template(string name) { Description = name; }

        public string Description { get; set; }
        public string Version { get; set; }
        public LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Template_Field_Collection Fields { get; set; }
    }

    /// <summary>One field of a book template (position, size, type and flags).</summary>
    public class CLS_Template_Fields
    {
        // Field types
        public const string Text = "T";
        public const string Label = "Q";
        public const string CheckBox = "L";
        public const string Email = "M";
        public const string Phone = "F";
        // Yes / nothing in the template definitions
        public const string Si = "S";
        public const string Nada = "N";
        // Sections
        public const string Seccion_Empleado = "E";
        public const string Seccion_Demandado = "D";

        public string FieldName { get; set; }
        public string FieldType { get; set; }
        public string Description { get; set; }
        public string Documentation { get; set; }
        public string DefaultValue { get; set; }
        public string Letter { get; set; }
        public char SectionType { get; set; }
        public int Coord_X { get; set; }
        public int Coord_Y { get; set; }
        public int Width { get; set; }
        public int Length { get; set; }
        public int TabIndex { get; set; }
        public int BaseField { get; set; }
        public bool isMandatory { get; set; }
        public bool isPassword { get; set; }
        public bool IsEmail { get; set; }
        public bool Hide { get; set; }
        public bool MultiLine { get; set; }
        public bool Read_Only { get; set; }
        public bool ActualizaChecka { get; set; }
    }
}
