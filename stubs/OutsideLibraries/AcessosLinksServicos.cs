// Stand-in for Acesso.Library.AcessosLinksServicos, the outside library that lists a product's access links.
// The real library reads the links from a database; this one reads them from the calling application's
// config file, one appSettings entry a link, in the order written:
//   <add key="AcessoLinkServico:NOME" value="Id=GUID;AcessoLinkId=GUID;Produto=ZALDENEX;Ativo=true;
//        Endereco=http://127.0.0.1:PORT;Aplicacao=APP;Servico=WebServicePortal.asmx" />
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using OtimizaCoreSF;

namespace Acesso.Library.AcessosLinksServicos
{
    public enum ProdutoEnum
    {
        ZALDENEX
    }

    public class ServiceEndPoint
    {
        public ServiceEndPoint(string endereco)
        {
            Endereco = endereco;
        }

        public string Endereco { get; private set; }

        /// <summary>The service's URL: the link's base address, then the application, then the service.</summary>
        public string GetUrl(string servico, string aplicacao)
        {
            string url = (Endereco ?? string.Empty).TrimEnd('/');
            if (!string.IsNullOrEmpty(aplicacao))
            {
                url += "/" + aplicacao.Trim('/');
            }
            return url + "/" + servico;
        }
    }

    public class AcessoLinkServico
    {
        public Guid Id { get; set; }

        public Guid AcessoLinkId { get; set; }

        public string AcessoLinkNome { get; set; }

        public string Aplicacao { get; set; }

        public string Servico { get; set; }

        public ServiceEndPoint ServiceEndPoint { get; set; }

        public static AcessoLinkServico New()
        {
            return new AcessoLinkServico { AcessoLinkNome = string.Empty, Aplicacao = string.Empty, Servico = string.Empty, ServiceEndPoint = new ServiceEndPoint(string.Empty) };
        }
    }

    public class AcessoLinkServicoViewListInfo : List<AcessoLinkServico>
    {
        private const string Prefixo = "AcessoLinkServico:";

        public static Mensagem TryGetByAtivoProduto(ProdutoEnum produto, out AcessoLinkServicoViewListInfo lista)
        {
            return TryGet(produto, null, out lista);
        }

        public static Mensagem TryGetByAcessoLinkIdProduto(ProdutoEnum produto, Guid acessoLinkId, out AcessoLinkServicoViewListInfo lista)
        {
            return TryGet(produto, acessoLinkId, out lista);
        }

        private static Mensagem TryGet(ProdutoEnum produto, Guid? acessoLinkId, out AcessoLinkServicoViewListInfo lista)
        {
            lista = new AcessoLinkServicoViewListInfo();
            try
            {
                foreach (string chave in ConfigurationManager.AppSettings.AllKeys)
                {
                    if (!chave.StartsWith(Prefixo, StringComparison.Ordinal))
                    {
                        continue;
                    }
                    var campos = new DbConnectionStringBuilder { ConnectionString = ConfigurationManager.AppSettings[chave] };
                    var link = new AcessoLinkServico
                    {
                        Id = new Guid((string)campos["Id"]),
                        AcessoLinkId = new Guid((string)campos["AcessoLinkId"]),
                        AcessoLinkNome = chave.Substring(Prefixo.Length),
                        Aplicacao = (string)campos["Aplicacao"],
                        Servico = (string)campos["Servico"],
                        ServiceEndPoint = new ServiceEndPoint((string)campos["Endereco"])
                    };
                    if ((ProdutoEnum)Enum.Parse(typeof(ProdutoEnum), (string)campos["Produto"]) == produto
                        && bool.Parse((string)campos["Ativo"])
                        && (acessoLinkId == null || link.AcessoLinkId == acessoLinkId.Value))
                    {
                        lista.Add(link);
                    }
                }
                return new Mensagem { Sucesso = true };
            }
            catch (Exception ex)
            {
                lista = new AcessoLinkServicoViewListInfo();
                return new Mensagem { Sucesso = false, Severidade = 1, Descricao = ex.Message, Exception = ex };
            }
        }
    }
}
