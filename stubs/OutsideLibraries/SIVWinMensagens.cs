// Stand-in for the SIVWinMensagens message library: the messages OblaLia.Library names.
namespace SIVWinMensagens
{
    public static class MensagemErro
    {
        public static string NaoconectadoZALDENEX { get { return "Não foi possível conectar aos servidores da ZALDENEX."; } }

        public static string ServidoresZALDENEXTimeOut { get { return "Os servidores da ZALDENEX não responderam no tempo limite."; } }

        public static string MetodoWebServiceNaoEncontrado { get { return "Método do web service não encontrado."; } }

        public static string NaoConectadoDenatran { get { return "Não foi possível conectar ao Denatran."; } }

        public static string NaoConectadoDenatranTimeOut { get { return "O Denatran não respondeu no tempo limite."; } }

        public static string FalhaAoConsultarDenatran { get { return "Falha ao consultar o Denatran: "; } }

        public static string FalhaEmitirCsvAcessoIdNaoInformado { get { return "Não foi possível emitir o CSV: o link de acesso não foi informado."; } }
    }

    public static class MensagemAlerta
    {
        public static string AcessoLink_NenhumAcessoLinkEncontradoParaProduto { get { return "Nenhum link de acesso encontrado para o produto {0}."; } }
    }
}
