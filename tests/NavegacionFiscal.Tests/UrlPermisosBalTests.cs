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
    /// Issue 9: URL catalogue and permission business layers against MariaDB. Every test makes its
    /// own rows (marked with a unique text) and deletes them at the end.
    /// </summary>
    [Collection("Database")]
    public class UrlPermisosBalTests
    {
        private readonly string marca = "bal9-" + Guid.NewGuid().ToString("N").Substring(0, 10);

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
        public void UrlPermitida_con_dos_paginas_y_una_quitada()
        {
            CLS_URLPermitida_BAL bal = new CLS_URLPermitida_BAL();
            int id = bal.Save(new CLS_URLPermitida_Info
            {
                ACTIVIDAD = marca, URL_PRINCIPAL = "https://" + marca + "/", URL_FINAL = "", URL_CIEC = "", URL_FIEL = "", Seccion = "SAT",
                Detalles = new List<CLS_URLPermitidasDET_Info>
                {
                    new CLS_URLPermitidasDET_Info { Pagina = "uno", URL = "https://" + marca + "/1" },
                    new CLS_URLPermitidasDET_Info { Pagina = "dos", URL = "https://" + marca + "/2" }
                }
            }, null);
            try
            {
                CLS_URLPermitida_Info leido = bal.GetEntityObject(id);
                Assert.Equal(new[] { "dos", "uno" }, leido.Detalles.Select(d => d.Pagina).OrderBy(p => p));

                CLS_URLPermitidasDET_Info quitado = leido.Detalles.Single(d => d.Pagina == "dos");
                leido.Detalles.Remove(quitado);
                bal.Save(leido, new List<CLS_URLPermitidasDET_Info> { quitado });

                CLS_URLPermitidasDET_Info queda = bal.GetEntityObject(id).Detalles.Single();
                Assert.Equal("uno", queda.Pagina);
                Assert.Equal("https://" + marca + "/1", queda.URL);
            }
            finally
            {
                Borrar(Tabla("URLPermitidas", true), "NUM_DOC", id);
                Borrar(Tabla("URLPermitidas"), "NUM_DOC", id);
            }
        }

        [Fact]
        public void Url_del_catalogo_con_relacion_se_lista_y_se_elimina_con_ella()
        {
            CLS_URLNavegador_BAL bal = new CLS_URLNavegador_BAL();
            int padre = bal.Save(new CLS_URLNavegador_Info { Nombre = marca + "-padre", URLPrincipal = "https://" + marca + "/", Seccion = "SAT", Principal = true });
            int hija = bal.Save(new CLS_URLNavegador_Info { Nombre = marca + "-hija", URLPrincipal = "https://" + marca + "/hija", Seccion = "SAT" });
            try
            {
                new CLS_URLRelacionNavegador_BAL().Save(new CLS_URLRelacionNavegador_Info { idURL = hija, idURLPadre = padre });

                DataRow fila = bal.GetUrlNavegadorWitRelation().Select("iIdUrl = " + hija).Single();
                Assert.Equal(padre, Convert.ToInt32(fila["iIdUrlRelacion"]));
                Assert.Equal(marca + "-hija", fila["sURL"]);
                Assert.Equal("SAT", fila["bMostrar"]);

                bal.DeleteURLWitRelation(padre);

                DataTable despues = bal.GetUrlNavegadorWitRelation();
                Assert.Empty(despues.Select("iIdUrl = " + padre));
                Assert.Equal(0, Convert.ToInt32(despues.Select("iIdUrl = " + hija).Single()["iIdUrlRelacion"]));
                Assert.Null(bal.GetEntityObjects().FirstOrDefault(u => u.Id == padre));
            }
            finally
            {
                Borrar(Tabla("URLRelacionNavegador"), "idURL", hija);
                Borrar(Tabla("URLNavegador"), "NUM_DOC", padre, hija);
            }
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

        [Fact]
        public void UpdateURL_enlaza_el_permiso_con_la_url_permitida_de_la_misma_direccion()
        {
            string direccion = "https://" + marca + "/";
            int permitida = new CLS_URLPermitida_BAL().Save(new CLS_URLPermitida_Info { ACTIVIDAD = marca, URL_PRINCIPAL = direccion, URL_FINAL = "", URL_CIEC = "", URL_FIEL = "", Seccion = "SAT" }, null);
            CLS_PermisosNavegador_BAL permisos = new CLS_PermisosNavegador_BAL();
            int permiso = permisos.Save(new CLS_PermisosNavegador_Info { _Id = "0", Clave = marca, Nombre = marca, Tipo = "Usuario", Permiso = "S" });
            string tablaPermisos = Tabla("PermisosNavegador");
            try
            {
                Assert.Equal(permiso, permisos.GetEntityObject(marca).Id);
                // The entity has no URL field: the address is the book's URL column.
                SqlHelper.ExecuteNonQuery("UPDATE " + tablaPermisos + " SET URL = @url WHERE NUM_DOC = @id", Conexion, new SqlParameter("@url", direccion), new SqlParameter("@id", permiso));

                new CLS_URLPermitida_BAL().UpdateURL();

                object idURL = SqlHelper.ExecuteScalar("SELECT IdURL FROM " + tablaPermisos + " WHERE NUM_DOC = @id", Conexion, new SqlParameter("@id", permiso));
                Assert.Equal(permitida, Convert.ToInt32(idURL));
            }
            finally
            {
                Borrar(tablaPermisos, "NUM_DOC", permiso);
                Borrar(Tabla("URLPermitidas"), "NUM_DOC", permitida);
            }
        }
    }
}
