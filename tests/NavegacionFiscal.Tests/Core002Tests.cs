using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EO.WebBrowser;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.BusinessLayer;
using LORVAVEX.EVRERA.Classes;
using LORVAVEX.EVRERA.DataAccess;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.BusinessLayer.Procesos;
using NavegacionFiscalCore.EntityObjecs;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalCore.Classes;
using Xunit;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// Issue 10: the background callback and the mail of CLS_DownloadFile_BAL.
    /// </summary>
    [Collection("Database")]
    public class Core002Tests
    {
        private readonly string marca = "i10-" + Guid.NewGuid().ToString("N").Substring(0, 10);

        private static string Conexion => GLOBAL.CONFIG.SystemConnectionString;

        private static void Borrar(string book, string condicion, object valor)
        {
            string tabla = new CLS_MAESTRA { ConnectionString = Conexion }.GetHeaderTableName(book);
            SqlHelper.ExecuteNonQuery("DELETE FROM " + tabla + " WHERE " + condicion, Conexion, new SqlParameter("@v", valor));
        }

        [Fact]
        public void BackgroundCallBack_corre_su_hilo_y_entrega_FireEvent_a_GralCallBack()
        {
            CLS_BackgroundCallBack callBack = new CLS_BackgroundCallBack();
            CLS_BackgroundResponseInfo recibido = null;
            int hiloPrueba = Thread.CurrentThread.ManagedThreadId, hiloTarea = 0;
            ManualResetEventSlim llego = new ManualResetEventSlim();
            callBack.GralCallBack += (s, e) => { recibido = e.Response; llego.Set(); };

            callBack.RunMethod(new Thread(() =>
            {
                hiloTarea = Thread.CurrentThread.ManagedThreadId;
                callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "BARSTATUS", StrValue = marca });
            }));

            Assert.True(llego.Wait(5000));
            Assert.NotEqual(hiloPrueba, hiloTarea);
            Assert.Equal("BARSTATUS", recibido.StepCustom);
            Assert.Equal(marca, recibido.StrValue);
        }

        [Fact]
        public void DownloadFile_SendMail_envia_el_documento_al_SMTP_local()
        {
            // The sample client settings send mail to 127.0.0.1:2525 (lorvavex-sample.sql).
            TcpListener sink = new TcpListener(IPAddress.Loopback, 2525);
            sink.Start();
            Task<string> mensaje = Task.Run(() => RecibirUnCorreo(sink));
            string archivo = Path.Combine(Path.GetTempPath(), marca + "-opinion.pdf");
            File.WriteAllText(archivo, "documento");
            try
            {
                bool resultado = false;
                new CLS_DownloadFile_BAL().SendMail(CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales, archivo, CLS_Enums_Info.DeleteDocument.No, ref resultado);

                Assert.True(resultado);
                Assert.True(mensaje.Wait(10000));
                Assert.Contains(marca + "-opinion.pdf", mensaje.Result);
                Assert.True(File.Exists(archivo));
            }
            finally
            {
                sink.Stop();
                File.Delete(archivo);
            }
        }

        /// <summary>A one-message SMTP sink: answers each command and returns what DATA carried.</summary>
        internal static string RecibirUnCorreo(TcpListener sink)
        {
            using (TcpClient cliente = sink.AcceptTcpClient())
            using (NetworkStream red = cliente.GetStream())
            using (StreamReader entrada = new StreamReader(red, Encoding.ASCII))
            using (StreamWriter salida = new StreamWriter(red, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                StringBuilder datos = new StringBuilder();
                salida.WriteLine("220 localhost");
                string linea;
                while ((linea = entrada.ReadLine()) != null)
                {
                    string orden = linea.ToUpperInvariant();
                    if (orden.StartsWith("DATA"))
                    {
                        salida.WriteLine("354 fin con .");
                        while ((linea = entrada.ReadLine()) != null && linea != ".")
                            datos.AppendLine(linea);
                        salida.WriteLine("250 OK");
                    }
                    else if (orden.StartsWith("QUIT"))
                    {
                        salida.WriteLine("221 adios");
                        break;
                    }
                    else
                        salida.WriteLine("250 OK");
                }
                return datos.ToString();
            }
        }
    }
}
