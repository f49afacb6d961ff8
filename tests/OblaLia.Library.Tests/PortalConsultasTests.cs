using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using OblaLia.Library.Log;
using OblaLia.Library.ZaldenexWebService;
using Xunit;

namespace OblaLia.Library.Tests
{
    /// <summary>
    /// Joining the StandIns collection keeps these tests from running in parallel with the other
    /// tests in that collection, which share the same servers and Portal's static link selection.
    /// </summary>
    [Collection("StandIns")]
    public class PortalConsultasTests
    {
        private static readonly Guid Principal = ConectarWebServiceTests.Principal;
        private static readonly Guid Reserva = ConectarWebServiceTests.Reserva;
        private static readonly CslaCredentials Credenciais = new CslaCredentials();
        private static readonly byte[] DigitalMaria = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();

        [Fact]
        public void AutenticaPorDigital()
        {
            var resposta = Portal.WsAutenticarBiometria(Credenciais, new AutenticarBiometriaSolicitacao { Features = DigitalMaria }, true, Guid.Empty);
            Assert.Equal((int)EnumCodigoRetorno.Sucesso, resposta.Retorno.CodigoRetorno);
            Assert.Equal("maria.souza", resposta.Dados.ResultMatching.User.Login);

            // An unmatched fingerprint is reported as a non-success code, not as an exception.
            var desconhecida = Portal.WsAutenticarBiometria(Credenciais, new AutenticarBiometriaSolicitacao { Features = new byte[32] }, true, Principal);
            Assert.NotEqual((int)EnumCodigoRetorno.Sucesso, desconhecida.Retorno.CodigoRetorno);

            Guid acesso = Guid.Empty;
            // The group variant reports the link that answered through ref acesso. Here that is
            // Principal, because the first link, Reserva, does not respond.
            var grupo = Portal.WsAutenticarBiometriaGr2(Credenciais, new AutenticarBiometriaGrSolicitacao { Features = DigitalMaria, IdentifyThreshold = 90 }, true, ref acesso);
            Assert.Equal("12345678909", grupo.Dados.ResultSearch.Single().UsuarioCpf);
            Assert.Equal(Principal, acesso);
        }

        [Fact]
        public void ConsultaCepPeloSegundoLinkQuandoOPrimeiroNaoResponde()
        {
            Guid acesso = Guid.Empty;
            // The CEP is written with a hyphen here, while the async test sends digits only.
            var resposta = Portal.WsConsultarCep(Credenciais, "01310-100", ref acesso);
            Assert.Equal("Avenida Paulista", resposta.Dados.EnderecoResposta.Logradouro);
            Assert.Equal(Principal, acesso);

            // Principal refuses the unknown CEP, then the call goes on to the next link: the first written ends with Principal.
            acesso = Guid.Empty;
            var desconhecido = Portal.WsConsultarCep(Credenciais, "99999-999", ref acesso);
            // A failed lookup comes back as ErroInterno with null Dados, not as an exception.
            Assert.Equal((int)EnumCodigoRetorno.ErroInterno, desconhecido.Retorno.CodigoRetorno);
            Assert.Null(desconhecido.Dados);
        }

        [Fact]
        public void ConsultaUsuarioDenatran()
        {
            Guid acesso = Guid.Empty;
            // The CPF is passed with its punctuation. An unknown CPF gives null Dados.
            Assert.Equal("Maria Souza", Portal.WsConsultarUsuarioDenatran(Credenciais, "123.456.789-09", ref acesso).Dados.Nome);
            Assert.Equal(Principal, acesso);
            acesso = Guid.Empty;
            Assert.Null(Portal.WsConsultarUsuarioDenatran(Credenciais, "111.111.111-11", ref acesso).Dados);
        }

