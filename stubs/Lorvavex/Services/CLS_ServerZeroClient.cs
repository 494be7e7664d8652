// Stand-in for the vendor's Server0 client (the vendor's Server0 is not available here): a plain
// TCP client to the address and port its caller passes. One text line per message, fields split
// by '|': it sends "CLIENT|id|module|name|description" on connecting and
// "RESPONSE|request id|True/False|description" for each answer; it reads
// "REQUEST|request id|ProcessInfo/Starts/Closing/Trace" and raises OnResquest for each.
namespace LORVAVEX.PROCNASA.BusinessLayer
{
    using System;
    using System.IO;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;

    public class CLS_ServerZeroClient
    {
        public enum eRequestType
        {
            ProcessInfo,
            Starts,
            Closing,
            Trace
        }

        public class Client_Info
        {
            public string Id { get; set; }
            public string Module { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
        }

        public class Request
        {
            public string Id { get; set; }
            public eRequestType ResquestType { get; set; }
        }

        public class Response
        {
            public Response(string id)
            {
                Id = id;
            }

            public string Id { get; private set; }
            public bool OK { get; set; }
            public string Description { get; set; }
        }

        public class ConnectionStatus
        {
            public bool IsConnected { get; set; }
        }

        public delegate void ServerZeroRequestHandler(CLS_ServerZeroClient sender, Request request);

        public event ServerZeroRequestHandler OnResquest;

        private readonly Client_Info _info;
        private TcpClient _client;
        private StreamWriter _writer;

        public CLS_ServerZeroClient(Client_Info info)
        {
            _info = info;
        }

        public void Connect(string address, int port, int timeout)
        {
            _client = new TcpClient();
            IAsyncResult connecting = _client.BeginConnect(address, port, null, null);
            if (!connecting.AsyncWaitHandle.WaitOne(timeout))
            {
                _client.Close();
                throw new SocketException((int)SocketError.TimedOut);
            }
            _client.EndConnect(connecting);
            NetworkStream stream = _client.GetStream();
            _writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            Send("CLIENT", _info.Id, _info.Module, _info.Name, _info.Description);
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            new Thread(() => Read(reader)) { IsBackground = true }.Start();
        }

        public void Disconnect()
        {
            if (_client != null)
            {
                _client.Close();
                _client = null;
            }
        }

        public void SendResponse(Response response)
        {
            Send("RESPONSE", response.Id, response.OK.ToString(), response.Description);
        }

        private void Send(params string[] fields)
        {
            lock (this)
            {
                _writer.WriteLine(string.Join("|", Array.ConvertAll(fields, f => (f ?? string.Empty).Replace("|", " ").Replace("\n", " "))));
            }
        }

        private void Read(StreamReader reader)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] fields = line.Split('|');
                    eRequestType type;
                    if (fields.Length == 3 && fields[0] == "REQUEST" && Enum.TryParse(fields[2], out type) && OnResquest != null)
                    {
                        OnResquest(this, new Request { Id = fields[1], ResquestType = type });
                    }
                }
            }
            catch (Exception)
            {
                // La conexión se cerró.
            }
        }
    }
}
