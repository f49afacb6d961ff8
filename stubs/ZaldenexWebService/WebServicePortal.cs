// A plain stand-in for the remote WebServicePortal SOAP service, served as WebServicePortal.asmx by Program.cs.
// One [WebMethod] per operation that Portal calls, with the proxy's operation and parameter names and the
// library's own request and response types, so the XML is the proxy's. Look-ups answer from Dados.xml;
// a refusal is a Retorno with an error code and a description, never an exception.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using OblaLia.Library.ZaldenexWebService;

namespace ZaldenexWebServiceStandIn
{
    [WebService(Namespace = "https://www.servicoportal.example/")]
    [WebServiceBinding(Name = "WebServicePortalSoap", Namespace = "https://www.servicoportal.example/")]
    public class WebServicePortal : System.Web.Services.WebService
    {
        // Authentication by fingerprint: the least similarity (0-100) that identifies a user.
        private const int SimilaridadeMinima = 80;

        /// <summary>
        /// Every look-up answers from Dados.xml beside this program, not from the remote service's
        /// data. The file is read once, at the first call, and kept for the life of the application
        /// domain, so edits to it show only after a restart.
        /// </summary>
        private static readonly Lazy<Dados> DadosPortal = new Lazy<Dados>(() => Dados.Ler(Path.Combine(HttpRuntime.AppDomainAppPath, "Dados.xml")));

        // The CSVs started so far, and the last Denatran CSV number given.
        private static readonly List<Csv> Csvs = new List<Csv>();
        /// <summary>
        /// The CSVs and their numbering live only in this process's memory, apart from the remote
        /// service's own records. A restart forgets every CSV, and numbers start again at 1.
        /// </summary>
        private static int ultimoNumeroCsv;

        public CslaCredentials CslaCredentialsValue;

