/*
 * Writes web service call records to a SQL Server table through a stored procedure, and deletes
 * old records or just their XML by a cutoff date. The public Write and GravarLog overloads all
 * funnel into WebServiceLogProcessamento, filling any field they don't take with Guid.Empty, zero
 * or an empty string. That method trims the return description and URL to 255 characters and falls
 * back to the machine name for the station. It then opens a connection from Database.ITLConnection
 * and runs the add procedure. Each public method opens and disposes its own connection, and a
 * failure to open is wrapped in DatabaseConnectionException. ObterDataParaExclusao returns the
 * oldest request time stored in the log table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;

namespace OblaLia.Library.Log
{
    /// <summary>
    /// Objeto que monta o log do webservice.
    /// </summary>
    public class WebServiceLog
    {
        /// <summary>
        /// Método contendo a montagem do log do webservice.
        /// </summary>
        public static void Write(
            Guid acessoLinkId,
            string metodoWeb,
            DateTime solicitacaoDataHora,
            DateTime respostaDataHora,
            double tempoTotal,
            int retornoCodigo,
            string retornoDescricao)
        {
            #region -> Grava o Log

            // Internal and web service times go through as 0, sizes as 0 and the text fields as
            // empty strings, so the station name later becomes the machine name.
            WebServiceLogProcessamento(
                acessoLinkId,
                metodoWeb,
                solicitacaoDataHora,
                respostaDataHora,
                default(double),
                default(double),
                tempoTotal,
                retornoCodigo,
                retornoDescricao,
                string.Empty,
                string.Empty,
                string.Empty,
                default(int),
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                default(int),
                default(int),
                default(int));

            #endregion
        }

        /// <summary>
        /// Método contendo a montagem do log do webservice, mas, incluindo a medição dos
        /// tempos de processamento dos métodos do Webservice.
        /// </summary>
        public static void Write(
            string metodoWeb,
            DateTime solicitacaoDataHora,
            DateTime respostaDataHora,
            double tempoProcInterno,
            double tempoProcWebService,
            double tempoTotal,
            int retornoCodigo,
            string retornoDescricao)
        {
            #region -> Grava o Log

            // Unlike the first Write, this keeps the measured internal and web service times but
            // has no link id, so Guid.Empty is stored as @AcessoLinkId.
            WebServiceLogProcessamento(
                Guid.Empty,
                metodoWeb,
                solicitacaoDataHora,
                respostaDataHora,
                tempoProcInterno,
                tempoProcWebService,
                tempoTotal,
                retornoCodigo,
                retornoDescricao,
                string.Empty,
                string.Empty,
                string.Empty,
                default(int),
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                default(int),
                default(int),
                default(int));

            #endregion
        }

        /// <summary>
        /// Método contendo a montagem do log do webservice no caso do SIVWin.
        /// </summary>
        public static void GravarLog(
            Guid acessoLinkId,
            string metodoWeb,
            DateTime solicitacaoDataHora,
            DateTime respostaDataHora,
            double tempoProcInterno,
            double tempoProcWebService,
            double tempoTotal,
            int retornoCodigo,
            string retornoDescricao,
            string estacaoNome,
            string versaoAplicacao,
            string versaoBanco,
            int severidade,
            string solicitacao,
            string urlAcesso,
            string xmlCabecalho,
            string xmlSolicitacao,
            string xmlResposta,
            int tamanhoXmlCabecalho,
            int tamanhoXmlSolicitacao,
            int tamanhoXmlResposta)
        {
            #region -> Grava o Log

            // Every argument is forwarded unchanged; only the description, URL and station name
            // get adjusted in the processing step.
            WebServiceLogProcessamento(
                acessoLinkId,
                metodoWeb,
                solicitacaoDataHora,
                respostaDataHora,
                tempoProcInterno,
                tempoProcWebService,
                tempoTotal,
                retornoCodigo,
                retornoDescricao,
                estacaoNome,
                versaoAplicacao,
                versaoBanco,
                severidade,
                solicitacao,
                urlAcesso,
                xmlCabecalho,
                xmlSolicitacao,
                xmlResposta,
                tamanhoXmlCabecalho,
                tamanhoXmlSolicitacao,
                tamanhoXmlResposta);

            #endregion
        }

        /// <summary>
        /// Método contendo a montagem do log do webservice no caso do SIVWin.
        /// </summary>
        public static void GravarLog(
            string metodoWeb,
            DateTime solicitacaoDataHora,
            DateTime respostaDataHora,
            double tempoProcInterno,
            double tempoProcWebService,
            double tempoTotal,
            int retornoCodigo,
            string retornoDescricao,
            string estacaoNome,
            string versaoAplicacao,
            string versaoBanco,
            int severidade,
            string solicitacao,
            string urlAcesso,
            string xmlCabecalho,
            string xmlSolicitacao,
            string xmlResposta,
            int tamanhoXmlCabecalho,
            int tamanhoXmlSolicitacao,
            int tamanhoXmlResposta)
        {
            #region -> Grava o Log

            // Behaves like the GravarLog above except that the link id is always Guid.Empty.
            WebServiceLogProcessamento(
                Guid.Empty,
                metodoWeb,
                solicitacaoDataHora,
                respostaDataHora,
                tempoProcInterno,
                tempoProcWebService,
                tempoTotal,
                retornoCodigo,
                retornoDescricao,
                estacaoNome,
                versaoAplicacao,
                versaoBanco,
                severidade,
                solicitacao,
                urlAcesso,
                xmlCabecalho,
                xmlSolicitacao,
                xmlResposta,
                tamanhoXmlCabecalho,
                tamanhoXmlSolicitacao,
                tamanhoXmlResposta);

            #endregion
        }

        /// <summary>
        /// Procedimento de criação do Log do Webservice.
        /// </summary>
        private static void WebServiceLogProcessamento(
            Guid acessoLinkId,
            string metodoWeb,
            DateTime solicitacaoDataHora,
            DateTime respostaDataHora,
            double tempoProcInterno,
            double tempoProcWebService,
            double tempoTotal,
            int retornoCodigo,
            string retornoDescricao,
            string estacaoNome,
            string versaoAplicacao,
            string versaoBanco,
            int severidade,
            string solicitacao,
            string urlAcesso,
            string xmlCabecalho,
            string xmlSolicitacao,
            string xmlResposta,
            int tamanhoXmlCabecalho,
            int tamanhoXmlSolicitacao,
            int tamanhoXmlResposta)
        {
            #region -> Acerta os campos que não atendem ao seu tamanho máximo

            // Replacing null with an empty string keeps the Length check below from throwing a
            // NullReferenceException.
            if (retornoDescricao == null)
            {
                retornoDescricao = string.Empty;
            }

            if (retornoDescricao.Length > 255)
            {
                // Keeps characters 0 to 254, so a 300-character description is sent with its last
                // 45 characters dropped.
                retornoDescricao = retornoDescricao.Substring(0, 255);
            }

            if (urlAcesso == null)
            {
                urlAcesso = string.Empty;
            }

            // Same rule as the description: null was turned into an empty string above, and
            // anything over 255 characters is cut to the first 255.
            if (urlAcesso.Length > 255)
            {
                urlAcesso = urlAcesso.Substring(0, 255);
            }

            // Both Write overloads pass an empty string here, so their records always carry the
            // name of the machine running this code.
            if (string.IsNullOrEmpty(estacaoNome))
            {
                estacaoNome = Environment.MachineName;
            }

            #endregion

            #region -> Grava o Log

            // The connection string is resolved on each call, so a value assigned to
            // Database.ITLConnection beforehand takes effect for this write.
            using (var cn = new SqlConnection(Database.ITLConnection))
            {
                try
                {
                    cn.Open();
                }
                catch (Exception ex)
                {
                    // Only failures to open are wrapped, with the connection and the original
                    // exception; errors raised by the command itself reach the caller unwrapped.
                    throw new DatabaseConnectionException(cn, ex);
                }
                using (var cm = cn.CreateCommand())
                {
                    cm.CommandType = CommandType.StoredProcedure;
                    // Runs as a stored procedure, so the parameter names below must match the
                    // procedure's own.
                    cm.CommandText = "SivWin_WebServiceLog_Add";

                    // AddWithValue infers each SQL type from the C# value, so the Guid, DateTime,
                    // double, int and string arguments decide the parameter types.
                    cm.Parameters.AddWithValue("@AcessoLinkId", acessoLinkId);
                    cm.Parameters.AddWithValue("@MetodoWeb", metodoWeb);
                    cm.Parameters.AddWithValue("@SolicitacaoDataHora", solicitacaoDataHora);
                    cm.Parameters.AddWithValue("@RespostaDataHora", respostaDataHora);
                    // Web service time is added before internal time, the reverse of the argument
                    // order; SqlClient binds stored procedure parameters by name, so this order
                    // has no effect.
                    cm.Parameters.AddWithValue("@TempoProcWebService", tempoProcWebService);
                    cm.Parameters.AddWithValue("@TempoProcInterno", tempoProcInterno);
                    cm.Parameters.AddWithValue("@TempoTotal", tempoTotal);
                    cm.Parameters.AddWithValue("@RetornoCodigo", retornoCodigo);
                    cm.Parameters.AddWithValue("@RetornoDescricao", retornoDescricao);
                    cm.Parameters.AddWithValue("@EstacaoNome", estacaoNome);
                    cm.Parameters.AddWithValue("@VersaoAplicacao", versaoAplicacao);
                    cm.Parameters.AddWithValue("@VersaoBanco", versaoBanco);
                    cm.Parameters.AddWithValue("@Severidade", severidade);
                    cm.Parameters.AddWithValue("@solicitacao", solicitacao);
                    cm.Parameters.AddWithValue("@UrlAcesso", urlAcesso);
                    cm.Parameters.AddWithValue("@XmlCabecalho", xmlCabecalho);
                    cm.Parameters.AddWithValue("@XmlSolicitacao", xmlSolicitacao);
                    cm.Parameters.AddWithValue("@XmlResposta", xmlResposta);
                    cm.Parameters.AddWithValue("@TamanhoXmlCabecalho", tamanhoXmlCabecalho);
                    cm.Parameters.AddWithValue("@TamanhoXmlSolicitacao", tamanhoXmlSolicitacao);
                    cm.Parameters.AddWithValue("@TamanhoXmlResposta", tamanhoXmlResposta);

                    // No result is read back; once the procedure finishes, the using blocks
                    // dispose the command and the connection even if it throws.
                    cm.ExecuteNonQuery();
                }
            }

            #endregion
        }

        /// <summary>
        /// Executa o procedimento que deverá excluir os logs com base na data informado.
        /// </summary>
        public static void WebServiceLogExclusao(DateTime dataHora)
        {
            #region -> Exclui o Log pela data

            // Opens its own connection in the same way as the write path, with the same wrapping
            // of open failures.
            using (var cn = new SqlConnection(Database.ITLConnection))
            {
                try
                {
                    cn.Open();
                }
                catch (Exception ex)
                {
                    throw new DatabaseConnectionException(cn, ex);
                }
                using (var cm = cn.CreateCommand())
                {
                    cm.CommandType = CommandType.StoredProcedure;
                    // A single date parameter is passed to the delete procedure, which decides
                    // which rows fall before or after it.
                    cm.CommandText = "SivWin_WebServiceLog_Delete";

                    // The "s" format yields a sortable string shaped like yyyy-MM-ddTHH:mm:ss,
                    // with no fractional seconds and no offset, and the Kind of dataHora is not
                    // converted first.
                    cm.Parameters.AddWithValue("@DataHora", dataHora.ToString("s"));

                    cm.ExecuteNonQuery();
                }
            }

            #endregion
        }

        /// <summary>
        /// Executa o procedimento que deverá excluir os XMLs dos logs com base na data informado.
        /// </summary>
        public static void WebServiceLogXmlsExclusao(DateTime dataHora)
        {
            #region -> Exclui os XMLs do Log pela data

            using (var cn = new SqlConnection(Database.ITLConnection))
            {
                try
                {
                    cn.Open();
                }
                catch (Exception ex)
                {
                    throw new DatabaseConnectionException(cn, ex);
                }
                using (var cm = cn.CreateCommand())
                {
                    cm.CommandType = CommandType.StoredProcedure;
                    // Sent to a separate procedure from the full delete, so the records can
                    // outlive their XML payloads.
                    cm.CommandText = "SivWin_WebServiceLog_DeleteXmls";

                    // Formatted the same way as in WebServiceLogExclusao, so both procedures
                    // receive an identical cutoff string for the same DateTime.
                    cm.Parameters.AddWithValue("@DataHora", dataHora.ToString("s"));

                    cm.ExecuteNonQuery();
                }
            }

            #endregion
        }

        /// <summary>
        /// Obtém a menor data gravada no log de webservice.
        /// </summary>
        public DateTime ObterDataParaExclusao()
        {
            // If the table has no rows the read loop never runs, and this empty SmartDate is what
            // gets converted and returned.
            var solicitacaoDataHora = new SmartDate();
            using (var cn = new SqlConnection(Database.ITLConnection))
            {
                try
                {
                    cn.Open();
                }
                catch (Exception ex)
                {
                    throw new DatabaseConnectionException(cn, ex);
                }
                using (var cm = cn.CreateCommand())
                {
                    cm.CommandType = CommandType.Text;
                    // Ascending order with TOP(1) gives the single oldest SolicitacaoDataHora, so
                    // the loop below runs at most once.
                    cm.CommandText = "SELECT TOP(1) SolicitacaoDataHora FROM SivWin_WebServiceLog ORDER BY SolicitacaoDataHora ASC";
                    cm.ExecuteNonQuery();
                    // SafeDataReader wraps the reader so a NULL column comes back as an empty
                    // value instead of throwing.
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        while (dr.Read())
                        {
                            // Read as local time; a NULL value becomes an empty SmartDate that
                            // keeps the current EmptyIsMin setting.
                            solicitacaoDataHora = dr.GetSmartDate("SolicitacaoDataHora", solicitacaoDataHora.EmptyIsMin, DateTimeKind.Local);
                        }
                    }
                }
            }
            // Date turns the SmartDate into the plain DateTime handed to the caller.
            return solicitacaoDataHora.Date;
        }
    }
}
