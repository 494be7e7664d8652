using System;
using System.Data;
using System.Linq;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegacionFiscalCore.EntityObjecs;
using Xunit;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// The credential business layers against MariaDB. Every
    /// value carries a suffix of this run, and each test removes the rows it made.
    /// </summary>
    [Collection("Database")]
    public class CredencialesBalTests
    {
        private readonly string run = Guid.NewGuid().ToString("N").Substring(0, 8);

        private static bool Lista(DataTable dt, string columna, string valor)
        {
            return dt != null && dt.Rows.Cast<DataRow>().Any(r => r[columna].ToString() == valor);
        }

        private static void Borrar(string tabla, int id)
        {
            LORVAVEX.EVRERA.DataAccess.SqlHelper.ExecuteNonQuery("DELETE FROM " + tabla + " WHERE ABS(NUM_DOC) = @id",
                LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString, new System.Data.SqlClient.SqlParameter("@id", id));
        }

        [Fact]
        public void Procura_SaveListEditDeleteAndGeneralRecord()
        {
            var bal = new CLS_CredencialesPROCURA_BAL();
            int id1 = bal.Save(new CLS_CredencialesPROCURA_Info { User = "uno" + run, Password = "cifrada1", TipoLoginIMSS = 1 });
            int id2 = bal.Save(new CLS_CredencialesPROCURA_Info { User = "dos" + run, Password = "cifrada2" });
            try
            {
                Assert.True(id1 > 0 && id2 > id1);
                DataTable dt = bal.getCredPROCURA();
                Assert.True(Lista(dt, "User", "uno" + run) && Lista(dt, "User", "dos" + run));
                Assert.True(Lista(bal.getSimpleHelpTable(), bal.getSimpleHelpTable().Columns[0].ColumnName, id2.ToString()));

                CLS_CredencialesPROCURA_Info uno = bal.GetEntityObject(id1);
                Assert.Equal(1, uno.TipoLoginIMSS);
                uno.Password = "cifrada1b";
                Assert.Equal(1, bal.Save(uno));
                Assert.Equal("cifrada1b", bal.GetEntityObject(id1).Password);

                Assert.Equal(1, bal.Delete("dos" + run));
                Assert.Equal(0, bal.Delete("dos" + run));
                Assert.False(Lista(bal.getCredPROCURA(), "User", "dos" + run));
                Assert.Null(bal.GetEntityObject(id2));

                // The general record is the first active credential.
                int primero = bal.getCredPROCURA().Rows.Cast<DataRow>().Min(r => Convert.ToInt32(r["NUM_DOC"]));
                Assert.Equal(primero, bal.GetConfiguracionGeneral().Id);
            }
            finally
            {
                Borrar("CredencialesPROCURA_ENC", id1);
                Borrar("CredencialesPROCURA_ENC", id2);
            }
        }

        [Fact]
        public void Pemex_DeletesById()
        {
            var bal = new CLS_CredencialesPEMEX_BAL();
            int id = bal.Save(new CLS_CredencialesPEMEX_Info { User = "pmx" + run, Password = "x" });
            try
            {
                Assert.True(Lista(bal.getCredPEMEX(), "User", "pmx" + run));
                Assert.Equal(0, bal.Delete("pmx" + run));
                Assert.Equal(1, bal.Delete(id.ToString()));
                Assert.Null(bal.GetEntityObject(id));
            }
            finally { Borrar("CredencialesPEMEX_ENC", id); }
        }
    }
}
