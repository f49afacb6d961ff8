using System;
using System.Linq;
using OblaLia.Library.ZaldenexWebService;
using Xunit;

namespace OblaLia.Library.Tests
{
    [Collection("StandIns")]
    public class PortalCsvTests
    {
        private static readonly Guid Principal = ConectarWebServiceTests.Principal;
        private static readonly CslaCredentials Credenciais = new CslaCredentials();
        private const string Placa = "DEF4G56";
        private const string Chassi = "9BM958074CB123456";

        private readonly StandIns _standIns;

        public PortalCsvTests(StandIns standIns)
        {
            _standIns = standIns;
        }

        /// <summary>
        /// Starts a CSV and registers its process, checking that both answered on Principal. The
        /// returned data gives later calls the ZaldenexCsvId and DenatranCsvNumero.
        /// </summary>
        private static IniciarCsvRespostaDados IniciarERegistrar()
        {
            Guid acesso = Guid.Empty;
            IniciarCsvRespostaDados csv = Portal.WsIniciarCsv(Credenciais, new IniciarCsvSolicitacao { OrgaoNome = "Detran-RJ", OrgaoCnpj = "42498600000171" }, ref acesso).Dados;
            Assert.Equal(Principal, acesso);

            acesso = Guid.Empty;
            Assert.Equal((int)EnumCodigoRetorno.Sucesso, Portal.WsRegistrarProcesso2(Credenciais, Processo(csv.ZaldenexCsvId), ref acesso).Retorno.CodigoRetorno);
            Assert.Equal(Principal, acesso);
            return csv;
        }

        /// <summary>
        /// The request carries two photos, panoramic and plate. The OCR plate is the same vehicle
        /// that Emissao and Permissao use.
        /// </summary>
        private static RegistrarProcessoSolicitacao2 Processo(Guid zaldenexCsvId)
        {
            return new RegistrarProcessoSolicitacao2
            {
                ZaldenexCsvId = zaldenexCsvId,
                PlacaOCR = Placa,
                FotoPanoramica = new FotoProcesso { FotoLocalizacaoId = FotosLocalizacao.Panoramica, Imagem = new byte[] { 1, 2, 3 } },
                FotoPlaca = new FotoProcesso { FotoLocalizacaoId = FotosLocalizacao.Placa, Imagem = new byte[] { 4, 5, 6 } }
            };
        }

        /// <summary>
        /// reprovado sets VeiculoReprovado, which decides whether Permissao later reads "N" or "S".
        /// </summary>
        private static EmitirCsvSolicitacao3 Emissao(Guid zaldenexCsvId, bool reprovado)
        {
            return new EmitirCsvSolicitacao3 { ZaldenexCsvId = zaldenexCsvId, CaracteristicaAtualPlaca = Placa, CaracteristicaAtualChassi = Chassi, VeiculoReprovado = reprovado, SolicitadoDataHora = DateTime.Now };
        }

        /// <summary>
        /// Reads the inspection permission for the same plate and chassis, so it reflects the last
        /// emission for this vehicle.
        /// </summary>
        private static string Permissao()
        {
            Guid acesso = Guid.Empty;
            return Portal.WsVerificarNaoConformidadeZaldenex(Credenciais, Chassi, Placa, 1, ref acesso).Dados.PermitidoFazerInspecao;
        }

