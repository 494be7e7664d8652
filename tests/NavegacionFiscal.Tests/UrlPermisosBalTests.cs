using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using LORVAVEX.EVRERA.DataAccess;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using Xunit;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// URL catalogue and permission business layers against MariaDB. Every test makes its
    /// own rows (marked with a unique text) and deletes them at the end.
    /// </summary>
    [Collection("Database")]
    public class UrlPermisosBalTests
    {
        private readonly string marca = "bal-" + Guid.NewGuid().ToString("N").Substring(0, 10);

        private static string Conexion => LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString;

        private static string Tabla(string book, bool detalle = false)
        {
            CLS_MAESTRA maestra = new CLS_MAESTRA { ConnectionString = Conexion };
            return detalle ? maestra.GetDetailTableName(book) : maestra.GetHeaderTableName(book);
        }

        /// <summary>Deletes this test's rows (soft-deleted ones have a negative NUM_DOC).</summary>
        private static void Borrar(string tabla, string columna, params int[] ids)
        {
            foreach (int id in ids)
                SqlHelper.ExecuteNonQuery("DELETE FROM " + tabla + " WHERE ABS(" + columna + ") = @id", Conexion, new SqlParameter("@id", id));
        }

        [Fact]
        public void Permiso_de_un_usuario_solo_lo_ve_ese_usuario()
        {
            int url = new CLS_URLNavegador_BAL().Save(new CLS_URLNavegador_Info { Nombre = marca, URLPrincipal = "https://" + marca + "/", Seccion = "COFEPRIS" });
            int usuario = 900000 + new Random().Next(90000);
            try
            {
                new CLS_URLPermisosNavegador_BAL().Save(new CLS_URLPermisosNavegador_Info { idURL = url, idUsuario = usuario, Permiso = true });
                CLS_PermisosNavegador_BAL bal = new CLS_PermisosNavegador_BAL();

                // The COFEPRIS browser keeps the rows with "Aplica = True" and reads column URL.
                DataRow fila = bal.GetURLsByUserPermitidas("COFEPRIS", usuario, new List<int>(), 0).Select("Aplica = True AND NUM_DOC = " + url).Single();
                Assert.Equal("https://" + marca + "/", fila["URL"]);
                Assert.Empty(bal.GetURLsByUserPermitidas("COFEPRIS", usuario + 1, new List<int> { 0 }, 0).Select("NUM_DOC = " + url));
            }
            finally
            {
                Borrar(Tabla("URLPermisosNavegador"), "idURL", url);
                Borrar(Tabla("URLNavegador"), "NUM_DOC", url);
            }
        }
    }
}
