// A stand-in for SQL Server, for running the program here: listens on 127.0.0.1 for TDS clients and runs their SQL on SQLite.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 1433;
            string data = null, schema = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else if (args[i] == "--schema" && i + 1 < args.Length) schema = Path.GetFullPath(args[++i]);
                else if (args[i] == "--trace") Engine.Trace = true;
                else if (!args[i].StartsWith("--") && data == null) data = args[i];
                else
                {
                    Console.Error.WriteLine("usage: SqlServerStandIn [--port 1433] [--data <dir> | <dir>] [--schema <file.sql>] [--trace]");
                    return 2;
                }
            }
            data = Path.GetFullPath(data ?? Path.Combine(AppContext.BaseDirectory, "data"));
            Directory.CreateDirectory(data);
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            int spid = 50;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new TdsSession(client, new Engine(data, schema), (ushort)Interlocked.Increment(ref spid));
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
