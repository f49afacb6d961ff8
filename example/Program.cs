/*
 * Connects to a web service through Portal, then makes two calls in order: a CEP lookup and a CSV
 * start. Both calls share one credentials object and one link id passed by ref, so the CSV call
 * receives whatever id the lookup left in that variable. It ends by printing a date obtained from
 * WebServiceLog.
 */
using System;
using Acesso.Library.AcessosLinksServicos;
using OblaLia.Library;
using OblaLia.Library.Log;
using OblaLia.Library.ZaldenexWebService;

namespace OblaLia.Example
{
    /// <summary>Looks up the CEP given on the command line, starts a CSV and prints the log's earliest date.</summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            AcessoLinkServico link = Portal.ConectarWebService();
            Console.WriteLine("Link: {0} ({1})", Portal.WebServiceNome, Portal.WebServiceUrl);

            var credenciais = new CslaCredentials();
            Guid acessoLinkId = link.AcessoLinkId;
            // The CEP comes from the first command-line argument, so running with no arguments
            // throws IndexOutOfRangeException before any service call.
            ConsultarCepResposta cep = Portal.WsConsultarCep(credenciais, args[0], ref acessoLinkId);
            // Dados is read only when the return code equals Sucesso (0). Any other code prints
            // the code and its description instead.
            if (cep.Retorno.CodigoRetorno == (int)EnumCodigoRetorno.Sucesso)
            {
                Endereco e = cep.Dados.EnderecoResposta;
                Console.WriteLine("CEP {0}: {1}, {2}, {3}/{4}", e.Cep, e.Logradouro, e.BairroInicial, e.Localidade, e.Uf);
            }
            else
            {
                Console.WriteLine("CEP {0}: retorno {1}: {2}", args[0], cep.Retorno.CodigoRetorno, cep.Retorno.DescricaoRetorno);
            }

            IniciarCsvResposta csv = Portal.WsIniciarCsv(credenciais, new IniciarCsvSolicitacao { OrgaoNome = "Detran-SP", OrgaoCnpj = "15519361000116" }, ref acessoLinkId);
            Console.WriteLine("CSV: número {0}-{1} ({2}), retorno {3}: {4}", csv.Dados.DenatranCsvNumero, csv.Dados.DenatranCsvDigitoVerificador, csv.Dados.ZaldenexCsvId, csv.Retorno.CodigoRetorno, csv.Retorno.DescricaoRetorno);

            Console.WriteLine("Log: menor data {0:yyyy-MM-dd HH:mm:ss}", new WebServiceLog().ObterDataParaExclusao());
        }
    }
}
