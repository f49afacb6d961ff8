/*
 * Runs two helper executables under mono as child processes for a test collection. One listens on
 * the SQL port taken from the ITLConnectionString setting, the other on the port and application
 * path of the "Principal" access link, and both are killed on dispose. The constructor first puts
 * back ConfigurationManager's configuration system after a web service proxy has been created, and
 * only then reads the ports and starts the processes. Each start blocks until a TCP connection to
 * the loopback port succeeds. Tests can stop and restart either process through the public
 * methods; the assembly runs tests one at a time, so no two tests use these processes at once.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OblaLia.Library.Tests
{
    /// <summary>Starts the stand-ins of stubs/ with mono on the loopback ports that App.config names, and stops them.</summary>
    public sealed class StandIns : IDisposable
    {
        /// <summary>
        /// Parar ignores null and already-exited processes, so stopping twice, or disposing after a
        /// stop, does nothing further.
        /// </summary>
        private Process _sqlServer;
        private Process _webServicePortal;

        public StandIns()
        {
            // Runs before both starts because the port getters read AppSettings, which after
            // System.Web's swap would no longer come from the test's App.config.
            ManterConfiguracaoDoTeste();
            IniciarSqlServer();
            IniciarWebServicePortal();
        }

        /// <summary>The base address and application of the access link "Principal" in App.config.</summary>
        public static Uri EnderecoPrincipal
        {
            get
            {
                var link = new DbConnectionStringBuilder { ConnectionString = ConfigurationManager.AppSettings["AcessoLinkServico:Principal"] };
                return new Uri(new Uri((string)link["Endereco"]), (string)link["Aplicacao"] + "/" + (string)link["Servico"]);
            }
        }

        public static int PortaSqlServer
        {
            get { return int.Parse(new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["ITLConnectionString"]).DataSource.Split(',')[1]); }
        }

        /// <summary>
        /// Under Mono, in xunit's AppDomain (which has no entry assembly), the first web service proxy makes System.Web
        /// swap ConfigurationManager's configuration system for its own, which does not read the test's App.config
        /// (a program with its own config file is not affected). Put the original system back once System.Web is set up.
        /// </summary>
        private static void ManterConfiguracaoDoTeste()
        {
            FieldInfo campo = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // If the private field is absent, original stays null and the restore below is
            // skipped.
            object original = campo == null ? null : campo.GetValue(null);
            // Creating and disposing a proxy triggers the swap here, at a known point, so it can
            // be undone at once.
            new OblaLia.Library.ZaldenexWebService.WebServicePortal().Dispose();
            if (original != null)
            {
                typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { original });
            }
        }

        public void IniciarSqlServer()
        {
            _sqlServer = Iniciar("SqlServerStandIn.exe", PortaSqlServer.ToString(), PortaSqlServer);
            // Pooled connections may still point at a killed earlier process, so clearing the
            // pools forces new connections.
            SqlConnection.ClearAllPools();
        }

        public void IniciarWebServicePortal()
        {
            // With the example above the arguments are "8080 app", since Segments[1] is "app/"
            // before trimming.
            _webServicePortal = Iniciar("ZaldenexWebServiceStandIn.exe", EnderecoPrincipal.Port + " " + EnderecoPrincipal.Segments[1].Trim('/'), EnderecoPrincipal.Port);
        }

        public void PararWebServicePortal()
        {
            Parar(_webServicePortal);
        }

        public void PararSqlServer()
        {
            Parar(_sqlServer);
            SqlConnection.ClearAllPools();
        }

        public void Dispose()
        {
            Parar(_webServicePortal);
            Parar(_sqlServer);
        }

        private static Process Iniciar(string programa, string argumentos, int porta)
        {
            // The path is quoted so a base directory with spaces stays one argument.
            var inicio = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, programa) + "\" " + argumentos) { UseShellExecute = false };
            Process processo = Process.Start(inicio);
            // Up to 200 attempts 100 ms apart, about 20 seconds plus connect time, before giving
            // up.
            for (int tentativa = 0; tentativa < 200; tentativa++)
            {
                try
                {
                    // The connection is closed at once; it only proves that something listens on
                    // the port.
                    using (new TcpClient("127.0.0.1", porta))
                    {
                        return processo;
                    }
                }
                catch (SocketException)
                {
                    // Stops waiting early when the process has already exited.
                    if (processo.HasExited)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                }
            }
            // Kills a process that is still running but never listened, so it does not outlive the
            // failed start.
            Parar(processo);
            throw new InvalidOperationException(programa + " did not start on port " + porta);
        }

        private static void Parar(Process processo)
        {
            if (processo != null && !processo.HasExited)
            {
                processo.Kill();
                // Waiting makes sure the process has ended before the caller goes on, for example
                // before a restart on the same port.
                processo.WaitForExit();
            }
        }
    }

    /// <summary>
    /// Test classes marked [Collection("StandIns")] share one StandIns instance, created before
    /// their first test and disposed after their last.
    /// </summary>
    [CollectionDefinition("StandIns")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