        [Fact]
        public void UmCsvDoInicioAoCancelamento()
        {
            IniciarCsvRespostaDados csv = IniciarERegistrar();
            Assert.InRange(csv.DenatranCsvDigitoVerificador, 0, 9);

            // A registered process appears among the releases until WsRemoverProcesso takes it
            // out. WsRegistrarProcessoAcessibilidade then registers it again, so emission can go
            // ahead.
            Assert.Contains(csv.ZaldenexCsvId, Portal.WsConsultarLiberacoesProcessos(Credenciais, Guid.Empty).Dados.Select(l => l.ZaldenexCsvId));

            Guid acesso = Guid.Empty;
            Assert.Equal((int)EnumCodigoRetorno.Sucesso, Portal.WsRemoverProcesso(Credenciais, csv.ZaldenexCsvId, ref acesso).Retorno.CodigoRetorno);
            Assert.DoesNotContain(csv.ZaldenexCsvId, Portal.WsConsultarLiberacoesProcessos(Credenciais, Guid.Empty).Dados.Select(l => l.ZaldenexCsvId));
            Assert.Equal((int)EnumCodigoRetorno.Sucesso, Portal.WsRegistrarProcessoAcessibilidade(Credenciais, Processo(csv.ZaldenexCsvId), Principal).Retorno.CodigoRetorno);

            // WsEmitirCsv3 needs a link id in acesso beforehand. With Guid.Empty it throws, as the
            // second test shows.
            acesso = Principal;
            Assert.Equal((int)EnumCodigoRetorno.Sucesso, Portal.WsEmitirCsv3(Credenciais, Emissao(csv.ZaldenexCsvId, true), ref acesso).Retorno.CodigoRetorno);
            Assert.Equal(Principal, acesso);
            // A failed emission makes the vehicle's inspection permission "N".
            Assert.Equal("N", Permissao());

            acesso = Guid.Empty;
            Assert.Equal((int)EnumCodigoRetorno.Sucesso, Portal.WsValidarStatusCsv(Credenciais, csv.DenatranCsvNumero, ref acesso).Retorno.CodigoRetorno);
            Assert.Equal(Principal, acesso);

            acesso = Guid.Empty;
            Assert.Equal((int)EnumCodigoRetorno.Sucesso, Portal.WsCancelarCsv(Credenciais, new CancelarCsvSolicitacao2 { ZaldenexCsvId = csv.ZaldenexCsvId, Motivo = "Erro de digitação" }, ref acesso).Retorno.CodigoRetorno);
            Assert.Equal(Principal, acesso);

            acesso = Guid.Empty;
            var cancelado = Portal.WsValidarStatusCsv(Credenciais, csv.DenatranCsvNumero, ref acesso);
            // After cancellation, status validation fails with ErroInterno and a description that
            // mentions "cancelado".
            Assert.Equal((int)EnumCodigoRetorno.ErroInterno, cancelado.Retorno.CodigoRetorno);
            Assert.Contains("cancelado", cancelado.Retorno.DescricaoRetorno);
        }

        [Fact]
        public void EmiteCsvDeAcessibilidadeERecusaOperacoesForaDeOrdem()
        {
            Guid acesso = Guid.Empty;
            IniciarCsvRespostaDados naoRegistrado = Portal.WsIniciarCsv(Credenciais, new IniciarCsvSolicitacao { OrgaoNome = "Detran-RJ", OrgaoCnpj = "42498600000171" }, ref acesso).Dados;
            acesso = Principal;
            // A CSV that was started but never registered cannot be emitted and gets ErroInterno.
            Assert.Equal((int)EnumCodigoRetorno.ErroInterno, Portal.WsEmitirCsv3(Credenciais, Emissao(naoRegistrado.ZaldenexCsvId, false), ref acesso).Retorno.CodigoRetorno);

            IniciarCsvRespostaDados csv = IniciarERegistrar();
            Assert.Equal(csv.DenatranCsvNumero, naoRegistrado.DenatranCsvNumero + 1);
            // The accessibility emission takes the link id directly. A passing emission makes the
            // permission "S".
            Assert.Equal((int)EnumCodigoRetorno.Sucesso, Portal.WsEmitirCsvAcessibilidade(Credenciais, Emissao(csv.ZaldenexCsvId, false), Principal).Retorno.CodigoRetorno);
            Assert.Equal("S", Permissao());

            acesso = Guid.Empty;
            var removido = Portal.WsRemoverProcesso(Credenciais, csv.ZaldenexCsvId, ref acesso);
            // Once emitted, the process can no longer be removed, and the description mentions
            // "emitido".
            Assert.Equal((int)EnumCodigoRetorno.ErroInterno, removido.Retorno.CodigoRetorno);
            Assert.Contains("emitido", removido.Retorno.DescricaoRetorno);

            acesso = Guid.Empty;
            // A missing link id is reported by throwing an Exception carrying
            // FalhaEmitirCsvAcessoIdNaoInformado, not by a return code.
            var erro = Assert.Throws<Exception>(() => Portal.WsEmitirCsv3(Credenciais, Emissao(csv.ZaldenexCsvId, false), ref acesso));
            Assert.Equal(SIVWinMensagens.MensagemErro.FalhaEmitirCsvAcessoIdNaoInformado, erro.Message);
        }

        [Fact]
        public void ValidarStatusSemServidorDaErroDeConexao()
        {
            // The server is stopped to force a connection error. The finally block restarts it so
            // later tests in the collection find it running.
            _standIns.PararWebServicePortal();
            try
            {
                Guid acesso = Guid.Empty;
                var resposta = Portal.WsValidarStatusCsv(Credenciais, 1, ref acesso);
                // With the server down, the failure comes back as ErroConexao with the
                // NaoconectadoZALDENEX message, not as an exception.
                Assert.Equal((int)EnumCodigoRetorno.ErroConexao, resposta.Retorno.CodigoRetorno);
                Assert.Equal(SIVWinMensagens.MensagemErro.NaoconectadoZALDENEX, resposta.Retorno.DescricaoRetorno);
            }
            finally
            {
                _standIns.IniciarWebServicePortal();
            }
        }
    }
}
