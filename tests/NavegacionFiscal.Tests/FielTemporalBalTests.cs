using System;
using System.Data;
using System.Linq;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using Xunit;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// CLS_FielTemporal_BAL saves the single FIEL record (ID 1) and reads it back. A record
    /// that was there before is put back; one the test made is removed.
    /// </summary>
    [Collection("Database")]
    public class FielTemporalBalTests
    {
        [Fact]
        public void SavesAndReadsBackTheFielRecord()
        {
            CLS_FielTemporal_BAL bal = new CLS_FielTemporal_BAL();
            CLS_FielTemporalInfo antes = bal.GetFIELInfo();
            string run = Guid.NewGuid().ToString("N").Substring(0, 8);
            CLS_FielTemporalInfo fiel = new CLS_FielTemporalInfo
            {
                Id = antes?.Id ?? 0, RFC = "EKU9003173C9", ClavePrivada = "clave" + run,
                RutaCertificado = run + ".cer", RutaKey = run + ".key",
                ValidoDe = new DateTime(2023, 5, 31), ValidoHasta = new DateTime(2027, 5, 31)
            };
            int id = bal.Save(fiel);
            try
            {
                CLS_FielTemporalInfo leido = bal.GetFIELInfo();
                Assert.Equal(1, leido.Id);
                Assert.Equal(run + ".key", leido.RutaKey);
                Assert.Equal("clave" + run, leido.ClavePrivada);
                Assert.Equal(new DateTime(2027, 5, 31), leido.ValidoHasta);
                Assert.Contains(bal.GetData().Rows.Cast<DataRow>(), r => r["RUTA_CERTIFICADO"].ToString() == run + ".cer");
            }
            finally
            {
                if (antes != null)
                    bal.Save(antes);
                else // the test's own record; the key counter goes back so the next record is ID 1 again
                    LORVAVEX.EVRERA.DataAccess.SqlHelper.ExecuteNonQuery("DELETE FROM Aud_FielTemporal WHERE NUM_DOC = @id; ALTER TABLE Aud_FielTemporal AUTO_INCREMENT = 1",
                        LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString, new System.Data.SqlClient.SqlParameter("@id", id));
            }
        }
    }
}