        [Fact]
        public void ConsultaBinPorPlacaOuChassi()
        {
            Guid acesso = Guid.Empty;
            // One acesso variable is reused across these calls without being reset. The vehicle
            // can be looked up by plate (with or without a hyphen) or by chassis.
            Assert.Equal("9BWZZZ377VT004251", Portal.WsConsultarBin(Credenciais, new ConsultarBinSolicitacao { Placa = "ABC-1D23" }, ref acesso).Dados.Chassi);
            Assert.Equal("DEF4G56", Portal.WsConsultarBin(Credenciais, new ConsultarBinSolicitacao { Chassi = "9BM958074CB123456" }, ref acesso).Dados.Placa);

            var desconhecido = Portal.WsConsultarBin(Credenciais, new ConsultarBinSolicitacao { Placa = "ZZZ9Z99" }, ref acesso);
            // An unknown plate gets its own return code, PlacaNaoEncontrada, instead of
            // ErroInterno.
            Assert.Equal((int)EnumCodigoRetorno.PlacaNaoEncontrada, desconhecido.Retorno.CodigoRetorno);
        }

        [Fact]
        public void ConsultaAutorizacaoESeuStatus()
        {
            Assert.Equal("Inclusão de GNV", Portal.WsConsultarAutorizacao(Credenciais, 1001, Guid.Empty).Dados.Descricao);
            Assert.Equal("Maria Souza", Portal.WsConsultarAutorizacao2(Credenciais, 1001, Guid.Empty).Dados.CadastroUsuarioNome);
            Assert.Null(Portal.WsConsultarAutorizacao(Credenciais, 9999, Principal).Dados);

            // WsConsultarStatusAutorizacao takes no link argument, so the test first selects
            // Principal through ConectarWebService.
            Portal.ConectarWebService(Principal);
            Assert.Equal("Vencida", Portal.WsConsultarStatusAutorizacao(Credenciais, 1002).Dados.Status);
        }

        [Fact]
        public void ListaAutorizacoesDoVeiculoEEscopos()
        {
            Guid acesso = Guid.Empty;
            // Either chassis or plate may be null. With the boolean false only 1001 is listed;
            // with true, 1002 (reported Vencida above) is listed as well.
            Assert.Equal(new[] { 1001 }, Portal.WsConsultarAutorizacoesVeiculo(Credenciais, null, "ABC1D23", false, ref acesso).Dados.Select(a => a.AutorizacaoNumero));
            Assert.Equal(new[] { 1001, 1002 }, Portal.WsConsultarAutorizacoesVeiculo(Credenciais, "9BWZZZ377VT004251", null, true, ref acesso).Dados.Select(a => a.AutorizacaoNumero));

            Assert.Equal(new[] { "Alteração de combustível", "Inclusão de GNV" }, Portal.WsListarEscoposAutorizacao(Credenciais, 1001, Guid.Empty).Dados.Select(e => e.Nome));
            // An unknown authorization number gives ErroInterno here, while WsConsultarAutorizacao
            // returns null Dados for one.
            Assert.Equal((int)EnumCodigoRetorno.ErroInterno, Portal.WsListarEscoposAutorizacao(Credenciais, 9999, Guid.Empty).Retorno.CodigoRetorno);
        }

        [Fact]
        public void ConsultaDadosItl()
        {
            // This call takes no credentials, only a CNPJ and a link id.
            Assert.Equal("ITL Centro de Inspeção Paulista", Portal.WsConsultarDadosItl("12345678000195", Principal).Dados.Nome);
            Assert.Null(Portal.WsConsultarDadosItl("00000000000000", Principal).Dados);
        }

        [Fact]
        public void VerificaNaoConformidades()
        {
            Guid acesso = Guid.Empty;
            Assert.Equal("S", Portal.WsVerificarNaoConformidadeZaldenex(Credenciais, null, "ABC1D23", 1, ref acesso).Dados.PermitidoFazerInspecao);
            Assert.Equal(Principal, acesso);
            acesso = Guid.Empty;
            // An unknown plate yields "ND" in PermitidoFazerInspecao rather than an error code.
            Assert.Equal("ND", Portal.WsVerificarNaoConformidadeZaldenex(Credenciais, null, "ZZZ9Z99", 1, ref acesso).Dados.PermitidoFazerInspecao);

            Assert.Equal("S", Portal.WsVerificarNaoConformidadeDenatran2(Credenciais, "9BWZZZ377VT004251", "ABC1D23", 1001, 1, ref acesso).Dados.PermitidoFazerInspecao);
            Assert.Equal("N", Portal.WsVerificarNaoConformidadeDenatran2(Credenciais, "9BWZZZ377VT004251", "ABC1D23", 1002, 1, ref acesso).Dados.PermitidoFazerInspecao);
            Assert.Equal("N", Portal.WsVerificarNaoConformidadeDenatran2(Credenciais, "9BWZZZ377VT004251", "ABC1D23", 1003, 1, ref acesso).Dados.PermitidoFazerInspecao);
        }

