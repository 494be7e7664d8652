using System;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.DataAccess;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using Xunit;

namespace NavegacionFiscal.Tests
{
    [Collection("Database")]
    public class FielTemporalNavegadorDalTests
    {
        [Fact]
        public void SavesTwoTypesAndFindsEachOneAndTheLastId()
        {
            CLS_FielTemporal_Navegador_DAL dal = new CLS_FielTemporal_Navegador_DAL();
            string run = Guid.NewGuid().ToString("N").Substring(0, 8);
            int sat = dal.Insert(Fiel("SAT-" + run, "EKU9003173C9", 1));
            int pemex = dal.Insert(Fiel("PEMEX-" + run, "XAXX010101000", 2));
            Assert.True(pemex > sat && sat > 0);

            CLS_FielTemporal_Navegador_Info found = dal.GetFIEL("SAT-" + run);
            Assert.Equal(sat, found.Id);
            Assert.Equal("EKU9003173C9", found.RFC);
            Assert.Equal(1, found.TipoCer);
            Assert.Equal(new DateTime(2027, 5, 31), found.ValidoHasta);
            Assert.Equal("XAXX010101000", dal.GetFIEL("PEMEX-" + run).RFC);
            Assert.Null(dal.GetFIEL("OTRO-" + run));
            Assert.Equal(pemex, dal.GetNexId());
        }

        [Fact]
        public void ReadsBackFromTheDatabaseOfItsConnectionString()
        {
            string sistema = GLOBAL.CONFIG.SystemConnectionString;
            SqlHelper.ExecuteNonQuery("DROP DATABASE IF EXISTS navegacionfiscal_vacia", sistema);
            SqlHelper.ExecuteNonQuery("CREATE DATABASE navegacionfiscal_vacia", sistema);
            try
            {
                SqlHelper.ExecuteNonQuery("CREATE TABLE navegacionfiscal_vacia.FielTemporal_Navegador LIKE FielTemporal_Navegador", sistema);
                SqlHelper.ExecuteNonQuery("CREATE TABLE navegacionfiscal_vacia.LV_LIBRO LIKE LV_LIBRO", sistema);
                SqlHelper.ExecuteNonQuery("INSERT INTO navegacionfiscal_vacia.LV_LIBRO SELECT * FROM LV_LIBRO WHERE NOMBRE = 'FielTemporal_Navegador'", sistema);
                CLS_FielTemporal_Navegador_DAL dal = new CLS_FielTemporal_Navegador_DAL
                {
                    ConnectionString = sistema.Replace("Database=navegacionfiscal;", "Database=navegacionfiscal_vacia;")
                };
                string tipo = "OTRA-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                int id = dal.Insert(Fiel(tipo, "EKU9003173C9", 1));

                Assert.Equal(id, dal.GetFIEL(tipo).Id);
                Assert.Equal(1, dal.GetData(tipo).Rows.Count);
                Assert.Equal(id, dal.GetNexId());
                Assert.Null(new CLS_FielTemporal_Navegador_DAL().GetFIEL(tipo));
            }
            finally
            {
                SqlHelper.ExecuteNonQuery("DROP DATABASE IF EXISTS navegacionfiscal_vacia", sistema);
            }
        }

        private static CLS_FielTemporal_Navegador_Info Fiel(string tipo, string rfc, int tipoCer)
        {
            return new CLS_FielTemporal_Navegador_Info
            {
                Tipo = tipo, RFC = rfc, TipoCer = tipoCer, User = "admin", ClavePrivada = "clave",
                RutaCertificado = rfc + ".cer", RutaKey = rfc + ".key",
                ValidoDe = new DateTime(2023, 5, 31), ValidoHasta = new DateTime(2027, 5, 31)
            };
        }
    }
}
