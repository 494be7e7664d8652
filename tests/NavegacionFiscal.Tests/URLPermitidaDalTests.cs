using System;
using System.Collections.Generic;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using Xunit;

namespace NavegacionFiscal.Tests
{
    [Collection("Database")]
    public class URLPermitidaDalTests
    {
        [Fact]
        public void InsertsReadsAndSoftDeletesAUrlWithItsPages()
        {
            CLS_URLPermitida_DAL dal = new CLS_URLPermitida_DAL();
            string actividad = "Prueba " + Guid.NewGuid().ToString("N");
            int id = dal.Insert(new CLS_URLPermitida_Info
            {
                ACTIVIDAD = actividad, URL_PRINCIPAL = "https://portal.example/inicio", URL_FINAL = "https://portal.example/fin",
                URL_CIEC = "https://portal.example/ciec", URL_FIEL = "https://portal.example/fiel", Seccion = "SAT",
                Detalles = new List<CLS_URLPermitidasDET_Info>
                {
                    new CLS_URLPermitidasDET_Info { Pagina = "Consulta", URL = "https://portal.example/consulta" },
                    new CLS_URLPermitidasDET_Info { Pagina = "Descarga", URL = "https://portal.example/descarga" }
                }
            });
            Assert.True(id > 0);

            CLS_URLPermitida_Info read = dal.GetEntityObject(id);
            Assert.Equal(actividad, read.ACTIVIDAD);
            Assert.Equal("https://portal.example/fiel", read.URL_FIEL);
            Assert.Equal(2, read.Detalles.Count);
            Assert.Contains(read.Detalles, d => d.Id == id && d.Pagina == "Descarga" && d.URL == "https://portal.example/descarga");

            Assert.Equal(1, dal.Delete(id));
            Assert.Equal(0, dal.Delete(int.MaxValue));
            Assert.DoesNotContain(dal.GetEntityObjects(), u => u.Id == id);
            Assert.Null(dal.GetEntityObject(actividad));
        }
    }
}
