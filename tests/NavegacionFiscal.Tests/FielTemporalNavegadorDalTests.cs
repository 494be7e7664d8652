using System;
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
