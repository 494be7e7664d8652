// Stand-in for the vendor framework LORVAVEX.EVRERA.DataAccess.SqlHelper (not served by any
// registry here): sends each command to MariaDB through MySqlConnector, with the session
// sql_mode MSSQL (so [name] quoting works) and user variables allowed.
//
// The project's given SQL was written for SQL Server (one Firebird statement). Before sending,
// each of these forms MariaDB lacks is rewritten, one rule per form:
//   1. SELECT TOP n ... / SELECT FIRST n ...   -> SELECT ... LIMIT n (at the end of that statement)
//   2. @@RowCount                              -> ROW_COUNT() (rows matched, as SQL Server counts)
//   3. getdate()                               -> NOW()
//   4. ISNULL(a, b)                            -> IFNULL(a, b)
//   5. UPDATE x SET ... FROM t x JOIN ... [WHERE ...] -> UPDATE t x JOIN ... SET ... [WHERE ...],
//      its table aliases written as declared (MariaDB compares them by case)
//   6. IF [NOT] EXISTS (...) BEGIN ... END     -> BEGIN NOT ATOMIC IF [NOT] EXISTS (...) THEN ... END IF; END
//   7. DECLARE @x type;                        -> SET @x = NULL; and SELECT @x = expr -> SELECT @x := expr
// New SQL passes its values as System.Data.SqlClient.SqlParameter, handed to MariaDB as they are.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace LORVAVEX.EVRERA.DataAccess
{
    public static class SqlHelper
    {
        private const int DefaultTimeout = 30;
        private const RegexOptions Opts = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        public static DataTable ExecuteDatatable(string sql, string connectionString, int timeout = DefaultTimeout)
        {
            return ExecuteDatatable(sql, connectionString, timeout, new SqlParameter[0]);
        }

        public static DataTable ExecuteDatatable(string sql, string connectionString, params SqlParameter[] parameters)
        {
            return ExecuteDatatable(sql, connectionString, DefaultTimeout, parameters);
        }

        public static DataTable ExecuteDatatable(string sql, string connectionString, int timeout, params SqlParameter[] parameters)
        {
            using (MySqlConnection connection = Open(connectionString))
            using (MySqlCommand command = Command(connection, sql, timeout, parameters))
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                DataTable table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        public static int ExecuteNonQuery(string sql, string connectionString, int timeout = DefaultTimeout)
        {
            return ExecuteNonQuery(sql, connectionString, timeout, new SqlParameter[0]);
        }

        public static int ExecuteNonQuery(string sql, string connectionString, params SqlParameter[] parameters)
        {
            return ExecuteNonQuery(sql, connectionString, DefaultTimeout, parameters);
        }

        public static int ExecuteNonQuery(string sql, string connectionString, int timeout, params SqlParameter[] parameters)
        {
            using (MySqlConnection connection = Open(connectionString))
            using (MySqlCommand command = Command(connection, sql, timeout, parameters))
                return command.ExecuteNonQuery();
        }

        public static object ExecuteScalar(string sql, string connectionString, int timeout = DefaultTimeout)
        {
            return ExecuteScalar(sql, connectionString, timeout, new SqlParameter[0]);
        }

        public static object ExecuteScalar(string sql, string connectionString, params SqlParameter[] parameters)
        {
            return ExecuteScalar(sql, connectionString, DefaultTimeout, parameters);
        }

        public static object ExecuteScalar(string sql, string connectionString, int timeout, params SqlParameter[] parameters)
        {
            using (MySqlConnection connection = Open(connectionString))
            using (MySqlCommand command = Command(connection, sql, timeout, parameters))
                return command.ExecuteScalar();
        }

        /// <summary>True when a connection can be opened with that connection string.</summary>
        public static bool VerifyDatabaseConnection(string connectionString)
        {
            try
            {
                using (Open(connectionString)) return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens a MariaDB connection. SQL Server keys MySqlConnector does not know (Integrated
        /// Security) are dropped; Data Source, Initial Catalog, UID and PWD it reads as they are.
        /// </summary>
        internal static MySqlConnection Open(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            given.Remove("Integrated Security");
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(given.ConnectionString)
            {
                AllowUserVariables = true,
                CharacterSet = "utf8mb4"
            };
            MySqlConnection connection = new MySqlConnection(builder.ConnectionString);
            connection.Open();
            using (MySqlCommand mode = new MySqlCommand("SET SESSION sql_mode = 'MSSQL'", connection))
                mode.ExecuteNonQuery();
            return connection;
        }

        internal static MySqlCommand Command(MySqlConnection connection, string sql, int timeout, SqlParameter[] parameters)
        {
            MySqlCommand command = new MySqlCommand(Rewrite(sql), connection) { CommandTimeout = timeout };
            foreach (SqlParameter parameter in parameters ?? new SqlParameter[0])
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
            return command;
        }

        /// <summary>Applies the rewrite rules listed at the top of this file.</summary>
        internal static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;

            // 1. TOP n / FIRST n
            Match top;
            while ((top = Regex.Match(sql, @"\bSELECT\s+(?:TOP|FIRST)\s+\(?(\d+)\)?\s+", Opts)).Success)
            {
                int end = sql.IndexOf(';', top.Index);
                if (end < 0) end = sql.Length;
                string statement = sql.Substring(top.Index, end - top.Index);
                statement = "SELECT " + statement.Substring(top.Length).TrimEnd() + " LIMIT " + top.Groups[1].Value;
                sql = sql.Substring(0, top.Index) + statement + sql.Substring(end);
            }
            // 2. @@RowCount
            sql = Regex.Replace(sql, @"@@RowCount\b", "ROW_COUNT()", Opts);
            // 3. getdate()
            sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "NOW()", Opts);
            // 4. ISNULL(a, b)
            sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", Opts);
            // 5. UPDATE ... FROM ... JOIN (one statement)
            Match update = Regex.Match(sql, @"^\s*UPDATE\s+(\w+)\s+SET\s+(.+?)\s+FROM\s+(.+?\bJOIN\b.+?)(\s+WHERE\s+.*)?$", Opts);
            if (update.Success)
            {
                sql = "UPDATE " + update.Groups[3].Value + " SET " + update.Groups[2].Value + update.Groups[4].Value;
                // MariaDB compares table aliases by case (r1 is not R1); write each as declared.
                foreach (Match alias in Regex.Matches(update.Groups[3].Value, @"(?:FROM|JOIN|^)\s*\w+\s+(\w+)", Opts))
                    sql = Regex.Replace(sql, @"\b" + alias.Groups[1].Value + @"\.", alias.Groups[1].Value + ".", Opts);
            }
            // 6. IF [NOT] EXISTS (...) BEGIN ... END
            sql = Regex.Replace(sql, @"\bIF\s+((?:NOT\s+)?EXISTS\s*\(.*?\))\s*BEGIN\b(.*?)\bEND\b",
                m => "BEGIN NOT ATOMIC IF " + m.Groups[1].Value + " THEN " + m.Groups[2].Value + " END IF; END;", Opts);
            // 7. DECLARE @x type; SELECT @x = expr
            sql = Regex.Replace(sql, @"\bDECLARE\s+(@\w+)\s+[^;]*;", "SET $1 = NULL;", Opts);
            sql = Regex.Replace(sql, @"\bSELECT\s+(@\w+)\s*=(?!=)", "SELECT $1 :=", Opts);
            return sql;
        }
    }
}
