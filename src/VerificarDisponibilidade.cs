/*
 * Checks whether a web service host is reachable by opening a TCP connection to the host and port
 * taken from its URL, waiting at most a configured number of milliseconds, and reporting the
 * elapsed time through an out parameter. The static method parses the address, starts an
 * asynchronous connect with an empty callback, and closes the client on every path.
 */
using System;
using System.Net.Sockets;
using System.Diagnostics;
using System.Configuration;
namespace OblaLia.Library
{
    public class VerificarDisponibilidade
    {
        internal static bool VerificarDisponibilidadeViaSocket(string acesso, string nomeMetodo, out double tempoResposta)
        {
            TcpClient client = new TcpClient();
            Stopwatch sw = Stopwatch.StartNew();
            tempoResposta = 0;
            
            try
            {
                // A non-numeric TimeoutWebServiceZaldenex setting makes this throw, which the
                // final catch turns into false.
                int TimeOutMillisecs = Convert.ToInt32(ConfigurationManager.AppSettings["TimeoutWebServiceZaldenex"]);
                string[] acessos = acesso.Split('/');
                string ip = acessos[2];
                string porta = "80"; //Default
                if (ip.Contains(":")) //Tem informaçao de porta no WS
                {
                    string[] enderecoCompleto = ip.Split(':');
                    if (enderecoCompleto.Length > 1)
                    {
                        ip = enderecoCompleto[0];
                        porta = enderecoCompleto[1];
                    }
                }
                
                // Restarting the stopwatch keeps setting lookup and parsing out of the measured
                // response time.
                sw.Reset();
                sw.Start();
                IAsyncResult result = client.BeginConnect(ip, Convert.ToInt32(porta), TCP_Connected, null);
                result.AsyncWaitHandle.WaitOne(TimeOutMillisecs, false);
                // Both branches report the elapsed milliseconds; only whether the connect finished
                // before the wait ended decides the result.
                if (result.IsCompleted) // it completed in time
                {
                    sw.Stop();
                    tempoResposta = sw.ElapsedMilliseconds;
                    return true;
                }
                else // it didn't complete in time
                {
                    sw.Stop();
                    tempoResposta = sw.ElapsedMilliseconds;
                    return false;
                }
            }
            catch (ArgumentNullException)
            {
                // On any exception tempoResposta keeps its initial 0.
                return false;
            }
            catch (System.Net.WebException)
            {
                return false;
            }
            catch (SocketException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                client.Close();
            }
        }
        /// <summary>
        /// Passed to BeginConnect as the completion callback; the outcome is read from the returned
        /// IAsyncResult instead.
        /// </summary>
        internal static void TCP_Connected(IAsyncResult result)
        {
            // We could do something here, but it's not necessary.
        }
    }
}
