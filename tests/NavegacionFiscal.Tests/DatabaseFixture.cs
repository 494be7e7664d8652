using System;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.BusinessLayer;
using LORVAVEX.EVRERA.Classes;
using LORVAVEX.EVRERA.DataAccess;
using Xunit;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// Loads the settings the way Program.cs does (Lorvavex.cfg in the current directory, i.e.
    /// next to the test dll) and signs in the sample user, for the tests against MariaDB.
    /// </summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            if (GLOBAL.CONFIG != null && String.IsNullOrEmpty(GLOBAL.CONFIG.SystemConnectionString))
            {
                GLOBAL.CONFIG = new CLS_Config99("Lorvavex", Environment.CurrentDirectory);
                GLOBAL.CONFIG.Read();
                GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
            }
            Assert.True(SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString), "MariaDB de las pruebas no disponible");
            Assert.True(CLS_USUARIO.ExistUsuario_("admin", "admin"), "El usuario de ejemplo no existe");
            GLOBAL.gUsuario = CLS_USUARIO.GetUsuaurioByLogin_("admin");
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