        [Fact]
        public void DataHoraHorarioDeVeraoEAlertaDoServico()
        {
            Guid acesso = Guid.Empty;
            // This wrapper returns the DateTime itself, not a response object. A one-minute window
            // around the local clock allows for the call's duration.
            DateTime dataHora = Portal.WsConsultarZaldenexDataHora2(Credenciais, ref acesso);
            Assert.InRange(dataHora, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.Equal(Principal, acesso);
            // The expected value is the local machine's own daylight saving state at the time of
            // the check.
            Assert.Equal(TimeZoneInfo.Local.IsDaylightSavingTime(DateTime.Now), Portal.WsPossuiHorarioVerao(Credenciais, Guid.Empty));

            acesso = Guid.Empty;
            Assert.StartsWith("Manutenção programada", Portal.WsConsultarAlerta(Credenciais, ref acesso));
            Assert.Equal(Principal, acesso);
        }

        [Fact]
        public void ChamaOServicoDeFormaAssincrona()
        {
            // The generated proxy is used directly, which bypasses Portal's link selection. The
            // URL and credentials must be set before the call.
            var servico = new WebServicePortal { Url = StandIns.EnderecoPrincipal.ToString(), CslaCredentialsValue = Credenciais };
            ConsultarCepCompletedEventArgs concluido = null;
            var fim = new ManualResetEvent(false);
            servico.ConsultarCepCompleted += (sender, e) => { concluido = e; fim.Set(); };

            servico.ConsultarCepAsync("20040020");

            // The Completed event is raised on another thread. The event lets the test block until
            // then, and the 30-second limit makes a lost callback fail the test instead of hanging
            // it.
            Assert.True(fim.WaitOne(TimeSpan.FromSeconds(30)));
            Assert.Equal("Rio de Janeiro", concluido.Result.Dados.EnderecoResposta.Localidade);
        }

        [Fact]
        public void CadaChamadaEGravadaNoLog()
        {
            // After this exclusion call, ObterDataParaExclusao is expected to give a time within a
            // second of the query below. That only holds if the query wrote a log entry.
            WebServiceLog.WebServiceLogExclusao(new DateTime(9999, 1, 1));
            DateTime antes = DateTime.Now.AddSeconds(-1);

            Guid acesso = Guid.Empty;
            Portal.WsConsultarCep(Credenciais, "01310-100", ref acesso);

            Assert.InRange(new WebServiceLog().ObterDataParaExclusao(), antes, DateTime.Now.AddSeconds(1));
        }

        [Fact]
        public void UmUnicoLinkQueNaoRespondeDaErroDeConexaoOuTimeOut()
        {
            // With one specific link that has no server, nothing else is tried. The result is
            // ErroConexao with the NaoconectadoZALDENEX message.
            var semServidor = Portal.WsConsultarDadosItl("12345678000195", Reserva);
            Assert.Equal((int)EnumCodigoRetorno.ErroConexao, semServidor.Retorno.CodigoRetorno);
            Assert.Equal(SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX, semServidor.Retorno.DescricaoRetorno);

            // A server that accepts and never answers: the call ends at the method's timeout setting (WsConsultarDadosItl).
            var mudo = new TcpListener(IPAddress.Loopback, new Uri(Portal.ConectarWebService(Reserva).ServiceEndPoint.GetUrl("x", "y")).Port);
            mudo.Start();
            try
            {
                var lento = Portal.WsConsultarDadosItl("12345678000195", Reserva);
                Assert.Equal((int)EnumCodigoRetorno.TimeOut, lento.Retorno.CodigoRetorno);
                Assert.Equal(SIVWinMensagens.MensagemErro.ServidoresZALDENEXTimeOut, lento.Retorno.DescricaoRetorno);
            }
            finally
            {
                // Stopping the listener in finally leaves Reserva unanswered again for the other
                // tests that rely on it failing.
                mudo.Stop();
            }
        }
    }
}
