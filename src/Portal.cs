/*
 * Wraps calls to the WebServicePortal SOAP proxy in static methods that choose which configured
 * ZALDENEX endpoint to call and turn transport failures into return codes. Most methods get the
 * endpoint list from ObterListaWebServicesOrdenado, which moves the caller's preferred
 * AcessoLinkId to the front and also overwrites the shared static id, URL and name. They then try
 * each entry that passes a socket availability check, usually log each attempt, and in most cases
 * stop at the first Sucesso code. A few methods skip the fallback loop and call a single endpoint:
 * one looked up by id, or the one held in the shared WebServiceUrl, which ConectarWebService fills
 * in and so must run first. Where a timeout is set, it is read from an AppSettings key on every
 * attempt.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Web.Services;
using System.Web;
using System.Reflection;
using System.Net;
using System.Threading;
using OblaLia.Library.Exceptions;
using OblaLia.Library.ZaldenexWebService;
using Acesso.Library.AcessosLinksServicos;
using OtimizaCoreSF;
using OblaLia.Library.Log;
using System.Net.Sockets;

namespace  OblaLia.Library
{
    public class Portal
    {
        /// <summary>
        /// Every member of the class is static, so an instance holds no state and the constructor
        /// does nothing.
        /// </summary>
        public Portal()
        {
        }

        /// <summary>
        /// Id of the access link last chosen by ConectarWebService() or
        /// ObterListaWebServicesOrdenado. It is Guid.Empty until one of them finds an entry. The
        /// public property reads and writes it directly and never triggers a lookup.
        /// </summary>
        private static Guid _webServiceAcessoLinkId = Guid.Empty;

        public static Guid WebServiceAcessoLinkId
        {
            get { return Portal._webServiceAcessoLinkId; }
            set { Portal._webServiceAcessoLinkId = value; }
        }

        /// <summary>
        /// Cached endpoint URL shared by every caller in the process. String.Empty means not loaded
        /// yet, which makes the WebServiceUrl getter run ConectarWebService(). Any call to
        /// ObterListaWebServicesOrdenado also replaces it with the preferred entry's URL, so its
        /// value depends on which lookup ran last.
        /// </summary>
        private static String _webServiceUrl = String.Empty;

        public static String WebServiceUrl
        {
            get 
            {
                // Lazy load: an empty value triggers the parameterless lookup, which takes the
                // first active ZALDENEX entry. If that lookup fails or finds nothing, it leaves
                // the field empty. The getter then returns String.Empty, and every later read
                // repeats the lookup.
                if (_webServiceUrl.Equals(String.Empty))
                {
                    ConectarWebService();
                }

                return _webServiceUrl; 
            }
            set 
            {
                // The setter only stores the value and never runs a lookup. Assigning String.Empty
                // makes the next read load the first active entry again.
                if (!_webServiceUrl.Equals(value))
                {
                    _webServiceUrl = value;
                }
            }
        }


        /// <summary>
        /// Backing field for AcessosLinksServicosZALDENEX, filled on the first read of the property
        /// from the out value of TryGetByAtivoProduto.
        /// </summary>
        private static AcessoLinkServicoViewListInfo _acessosLinksServicosZALDENEX = null;

        public static AcessoLinkServicoViewListInfo AcessosLinksServicosZALDENEX
        {
            // The Mensagem returned by TryGetByAtivoProduto is discarded, so a failed lookup is
            // not reported here. As long as the field stays null, each read repeats the lookup.
            get { if (_acessosLinksServicosZALDENEX == null) AcessoLinkServicoViewListInfo.TryGetByAtivoProduto(ProdutoEnum.ZALDENEX, out _acessosLinksServicosZALDENEX); return Portal._acessosLinksServicosZALDENEX; }
            set { Portal._acessosLinksServicosZALDENEX = value; }
        }


        /// <summary>
        /// Name of the chosen access link. Unlike the URL it has no lazy load: it stays
        /// String.Empty until ConectarWebService() or ObterListaWebServicesOrdenado runs.
        /// </summary>
        private static String _webServiceNome = String.Empty;

        public static String WebServiceNome
        {
            get 
            {
                return _webServiceNome; 
            }
            set
            {
                if (!_webServiceNome.Equals(value))
                {
                    _webServiceNome = value;
                }
            }
        }


        /// <summary>
        /// Loads the active ZALDENEX entries. When there is at least one, it copies the first
        /// entry's id, URL and name into the shared static fields and returns that entry. On a
        /// failed lookup or an empty list, it returns a fresh AcessoLinkServico.New() and leaves
        /// the static fields as they were, so WebServiceUrl stays empty in that case.
        /// </summary>
        public  static AcessoLinkServico ConectarWebService()
        {
            AcessoLinkServicoViewListInfo acessosLinksServicosZALDENEX;
            OtimizaCoreSF.Mensagem VMensagem = AcessoLinkServicoViewListInfo.TryGetByAtivoProduto(Acesso.Library.AcessosLinksServicos.ProdutoEnum.ZALDENEX, out acessosLinksServicosZALDENEX);

            // The || short-circuits, so Count is read only when the lookup succeeded; on failure
            // the out list is never touched.
            if (!VMensagem.Sucesso || acessosLinksServicosZALDENEX.Count == 0)
            {
                 return AcessoLinkServico.New();
            }
            else
            {
                // Pega o primeiro item da lista
                _webServiceAcessoLinkId = acessosLinksServicosZALDENEX[0].AcessoLinkId;
                // GetUrl builds the address from the entry's Servico and Aplicacao values. The Ws
                // methods below build each attempt's URL with the same call, so the static URL and
                // a per-attempt URL agree for the same entry.
                _webServiceUrl = acessosLinksServicosZALDENEX[0].ServiceEndPoint.GetUrl(acessosLinksServicosZALDENEX[0].Servico,acessosLinksServicosZALDENEX[0].Aplicacao);
                _webServiceNome = acessosLinksServicosZALDENEX[0].AcessoLinkNome;
                return acessosLinksServicosZALDENEX[0];
            }
        }

        /// <summary>
        /// Returns the entry whose AcessoLinkId equals the argument, or the first active entry when
        /// none matches, in the order produced by ObterListaWebServicesOrdenado. That helper also
        /// writes the chosen entry's id, URL and name into the static fields, and the
        /// Acessibilidade methods rely on this before they read WebServiceUrl. Unlike the
        /// parameterless overload, a failed lookup or an empty list throws here instead of
        /// returning New().
        /// </summary>
        public static AcessoLinkServico ConectarWebService(Guid acessoLinkId)
        {
            /* Retorna a lista ordenada por AcessoLink Principal */
            List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);
            // Default object, kept only when the ordered list has no items.
            AcessoLinkServico acessoLinkServicoRetornar = AcessoLinkServico.New();

            if (acessosLinksServicosZALDENEX.Count > 0)
            {
                // Pega o primeiro item da lista
                acessoLinkServicoRetornar = acessosLinksServicosZALDENEX[0];
            }

            return acessoLinkServicoRetornar;
        }

        /// <summary>
        /// Fetches the active ZALDENEX entries and returns them as a new list with the preferred
        /// entry first; the other entries keep their fetched order. Example: entries [A, B, C] with
        /// acessoLinkId equal to B's id give [B, A, C]. An id that matches none gives [A, B, C],
        /// and A is treated as preferred. The method also overwrites the static id, URL and name
        /// with the preferred entry, so every fallback call in this class resets the shared
        /// WebServiceUrl, even when a later entry is the one that answers.
        /// </summary>
        private static List<AcessoLinkServico> ObterListaWebServicesOrdenado(Guid acessoLinkId)
        {
            AcessoLinkServicoViewListInfo acessoLinkServicoLista;
            OtimizaCoreSF.Mensagem VMensagem = AcessoLinkServicoViewListInfo.TryGetByAtivoProduto(Acesso.Library.AcessosLinksServicos.ProdutoEnum.ZALDENEX, out acessoLinkServicoLista);

            // A failed lookup becomes an exception that carries the Mensagem's exception message
            // and has that exception attached as inner. Callers of the Ws methods therefore see
            // lookup failures as thrown exceptions, not as return codes.
            if (!VMensagem.Sucesso)
            {
                throw new Exception(VMensagem.Exception.Message,VMensagem.Exception);
            }
            else if (acessoLinkServicoLista.Count == 0)
            {
                // An empty result is also thrown, with the alert text formatted with the product
                // name. Because of this, the method never returns an empty list, and the loops
                // below always have at least one entry to consider.
                throw new Exception(String.Format(SIVWinMensagens.MensagemAlerta.AcessoLink_NenhumAcessoLinkEncontradoParaProduto,Acesso.Library.AcessosLinksServicos.ProdutoEnum.ZALDENEX.ToString()));
            }

            // A separate list is built so that the reordering below works on its own copy and not
            // on the fetched collection.
            List<AcessoLinkServico> acessoLinkServicoListaBackup = new List<AcessoLinkServico>();
            AcessoLinkServico acessoLinkServicoPrincipal = null;

            foreach (AcessoLinkServico acessoLinkServico in acessoLinkServicoLista)
            {
                // Every entry is copied into the new list. If several entries share the requested
                // id, the last one seen becomes the preferred entry, because the assignment is
                // repeated for each match.
                if (acessoLinkServico.AcessoLinkId == acessoLinkId)
                {
                    acessoLinkServicoPrincipal = acessoLinkServico;
                }
                acessoLinkServicoListaBackup.Add(acessoLinkServico);
            }

            // No entry matched: the first fetched entry is preferred and the order stays as
            // fetched.
            if (acessoLinkServicoPrincipal == null)
            {
                acessoLinkServicoPrincipal = acessoLinkServicoListaBackup[0];
            }
            else
            {
                // Remove followed by Insert at position 0 moves the match to the front. It is
                // tried first and appears once in the list, so a failing preferred entry is not
                // retried later in the same loop.
                acessoLinkServicoListaBackup.Remove(acessoLinkServicoPrincipal);
                acessoLinkServicoListaBackup.Insert(0,acessoLinkServicoPrincipal);
            }

            // These writes run on every call, including calls from the fallback loops. The shared
            // fields therefore describe the preferred entry, not the one that later answers.
            _webServiceAcessoLinkId = acessoLinkServicoPrincipal.AcessoLinkId;
            _webServiceUrl = acessoLinkServicoPrincipal.ServiceEndPoint.GetUrl(acessoLinkServicoPrincipal.Servico,acessoLinkServicoPrincipal.Aplicacao);
            _webServiceNome = acessoLinkServicoPrincipal.AcessoLinkNome;

            return acessoLinkServicoListaBackup;
        }

        /// <summary>
        /// Fixed text; no configuration or state is read to produce it.
        /// </summary>
        public static String ExecucaoTipo
        {
            get
            {
                return "Produção";
            }

        }


        #region Metodos

            /*Método WsAutenticarBiometria*/
            public static OblaLia.Library.ZaldenexWebService.AutenticarBiometriaResposta WsAutenticarBiometria(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, OblaLia.Library.ZaldenexWebService.AutenticarBiometriaSolicitacao solicitacao, Boolean gravarLog, Guid acessoLinkId)
            {
                // Tries each entry in preferred order and stops at the first reply whose Retorno
                // carries the Sucesso code. Entries that fail the socket check are skipped without
                // a log record; if none passes, the method returns null. When every attempted
                // entry fails, the result is the last attempt's reply or the error reply built for
                // it. A log record is written only when gravarLog is true, and the entry that
                // answered is not reported back to the caller.
                OblaLia.Library.ZaldenexWebService.AutenticarBiometriaResposta resposta = null;
                double tempoRespostaSocket = 0;

                // Throws when the lookup fails or finds no entries, and resets the static URL, id
                // and name to the preferred entry as a side effect.
                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    // The URL is rebuilt from each entry, so every attempt targets that entry's
                    // own endpoint.
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    // VerificarDisponibilidadeViaSocket receives the endpoint and this method's
                    // name ("WsAutenticarBiometria"). A SOAP call is made only when it returns
                    // true. Otherwise the loop moves to the next entry with no reply and no log
                    // record.
                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        // A new proxy is built for every attempt, so Url, credentials and timeout
                        // set for one entry never carry over to the next.
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        // Start time for the log record. It is taken before the timeout setting is
                        // read, so that read is counted in the measured duration.
                        DateTime dataInicio = DateTime.Now;

                        // The reply is allocated before the call so the catch blocks have an
                        // object to fill in. A reply returned by the service replaces it entirely.
                        resposta = new OblaLia.Library.ZaldenexWebService.AutenticarBiometriaResposta();
                        resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                        try
                        {
                            // The value goes to the proxy's Timeout property as is; when the key
                            // is missing or empty, the proxy keeps its default. Reading and
                            // parsing sit inside the try, so a value Convert.ToInt32 cannot parse
                            // is caught as ErroInterno with the parse message, and the loop goes
                            // on to the next entry.
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsAutenticarBiometria"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            resposta = webServiceZaldenex.AutenticarBiometria(solicitacao);
                        }
                        catch (WebException webException)
                        {
                            // Only WebExceptionStatus.Timeout is reported as TimeOut. Every other
                            // transport status, such as a failed connect or a failed name
                            // resolution, becomes ErroConexao.
                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            // A SOAP fault returns at once. No log record is written, even with
                            // gravarLog set, and the remaining entries are not tried.
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;

                            return resposta;
                        }
                        catch (Exception ex)
                        {
                            // Any other exception keeps its own message as the description, so the
                            // caller sees the underlying error text.
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        // Elapsed time in fractional seconds: a call starting at 10:00:00.000 and
                        // ending at 10:00:02.500 logs 2.5.
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        if (gravarLog)
                        {
                            // The record carries the id of the entry actually tried, not the
                            // preferred id passed in, so a fallback attempt is logged against the
                            // entry that served it.
                            OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsAutenticarBiometria", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);                            
                        }

                        // Only the Sucesso code ends the loop. A reply with any other code,
                        // including one returned normally by the service, lets the next entry be
                        // tried, and whatever the last attempt produced is returned.
                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            break;
                        }
                    }
                }

                return resposta;
            }





            /*Método WsAutenticarBiometriaGr2*/
            public static OblaLia.Library.ZaldenexWebService.AutenticarBiometriaResposta WsAutenticarBiometriaGr2(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, OblaLia.Library.ZaldenexWebService.AutenticarBiometriaGrSolicitacao solicitacao, Boolean gravarLog, ref Guid acessoLinkId)
            {
                // Same fallback as WsAutenticarBiometria, but against AutenticarBiometriaGr2. On
                // success, the ref acessoLinkId is set to the entry that answered. It reads the
                // WsAutenticarBiometria timeout key and logs under the name
                // WsAutenticarBiometriaGr. A SOAP fault has no catch of its own: it falls into the
                // general catch as ErroInterno, and the loop continues. Returns null when no entry
                // passes the socket check.
                OblaLia.Library.ZaldenexWebService.AutenticarBiometriaResposta resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    // Entries skipped here leave resposta unchanged, so a reply from an earlier
                    // entry can still be what is returned.
                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        // Reset on every attempt. In this method the catch blocks build the error
                        // reply themselves instead of filling one allocated in advance.
                        resposta = null; 
                        try
                        {
                            // The timeout key is shared with WsAutenticarBiometria, so one setting
                            // governs both calls.
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsAutenticarBiometria"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            resposta = webServiceZaldenex.AutenticarBiometriaGr2(solicitacao);

                        }
                        catch (WebException webException)
                        {

                            // Built inside the catch because resposta is still null when the call
                            // itself threw.
                            resposta = new OblaLia.Library.ZaldenexWebService.AutenticarBiometriaResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (Exception ex)
                        {
                            // SOAP faults also arrive here, since SoapException derives from
                            // Exception, and are reported as ErroInterno with the fault's message.
                            resposta = new OblaLia.Library.ZaldenexWebService.AutenticarBiometriaResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        if (gravarLog)
                        {
                            // The log name omits the trailing 2 of the method name, so records
                            // from this method are filed as WsAutenticarBiometriaGr.
                            OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsAutenticarBiometriaGr", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);                            
                        }

                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // Written back through the ref parameter only on success. After a
                            // failure, the caller's value is left exactly as passed in, even if
                            // the preferred entry was not reachable.
                            acessoLinkId = acessoLinkServico.AcessoLinkId;
                            break;
                        }
                    }
                }

                return resposta;
            }




            /*Método WsCancelarCsv*/
            public static OblaLia.Library.ZaldenexWebService.CancelarCsvResposta WsCancelarCsv(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, OblaLia.Library.ZaldenexWebService.CancelarCsvSolicitacao2 cancelarCsvSolicitacao, ref Guid acessoLinkId)
            {
                // Fallback loop around CancelarCsv2 using the WsCancelarCsv timeout key. Every
                // attempt is logged unconditionally, and a SOAP fault goes to the general catch as
                // ErroInterno. On success, the answering entry's id is written to acessoLinkId.
                // Returns null when no entry passes the socket check.
                OblaLia.Library.ZaldenexWebService.CancelarCsvResposta resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        // Cleared so that a reply from a previous entry cannot stand in for this
                        // attempt; the catch blocks create the error reply.
                        resposta = null;
                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsCancelarCsv"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            // The request object is sent unchanged to each entry tried, so a retry
                            // on the next entry repeats the same cancellation request.
                            resposta = webServiceZaldenex.CancelarCsv2(cancelarCsvSolicitacao);
                        }
                        catch (WebException webException)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.CancelarCsvResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (Exception ex)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.CancelarCsvResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        // Logged before the success test, so failed attempts on earlier entries
                        // also leave a record with their own entry id and code.
                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsCancelarCsv", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);                        

                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // Only the entry that returned Sucesso is reported back; earlier
                            // failures do not change acessoLinkId.
                            acessoLinkId = acessoLinkServico.AcessoLinkId;
                            break;
                        }
                    }
                }

               return resposta;
            }




            /*Método WsConsultarAutorizacao*/
            public static OblaLia.Library.ZaldenexWebService.ConsultarAutorizacaoResposta WsConsultarAutorizacao(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, int autorizacaoNumero, Guid acessoLinkId)
            {
                // Fallback loop around ConsultarAutorizacao for the given number. The caller's
                // acessoLinkId only decides which entry goes first and is not updated. With no
                // SoapException catch, a fault is recorded as ErroInterno with its message, and
                // the next entry is tried. Returns null when no entry passes the socket check.
                OblaLia.Library.ZaldenexWebService.ConsultarAutorizacaoResposta resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        resposta = null;

                        try
                        {
                            // The same key is read by WsConsultarAutorizacao2, so both methods
                            // share one timeout setting.
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsConsultarAutorizacao"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            // The number is passed as is to every entry tried.
                            resposta = webServiceZaldenex.ConsultarAutorizacao(autorizacaoNumero);
                        }
                        catch (WebException webException)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.ConsultarAutorizacaoResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (Exception ex)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.ConsultarAutorizacaoResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        // Every completed attempt is logged under the entry tried, before the
                        // success test decides whether to go on.
                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsConsultarAutorizacao", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);
                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            break;
                        }
                    }
                }

                return resposta;
            }




            /*Método WsConsultarAutorizacao2*/
            public static OblaLia.Library.ZaldenexWebService.ConsultarAutorizacaoResposta2 WsConsultarAutorizacao2(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, int autorizacaoNumero, Guid acessoLinkId)
            {
                // Same flow as WsConsultarAutorizacao, but it calls ConsultarAutorizacao2 and
                // returns that reply type. It reuses the WsConsultarAutorizacao timeout key and
                // log name, so its log records cannot be told apart by name from those of the
                // first version.
                OblaLia.Library.ZaldenexWebService.ConsultarAutorizacaoResposta2 resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        resposta = null;

                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsConsultarAutorizacao"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            // The only call that differs from WsConsultarAutorizacao; everything
                            // around it is the same.
                            resposta = webServiceZaldenex.ConsultarAutorizacao2(autorizacaoNumero);
                        }
                        catch (WebException webException)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.ConsultarAutorizacaoResposta2();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (Exception ex)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.ConsultarAutorizacaoResposta2();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        // The log name is shared with WsConsultarAutorizacao.
                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsConsultarAutorizacao", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);
                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            break;
                        }
                    }
                }

                return resposta;
            }




            /*Método WsConsultarAutorizacoesVeiculo*/
            public static OblaLia.Library.ZaldenexWebService.ConsultarAutorizacoesVeiculoResposta WsConsultarAutorizacoesVeiculo(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, String chassi, String placa, Boolean mostrarVencidas, ref Guid acessoLinkId)
            {
                // Fallback loop around ConsultarAutorizacoesVeiculo, with chassi, placa and
                // mostrarVencidas passed through unchanged. The reply is allocated before each
                // call so the catches can fill it. The id of the entry that returns Sucesso is
                // written back to acessoLinkId. SOAP faults are treated as ErroInterno, and the
                // loop goes on.
                OblaLia.Library.ZaldenexWebService.ConsultarAutorizacoesVeiculoResposta resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        // A fresh reply per attempt, so an error code set for one entry cannot
                        // leak into the next.
                        resposta = new OblaLia.Library.ZaldenexWebService.ConsultarAutorizacoesVeiculoResposta();
                        resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsConsultarAutorizacoesVeiculo"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            // A reply returned here replaces the preallocated one, along with its
                            // Retorno.
                            resposta = webServiceZaldenex.ConsultarAutorizacoesVeiculo(chassi, placa,mostrarVencidas);
                        }
                        catch (WebException webException)
                        {
                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Reached for SOAP faults too, since there is no dedicated
                            // SoapException catch in this method.
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsConsultarAutorizacoesVeiculo", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // Reported back only on Sucesso, so the caller can start from this
                            // entry next time.
                            acessoLinkId = acessoLinkServico.AcessoLinkId;
                            break;
                        }
                    }
                }

                return resposta;
            }




            /*Método WsConsultarBin*/
            public static OblaLia.Library.ZaldenexWebService.ConsultarBinResposta WsConsultarBin(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, OblaLia.Library.ZaldenexWebService.ConsultarBinSolicitacao solicitacao, ref Guid acessoLinkId)
            {
                // Fallback loop around ConsultarBin with one extra stop rule. A PlacaNaoEncontrada
                // code also ends the loop, so that answer from one entry is taken as final instead
                // of being retried elsewhere. On that code the reply is returned, but acessoLinkId
                // changes only on Sucesso. SOAP faults fall into the general catch, and null is
                // returned when no entry passes the socket check.
                OblaLia.Library.ZaldenexWebService.ConsultarBinResposta resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        // Allocated per attempt before the call, so the catches always have a
                        // Retorno to fill.
                        resposta = new OblaLia.Library.ZaldenexWebService.ConsultarBinResposta();
                        resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsConsultarBin"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            // The request object is reused unchanged for every entry tried.
                            resposta = webServiceZaldenex.ConsultarBin(solicitacao);
                        }
                        catch (WebException webException)
                        {
                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (Exception ex)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;
                        // Logged before the stop rules below, so attempts that end the loop are
                        // recorded as well.
                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsConsultarBin", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // The answering entry is reported back only for Sucesso.
                            acessoLinkId = acessoLinkServico.AcessoLinkId;
                            break;
                        }
                        else if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.PlacaNaoEncontrada)
                        {
                            // PlacaNaoEncontrada stops the loop like Sucesso does, but the entry
                            // id is not written back to acessoLinkId.
                            break;
                        }
                    }
                }

                return resposta;
            }




            /*Método WsConsultarCep*/
            public static OblaLia.Library.ZaldenexWebService.ConsultarCepResposta WsConsultarCep(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, String cep, ref Guid acessoLinkId)
            {
                // Unlike most methods here, the reply is allocated before the loop. If no entry
                // passes the socket check, the caller gets a reply with an empty Retorno instead
                // of null. A SOAP fault returns MetodoNaoEncontrado at once, skipping the log and
                // the remaining entries. Sucesso writes the answering entry's id to acessoLinkId.
                OblaLia.Library.ZaldenexWebService.ConsultarCepResposta resposta = new OblaLia.Library.ZaldenexWebService.ConsultarCepResposta();
                resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        // Replaced with a fresh reply on each attempt, so a previous entry's error
                        // code does not carry over.
                        resposta = new OblaLia.Library.ZaldenexWebService.ConsultarCepResposta();
                        resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsConsultarCep"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            // The cep string is sent as is; no validation or formatting happens
                            // before the call.
                            resposta = webServiceZaldenex.ConsultarCep(cep);
                        }
                        catch (WebException webException)
                        {
                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;

                            // Early return: nothing is logged for this attempt, and later entries
                            // are not tried even if they might answer.
                            return resposta;
                        }
                        catch (Exception ex)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsConsultarCep", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);


                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // Sucesso is the only code that ends the loop and updates
                            // acessoLinkId.
                            acessoLinkId = acessoLinkServico.AcessoLinkId;
                            break;
                        }
                    }
                }

                return resposta;
            }




            /*Método WsConsultarDadosItl*/
            public static OblaLia.Library.ZaldenexWebService.ConsultarDadosItlResposta WsConsultarDadosItl(String cnpj, Guid acessoLinkId)
            {
                // Single call, with no fallback and no socket check. It looks up only the entries
                // matching acessoLinkId and uses the first. Unlike the other calls, no credentials
                // are set on the proxy. A failed lookup comes back as a reply carrying the
                // Mensagem's Severidade and Descricao as code and text; an empty result throws
                // AcessoNaoEncontradoException.
                OblaLia.Library.ZaldenexWebService.ConsultarDadosItlResposta resposta = new OblaLia.Library.ZaldenexWebService.ConsultarDadosItlResposta();

                resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                AcessoLinkServicoViewListInfo acessosLinksServicosZALDENEX;

                // Filters by both product and access link id, unlike
                // ObterListaWebServicesOrdenado, which fetches every active entry.
                OtimizaCoreSF.Mensagem VMensagem = AcessoLinkServicoViewListInfo.TryGetByAcessoLinkIdProduto(ProdutoEnum.ZALDENEX, acessoLinkId, out acessosLinksServicosZALDENEX);
                if (!VMensagem.Sucesso)
                {
                    // The severity value goes into CodigoRetorno as is, so in this case the code
                    // comes from the lookup's Mensagem and not from EnumCodigoRetorno.
                    resposta.Retorno.CodigoRetorno = VMensagem.Severidade;
                    resposta.Retorno.DescricaoRetorno = VMensagem.Descricao;
                    return resposta;
                }

                if (acessosLinksServicosZALDENEX.Count == 0)
                {
                     // An empty result is thrown, while a failed lookup just above is returned as
                     // a coded reply.
                     throw new AcessoNaoEncontradoException();
                }

                // Only the first matching entry is used; any further matches are not tried.
                String serviceEndpoint = acessosLinksServicosZALDENEX[0].ServiceEndPoint.GetUrl(acessosLinksServicosZALDENEX[0].Servico,acessosLinksServicosZALDENEX[0].Aplicacao);

                OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                webServiceZaldenex.Url = serviceEndpoint;

                DateTime dataInicio = DateTime.Now;

                try
                {
                    String webServiceTimeout = ConfigurationManager.AppSettings["WsConsultarDadosItl"];

                    if (!String.IsNullOrEmpty(webServiceTimeout))
                    {
                        webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                    }

                    // If this call returns, its reply replaces the one allocated at the start,
                    // including its Retorno.
                    resposta = webServiceZaldenex.ConsultarDadosITL(cnpj);
                }
                catch (WebException webException)
                {
                    if (webException.Status == WebExceptionStatus.Timeout)
                    {
                        resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                        resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                    }
                    else
                    {
                        resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                        resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                    }
                }
                catch (System.Web.Services.Protocols.SoapException soapException)
                {
                    resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                    resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;

                    // A SOAP fault is returned without a log record.
                    return resposta;
                }
                catch (Exception ex)
                {
                    resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                    resposta.Retorno.DescricaoRetorno = ex.Message;
                }

                DateTime dataFinal = DateTime.Now;
                double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                // Logged against the id of the entry found by the lookup.
                OblaLia.Library.Log.WebServiceLog.Write(acessosLinksServicosZALDENEX[0].AcessoLinkId, "WsConsultarDadosItl", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                return resposta;
            }




            /*Método WsConsultarStatusAutorizacao*/
            public static OblaLia.Library.ZaldenexWebService.ConsultarStatusAutorizacaoResposta WsConsultarStatusAutorizacao(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, int autorizacaoNumero)
            {
                // Single call to whatever the shared WebServiceUrl holds: the URL left by the last
                // lookup anywhere in the process, or the first active entry's URL if the field is
                // still empty. There is no fallback and no socket check. The log record uses
                // Guid.Empty as the link id, because no entry id is available in this method.
                OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                // Reading the property may run ConectarWebService() when the cached URL is empty.
                // Any earlier fallback call replaces that URL with its own preferred entry's.
                webServiceZaldenex.Url = WebServiceUrl;
                webServiceZaldenex.CslaCredentialsValue = credentials;

                DateTime dataInicio = DateTime.Now;

                OblaLia.Library.ZaldenexWebService.ConsultarStatusAutorizacaoResposta resposta = new OblaLia.Library.ZaldenexWebService.ConsultarStatusAutorizacaoResposta();
                resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                try
                {
                    String webServiceTimeout = ConfigurationManager.AppSettings["WsConsultarStatusAutorizacao"];

                    if (!String.IsNullOrEmpty(webServiceTimeout))
                    {
                        webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                    }

                    // If the call returns, its reply replaces the preallocated one.
                    resposta = webServiceZaldenex.ConsultarStatusAutorizacao(autorizacaoNumero);
                }
                catch (WebException webException)
                {
                    if (webException.Status == WebExceptionStatus.Timeout)
                    {
                        resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                        resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                    }
                    else
                    {
                        resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                        resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                    }
                }
                catch (System.Web.Services.Protocols.SoapException soapException)
                {
                    resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                    resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;

                    // Returned without logging.
                    return resposta;
                }
                catch (Exception ex)
                {
                    resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                    resposta.Retorno.DescricaoRetorno = ex.Message;
                }

                DateTime dataFinal = DateTime.Now;
                double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                // Guid.Empty is written in place of a link id.
                OblaLia.Library.Log.WebServiceLog.Write(Guid.Empty, "WsConsultarStatusAutorizacao", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                return resposta;
            }




            /*Método WsValidarStatusCsv*/
            public static OblaLia.Library.ZaldenexWebService.ValidarStatusCsvResposta WsValidarStatusCsv(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, int denatranCsvNumero, ref Guid acessoLinkId)
            {
                // Fallback loop around ValidarStatusCsv with the number given. Its timeout comes
                // from the WsConsultarStatusCsv key, which differs from the method name. A SOAP
                // fault stops the loop and returns MetodoNaoEncontrado without logging. Sucesso
                // writes the answering id to acessoLinkId. Returns null when no entry passes the
                // socket check.
                OblaLia.Library.ZaldenexWebService.ValidarStatusCsvResposta resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        // The reply is allocated before the start time is taken, so the allocation
                        // is not counted in the logged duration.
                        resposta = new OblaLia.Library.ZaldenexWebService.ValidarStatusCsvResposta();
                        resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                        DateTime dataInicio = DateTime.Now;

                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsConsultarStatusCsv"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            resposta = webServiceZaldenex.ValidarStatusCsv(denatranCsvNumero);
                        }
                        catch (WebException webException)
                        {
                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;

                            // A SOAP fault returns here, skipping both the log and the fallback to
                            // other entries.
                            return resposta;
                        }
                        catch (Exception ex)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;
                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsValidarStatusCsv", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // Reported back only when the reply carries Sucesso.
                            acessoLinkId = acessoLinkServico.AcessoLinkId;
                            break;
                        }
                    }
                }

                return resposta;
            }




            /*Método WsConsultarZaldenexDataHora2*/
            public static DateTime WsConsultarZaldenexDataHora2(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, ref Guid acessoLinkId)
            {
                // Returns the server date and time from the first entry that answers, and writes
                // that entry's id to acessoLinkId. Errors are thrown instead of coded: a failure
                // on any entry before the last moves on, and a failure on the last entry throws a
                // new Exception. If no entry passes the socket check, the caller gets the local
                // DateTime.Now captured at the start, and acessoLinkId is left unchanged. No
                // attempt is logged.
                DateTime dataHora = DateTime.Now;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        try
                        {
                            // The key name has no trailing 2, unlike the method name.
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsConsultarZaldenexDataHora"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            dataHora = webServiceZaldenex.ConsultarZaldenexDataHora2();
                            acessoLinkId = acessoLinkServico.AcessoLinkId;

                            // Returns straight from the try, so this loop needs no success test
                            // and no break.
                            return dataHora;
                        }
                        catch (WebException wex)
                        {
                            // IndexOf gives this entry's position, and a position of Count - 1
                            // means it is the last one, so no entry is left to fall back to.
                            // Example: with three entries, failures at positions 0 and 1 continue,
                            // and a failure at position 2 throws. If the last entry is skipped by
                            // the socket check, nothing throws and the local fallback time is
                            // returned.
                            if (acessosLinksServicosZALDENEX.IndexOf(acessoLinkServico) >= acessosLinksServicosZALDENEX.Count - 1)
                            {
                                if (wex.Status == WebExceptionStatus.Timeout)
                                {
                                    // The new Exception carries only the configured timeout text;
                                    // the WebException is not attached as inner exception.
                                    throw new Exception(SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut);
                                }
                                else
                                {
                                    // Any non-timeout transport failure on the last entry produces
                                    // this connection message instead.
                                    throw new Exception(SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX);
                                }
                            }

                            // An earlier entry failed, so the loop tries the next one without
                            // recording anything.
                            continue;
                        }
                        catch (Exception ex)
                        {
                            if (acessosLinksServicosZALDENEX.IndexOf(acessoLinkServico) >= acessosLinksServicosZALDENEX.Count - 1)
                            {
                                // Only the message is kept; the original exception's type and
                                // stack trace are not passed on.
                                throw new Exception(ex.Message);
                            }

                           continue;
                        }
                    }
                }

                // Reached when the last entry was skipped by the socket check and no earlier entry
                // answered; the value is the local time captured at the start.
                return dataHora;
            }




            /*Método WsPossuiHorarioVerao*/
            public static Boolean WsPossuiHorarioVerao(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, Guid acessoLinkId)
            {
                // Returns the Boolean from PossuiHorarioVerao on the first reachable entry that
                // answers. Failures follow the same rule as WsConsultarZaldenexDataHora2: continue
                // until the last entry, then throw. There is no fallback value, so when the loop
                // ends without an answer the method throws. acessoLinkId is passed by value and
                // never reported back, and nothing is logged.
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsPossuiHorarioVerao"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            // The answer is returned as soon as one entry replies; later entries
                            // are never asked.
                            Boolean possuiHorarioVerao = webServiceZaldenex.PossuiHorarioVerao();

                            return possuiHorarioVerao;
                        }
                        catch (WebException wex)
                        {
                            // Same last-entry test as in WsConsultarZaldenexDataHora2: only a
                            // failure at position Count - 1 is raised to the caller.
                            if (acessosLinksServicosZALDENEX.IndexOf(acessoLinkServico) >= acessosLinksServicosZALDENEX.Count - 1)
                            {
                                if (wex.Status == WebExceptionStatus.Timeout)
                                {
                                    throw new Exception(SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut);
                                }
                                else
                                {
                                    throw new Exception(SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX);
                                }
                            }

                           continue;
                        }
                        catch (Exception ex)
                        {
                            if (acessosLinksServicosZALDENEX.IndexOf(acessoLinkServico) >= acessosLinksServicosZALDENEX.Count - 1)
                            {
                                // Only the message survives; the exception type seen by the caller
                                // is always plain Exception.
                                throw new Exception(ex.Message);
                            }

                           continue;
                        }
                    }
                }

                // Thrown when the last entry was skipped by the socket check, so neither a reply
                // nor an earlier exception reached the caller.
                throw new Exception("Não foi possível obter resposta para consulta de horário de verão.");
            }




            /*Método WsConsultarUsuarioDenatran*/
            public static OblaLia.Library.ZaldenexWebService.ConsultarUsuarioDenatranResposta WsConsultarUsuarioDenatran(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, String cpf, ref Guid acessoLinkId)
            {
                // Fallback loop around ConsultarUsuarioDenatran for the cpf given. A SOAP fault is
                // recorded as MetodoNaoEncontrado and logged, and the next entry is tried, unlike
                // the methods that return on a fault. Sucesso writes the answering id to
                // acessoLinkId. Returns null when no entry passes the socket check.
                OblaLia.Library.ZaldenexWebService.ConsultarUsuarioDenatranResposta resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        // Allocated per attempt so each entry starts with an empty Retorno.
                        resposta = new OblaLia.Library.ZaldenexWebService.ConsultarUsuarioDenatranResposta();
                        resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsConsultarUsuarioDenatran"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            resposta = webServiceZaldenex.ConsultarUsuarioDenatran(cpf);
                        }
                        catch (WebException webException)
                        {
                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            // A SOAP fault keeps its own code, but unlike WsConsultarCep the loop
                            // continues to the log and the next entry.
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;
                        }
                        catch (Exception ex)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        // All outcomes of this attempt, fault codes included, are logged under the
                        // entry tried.
                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsConsultarUsuarioDenatran", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // Reported back only for Sucesso.
                            acessoLinkId = acessoLinkServico.AcessoLinkId;
                            break;
                        }
                    }
                }

                return resposta;
            }





            /*Método WsEmitirCsvAcessibilidade*/
            public static OblaLia.Library.ZaldenexWebService.EmitirCsvResposta WsEmitirCsvAcessibilidade(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, OblaLia.Library.ZaldenexWebService.EmitirCsvSolicitacao3 solicitacao, Guid acessoLinkId)
            {
                // Single call, with no fallback and no socket check. It rejects Guid.Empty, then
                // calls ConectarWebService(acessoLinkId) for the URL it stores in the shared
                // field: the matching entry's URL, or the first active entry's when none matches.
                // The order matters, because reading WebServiceUrl first would give whatever an
                // earlier call left there. It logs against the id passed in, under the name
                // WsEmitirCsv_Acessibilidade, and uses the WsEmitirCsv timeout key.
                OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();

                // Guid.Empty is rejected before any lookup. Without this check, the lookup would
                // fall back to the first active entry.
                if (acessoLinkId == Guid.Empty)
                {
                     throw new Exception("Não foi possível conectar à ZALDENEX. O Parâmetro de Acesso não foi definido.");
                }
                // This call stores the chosen entry's URL in the shared field read below. It
                // throws when the lookup fails or finds no entries.
                ConectarWebService(acessoLinkId);


                // Read right after ConectarWebService, so it holds the URL that call just stored.
                webServiceZaldenex.Url = WebServiceUrl;

                webServiceZaldenex.CslaCredentialsValue = credentials;

                DateTime dataInicio = DateTime.Now;

                OblaLia.Library.ZaldenexWebService.EmitirCsvResposta resposta = new OblaLia.Library.ZaldenexWebService.EmitirCsvResposta();
                resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                try
                {
                    // Shares the WsEmitirCsv key with WsEmitirCsv3 and WsIniciarCsv.
                    String webServiceTimeout = ConfigurationManager.AppSettings["WsEmitirCsv"];

                    if (!String.IsNullOrEmpty(webServiceTimeout))
                    {
                        webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                    }

                    resposta = webServiceZaldenex.EmitirCsvAcessibilidade(solicitacao);
                }
                catch (WebException webException)
                {
                    if (webException.Status == WebExceptionStatus.Timeout)
                    {
                        resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                        resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                    }
                    else
                    {
                        resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                        resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                    }
                }
                catch (System.Web.Services.Protocols.SoapException soapException)
                {
                    resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                    resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;

                    // A SOAP fault returns without a log record.
                    return resposta;
                }
                catch (Exception ex)
                {
                    resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                    resposta.Retorno.DescricaoRetorno = ex.Message;
                }

                DateTime dataFinal = DateTime.Now;
                double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                // Logged with the id passed in, even when ConectarWebService fell back to a
                // different entry because no id matched.
                OblaLia.Library.Log.WebServiceLog.Write(acessoLinkId, "WsEmitirCsv_Acessibilidade", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);


                return resposta;
            }





            /*Método WsEmitirCsv3*/
            public static OblaLia.Library.ZaldenexWebService.EmitirCsvResposta WsEmitirCsv3(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, OblaLia.Library.ZaldenexWebService.EmitirCsvSolicitacao3 solicitacao, ref Guid acessoLinkId)
            {

                // Single call to the first entry matching acessoLinkId, with no fallback and no
                // socket check. Guid.Empty throws at once. A failed lookup returns the Mensagem's
                // severity and description as the reply's code and text, and an empty result
                // throws AcessoNaoEncontradoException. After the call, acessoLinkId is set to that
                // entry's id, whatever the outcome.
                if (acessoLinkId == Guid.Empty)
                {
                    throw new Exception(SIVWinMensagens.MensagemErro.FalhaEmitirCsvAcessoIdNaoInformado);
                }
                   

                OblaLia.Library.ZaldenexWebService.EmitirCsvResposta resposta = new OblaLia.Library.ZaldenexWebService.EmitirCsvResposta();
                resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                AcessoLinkServicoViewListInfo acessosLinksServicosZALDENEX;

                // The lookup is by id, so only entries for the requested link are candidates;
                // there is no preferred-then-others ordering here.
                OtimizaCoreSF.Mensagem VMensagem = AcessoLinkServicoViewListInfo.TryGetByAcessoLinkIdProduto(ProdutoEnum.ZALDENEX, acessoLinkId, out acessosLinksServicosZALDENEX);
                if (!VMensagem.Sucesso)
                {
                    // As in WsConsultarDadosItl, the lookup's severity is used as the return code.
                    resposta.Retorno.CodigoRetorno = VMensagem.Severidade;
                    resposta.Retorno.DescricaoRetorno = VMensagem.Descricao;
                    return resposta;
                }
                else if (acessosLinksServicosZALDENEX.Count == 0)
                {
                    throw new AcessoNaoEncontradoException();
                }


                // Only the first matching entry is used.
                String serviceEndpoint = acessosLinksServicosZALDENEX[0].ServiceEndPoint.GetUrl(acessosLinksServicosZALDENEX[0].Servico,acessosLinksServicosZALDENEX[0].Aplicacao);
                

                OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                webServiceZaldenex.Url = serviceEndpoint;
                webServiceZaldenex.CslaCredentialsValue = credentials;

                DateTime dataInicio = DateTime.Now;

                try
                {
                    String webServiceTimeout = ConfigurationManager.AppSettings["WsEmitirCsv"];

                    if (!String.IsNullOrEmpty(webServiceTimeout))
                    {
                        webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                    }

                    // A returned reply replaces the preallocated one. If the call throws, the
                    // catch blocks fill the preallocated reply instead.
                    resposta = webServiceZaldenex.EmitirCsv3(solicitacao);
                }
                catch (WebException webException)
                {
                    if (webException.Status == WebExceptionStatus.Timeout)
                    {
                        resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                        resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                    }
                    else
                    {
                        resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                        resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                    }
                }
                catch (System.Web.Services.Protocols.SoapException soapException)
                {
                    // Not an early return here: the fault is still logged, and the id is still
                    // written back.
                    resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                    resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;
                }
                catch (Exception ex)
                {
                    resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                    resposta.Retorno.DescricaoRetorno = ex.Message;
                }

                DateTime dataFinal = DateTime.Now;
                double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                // Logged for every outcome, using the id of the entry that was called.
                OblaLia.Library.Log.WebServiceLog.Write(acessosLinksServicosZALDENEX[0].AcessoLinkId, "WsEmitirCsv3", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);
                
                // Written back even when the call failed.
                acessoLinkId=acessosLinksServicosZALDENEX[0].AcessoLinkId;
                return resposta;

            }




            /*Método WsIniciarCsv*/
            public static OblaLia.Library.ZaldenexWebService.IniciarCsvResposta WsIniciarCsv(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, OblaLia.Library.ZaldenexWebService.IniciarCsvSolicitacao solicitacao, ref Guid acessoLinkId)
            {
                // Fallback loop around IniciarCsv, using the WsEmitirCsv timeout key. SOAP faults
                // are logged, and the next entry is tried. Sucesso writes the answering id to
                // acessoLinkId. If no entry passes the socket check, resposta stays null and an
                // exception is thrown instead of returning null.
                OblaLia.Library.ZaldenexWebService.IniciarCsvResposta resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        // Allocated per attempt, so a failure is always described by an error
                        // reply for this entry.
                        resposta = new OblaLia.Library.ZaldenexWebService.IniciarCsvResposta();
                        resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                        try
                        {
                            // Shares the WsEmitirCsv timeout key instead of having its own.
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsEmitirCsv"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            resposta = webServiceZaldenex.IniciarCsv(solicitacao);
                        }
                        catch (WebException webException)
                        {
                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            // The fault code is set, and the loop continues to log and to try the
                            // next entry.
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;
                        }
                        catch (Exception ex)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;


                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsIniciarCsv", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            acessoLinkId = acessoLinkServico.AcessoLinkId;
                            break;
                        }
                    }
                }

                // Null here means no SOAP call was made at all. After any attempt, resposta holds
                // either the service reply or an error reply, and that case is returned normally.
                if (resposta == null)
                {
                    throw new Exception("Não foi possível criar o CSV no Denatran. Verifique se foi definido um Link de Acesso.");
                }

               return resposta;
            }




            /*Método WsListarEscoposAutorizacao*/
            public static OblaLia.Library.ZaldenexWebService.ListarEscoposAutorizacaoResposta WsListarEscoposAutorizacao(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, int autorizacaoId, Guid acessoLinkId)
            {
                // The reply is allocated before the loop, so if no entry passes the socket check,
                // the caller gets it with an empty Retorno. A SOAP fault returns
                // MetodoNaoEncontrado at once, without logging or trying other entries; otherwise
                // the loop stops on Sucesso. acessoLinkId is an input only.
                OblaLia.Library.ZaldenexWebService.ListarEscoposAutorizacaoResposta resposta = new OblaLia.Library.ZaldenexWebService.ListarEscoposAutorizacaoResposta();
                resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsListarEscoposAutorizacao"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            // resposta is not cleared before this call, so if it throws, resposta
                            // still holds the previous entry's reply or the pre-loop object.
                            resposta = webServiceZaldenex.ListarEscoposAutorizacao(autorizacaoId);
                        }
                        catch (WebException webException)
                        {
                            // Errors get a new object instead of editing resposta, because
                            // resposta may still hold the previous entry's reply.
                            resposta = new OblaLia.Library.ZaldenexWebService.ListarEscoposAutorizacaoResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.ListarEscoposAutorizacaoResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;

                            // Early return, skipping the log and any remaining entries.
                            return resposta;
                        }
                        catch (Exception ex)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.ListarEscoposAutorizacaoResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsListarEscoposAutorizacao", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // The loop ends on the first Sucesso, but the answering entry is not
                            // reported back.
                            break;
                        }
                    }
                }

                return resposta;
            }




            /*Método WsRegistrarProcesso2*/
            public static OblaLia.Library.ZaldenexWebService.RegistrarProcessoResposta WsRegistrarProcesso2(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, OblaLia.Library.ZaldenexWebService.RegistrarProcessoSolicitacao2 solicitacao, ref Guid acessoLinkId)
            {
                // Fallback loop around RegistrarProcesso2 with the WsRegistrarProcesso timeout
                // key. Faults of every kind are logged, and the next entry is tried. Sucesso
                // writes the answering id to acessoLinkId. Returns null when no entry passes the
                // socket check.
                OblaLia.Library.ZaldenexWebService.RegistrarProcessoResposta resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        resposta = new OblaLia.Library.ZaldenexWebService.RegistrarProcessoResposta();
                        resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsRegistrarProcesso"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            // The same request object is sent to each entry tried until one
                            // returns Sucesso.
                            resposta = webServiceZaldenex.RegistrarProcesso2(solicitacao);
                        }
                        catch (WebException webException)
                        {
                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            // A SOAP fault does not end the loop here; it is logged, and the next
                            // entry is tried.
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;
                        }
                        catch (Exception ex)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsRegistrarProcesso2", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // Reported back only on Sucesso.
                            acessoLinkId = acessoLinkServico.AcessoLinkId;
                            break;
                        }
                    }
                }

                return resposta;
            }





            /*Método WsRegistrarProcessoAcessibilidade*/
            public static OblaLia.Library.ZaldenexWebService.RegistrarProcessoResposta WsRegistrarProcessoAcessibilidade(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, OblaLia.Library.ZaldenexWebService.RegistrarProcessoSolicitacao2 solicitacao, Guid acessoLinkId)
            {
                    // Single call, with no fallback and no socket check, to the URL that
                    // ConectarWebService(acessoLinkId) stores in the shared field just before it
                    // is read. There is no Guid.Empty check, so an empty id falls back to the
                    // first active entry unless some entry has that id. A SOAP fault returns
                    // without logging, and the log record carries Guid.Empty instead of the link
                    // id.
                    OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                    // Must run before WebServiceUrl is read on the next line, because this call
                    // sets the URL. It throws when the lookup fails or finds no entries.
                    ConectarWebService(acessoLinkId);
                    webServiceZaldenex.Url = WebServiceUrl;
                    webServiceZaldenex.CslaCredentialsValue = credentials;

                    DateTime dataInicio = DateTime.Now;

                    OblaLia.Library.ZaldenexWebService.RegistrarProcessoResposta resposta = new OblaLia.Library.ZaldenexWebService.RegistrarProcessoResposta();
                    resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                    try
                    {
                        // This method has its own timeout key, separate from WsRegistrarProcesso.
                        String webServiceTimeout = ConfigurationManager.AppSettings["WsRegistrarProcessoAcessibilidade"];

                        if (!String.IsNullOrEmpty(webServiceTimeout))
                        {
                            webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                        }

                        resposta = webServiceZaldenex.RegistrarProcessoAcessibilidade(solicitacao);
                    }
                    catch (WebException webException)
                    {
                        if (webException.Status == WebExceptionStatus.Timeout)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                        }
                        else
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException soapException)
                    {
                        resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                        resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;

                        // Returned without a log record.
                        return resposta;
                    }
                    catch (Exception ex)
                    {
                        resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                        resposta.Retorno.DescricaoRetorno = ex.Message;
                    }

                    DateTime dataFinal = DateTime.Now;
                    double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                    // Guid.Empty is logged, not the acessoLinkId passed in.
                    OblaLia.Library.Log.WebServiceLog.Write(Guid.Empty, "WsRegistrarProcessoAcessibilidade", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                    return resposta;
                
            }




            /*Método WsRemoverProcesso*/
            public static OblaLia.Library.ZaldenexWebService.RemoverProcessoResposta WsRemoverProcesso(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, Guid zaldenexCsvId, ref Guid acessoLinkId)
            {
                // Fallback loop around RemoverProcesso for the Guid given. All outcomes are
                // logged, SOAP faults included, and Sucesso writes the answering entry's id to
                // acessoLinkId. Returns null when no entry passes the socket check.
                OblaLia.Library.ZaldenexWebService.RemoverProcessoResposta resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        resposta = new OblaLia.Library.ZaldenexWebService.RemoverProcessoResposta();
                        resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsRemoverProcesso"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            // The same zaldenexCsvId is sent to every entry tried until one
                            // returns Sucesso.
                            resposta = webServiceZaldenex.RemoverProcesso(zaldenexCsvId);
                        }
                        catch (WebException webException)
                        {
                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;
                        }
                        catch (Exception ex)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        // Logged before the success test, so each attempt leaves a record.
                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsRemoverProcesso", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // Reported back only on Sucesso.
                            acessoLinkId = acessoLinkServico.AcessoLinkId;
                            break;
                        }
                    }
                    
                }

                return resposta;
            }




            /*Método WsVerificarNaoConformidadeZaldenex*/
            public static OblaLia.Library.ZaldenexWebService.VerificarNaoConformidadeZaldenexResposta WsVerificarNaoConformidadeZaldenex(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, String chassi, String placa, int tipoCsvId, ref Guid acessoLinkId)
            {
                // Fallback loop whose stop rule depends on Dados.PermitidoFazerInspecao instead of
                // the Sucesso code. "S" or "N" return that reply at once, while "ND", any other
                // value or null Dados move on to the next entry. When the loop runs out,
                // respostaPrincipal is returned: the reply of the last entry whose call completed,
                // or, if none completed, the last failure's error reply. Example: with entries A
                // and B, if A replies "ND" and B times out, A's reply is returned because it has
                // Dados, and acessoLinkId holds A's id.
                OblaLia.Library.ZaldenexWebService.VerificarNaoConformidadeZaldenexResposta resposta = null;
                // Reserve answer, used when no entry gives a final S or N. An error reply replaces
                // it only while it is null or has no Dados.
                OblaLia.Library.ZaldenexWebService.VerificarNaoConformidadeZaldenexResposta respostaPrincipal = null;

                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        // Allocated before the call so the catch blocks can fill it; when the call
                        // throws, this is the object they edit.
                        resposta = new OblaLia.Library.ZaldenexWebService.VerificarNaoConformidadeZaldenexResposta();
                        resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsVerificarNaoConformidade"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            // The reply's CodigoRetorno is never tested in this method, so a
                            // completed call is handled the same whatever code it carries.
                            resposta = webServiceZaldenex.VerificarNaoConformidadeZALDENEX(chassi, placa, tipoCsvId);

                            if (acessosLinksServicosZALDENEX.IndexOf(acessoLinkServico) == 0)
                            {
                                respostaPrincipal = resposta;
                            }
                        }
                        catch (WebException webException)
                        {
                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX;
                            }

                            // An error reply replaces the reserve answer only when that answer is
                            // null or has no Dados. An earlier completed reply with data therefore
                            // survives later failures.
                            respostaPrincipal = (respostaPrincipal != null && respostaPrincipal.Dados != null) ? respostaPrincipal : resposta;

                            // continue skips both the log and the id write-back, so failed
                            // attempts leave no log record in this method.
                            continue;
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;

                            respostaPrincipal = (respostaPrincipal != null && respostaPrincipal.Dados != null) ? respostaPrincipal : resposta;

                            // A SOAP fault also moves on to the next entry here instead of
                            // returning.
                            continue;
                        }
                        catch (Exception ex)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = ex.Message;

                            // Same rule as the other catches: keep a reserve answer that has
                            // Dados, otherwise use this error reply.
                            respostaPrincipal = (respostaPrincipal != null && respostaPrincipal.Dados != null) ? respostaPrincipal : resposta;

                            continue;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        // Only completed calls reach the log in this method.
                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsVerificarNaoConformidadeZaldenex", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                        // Each completed call becomes the reserve answer, and its entry id is
                        // written back before its Dados is examined, so an "ND" reply still
                        // updates acessoLinkId.
                        respostaPrincipal = resposta;
                        acessoLinkId = acessoLinkServico.AcessoLinkId;

                        
                        if (resposta.Dados != null)
                        {

                            // "S" and "N" end the search with this reply, and "ND" continues to
                            // the next entry. A value matched by no case falls out of the switch,
                            // and the loop continues as well.
                            switch (resposta.Dados.PermitidoFazerInspecao)
                            {
                                case "ND":
                                    // continue inside the switch applies to the enclosing foreach,
                                    // so the next entry is asked.
                                    continue;

                                case "S":
                                    return resposta;

                                case "N":
                                    return resposta;
                            }


                        }
                    }
                }

                // Null only when no entry passed the socket check, because every attempted entry
                // sets respostaPrincipal on some path.
                return respostaPrincipal;
            }




            /*Método WsVerificarNaoConformidadeDenatran2*/
            public static OblaLia.Library.ZaldenexWebService.VerificarNaoConformidadeDenatranResposta WsVerificarNaoConformidadeDenatran2(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, String chassi, String placa, int autorizacaoNumero, int tipoCsvId, ref Guid acessoLinkId)
            {
                // Fallback loop around VerificarNaoConformidadeDenatran2 that reads no timeout
                // from configuration, so each attempt uses the proxy's default. Its error texts
                // are the Denatran variants, and other exceptions get FalhaAoConsultarDenatran
                // prefixed to their message. Every attempt is logged, and the loop stops on
                // Sucesso, which also writes the id to acessoLinkId. Returns null when no entry
                // passes the socket check.
                OblaLia.Library.ZaldenexWebService.VerificarNaoConformidadeDenatranResposta resposta = null;

                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        resposta = new OblaLia.Library.ZaldenexWebService.VerificarNaoConformidadeDenatranResposta();
                        resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                        try
                        {
                            // Unlike the other methods, there is no AppSettings lookup before this
                            // call.
                            resposta = webServiceZaldenex.VerificarNaoConformidadeDenatran2(chassi, placa, autorizacaoNumero, tipoCsvId);
                        }
                        catch (WebException webException)
                        {
                            // Only this catch replaces the preallocated reply with a new one; the
                            // SOAP and general catches fill the preallocated object.
                            resposta = new OblaLia.Library.ZaldenexWebService.VerificarNaoConformidadeDenatranResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoConectadoDenatranTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoConectadoDenatran;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            // A SOAP fault is logged, and the next entry is tried.
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;
                        }
                        catch (Exception ex)
                        {
                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            // The prefix and the exception message are joined directly, with no
                            // separator added.
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.FalhaAoConsultarDenatran + ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsVerificarNaoConformidadeDenatran2", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // Reported back only on Sucesso.
                            acessoLinkId = acessoLinkServico.AcessoLinkId;
                            break;
                        }
                    }
                }

                return resposta;
            }





            // Consulta Alerta
            public static String WsConsultarAlerta(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, ref Guid acessoLinkId)
            {
                // Returns the alert text, Dados.Mensagem, from the first entry whose reply has the
                // Sucesso code, and writes that entry's id to acessoLinkId. Failed attempts, SOAP
                // faults included, move on to the next entry, and none are logged. When no entry
                // succeeds or none is reachable, the method returns String.Empty, the same value a
                // successful reply with an empty Mensagem gives.
                OblaLia.Library.ZaldenexWebService.ConsultarAlertaResposta resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        DateTime dataInicio = DateTime.Now;

                        try
                        {
                            // This key name ends in Timeout, unlike the keys read by the other
                            // methods.
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsConsultarAlertaTimeout"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            // If this call throws, resposta keeps the previous entry's reply until
                            // a catch replaces it with a new error object.
                            resposta = webServiceZaldenex.ConsultarAlerta();
                        }
                        catch (WebException webException)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.ConsultarAlertaResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                // The timeout text used here is the Denatran variant, as in
                                // WsVerificarNaoConformidadeDenatran2.
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoConectadoDenatranTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoConectadoDenatran;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.ConsultarAlertaResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;
                        }
                        catch (Exception ex)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.ConsultarAlertaResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.FalhaAoConsultarDenatran + ex.Message;
                        }

                        // No log is written before this test, so this method leaves no record of
                        // its attempts.
                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // Reported back only when the alert was obtained.
                            acessoLinkId = acessoLinkServico.AcessoLinkId;
                            String alerta = resposta.Dados.Mensagem;

                            return alerta;
                        }
                    }
                }

                // Reached when no entry passed the socket check or none returned Sucesso.
                return String.Empty;
            }




            // Consultar Liberacoes Processos
            public static OblaLia.Library.ZaldenexWebService.ConsultarLiberacoesProcessosResposta WsConsultarLiberacoesProcessos(OblaLia.Library.ZaldenexWebService.CslaCredentials credentials, Guid acessoLinkId)
            {
                // Fallback loop around ConsultarLiberacoesProcessos, which takes no request
                // arguments. Every attempt is logged, and the loop stops on Sucesso; acessoLinkId
                // is an input only. Other exceptions get the FalhaAoConsultarDenatran prefix.
                // Returns null when no entry passes the socket check.
                OblaLia.Library.ZaldenexWebService.ConsultarLiberacoesProcessosResposta resposta = null;
                double tempoRespostaSocket = 0;

                List<AcessoLinkServico> acessosLinksServicosZALDENEX = ObterListaWebServicesOrdenado(acessoLinkId);

                foreach (AcessoLinkServico acessoLinkServico in acessosLinksServicosZALDENEX)
                {
                    String serviceEndpoint = acessoLinkServico.ServiceEndPoint.GetUrl(acessoLinkServico.Servico, acessoLinkServico.Aplicacao);

                    if (VerificarDisponibilidade.VerificarDisponibilidadeViaSocket(serviceEndpoint, MethodBase.GetCurrentMethod().Name, out tempoRespostaSocket))
                    {
                        // The start time is taken before the proxy is built, so proxy construction
                        // is counted in the logged duration.
                        DateTime dataInicio = DateTime.Now;

                        OblaLia.Library.ZaldenexWebService.WebServicePortal webServiceZaldenex = new WebServicePortal();
                        webServiceZaldenex.Url = serviceEndpoint;
                        webServiceZaldenex.CslaCredentialsValue = credentials;

                        try
                        {
                            String webServiceTimeout = ConfigurationManager.AppSettings["WsConsultarLiberacoesProcessos"];

                            if (!String.IsNullOrEmpty(webServiceTimeout))
                            {
                                webServiceZaldenex.Timeout = Convert.ToInt32(webServiceTimeout);
                            }

                            resposta = webServiceZaldenex.ConsultarLiberacoesProcessos();
                        }
                        catch (WebException webException)
                        {
                            // Each catch builds its own reply, because resposta may still hold the
                            // previous entry's reply when this call throws.
                            resposta = new OblaLia.Library.ZaldenexWebService.ConsultarLiberacoesProcessosResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            if (webException.Status == WebExceptionStatus.Timeout)
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.TimeOut;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoConectadoDenatranTimeOut;
                            }
                            else
                            {
                                resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroConexao;
                                resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.NaoConectadoDenatran;
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException soapException)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.ConsultarLiberacoesProcessosResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.MetodoNaoEncontrado;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.MetodoWebServiceNaoEncontrado;
                        }
                        catch (Exception ex)
                        {
                            resposta = new OblaLia.Library.ZaldenexWebService.ConsultarLiberacoesProcessosResposta();
                            resposta.Retorno = new OblaLia.Library.ZaldenexWebService.WebServiceRetorno();

                            resposta.Retorno.CodigoRetorno = (int)EnumCodigoRetorno.ErroInterno;
                            resposta.Retorno.DescricaoRetorno = SIVWinMensagens.MensagemErro.FalhaAoConsultarDenatran + ex.Message;
                        }

                        DateTime dataFinal = DateTime.Now;
                        double tempoResposta = dataFinal.Subtract(dataInicio).TotalSeconds;

                        // Logged for every completed attempt under the entry tried.
                        OblaLia.Library.Log.WebServiceLog.Write(acessoLinkServico.AcessoLinkId, "WsConsultarLiberacoesProcessos", dataInicio, dataFinal, tempoResposta, resposta.Retorno.CodigoRetorno, resposta.Retorno.DescricaoRetorno);

                        if (resposta.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
                        {
                            // The loop ends on the first Sucesso, but the answering entry's id is
                            // not reported back.
                            break;
                        }
                    }
                }

                return resposta;
            }


        #endregion


    }
}
