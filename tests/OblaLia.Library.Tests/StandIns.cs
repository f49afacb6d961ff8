using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OblaLia.Library.Tests
{
    /// <summary>Starts the stand-ins of stubs/ with mono on the loopback ports that App.config names, and stops them.</summary>
    public sealed class StandIns : IDisposable
    {
        private Process _sqlServer;

        public StandIns()
        {
            IniciarSqlServer();
        }

        public static int PortaSqlServer
        {
            get { return int.Parse(new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["ITLConnectionString"]).DataSource.Split(',')[1]); }
        }

        public void IniciarSqlServer()
        {
            _sqlServer = Iniciar("SqlServerStandIn.exe", PortaSqlServer.ToString(), PortaSqlServer);
        }

        public void PararSqlServer()
        {
            Parar(_sqlServer);
            SqlConnection.ClearAllPools();
        }

        public void Dispose()
        {
            Parar(_sqlServer);
        }

        private static Process Iniciar(string programa, string argumentos, int porta)
        {
            var inicio = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, programa) + "\" " + argumentos)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            Process processo = Process.Start(inicio);
            for (int tentativa = 0; tentativa < 200; tentativa++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", porta))
                    {
                        return processo;
                    }
                }
                catch (SocketException)
                {
                    if (processo.HasExited)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                }
            }
            Parar(processo);
            throw new InvalidOperationException(programa + " did not start on port " + porta);
        }

        private static void Parar(Process processo)
        {
            if (processo != null && !processo.HasExited)
            {
                processo.Kill();
                processo.WaitForExit();
            }
        }
    }

    [CollectionDefinition("StandIns")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
