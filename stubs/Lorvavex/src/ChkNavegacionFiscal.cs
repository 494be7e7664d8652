// Stand-in for the vendor framework's book verification of NavegacionFiscal (not served by any
// registry here): applies the vendor's schema (Database/lorvavex-schema.sql) and then the
// project's (every other Database/*.sql but the sample data) to the database of
// GLOBAL.CONFIG, creating what is missing. The files are copied next to the exe by the
// Lorvavex csproj; each statement is one step of the progress.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.DataAccess;

namespace LORVAVEX.MINETRA.CoreFoundation.Chk_Net.BusinessLayer
{
    public class ChkNavegacionFiscal
    {
        public delegate void ProgressPercentHandler(int percent);

        /// <summary>Percent done (0-100) after each statement.</summary>
        public event ProgressPercentHandler ProgressPercent;

        /// <summary>One row per statement: Archivo, Objeto, Estado ("Pendiente", "Aplicado").</summary>
        public DataTable ProgressTable { get; } = new DataTable("Progreso");

        public ChkNavegacionFiscal()
        {
            ProgressTable.Columns.Add("Archivo");
            ProgressTable.Columns.Add("Objeto");
            ProgressTable.Columns.Add("Estado");
        }

        public void ExecuteAssemblyBookStructure()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            string vendor = Path.Combine(folder, "lorvavex-schema.sql");
            if (!File.Exists(vendor))
                throw new FileNotFoundException("No se encontró la estructura de los libros en " + folder, vendor);

            List<string> files = new List<string> { vendor };
            files.AddRange(Directory.GetFiles(folder, "*.sql").Where(f => f != vendor && !f.EndsWith("-sample.sql")).OrderBy(f => f));

            List<(string File, string Sql)> statements = new List<(string, string)>();
            foreach (string file in files)
                foreach (string sql in Regex.Split(Regex.Replace(File.ReadAllText(file), "^--.*$", string.Empty, RegexOptions.Multiline), @";\s*$", RegexOptions.Multiline))
                    if (sql.Trim().Length > 0) statements.Add((Path.GetFileName(file), sql.Trim()));

            ProgressTable.Rows.Clear();
            foreach (var statement in statements)
            {
                Match name = Regex.Match(statement.Sql, @"(?:TABLE\s+IF\s+NOT\s+EXISTS|INTO)\s+`?(\w+)", RegexOptions.IgnoreCase);
                ProgressTable.Rows.Add(statement.File, name.Success ? name.Groups[1].Value : string.Empty, "Pendiente");
            }

            for (int i = 0; i < statements.Count; i++)
            {
                SqlHelper.ExecuteNonQuery(statements[i].Sql, GLOBAL.CONFIG.SystemConnectionString);
                ProgressTable.Rows[i]["Estado"] = "Aplicado";
                ProgressPercent?.Invoke((i + 1) * 100 / statements.Count);
            }
        }
    }
}
