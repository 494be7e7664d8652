using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.BusinessLayer;
using LORVAVEX.EVRERA.DataAccess;
using NavegadorFiscalWinForms.Classes;
using Xunit;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// Options of CLS_Execute. VALIDACONSOLA and VALIDAPIPE end the process, so those run
    /// the program itself (NavegacionFiscal.exe USER PASSWORD OPTION); the others run in-process as
    /// Program.cs runs them (OptionKey, ParameterList, ExecuteOption).
    /// </summary>
    [Collection("Database")]
    public class CLS_ExecuteTests
    {
        private static string Conexion => GLOBAL.CONFIG.SystemConnectionString;

        /// <summary>Runs the program with these arguments from its folder; returns its output.</summary>
        private static string Programa(string argumentos)
        {
            string carpeta = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../NavegacionFiscal/bin/Debug/net48"));
            ProcessStartInfo inicio = new ProcessStartInfo("mono", "NavegacionFiscal.exe admin admin " + argumentos)
            { WorkingDirectory = carpeta, UseShellExecute = false, RedirectStandardOutput = true };
            using (Process proceso = Process.Start(inicio))
            {
                string salida = proceso.StandardOutput.ReadToEnd();
                Assert.True(proceso.WaitForExit(120000), "El programa no terminó");
                return salida;
            }
        }

        /// <summary>Adds project ID to LV_PROYECTO with the settings' server and user on that database.</summary>
        private static void Proyecto(int id, string baseDatos)
        {
            SqlHelper.ExecuteNonQuery("INSERT INTO LV_PROYECTO (ID, NOMBRE_CONFIGURACION, SERVIDOR, USUARIO, CONTRASENA, BD_LIBROS, BD_ESTUDER, BD_PASS) VALUES (@id, 'Prueba13', @srv, @usr, @pwd, @bd, @bd, @bd)",
                Conexion, new SqlParameter("@id", id), new SqlParameter("@srv", GLOBAL.CONFIG.Server), new SqlParameter("@usr", GLOBAL.CONFIG.Username),
                new SqlParameter("@pwd", GLOBAL.CONFIG.Password), new SqlParameter("@bd", baseDatos));
        }

        private static void BorrarProyecto(int id)
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM LV_PROYECTO WHERE ID = @id", Conexion, new SqlParameter("@id", id));
        }

        [Fact]
        public void VALIDACONSOLA_crea_las_tablas_en_una_base_vacia_y_repetida_no_cambia_nada()
        {
            SqlHelper.ExecuteNonQuery("DROP DATABASE IF EXISTS navegacionfiscal_vacia", Conexion);
            SqlHelper.ExecuteNonQuery("CREATE DATABASE navegacionfiscal_vacia", Conexion);
            Proyecto(913, "navegacionfiscal_vacia");
            try
            {
                string estado = "SELECT CONCAT((SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = 'navegacionfiscal_vacia'), '/', (SELECT COUNT(*) FROM navegacionfiscal_vacia.LV_LIBRO))";
                Assert.EndsWith("100", Programa("VALIDACONSOLA ProjectId=913").Trim());
                string primera = Convert.ToString(SqlHelper.ExecuteScalar(estado, Conexion));
                Assert.Equal(1, Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM navegacionfiscal_vacia.LV_LIBRO WHERE NOMBRE = 'LIBRO_NAVEGADOR'", Conexion)));
                Assert.EndsWith("100", Programa("VALIDACONSOLA ProjectId=913").Trim());
                Assert.Equal(primera, Convert.ToString(SqlHelper.ExecuteScalar(estado, Conexion)));
            }
            finally
            {
                BorrarProyecto(913);
                SqlHelper.ExecuteNonQuery("DROP DATABASE IF EXISTS navegacionfiscal_vacia", Conexion);
            }
        }

        [Fact]
        public void VALIDAPIPE_escribe_su_avance_en_la_tuberia()
        {
            using (NamedPipeServerStream tuberia = new NamedPipeServerStream("NavegadorFiscalPipe", PipeDirection.In))
            {
                var programa = System.Threading.Tasks.Task.Run(() => Programa("VALIDAPIPE"));
                tuberia.WaitForConnection();
                string mensajes = new StreamReader(tuberia, System.Text.Encoding.ASCII).ReadToEnd();
                programa.Wait();
                Assert.DoesNotContain("Error:", mensajes);
                Assert.StartsWith("Progreso:", mensajes);
                Assert.EndsWith("Progreso:100", mensajes);
            }
        }

        [Fact]
        public void URLPERMITIDAS_enlaza_el_permiso_con_la_URL_permitida_de_la_misma_direccion()
        {
            string url = "https://ejecuta13-" + Guid.NewGuid().ToString("N") + "/";
            int idUrl = Convert.ToInt32(SqlHelper.ExecuteScalar("INSERT INTO URLPermitidas_ENC (ACTIVIDAD, URL_PRINCIPAL) VALUES ('Prueba13', @url); SELECT LAST_INSERT_ID()", Conexion, new SqlParameter("@url", url)));
            int idPermiso = Convert.ToInt32(SqlHelper.ExecuteScalar("INSERT INTO PermisosNavegador_ENC (Clave, URL, IdURL) VALUES ('Prueba13', @url, 0); SELECT LAST_INSERT_ID()", Conexion, new SqlParameter("@url", url)));
            try
            {
                CLS_Execute oSatelite = new CLS_Execute { OptionKey = "URLPERMITIDAS" };
                string error = null;
                var mostrados = ModalDialogs.Answer(() => error = oSatelite.ExecuteOption(), DialogResult.Yes);
                Assert.Equal(string.Empty, error);
                Assert.Equal("Las URL permitidas se actualizaron correctamente.", mostrados.Last());
                Assert.Equal(idUrl, Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT IdURL FROM PermisosNavegador_ENC WHERE NUM_DOC = @id", Conexion, new SqlParameter("@id", idPermiso))));
            }
            finally
            {
                SqlHelper.ExecuteNonQuery("DELETE FROM PermisosNavegador_ENC WHERE NUM_DOC = @id", Conexion, new SqlParameter("@id", idPermiso));
                SqlHelper.ExecuteNonQuery("DELETE FROM URLPermitidas_ENC WHERE NUM_DOC = @id", Conexion, new SqlParameter("@id", idUrl));
            }
        }

        [Fact]
        public void ProjectId_de_un_proyecto_guardado_cambia_las_conexiones()
        {
            PropertyInfo[] propiedades = typeof(CLS_Config99).GetProperties().Where(p => p.CanWrite).ToArray();
            object[] antes = propiedades.Select(p => p.GetValue(GLOBAL.CONFIG)).ToArray();
            Proyecto(914, GLOBAL.CONFIG.DbSystem);
            try
            {
                CLS_Execute oSatelite = new CLS_Execute { OptionKey = "SATCFDI", ParameterList = new System.Collections.Generic.List<string> { "ProjectId=914" } };
                Assert.Equal(string.Empty, oSatelite.ExecuteOption());
                Assert.Equal("914", GLOBAL.CONFIG.ProjectCode);
                string esperada = String.Format("Initial Catalog={3};Data Source={0};UID={1};PWD={2}", GLOBAL.CONFIG.Server, GLOBAL.CONFIG.Username, GLOBAL.CONFIG.Password, GLOBAL.CONFIG.DbSystem);
                Assert.Equal(esperada, GLOBAL.CONFIG.SystemConnectionString);
                Assert.Equal(esperada, GLOBAL.CONFIG.CONN_STRING_BOOK);
            }
            finally
            {
                for (int i = 0; i < propiedades.Length; i++) propiedades[i].SetValue(GLOBAL.CONFIG, antes[i]);
                BorrarProyecto(914);
            }
        }

        [Fact]
        public void Una_opcion_desconocida_devuelve_su_error()
        {
            CLS_Execute oSatelite = new CLS_Execute { OptionKey = "NOEXISTE" };
            Assert.Equal("El parámetro NOEXISTE no es correcto.", oSatelite.ExecuteOption());
        }
    }
}