        private static Dados Base
        {
            get { return DadosPortal.Value; }
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public ConsultarCepResposta ConsultarCep(string cep)
        {
            Endereco endereco = Base.Ceps.FirstOrDefault(e => Digitos(e.Cep) == Digitos(cep));
            if (endereco == null)
            {
                return new ConsultarCepResposta { Retorno = Erro(EnumCodigoRetorno.ErroInterno, "CEP " + cep + " não encontrado.") };
            }
            return new ConsultarCepResposta { Dados = new ConsultarCepRespostaDados { EnderecoResposta = endereco }, Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public AutenticarBiometriaResposta AutenticarBiometria(AutenticarBiometriaSolicitacao solicitacao)
        {
            DateTime inicio = DateTime.Now;
            var melhor = Base.UsuariosDenatran
                .Select(u => new { Usuario = u, Similaridade = Similaridade(solicitacao.Features, u.Digital) })
                .OrderByDescending(u => u.Similaridade)
                .FirstOrDefault();
            if (melhor == null || melhor.Similaridade < SimilaridadeMinima)
            {
                return new AutenticarBiometriaResposta
                {
                    Dados = new AutenticarBiometriaRespostaDados { ResultError = new Error { ErrorMessage = "Digital não reconhecida." } },
                    Retorno = Erro(EnumCodigoRetorno.ErroInterno, "Digital não reconhecida.")
                };
            }
            var resultado = new MatchingData
            {
                User = melhor.Usuario.Usuario,
                StartTime = inicio,
                EndTime = DateTime.Now,
                Similarity = melhor.Similaridade,
                MatchedFingerprints = 1,
                TotalFingerPrints = 1
            };
            return new AutenticarBiometriaResposta { Dados = new AutenticarBiometriaRespostaDados { ResultMatching = resultado }, Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public AutenticarBiometriaResposta AutenticarBiometriaGr2(AutenticarBiometriaGrSolicitacao solicitacao)
        {
            SearchResult[] encontrados = Base.UsuariosDenatran
                .Select(u => new SearchResult { Similarity = Similaridade(solicitacao.Features, u.Digital), UsuarioCpf = u.Usuario.Cpf, UsuarioLogin = u.Usuario.Login, Status = "Identificado" })
                .Where(r => r.Similarity >= solicitacao.IdentifyThreshold)
                .OrderByDescending(r => r.Similarity)
                .ToArray();
            if (encontrados.Length == 0)
            {
                return new AutenticarBiometriaResposta { Retorno = Erro(EnumCodigoRetorno.ErroInterno, "Nenhum usuário alcança a similaridade " + solicitacao.IdentifyThreshold + ".") };
            }
            return new AutenticarBiometriaResposta { Dados = new AutenticarBiometriaRespostaDados { ResultSearch = encontrados }, Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public ConsultarUsuarioDenatranResposta ConsultarUsuarioDenatran(string cpf)
        {
            UsuarioDenatran usuario = Base.UsuariosDenatran.FirstOrDefault(u => Digitos(u.Dados.Cpf) == Digitos(cpf));
            if (usuario == null)
            {
                return new ConsultarUsuarioDenatranResposta { Retorno = Erro(EnumCodigoRetorno.ErroInterno, "Usuário de CPF " + cpf + " não encontrado no Denatran.") };
            }
            return new ConsultarUsuarioDenatranResposta { Dados = usuario.Dados, Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public ConsultarBinResposta ConsultarBin(ConsultarBinSolicitacao solicitacao)
        {
            ConsultarBinRespostaDados veiculo = Veiculo(solicitacao.Chassi, solicitacao.Placa);
            if (veiculo == null)
            {
                return new ConsultarBinResposta { Retorno = Erro(EnumCodigoRetorno.PlacaNaoEncontrada, "Veículo não encontrado na BIN.") };
            }
            return new ConsultarBinResposta { Dados = veiculo, Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public ConsultarAutorizacaoResposta ConsultarAutorizacao(int autorizacaoNumero)
        {
            Autorizacao autorizacao = BuscarAutorizacao(autorizacaoNumero);
            if (autorizacao == null)
            {
                return new ConsultarAutorizacaoResposta { Retorno = AutorizacaoNaoEncontrada(autorizacaoNumero) };
            }
            return new ConsultarAutorizacaoResposta { Dados = Resumo(autorizacao), Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public ConsultarAutorizacaoResposta2 ConsultarAutorizacao2(int autorizacaoNumero)
        {
            Autorizacao autorizacao = BuscarAutorizacao(autorizacaoNumero);
            if (autorizacao == null)
            {
                return new ConsultarAutorizacaoResposta2 { Retorno = AutorizacaoNaoEncontrada(autorizacaoNumero) };
            }
            return new ConsultarAutorizacaoResposta2 { Dados = autorizacao.Dados, Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public ConsultarStatusAutorizacaoResposta ConsultarStatusAutorizacao(int autorizacaoNumero)
        {
            Autorizacao autorizacao = BuscarAutorizacao(autorizacaoNumero);
            if (autorizacao == null)
            {
                return new ConsultarStatusAutorizacaoResposta { Retorno = AutorizacaoNaoEncontrada(autorizacaoNumero) };
            }
            return new ConsultarStatusAutorizacaoResposta { Dados = Resumo(autorizacao), Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public ConsultarAutorizacoesVeiculoResposta ConsultarAutorizacoesVeiculo(string chassi, string placa, bool mostrarVencidas)
        {
            ConsultarAutorizacaoRespostaDados[] autorizacoes = Base.Autorizacoes
                .Where(a => Cobre(a, chassi, placa) && (mostrarVencidas || EmVigor(a)))
                .Select(Resumo)
                .ToArray();
            return new ConsultarAutorizacoesVeiculoResposta { Dados = autorizacoes, Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public ListarEscoposAutorizacaoResposta ListarEscoposAutorizacao(int autorizacaoId)
        {
            Autorizacao autorizacao = BuscarAutorizacao(autorizacaoId);
            if (autorizacao == null)
            {
                return new ListarEscoposAutorizacaoResposta { Retorno = AutorizacaoNaoEncontrada(autorizacaoId) };
            }
            return new ListarEscoposAutorizacaoResposta { Dados = autorizacao.Escopos ?? new EmitirCsvSolicitacaoEscopo[0], Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public ConsultarDadosItlResposta ConsultarDadosITL(string cnpj)
        {
            ConsultarDadosItlRespostaDados itl = Base.Itls.FirstOrDefault(i => Digitos(i.Cnpj) == Digitos(cnpj));
            if (itl == null)
            {
                return new ConsultarDadosItlResposta { Retorno = Erro(EnumCodigoRetorno.ErroInterno, "ITL de CNPJ " + cnpj + " não encontrada.") };
            }
            return new ConsultarDadosItlResposta { Dados = itl, Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public VerificarNaoConformidadeZaldenexResposta VerificarNaoConformidadeZALDENEX(string chassi, string placa, int tipoCsvId)
        {
            return new VerificarNaoConformidadeZaldenexResposta { Dados = new VerificarNaoConformidadeRespostaDados { PermitidoFazerInspecao = Permissao(chassi, placa) }, Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public VerificarNaoConformidadeDenatranResposta VerificarNaoConformidadeDenatran2(string chassi, string placa, int autorizacaoNumero, int tipoCsvId)
        {
            string permissao = Permissao(chassi, placa);
            string motivo = null;
            Autorizacao autorizacao = BuscarAutorizacao(autorizacaoNumero);
            if (permissao == "S")
            {
                if (autorizacao == null)
                {
                    motivo = "Autorização " + autorizacaoNumero + " não encontrada.";
                }
                else if (!EmVigor(autorizacao))
                {
                    motivo = "Autorização " + autorizacaoNumero + " vencida.";
                }
                else if (!Cobre(autorizacao, chassi, placa))
                {
                    motivo = "Autorização " + autorizacaoNumero + " não é deste veículo.";
                }
                permissao = motivo == null ? "S" : "N";
            }
            var retorno = Sucesso();
            retorno.DescricaoRetorno = motivo ?? retorno.DescricaoRetorno;
            return new VerificarNaoConformidadeDenatranResposta { Dados = new VerificarNaoConformidadeRespostaDados { PermitidoFazerInspecao = permissao }, Retorno = retorno };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public DateTime ConsultarZaldenexDataHora2()
        {
            return DateTime.Now;
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public bool PossuiHorarioVerao()
        {
            return TimeZoneInfo.Local.IsDaylightSavingTime(DateTime.Now);
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public ConsultarAlertaResposta ConsultarAlerta()
        {
            return new ConsultarAlertaResposta { Dados = new ConsultarAlertaRespostaDados { Mensagem = Base.Alerta }, Retorno = Sucesso() };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public IniciarCsvResposta IniciarCsv(IniciarCsvSolicitacao solicitacao)
        {
            lock (Csvs)
            {
                var csv = new Csv { ZaldenexCsvId = Guid.NewGuid(), DenatranCsvNumero = ++ultimoNumeroCsv, Estado = EstadoCsv.Iniciado };
                Csvs.Add(csv);
                return new IniciarCsvResposta { Dados = DadosCsv(csv), Retorno = Sucesso() };
            }
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public RegistrarProcessoResposta RegistrarProcesso2(RegistrarProcessoSolicitacao2 solicitacao)
        {
            return new RegistrarProcessoResposta { Retorno = Registrar(solicitacao) };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public RegistrarProcessoResposta RegistrarProcessoAcessibilidade(RegistrarProcessoSolicitacao2 solicitacao)
        {
            return new RegistrarProcessoResposta { Retorno = Registrar(solicitacao) };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public RemoverProcessoResposta RemoverProcesso(Guid zaldenexCsvId)
        {
            lock (Csvs)
            {
                Csv csv;
                WebServiceRetorno recusa = Buscar(zaldenexCsvId, EstadoCsv.Registrado, out csv);
                if (recusa == null)
                {
                    csv.Estado = EstadoCsv.Iniciado;
                    csv.Placa = null;
                }
                return new RemoverProcessoResposta { Retorno = recusa ?? Sucesso() };
            }
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public EmitirCsvResposta EmitirCsv3(EmitirCsvSolicitacao3 solicitacao)
        {
            return new EmitirCsvResposta { Retorno = Emitir(solicitacao) };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public EmitirCsvResposta EmitirCsvAcessibilidade(EmitirCsvSolicitacao3 solicitacao)
        {
            return new EmitirCsvResposta { Retorno = Emitir(solicitacao) };
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public ValidarStatusCsvResposta ValidarStatusCsv(int denatranCsvNumero)
        {
            lock (Csvs)
            {
                Csv csv = Csvs.FirstOrDefault(c => c.DenatranCsvNumero == denatranCsvNumero);
                if (csv == null)
                {
                    return new ValidarStatusCsvResposta { Retorno = Erro(EnumCodigoRetorno.ErroInterno, "CSV número " + denatranCsvNumero + " não encontrado.") };
                }
                return new ValidarStatusCsvResposta { Retorno = csv.Estado == EstadoCsv.Emitido ? Sucesso() : EstadoErrado(csv, EstadoCsv.Emitido) };
            }
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public CancelarCsvResposta CancelarCsv2(CancelarCsvSolicitacao2 solicitacao)
        {
            if (string.IsNullOrWhiteSpace(solicitacao.Motivo))
            {
                return new CancelarCsvResposta { Retorno = Erro(EnumCodigoRetorno.ErroInterno, "O motivo do cancelamento não foi informado.") };
            }
            lock (Csvs)
            {
                Csv csv;
                WebServiceRetorno recusa = Buscar(solicitacao.ZaldenexCsvId, EstadoCsv.Emitido, out csv);
                if (recusa == null)
                {
                    csv.Estado = EstadoCsv.Cancelado;
                    csv.MotivoCancelamento = solicitacao.Motivo;
                }
                return new CancelarCsvResposta { Retorno = recusa ?? Sucesso() };
            }
        }

        [WebMethod]
        [SoapHeader("CslaCredentialsValue")]
        public ConsultarLiberacoesProcessosResposta ConsultarLiberacoesProcessos()
        {
            lock (Csvs)
            {
                return new ConsultarLiberacoesProcessosResposta { Dados = Csvs.Where(c => c.Estado == EstadoCsv.Registrado).Select(DadosCsv).ToArray(), Retorno = Sucesso() };
            }
        }

        private static WebServiceRetorno Registrar(RegistrarProcessoSolicitacao2 solicitacao)
        {
            lock (Csvs)
            {
                Csv csv;
                WebServiceRetorno recusa = Buscar(solicitacao.ZaldenexCsvId, EstadoCsv.Iniciado, out csv);
                if (recusa == null)
                {
                    csv.Estado = EstadoCsv.Registrado;
                    csv.Placa = string.IsNullOrEmpty(solicitacao.PlacaCorrigida) ? solicitacao.PlacaOCR : solicitacao.PlacaCorrigida;
                }
                return recusa ?? Sucesso();
            }
        }

        private static WebServiceRetorno Emitir(EmitirCsvSolicitacao3 solicitacao)
        {
            lock (Csvs)
            {
                Csv csv;
                WebServiceRetorno recusa = Buscar(solicitacao.ZaldenexCsvId, EstadoCsv.Registrado, out csv);
                if (recusa == null)
                {
                    csv.Estado = EstadoCsv.Emitido;
                    csv.Chassi = solicitacao.CaracteristicaAtualChassi;
                    csv.Placa = string.IsNullOrEmpty(solicitacao.CaracteristicaAtualPlaca) ? csv.Placa : solicitacao.CaracteristicaAtualPlaca;
                    csv.VeiculoReprovado = solicitacao.VeiculoReprovado;
                }
                return recusa ?? Sucesso();
            }
        }

        // Null when the CSV exists and is in the state the operation needs; else the refusal saying why.
        private static WebServiceRetorno Buscar(Guid zaldenexCsvId, EstadoCsv estadoNecessario, out Csv csv)
        {
            csv = Csvs.FirstOrDefault(c => c.ZaldenexCsvId == zaldenexCsvId);
            if (csv == null)
            {
                return Erro(EnumCodigoRetorno.ErroInterno, "CSV " + zaldenexCsvId + " não encontrado.");
            }
            return csv.Estado == estadoNecessario ? null : EstadoErrado(csv, estadoNecessario);
        }

        private static WebServiceRetorno EstadoErrado(Csv csv, EstadoCsv estadoNecessario)
        {
            return Erro(EnumCodigoRetorno.ErroInterno, "O CSV número " + csv.DenatranCsvNumero + " está " + csv.Estado.ToString().ToLowerInvariant() + "; a operação pede um CSV " + estadoNecessario.ToString().ToLowerInvariant() + ".");
        }

        private static IniciarCsvRespostaDados DadosCsv(Csv csv)
        {
            return new IniciarCsvRespostaDados { ZaldenexCsvId = csv.ZaldenexCsvId, DenatranCsvNumero = csv.DenatranCsvNumero, DenatranCsvDigitoVerificador = DigitoVerificador(csv.DenatranCsvNumero) };
        }

        // Modulo 11 with weights 2 to 9 from the right; a remainder that gives 10 or 11 gives 0.
        private static int DigitoVerificador(int numero)
        {
            int soma = 0;
            int peso = 2;
            for (; numero > 0; numero /= 10)
            {
                soma += numero % 10 * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int digito = 11 - soma % 11;
            return digito >= 10 ? 0 : digito;
        }

        // "S": the vehicle may be inspected; "N": the last CSV emitted for it reproved it; "ND": the data does not hold it.
        private static string Permissao(string chassi, string placa)
        {
            if (Veiculo(chassi, placa) == null)
            {
                return "ND";
            }
            lock (Csvs)
            {
                Csv ultimo = Csvs.LastOrDefault(c => c.Estado == EstadoCsv.Emitido && (Igual(c.Chassi, chassi) || Igual(c.Placa, placa)));
                return ultimo != null && ultimo.VeiculoReprovado ? "N" : "S";
            }
        }

        private static ConsultarBinRespostaDados Veiculo(string chassi, string placa)
        {
            return Base.Veiculos.FirstOrDefault(v => Igual(v.Placa, placa) || Igual(v.Chassi, chassi));
        }

        private static Autorizacao BuscarAutorizacao(int numero)
        {
            return Base.Autorizacoes.FirstOrDefault(a => a.Dados.AutorizacaoNumero == numero);
        }

        private static bool Cobre(Autorizacao autorizacao, string chassi, string placa)
        {
            return Igual(autorizacao.Dados.Chassi, chassi) || Igual(autorizacao.Dados.Placa, placa);
        }

        private static bool EmVigor(Autorizacao autorizacao)
        {
            return autorizacao.Dados.ValidadeData >= DateTime.Today;
        }

        // ConsultarAutorizacaoRespostaDados holds the first fields of ConsultarAutorizacaoRespostaDados2, by the same names.
        private static ConsultarAutorizacaoRespostaDados Resumo(Autorizacao autorizacao)
        {
            var resumo = new ConsultarAutorizacaoRespostaDados();
            foreach (var propriedade in typeof(ConsultarAutorizacaoRespostaDados).GetProperties())
            {
                propriedade.SetValue(resumo, typeof(ConsultarAutorizacaoRespostaDados2).GetProperty(propriedade.Name).GetValue(autorizacao.Dados));
            }
            return resumo;
        }

        // The share (0-100) of equal bytes, position by position, of two fingerprint feature sets.
        private static int Similaridade(byte[] a, byte[] b)
        {
            if (a == null || b == null || a.Length == 0 || b.Length == 0)
            {
                return 0;
            }
            int iguais = Enumerable.Range(0, Math.Min(a.Length, b.Length)).Count(i => a[i] == b[i]);
            return iguais * 100 / Math.Max(a.Length, b.Length);
        }

        private static bool Igual(string a, string b)
        {
            return !string.IsNullOrWhiteSpace(b) && Normalizar(a) == Normalizar(b);
        }

        private static string Normalizar(string texto)
        {
            return (texto ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
        }

        private static string Digitos(string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        private static WebServiceRetorno AutorizacaoNaoEncontrada(int numero)
        {
            return Erro(EnumCodigoRetorno.ErroInterno, "Autorização " + numero + " não encontrada.");
        }

        private static WebServiceRetorno Sucesso()
        {
            return new WebServiceRetorno { CodigoRetorno = (int)EnumCodigoRetorno.Sucesso, DescricaoRetorno = "Sucesso." };
        }

        private static WebServiceRetorno Erro(EnumCodigoRetorno codigo, string descricao)
        {
            return new WebServiceRetorno { CodigoRetorno = (int)codigo, DescricaoRetorno = descricao };
        }
    }

    internal enum EstadoCsv
    {
        Iniciado,
        Registrado,
        Emitido,
        Cancelado
    }

    internal class Csv
    {
        public Guid ZaldenexCsvId;
        public int DenatranCsvNumero;
        public EstadoCsv Estado;
        public string Placa;
        public string Chassi;
        public bool VeiculoReprovado;
        public string MotivoCancelamento;
    }
}
