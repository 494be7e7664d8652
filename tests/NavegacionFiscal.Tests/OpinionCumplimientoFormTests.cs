using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.DataAccess;
using LORVAVEX.PROCNASA.BusinessLayer;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalWinForms.Forms.OpinionCumplimiento;
using Xunit;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// OpinionCumplimientoForm's Descargar and Enviar correo through its own handlers and
    /// CLS_DownloadFile_BAL (callback on the UI thread, message boxes answered by ModalDialogs).
    /// </summary>
    [Collection("Database")]
    public class OpinionCumplimientoFormTests
    {
        private readonly string marca = "doc-" + Guid.NewGuid().ToString("N").Substring(0, 10);

        private static object Campo(Form form, string nombre) =>
            form.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static void Llamar(Form form, string metodo, params object[] argumentos) =>
            form.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, argumentos);

        /// <summary>Runs the UI messages (the BAL's callbacks) until the condition holds or 20 s pass.</summary>
        private static void Esperar(Func<bool> condicion)
        {
            Stopwatch reloj = Stopwatch.StartNew();
            while (!condicion() && reloj.ElapsedMilliseconds < 20000)
                Application.DoEvents();
        }

        [Fact]
        public void Descargar_el_documento_elegido_termina_en_el_error_del_portal_mostrado_y_en_la_bitacora()
        {
            // As CLS_Execute opens it for DESCAREPCFDI EMITIDO EMITIDO.
            OpinionCumplimientoForm form = new OpinionCumplimientoForm { DocumentSAT = CLS_Enums_Info.DocumentSAT.Send, DeleteDocument = CLS_Enums_Info.DeleteDocument.SAT };
            string conexion = GLOBAL.CONFIG.SystemConnectionString;
            try
            {
                form.Show();
                ((Control)Campo(form, "buttonEditPath")).Text = Path.Combine(Path.GetTempPath(), marca) + "\\";
                DevExpress.XtraBars.BarItem descargar = (DevExpress.XtraBars.BarItem)Campo(form, "btnReadCDF");
                DevExpress.XtraEditors.ComboBoxEdit documento = (DevExpress.XtraEditors.ComboBoxEdit)Campo(form, "comboBoxDocSAT");

                // Each document of the list is the one downloaded and logged.
                foreach (var (elegido, proceso) in new[] {
                    ("Opinion de Cumplimiento de obligaciones Fiscales", CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType.OpinionCumplimiento),
                    ("Constancia de Situacion Fiscal", CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType.ConstanciaSituacionFiscal) })
                {
                    SqlHelper.ExecuteNonQuery("DELETE FROM BitacoraOpinionCumplimiento_ENC WHERE Observation LIKE @v", conexion, new SqlParameter("@v", "%" + marca + "%"));
                    documento.SelectedIndex = documento.Properties.Items.IndexOf(elegido);
                    List<string> mostrados = ModalDialogs.Answer(() =>
                    {
                        Llamar(form, "btnReadCDF_ItemClick", null, null);
                        Assert.False(descargar.Enabled);
                        Esperar(() => descargar.Enabled);
                    });

                    Assert.True(descargar.Enabled);
                    Assert.Contains("Error al descargar el documento: No es posible conectar con el portal del SAT.", mostrados);
                    object okEjecutado = SqlHelper.ExecuteScalar("SELECT OkExecuted + 0 FROM BitacoraOpinionCumplimiento_ENC WHERE Observation LIKE @v AND SyncProcess = @p",
                        conexion, new SqlParameter("@v", "%" + marca + "%"), new SqlParameter("@p", (int)proceso));
                    Assert.NotNull(okEjecutado);
                    Assert.Equal(0, Convert.ToInt32(okEjecutado));
                }
            }
            finally
            {
                form.Dispose();
                SqlHelper.ExecuteNonQuery("DELETE FROM BitacoraOpinionCumplimiento_ENC WHERE Observation LIKE @v", conexion, new SqlParameter("@v", "%" + marca + "%"));
            }
        }

        [Fact]
        public void Enviar_correo_manda_el_archivo_al_SMTP_local_y_lo_borra()
        {
            TcpListener sink = new TcpListener(IPAddress.Loopback, 2525);
            sink.Start();
            Task<string> mensaje = Task.Run(() => SmtpSink.RecibirUnCorreo(sink));
            string archivo = Path.Combine(Path.GetTempPath(), marca + "-constancia.pdf");
            File.WriteAllText(archivo, "documento");
            OpinionCumplimientoForm form = new OpinionCumplimientoForm();
            try
            {
                form.Show();
                // The path the BAL reports after a download (step UpdatePath).
                Llamar(form, "Callback", null, new CLS_BackgroundResponseInfo { StepCustom = PAL.DownloadFileConstants.DownloadFile_BAL_DownloadFile, StrValue = archivo });
                ((DevExpress.XtraEditors.CheckEdit)Campo(form, "chkDeleteFile")).Checked = true;
                // Subscribed after the form, so it sees the final step once the form has shown it.
                bool terminado = false;
                ((NavegacionFiscalCore.BusinessLayer.Procesos.CLS_DownloadFile_BAL)Campo(form, "BAL")).OnCallback +=
                    (s, e) => terminado |= e.StepCustom == PAL.DownloadFileConstants.DownloadFile_BAL_Finish;

                List<string> mostrados = ModalDialogs.Answer(() =>
                {
                    Llamar(form, "btnSendMail_ItemClick", null, null);
                    Esperar(() => terminado);
                });

                Assert.True(mensaje.Wait(10000));
                Assert.Contains(marca + "-constancia.pdf", mensaje.Result);
                Assert.False(File.Exists(archivo));
                Assert.Contains(PAL.DownloadFileConstants.DownloadFile_BAL_SendMail_Finish, mostrados);
            }
            finally
            {
                form.Dispose();
                sink.Stop();
                File.Delete(archivo);
            }
        }
    }
}
