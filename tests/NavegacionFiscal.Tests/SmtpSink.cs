using System.IO;
using System.Net.Sockets;
using System.Text;

namespace NavegacionFiscal.Tests
{
    /// <summary>The mail tests' SMTP server on 127.0.0.1:2525, the port of the sample client settings.</summary>
    internal static class SmtpSink
    {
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
