// Stand-in for SQL Server, which can't be had on these machines: a TDS listener on 127.0.0.1 that keeps
// its database in a SQLite file (through Mono.Data.Sqlite) and runs only the statements that 002's
// SqlDateConverter sends. Usage: Privobex.Stubs.SqlServer.exe <port, or 0 for a free one> <database file>
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Privobex.Stubs.SqlServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 2 || !int.TryParse(args[0], out port))
            {
                Console.WriteLine("Usage: {0} <port> <SQLite database file>", typeof(Program).Assembly.GetName().Name);
                return 1;
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:{0}", ((IPEndPoint)listener.LocalEndpoint).Port);

            while (true)
            {
                var client = listener.AcceptTcpClient();
                var thread = new Thread(() =>
                {
                    try
                    {
                        using (client)
                        using (var runner = new StatementRunner(args[1]))
                        {
                            new TdsSession(client.GetStream(), runner).Run();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The connection ends; an open transaction was rolled back as the runner was disposed.
                        Console.Error.WriteLine(ex.Message);
                    }
                });
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }
}
