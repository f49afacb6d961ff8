using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace OblaLia.Library.ZaldenexWebService {
    [Serializable()]
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.inspection-service.example/")]
    public class EmitirCsvSolicitacao2 {

        private System.Guid zaldenexCsvIdField;

        private bool correcaoField;

        private System.DateTime solicitadoDataHoraField;

        private int autorizacaoNumeroField;

        private int tipoCsvIdField;

        private string tipoCsvNomeField;

        private string proprietarioNomeField;

        private string proprietarioCpfCnpjField;

        private string proprietarioEnderecoField;

        private string proprietarioMunicipioField;

        private string proprietarioUfField;

        private string proprietarioCepField;

        private string proprietarioTelefoneField;

        private string proprietarioFaxField;

        private string proprietarioEmailField;

        private int caracteristicaAnteriorEspecieCodigoField;

        private string caracteristicaAnteriorEspecieField;

        private int caracteristicaAnteriorTipoCodigoField;

        private string caracteristicaAnteriorTipoField;

        private int caracteristicaAnteriorMarcaModeloCodigoField;

        private string caracteristicaAnteriorMarcaModeloField;

        private string caracteristicaAnteriorPlacaField;

        private string caracteristicaAnteriorUfField;

        private int caracteristicaAnteriorPotenciaField;

        private int caracteristicaAnteriorCilindradasField;

        private int caracteristicaAnteriorCorCodigoField;

        private string caracteristicaAnteriorCorField;

        private int caracteristicaAnteriorCombustivelCodigoField;

        private string caracteristicaAnteriorCombustivelField;

        private int caracteristicaAnteriorCapacidadePassageirosField;

        private double caracteristicaAnteriorCapacidadeCargaField;

        private double caracteristicaAnteriorTaraField;

        private double caracteristicaAnteriorPbtField;

        private double caracteristicaAnteriorCmtField;

        private int caracteristicaAnteriorAnoFabricacaoField;

        private int caracteristicaAnteriorAnoModeloField;

        private int caracteristicaAnteriorCarrocariaCodigoField;

        private string caracteristicaAnteriorCarrocariaField;

        private string caracteristicaAnteriorChassiField;

        private int caracteristicaAnteriorChassiTipoRemarcacaoField;

        private int caracteristicaAtualEspecieCodigoField;

        private string caracteristicaAtualEspecieField;

        private int caracteristicaAtualTipoCodigoField;

        private string caracteristicaAtualTipoField;

        private int caracteristicaAtualMarcaModeloCodigoField;

        private string caracteristicaAtualMarcaModeloField;

        private string caracteristicaAtualPlacaField;

        private string caracteristicaAtualUfField;

        private int caracteristicaAtualPotenciaField;

        private int caracteristicaAtualCilindradasField;

        private int caracteristicaAtualCorCodigoField;

        private string caracteristicaAtualCorField;

        private int caracteristicaAtualCombustivelCodigoField;

        private string caracteristicaAtualCombustivelField;

        private int caracteristicaAtualCapacidadePassageirosField;

        private double caracteristicaAtualCapacidadeCargaField;

        private double caracteristicaAtualTaraField;

        private double caracteristicaAtualPbtField;

        private double caracteristicaAtualCmtField;

        private int caracteristicaAtualAnoFabricacaoField;

        private int caracteristicaAtualAnoModeloField;

        private int caracteristicaAtualCarrocariaCodigoField;

        private string caracteristicaAtualCarrocariaField;

        private string caracteristicaAtualChassiField;

        private int caracteristicaAtualChassiTipoRemarcacaoField;

        private System.DateTime inspecaoDataField;

        private System.DateTime emissaoDataField;

        private System.DateTime validadeDataField;

        private int notaFiscalNumeroField;

        private string observacoesField;

        private int confirmadoDenatranIdField;

        private string confirmadoCpfField;

        private string confirmadoNomeField;

        private string confirmadoCreaField;

        private EmitirCsvSolicitacaoEscopo[] escoposField;

        private EmitirCsvSolicitacaoNaoConformidade[] naoConformidadesField;

        private EmitirCsvSolicitacaoDadoEspecifico[] dadosEspecificosField;

        private bool veiculoReprovadoField;

        public System.Guid ZaldenexCsvId {
            get {
                return this.zaldenexCsvIdField;
            }
            set {
                this.zaldenexCsvIdField = value;
            }
        }

        public bool Correcao {
            get {
                return this.correcaoField;
            }
            set {
                this.correcaoField = value;
            }
        }

        public System.DateTime SolicitadoDataHora {
            get {
                return this.solicitadoDataHoraField;
            }
            set {
                this.solicitadoDataHoraField = value;
            }
        }

        public int AutorizacaoNumero {
            get {
                return this.autorizacaoNumeroField;
            }
            set {
                this.autorizacaoNumeroField = value;
            }
        }

        public int TipoCsvId {
            get {
                return this.tipoCsvIdField;
            }
            set {
                this.tipoCsvIdField = value;
            }
        }

        public string TipoCsvNome {
            get {
                return this.tipoCsvNomeField;
            }
            set {
                this.tipoCsvNomeField = value;
            }
        }

        public string ProprietarioNome {
            get {
                return this.proprietarioNomeField;
            }
            set {
                this.proprietarioNomeField = value;
            }
        }

        public string ProprietarioCpfCnpj {
            get {
                return this.proprietarioCpfCnpjField;
            }
            set {
                this.proprietarioCpfCnpjField = value;
            }
        }

        public string ProprietarioEndereco {
            get {
                return this.proprietarioEnderecoField;
            }
            set {
                this.proprietarioEnderecoField = value;
            }
        }

        public string ProprietarioMunicipio {
            get {
                return this.proprietarioMunicipioField;
            }
            set {
                this.proprietarioMunicipioField = value;
            }
        }

        public string ProprietarioUf {
            get {
                return this.proprietarioUfField;
            }
            set {
                this.proprietarioUfField = value;
            }
        }

        public string ProprietarioCep {
            get {
                return this.proprietarioCepField;
            }
            set {
                this.proprietarioCepField = value;
            }
        }

        public string ProprietarioTelefone {
            get {
                return this.proprietarioTelefoneField;
            }
            set {
                this.proprietarioTelefoneField = value;
            }
        }

        public string ProprietarioFax {
            get {
                return this.proprietarioFaxField;
            }
            set {
                this.proprietarioFaxField = value;
            }
        }

        public string ProprietarioEmail {
            get {
                return this.proprietarioEmailField;
            }
            set {
                this.proprietarioEmailField = value;
            }
        }

        public int CaracteristicaAnteriorEspecieCodigo {
            get {
                return this.caracteristicaAnteriorEspecieCodigoField;
            }
            set {
                this.caracteristicaAnteriorEspecieCodigoField = value;
            }
        }

        public string CaracteristicaAnteriorEspecie {
            get {
                return this.caracteristicaAnteriorEspecieField;
            }
            set {
                this.caracteristicaAnteriorEspecieField = value;
            }
        }

        public int CaracteristicaAnteriorTipoCodigo {
            get {
                return this.caracteristicaAnteriorTipoCodigoField;
            }
            set {
                this.caracteristicaAnteriorTipoCodigoField = value;
            }
        }

        public string CaracteristicaAnteriorTipo {
            get {
                return this.caracteristicaAnteriorTipoField;
            }
            set {
                this.caracteristicaAnteriorTipoField = value;
            }
        }

        public int CaracteristicaAnteriorMarcaModeloCodigo {
            get {
                return this.caracteristicaAnteriorMarcaModeloCodigoField;
            }
            set {
                this.caracteristicaAnteriorMarcaModeloCodigoField = value;
            }
        }

        public string CaracteristicaAnteriorMarcaModelo {
            get {
                return this.caracteristicaAnteriorMarcaModeloField;
            }
            set {
                this.caracteristicaAnteriorMarcaModeloField = value;
            }
        }

        public string CaracteristicaAnteriorPlaca {
            get {
                return this.caracteristicaAnteriorPlacaField;
            }
            set {
                this.caracteristicaAnteriorPlacaField = value;
            }
        }

        public string CaracteristicaAnteriorUf {
            get {
                return this.caracteristicaAnteriorUfField;
            }
            set {
                this.caracteristicaAnteriorUfField = value;
            }
        }

        public int CaracteristicaAnteriorPotencia {
            get {
                return this.caracteristicaAnteriorPotenciaField;
            }
            set {
                this.caracteristicaAnteriorPotenciaField = value;
            }
        }

        public int CaracteristicaAnteriorCilindradas {
            get {
                return this.caracteristicaAnteriorCilindradasField;
            }
            set {
                this.caracteristicaAnteriorCilindradasField = value;
            }
        }

        public int CaracteristicaAnteriorCorCodigo {
            get {
                return this.caracteristicaAnteriorCorCodigoField;
            }
            set {
                this.caracteristicaAnteriorCorCodigoField = value;
            }
        }

        public string CaracteristicaAnteriorCor {
            get {
                return this.caracteristicaAnteriorCorField;
            }
            set {
                this.caracteristicaAnteriorCorField = value;
            }
        }

        public int CaracteristicaAnteriorCombustivelCodigo {
            get {
                return this.caracteristicaAnteriorCombustivelCodigoField;
            }
            set {
                this.caracteristicaAnteriorCombustivelCodigoField = value;
            }
        }

        public string CaracteristicaAnteriorCombustivel {
            get {
                return this.caracteristicaAnteriorCombustivelField;
            }
            set {
                this.caracteristicaAnteriorCombustivelField = value;
            }
        }

        public int CaracteristicaAnteriorCapacidadePassageiros {
            get {
                return this.caracteristicaAnteriorCapacidadePassageirosField;
            }
            set {
                this.caracteristicaAnteriorCapacidadePassageirosField = value;
            }
        }

        public double CaracteristicaAnteriorCapacidadeCarga {
            get {
                return this.caracteristicaAnteriorCapacidadeCargaField;
            }
            set {
                this.caracteristicaAnteriorCapacidadeCargaField = value;
            }
        }

        public double CaracteristicaAnteriorTara {
            get {
                return this.caracteristicaAnteriorTaraField;
            }
            set {
                this.caracteristicaAnteriorTaraField = value;
            }
        }

        public double CaracteristicaAnteriorPbt {
            get {
                return this.caracteristicaAnteriorPbtField;
            }
            set {
                this.caracteristicaAnteriorPbtField = value;
            }
        }

        public double CaracteristicaAnteriorCmt {
            get {
                return this.caracteristicaAnteriorCmtField;
            }
            set {
                this.caracteristicaAnteriorCmtField = value;
            }
        }

        public int CaracteristicaAnteriorAnoFabricacao {
            get {
                return this.caracteristicaAnteriorAnoFabricacaoField;
            }
            set {
                this.caracteristicaAnteriorAnoFabricacaoField = value;
            }
        }

        public int CaracteristicaAnteriorAnoModelo {
            get {
                return this.caracteristicaAnteriorAnoModeloField;
            }
            set {
                this.caracteristicaAnteriorAnoModeloField = value;
            }
        }

        public int CaracteristicaAnteriorCarrocariaCodigo {
            get {
                return this.caracteristicaAnteriorCarrocariaCodigoField;
            }
            set {
                this.caracteristicaAnteriorCarrocariaCodigoField = value;
            }
        }

        public string CaracteristicaAnteriorCarrocaria {
            get {
                return this.caracteristicaAnteriorCarrocariaField;
            }
            set {
                this.caracteristicaAnteriorCarrocariaField = value;
            }
        }

        public string CaracteristicaAnteriorChassi {
            get {
                return this.caracteristicaAnteriorChassiField;
            }
            set {
                this.caracteristicaAnteriorChassiField = value;
            }
        }

        public int CaracteristicaAnteriorChassiTipoRemarcacao {
            get {
                return this.caracteristicaAnteriorChassiTipoRemarcacaoField;
            }
            set {
                this.caracteristicaAnteriorChassiTipoRemarcacaoField = value;
            }
        }

        public int CaracteristicaAtualEspecieCodigo {
            get {
                return this.caracteristicaAtualEspecieCodigoField;
            }
            set {
                this.caracteristicaAtualEspecieCodigoField = value;
            }
        }

        public string CaracteristicaAtualEspecie {
            get {
                return this.caracteristicaAtualEspecieField;
            }
            set {
                this.caracteristicaAtualEspecieField = value;
            }
        }

        public int CaracteristicaAtualTipoCodigo {
            get {
                return this.caracteristicaAtualTipoCodigoField;
            }
            set {
                this.caracteristicaAtualTipoCodigoField = value;
            }
        }

        public string CaracteristicaAtualTipo {
            get {
                return this.caracteristicaAtualTipoField;
            }
            set {
                this.caracteristicaAtualTipoField = value;
            }
        }

        public int CaracteristicaAtualMarcaModeloCodigo {
            get {
                return this.caracteristicaAtualMarcaModeloCodigoField;
            }
            set {
                this.caracteristicaAtualMarcaModeloCodigoField = value;
            }
        }

        public string CaracteristicaAtualMarcaModelo {
            get {
                return this.caracteristicaAtualMarcaModeloField;
            }
            set {
                this.caracteristicaAtualMarcaModeloField = value;
            }
        }

        public string CaracteristicaAtualPlaca {
            get {
                return this.caracteristicaAtualPlacaField;
            }
            set {
                this.caracteristicaAtualPlacaField = value;
            }
        }

        public string CaracteristicaAtualUf {
            get {
                return this.caracteristicaAtualUfField;
            }
            set {
                this.caracteristicaAtualUfField = value;
            }
        }

        public int CaracteristicaAtualPotencia {
            get {
                return this.caracteristicaAtualPotenciaField;
            }
            set {
                this.caracteristicaAtualPotenciaField = value;
            }
        }

        public int CaracteristicaAtualCilindradas {
            get {
                return this.caracteristicaAtualCilindradasField;
            }
            set {
                this.caracteristicaAtualCilindradasField = value;
            }
        }

        public int CaracteristicaAtualCorCodigo {
            get {
                return this.caracteristicaAtualCorCodigoField;
            }
            set {
                this.caracteristicaAtualCorCodigoField = value;
            }
        }

        public string CaracteristicaAtualCor {
            get {
                return this.caracteristicaAtualCorField;
            }
            set {
                this.caracteristicaAtualCorField = value;
            }
        }

        public int CaracteristicaAtualCombustivelCodigo {
            get {
                return this.caracteristicaAtualCombustivelCodigoField;
            }
            set {
                this.caracteristicaAtualCombustivelCodigoField = value;
            }
        }

        public string CaracteristicaAtualCombustivel {
            get {
                return this.caracteristicaAtualCombustivelField;
            }
            set {
                this.caracteristicaAtualCombustivelField = value;
            }
        }

        public int CaracteristicaAtualCapacidadePassageiros {
            get {
                return this.caracteristicaAtualCapacidadePassageirosField;
            }
            set {
                this.caracteristicaAtualCapacidadePassageirosField = value;
            }
        }

        public double CaracteristicaAtualCapacidadeCarga {
            get {
                return this.caracteristicaAtualCapacidadeCargaField;
            }
            set {
                this.caracteristicaAtualCapacidadeCargaField = value;
            }
        }

        public double CaracteristicaAtualTara {
            get {
                return this.caracteristicaAtualTaraField;
            }
            set {
                this.caracteristicaAtualTaraField = value;
            }
        }

        public double CaracteristicaAtualPbt {
            get {
                return this.caracteristicaAtualPbtField;
            }
            set {
                this.caracteristicaAtualPbtField = value;
            }
        }

        public double CaracteristicaAtualCmt {
            get {
                return this.caracteristicaAtualCmtField;
            }
            set {
                this.caracteristicaAtualCmtField = value;
            }
        }

        public int CaracteristicaAtualAnoFabricacao {
            get {
                return this.caracteristicaAtualAnoFabricacaoField;
            }
            set {
                this.caracteristicaAtualAnoFabricacaoField = value;
            }
        }

        public int CaracteristicaAtualAnoModelo {
            get {
                return this.caracteristicaAtualAnoModeloField;
            }
            set {
                this.caracteristicaAtualAnoModeloField = value;
            }
        }

        public int CaracteristicaAtualCarrocariaCodigo {
            get {
                return this.caracteristicaAtualCarrocariaCodigoField;
            }
            set {
                this.caracteristicaAtualCarrocariaCodigoField = value;
            }
        }

        public string CaracteristicaAtualCarrocaria {
            get {
                return this.caracteristicaAtualCarrocariaField;
            }
            set {
                this.caracteristicaAtualCarrocariaField = value;
            }
        }

        public string CaracteristicaAtualChassi {
            get {
                return this.caracteristicaAtualChassiField;
            }
            set {
                this.caracteristicaAtualChassiField = value;
            }
        }

        public int CaracteristicaAtualChassiTipoRemarcacao {
            get {
                return this.caracteristicaAtualChassiTipoRemarcacaoField;
            }
            set {
                this.caracteristicaAtualChassiTipoRemarcacaoField = value;
            }
        }

        public System.DateTime InspecaoData {
            get {
                return this.inspecaoDataField;
            }
            set {
                this.inspecaoDataField = value;
            }
        }

        public System.DateTime EmissaoData {
            get {
                return this.emissaoDataField;
            }
            set {
                this.emissaoDataField = value;
            }
        }

        public System.DateTime ValidadeData {
            get {
                return this.validadeDataField;
            }
            set {
                this.validadeDataField = value;
            }
        }

        public int NotaFiscalNumero {
            get {
                return this.notaFiscalNumeroField;
            }
            set {
                this.notaFiscalNumeroField = value;
            }
        }

        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }

        public int ConfirmadoDenatranId {
            get {
                return this.confirmadoDenatranIdField;
            }
            set {
                this.confirmadoDenatranIdField = value;
            }
        }

        public string ConfirmadoCpf {
            get {
                return this.confirmadoCpfField;
            }
            set {
                this.confirmadoCpfField = value;
            }
        }

        public string ConfirmadoNome {
            get {
                return this.confirmadoNomeField;
            }
            set {
                this.confirmadoNomeField = value;
            }
        }

        public string ConfirmadoCrea {
            get {
                return this.confirmadoCreaField;
            }
            set {
                this.confirmadoCreaField = value;
            }
        }

        public EmitirCsvSolicitacaoEscopo[] Escopos {
            get {
                return this.escoposField;
            }
            set {
                this.escoposField = value;
            }
        }

        public EmitirCsvSolicitacaoNaoConformidade[] NaoConformidades {
            get {
                return this.naoConformidadesField;
            }
            set {
                this.naoConformidadesField = value;
            }
        }

        public EmitirCsvSolicitacaoDadoEspecifico[] DadosEspecificos {
            get {
                return this.dadosEspecificosField;
            }
            set {
                this.dadosEspecificosField = value;
            }
        }

        public bool VeiculoReprovado {
            get {
                return this.veiculoReprovadoField;
            }
            set {
                this.veiculoReprovadoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.inspection-service.example/")]
    public class EmitirCsvResposta {
        
        private WebServiceRetorno retornoField;
        
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
}
