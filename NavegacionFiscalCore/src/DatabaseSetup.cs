/*
 * Creates the pApps and pModules tables on the system connection and then puts a default row into
 * pApps if that table is empty. InstallDatabaseObjects creates the tables before seeding, because
 * the insert targets pApps. Any failure is thrown again with a prefixed message, and the original
 * exception is kept as the inner exception.
 */
using System;
using LORVAVEX.EVRERA.DataAccess;
using static LORVAVEX.EVRERA.GLOBAL;

internal sealed class DatabaseSetup
{
    #region SP's

    // Crea las tablas base y sus valores requeridos
    public static void InstallDatabaseObjects()
    {
        try
        {
            createTables();
            insertDefaultRequiredValues();
        }

        catch (Exception ex)
        {
            // The original exception is passed as inner, so its stack trace and type stay
            // available to callers.
            throw new Exception("En la base de datos: " + ex.Message, ex);
        }

    }

    private static void createTables()
    {
        // Each entry is a complete CREATE TABLE statement. They are joined with no separator and
        // still stay apart only because each one ends with the newline that AppendLine adds.
        string[] script =
        {
            (createTable("a, b", "Apps", "c"))
            , (createTable("a, b", "Modules", "c"))
        };

        SqlHelper.ExecuteNonQuery(string.Join("", script).ToString(),
            CONFIG.SystemConnectionString);
    }

    private static string createTable(string tableEspecification, string table, string integerKey)
    {
        System.Text.StringBuilder stbl = new System.Text.StringBuilder();

        // --- Creacion de la tabla -------------------------------------------------
        stbl.AppendLine("CREATE TABLE [dbo].[p" + table + "]( [Id] [int] IDENTITY(1,1) NOT NULL,");
        stbl.AppendLine(tableEspecification + ",");
        // The clustered primary key is placed on the column named by integerKey, not on the
        // identity Id column.
        stbl.AppendLine("PRIMARY KEY CLUSTERED ( [" + integerKey + "] ASC ) WITH (IGNORE_DUP_KEY = OFF) ON [PRIMARY] ) ON [PRIMARY]");

        return stbl.ToString();
    }

    private static void insertDefaultRequiredValues()
    {
        string[] script = { "'NavegacionFiscal'" };

        System.Text.StringBuilder stbl = new System.Text.StringBuilder("-- Valores requeridos por defecto");
        stbl.AppendLine();
        // Seeding depends on the table having no rows at all, so running the install again adds no
        // second default row.
        stbl.AppendLine("IF NOT EXISTS (SELECT 1 FROM pApps)");
        stbl.AppendLine("INSERT INTO	pApps");
        // Values are joined with commas and inserted as written, so each entry in script must
        // already carry its own SQL quotes.
        stbl.AppendLine("VALUES	(" + string.Join(",", script) + ")");

        SqlHelper.ExecuteNonQuery(stbl.ToString(), CONFIG.SystemConnectionString);
    }

    #endregion

}
