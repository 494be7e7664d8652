using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EO.WebBrowser;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.BusinessLayer;
using LORVAVEX.EVRERA.Classes;
using LORVAVEX.EVRERA.DataAccess;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjecs;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalCore.Classes;
using NavegadorFiscalWinForms.Forms.Navegador;
using Xunit;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// BrowserForm2 (option EXPLOREFISCAL) with the SAT portal, the EO stand-in as the
    /// view, a user of the test's own with its navigation permission, and DownloadTaskForm. Each test
    /// removes the rows it made.
    /// </summary>
    [Collection("Database")]
    public class BrowserForm2Tests : IDisposable
    {
        private readonly string marca = "nav-" + Guid.NewGuid().ToString("N").Substring(0, 10);
        private readonly int usuario = 900000 + new Random().Next(90000);
        private readonly CLS_UsuarioInfo anterior = GLOBAL.gUsuario;
        private readonly List<Action> limpiar = new List<Action>();

        /// <summary>Signs in a user of the test's own whose navigation permission is permiso.</summary>
        private void Entrar(string permiso)
        {
            GLOBAL.gUsuario = new CLS_UsuarioInfo { ID = usuario, Login = marca, Iniciales = marca, Correo = marca + "@localhost" };
            new CLS_PermisosNavegador_BAL().Save(new CLS_PermisosNavegador_Info { _Id = "0", Clave = marca, Nombre = marca, Tipo = "Usuario", Permiso = permiso });
        }

        /// <summary>A catalogue URL of the portal, granted to the test's user.</summary>
        private int Url(string nombre, string seccion, string principal = null)
        {
            int url = new CLS_URLNavegador_BAL().Save(new CLS_URLNavegador_Info { Nombre = nombre, URLPrincipal = principal ?? "https://" + marca + ".example/inicio", Seccion = seccion });
            limpiar.Add(() => Borrar("URLNavegador", "ABS(NUM_DOC) = @v", url));
            new CLS_URLPermisosNavegador_BAL().Save(new CLS_URLPermisosNavegador_Info { idURL = url, idUsuario = usuario, Permiso = true });
            return url;
        }

        /// <summary>Opens the form as CLS_Execute does and waits for the portal's URL list.</summary>
        private BrowserForm2 Abrir(CLS_Enums_Info.TypeBrowser tipo)
        {
            BrowserForm2 form = new BrowserForm2 { Browser = tipo };
            limpiar.Insert(0, () => { form.Close(); form.Dispose(); });
            form.Show();
            Esperar(() => Campo<LookUpEdit>(form, "leTipoCredito").Properties.DataSource != null);
            return form;
        }

        private static T Campo<T>(object o, string nombre) =>
            (T)o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        private static void Llamar(object o, string metodo, params object[] args) =>
            o.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        private static void Esperar(Func<bool> condicion)
        {
            Stopwatch reloj = Stopwatch.StartNew();
            while (!condicion() && reloj.ElapsedMilliseconds < 15000) { Application.DoEvents(); Thread.Sleep(20); }
            Assert.True(condicion());
        }

        private static void Borrar(string book, string condicion, object valor)
        {
            string conexion = GLOBAL.CONFIG.SystemConnectionString;
            string tabla = new CLS_MAESTRA { ConnectionString = conexion }.GetHeaderTableName(book);
            SqlHelper.ExecuteNonQuery("DELETE FROM " + tabla + " WHERE " + condicion, conexion, new SqlParameter("@v", valor));
        }

        [Fact]
        public void Seccion_SAT_rechaza_la_URL_no_permitida_y_la_guarda_en_la_bitacora()
        {
            int fiel = new CLS_FielTemporal_Navegador_DAL().Insert(new CLS_FielTemporal_Navegador_Info { Tipo = "SAT", RFC = "EKU9003173C9", ClavePrivada = Funciones.Codifica_("clave") });
            limpiar.Add(() => Borrar("FielTemporal_Navegador", "NUM_DOC = @v", fiel));
            Entrar("S");
            int url = Url(marca, "SAT");

            // An EXPLOREFISCAL sub-key: a section of the SAT portal.
            BrowserForm2 form = Abrir(CLS_Enums_Info.TypeBrowser.BANDEJA_ENTRADA);
            Assert.IsType<CLS_WebBrowserSAT>(Campo<CLS_WebBrowserBase>(form, "browserBase"));
            Campo<LookUpEdit>(form, "leTipoCredito").EditValue = url;
            Llamar(form, "btnLoadURL_Click", form, EventArgs.Empty);
            WebView vista = Campo<WebView>(form, "wvEmbed");
            string inicio = "https://" + marca + ".example/inicio";
            Esperar(() => vista.Url == inicio);

            string otra = "https://otra-" + marca + ".example/";
            Func<DataTable> bitacora = () => SqlHelper.ExecuteDatatable("SELECT URL, Resultado FROM BitacoraNavegacion_ENC WHERE UserName = @u",
                GLOBAL.CONFIG.SystemConnectionString, new SqlParameter("@u", marca));
            List<string> mensajes = ModalDialogs.Answer(() =>
            {
                vista.LoadUrl(otra);
                Esperar(() => bitacora().Rows.Count > 0);
                Stopwatch reloj = Stopwatch.StartNew();
                while (reloj.ElapsedMilliseconds < 1000) { Application.DoEvents(); Thread.Sleep(20); }
            });

            Assert.Equal(inicio, vista.Url);
            Assert.Contains("No cuentas con permiso a esta dirección.", mensajes);
            Assert.Equal(otra, bitacora().Rows[0]["URL"]);
            Assert.Equal("ERROR DE PERMISO USER", bitacora().Rows[0]["Resultado"]);
        }

        [Fact]
        public void PDF_del_catalogo_se_descarga_y_se_envia_por_correo_a_los_destinatarios_de_DownloadTaskForm()
        {
            int fiel = new CLS_FielTemporal_Navegador_DAL().Insert(new CLS_FielTemporal_Navegador_Info { Tipo = "SAT", RFC = "EKU9003173C9", ClavePrivada = Funciones.Codifica_("clave") });
            limpiar.Add(() => Borrar("FielTemporal_Navegador", "NUM_DOC = @v", fiel));
            Entrar("N");
            string pdf = Path.Combine(Path.GetTempPath(), marca + ".pdf");
            File.WriteAllText(pdf, "documento");
            limpiar.Add(() => File.Delete(pdf));
            int url = Url(marca, "SAT", new Uri(pdf).AbsoluteUri);
            BrowserForm2 form = Abrir(CLS_Enums_Info.TypeBrowser.SAT_INTERNET);
            string descargado = Path.Combine(Campo<CLS_WebBrowserBase>(form, "browserBase").TempDownload, marca + ".pdf");
            limpiar.Add(() => File.Delete(descargado));
            Campo<LookUpEdit>(form, "leTipoCredito").EditValue = url;

            TcpListener sink = new TcpListener(IPAddress.Loopback, 2525);
            sink.Start();
            limpiar.Add(sink.Stop);
            Task<string> correo = Task.Run(() => SmtpSink.RecibirUnCorreo(sink));
            Action ingresar = () =>
            {
                Llamar(form, "btnLoadURL_Click", form, EventArgs.Empty);
                Stopwatch reloj = Stopwatch.StartNew();
                while (!correo.IsCompleted && reloj.ElapsedMilliseconds < 3000) { Application.DoEvents(); Thread.Sleep(20); }
            };

            // Closing DownloadTaskForm without sending cancels the download.
            ModalDialogs.Answer(ingresar, DialogResult.Cancel);
            Assert.False(File.Exists(descargado) || correo.IsCompleted);

            List<string> mensajes = ModalDialogs.Answer(ingresar, DialogResult.OK, dialogo =>
            {
                // Two recipients: the vendor user "Administrador" and an address typed in.
                Campo<TokenEdit>(dialogo, "tokenEditCorreoPara").Text = "Administrador;otro-" + marca + "@localhost";
                Campo<TextEdit>(dialogo, "txtCorreoAsunto").Text = "Asunto " + marca;
                Llamar(dialogo, "ItemTabActionClickEventEventHandler", null, null);
            });

            Assert.Contains("Proceso Finalizado!", mensajes);
            Assert.True(correo.Wait(10000));
            Assert.Contains("To: admin@localhost, otro-" + marca + "@localhost", correo.Result);
            Assert.Contains("Asunto " + marca, correo.Result);
            Assert.Contains("name=" + marca + ".pdf", correo.Result);
        }

        public void Dispose()
        {
            foreach (Action accion in limpiar) accion();
            GLOBAL.gUsuario = anterior;
            Borrar("BitacoraNavegacion", "UserName = @v", marca);
            Borrar("URLPermisosNavegador", "idUsuario = @v", usuario);
            Borrar("PermisosNavegador", "Clave = @v", marca);
        }
    }
}
