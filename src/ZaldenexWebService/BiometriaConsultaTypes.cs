namespace OblaLia.Library.ZaldenexWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class AutenticarBiometriaGrSolicitacao {
        
        private byte[] featuresField;
        
        private int identifyThresholdField;
        
        private int identifyRotationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        /// <remarks/>
        public int IdentifyThreshold {
            get {
                return this.identifyThresholdField;
            }
            set {
                this.identifyThresholdField = value;
            }
        }
        
        /// <remarks/>
        public int IdentifyRotation {
            get {
                return this.identifyRotationField;
            }
            set {
                this.identifyRotationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class AutenticarBiometriaRespostaDados {
        
        private MatchingData resultMatchingField;
        
        private SearchResult[] resultSearchField;
        
        private Error resultErrorField;
        
        /// <remarks/>
        public MatchingData ResultMatching {
            get {
                return this.resultMatchingField;
            }
            set {
                this.resultMatchingField = value;
            }
        }
        
        /// <remarks/>
        public SearchResult[] ResultSearch {
            get {
                return this.resultSearchField;
            }
            set {
                this.resultSearchField = value;
            }
        }
        
        /// <remarks/>
        public Error ResultError {
            get {
                return this.resultErrorField;
            }
            set {
                this.resultErrorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class AutenticarBiometriaResposta {
        
        private AutenticarBiometriaRespostaDados dadosField;
        
        private WebServiceRetorno retornoField;
        
        /// <remarks/>
        public AutenticarBiometriaRespostaDados Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        /// <remarks/>
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class Error {
        
        private string errorMessageField;
        
        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class MatchingData {
        
        private UserInfo userField;
        
        private System.DateTime startTimeField;
        
        private System.DateTime endTimeField;
        
        private int similarityField;
        
        private int gField;
        
        private int matchedFingerprintsField;
        
        private int totalFingerPrintsField;
        
        /// <remarks/>
        public UserInfo User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        /// <remarks/>
        public int Similarity {
            get {
                return this.similarityField;
            }
            set {
                this.similarityField = value;
            }
        }
        
        /// <remarks/>
        public int G {
            get {
                return this.gField;
            }
            set {
                this.gField = value;
            }
        }
        
        /// <remarks/>
        public int MatchedFingerprints {
            get {
                return this.matchedFingerprintsField;
            }
            set {
                this.matchedFingerprintsField = value;
            }
        }
        
        /// <remarks/>
        public int TotalFingerPrints {
            get {
                return this.totalFingerPrintsField;
            }
            set {
                this.totalFingerPrintsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class SearchResult {
        
        private int gField;
        
        private string statusField;
        
        private int similarityField;
        
        private string usuarioCpfField;
        
        private string usuarioLoginField;
        
        /// <remarks/>
        public int G {
            get {
                return this.gField;
            }
            set {
                this.gField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public int Similarity {
            get {
                return this.similarityField;
            }
            set {
                this.similarityField = value;
            }
        }
        
        /// <remarks/>
        public string UsuarioCpf {
            get {
                return this.usuarioCpfField;
            }
            set {
                this.usuarioCpfField = value;
            }
        }
        
        /// <remarks/>
        public string UsuarioLogin {
            get {
                return this.usuarioLoginField;
            }
            set {
                this.usuarioLoginField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class UserInfo {
        
        private System.Guid idField;
        
        private string cpfField;
        
        private string loginField;
        
        private string senhaField;
        
        private string nomeCompletoField;
        
        private string perfilField;
        
        /// <remarks/>
        public System.Guid Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Cpf {
            get {
                return this.cpfField;
            }
            set {
                this.cpfField = value;
            }
        }
        
        /// <remarks/>
        public string Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        /// <remarks/>
        public string Senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
        
        /// <remarks/>
        public string NomeCompleto {
            get {
                return this.nomeCompletoField;
            }
            set {
                this.nomeCompletoField = value;
            }
        }
        
        /// <remarks/>
        public string Perfil {
            get {
                return this.perfilField;
            }
            set {
                this.perfilField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class AutenticarBiometriaSolicitacao {
        
        private byte[] featuresField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class ConsultarAutorizacaoResposta {
        
        private ConsultarAutorizacaoRespostaDados dadosField;
        
        private WebServiceRetorno retornoField;
        
        /// <remarks/>
        public ConsultarAutorizacaoRespostaDados Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        /// <remarks/>
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class ConsultarAutorizacaoRespostaDados {
        
        private int autorizacaoNumeroField;
        
        private string anoFabricacaoField;
        
        private string anoModeloField;
        
        private string chassiField;
        
        private System.DateTime validadeDataField;
        
        private System.DateTime cadastroDataField;
        
        private string descricaoField;
        
        private int carrocariaCodigoField;
        
        private int combustivelCodigoField;
        
        private int corCodigoField;
        
        private int especieCodigoField;
        
        private int marcaModeloCodigoField;
        
        private int tipoCodigoField;
        
        private int orgaoCodigoBloqueadoField;
        
        private string carrocariaField;
        
        private string combustivelField;
        
        private string corField;
        
        private string especieField;
        
        private string marcaModeloField;
        
        private string tipoField;
        
        private string renavamField;
        
        private string observacaoDesativacaoField;
        
        private string placaField;
        
        private string statusField;
        
        private string ufField;
        
        /// <remarks/>
        public int AutorizacaoNumero {
            get {
                return this.autorizacaoNumeroField;
            }
            set {
                this.autorizacaoNumeroField = value;
            }
        }
        
        /// <remarks/>
        public string AnoFabricacao {
            get {
                return this.anoFabricacaoField;
            }
            set {
                this.anoFabricacaoField = value;
            }
        }
        
        /// <remarks/>
        public string AnoModelo {
            get {
                return this.anoModeloField;
            }
            set {
                this.anoModeloField = value;
            }
        }
        
        /// <remarks/>
        public string Chassi {
            get {
                return this.chassiField;
            }
            set {
                this.chassiField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ValidadeData {
            get {
                return this.validadeDataField;
            }
            set {
                this.validadeDataField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CadastroData {
            get {
                return this.cadastroDataField;
            }
            set {
                this.cadastroDataField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        /// <remarks/>
        public int CarrocariaCodigo {
            get {
                return this.carrocariaCodigoField;
            }
            set {
                this.carrocariaCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int CombustivelCodigo {
            get {
                return this.combustivelCodigoField;
            }
            set {
                this.combustivelCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int CorCodigo {
            get {
                return this.corCodigoField;
            }
            set {
                this.corCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int EspecieCodigo {
            get {
                return this.especieCodigoField;
            }
            set {
                this.especieCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int MarcaModeloCodigo {
            get {
                return this.marcaModeloCodigoField;
            }
            set {
                this.marcaModeloCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int TipoCodigo {
            get {
                return this.tipoCodigoField;
            }
            set {
                this.tipoCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int OrgaoCodigoBloqueado {
            get {
                return this.orgaoCodigoBloqueadoField;
            }
            set {
                this.orgaoCodigoBloqueadoField = value;
            }
        }
        
        /// <remarks/>
        public string Carrocaria {
            get {
                return this.carrocariaField;
            }
            set {
                this.carrocariaField = value;
            }
        }
        
        /// <remarks/>
        public string Combustivel {
            get {
                return this.combustivelField;
            }
            set {
                this.combustivelField = value;
            }
        }
        
        /// <remarks/>
        public string Cor {
            get {
                return this.corField;
            }
            set {
                this.corField = value;
            }
        }
        
        /// <remarks/>
        public string Especie {
            get {
                return this.especieField;
            }
            set {
                this.especieField = value;
            }
        }
        
        /// <remarks/>
        public string MarcaModelo {
            get {
                return this.marcaModeloField;
            }
            set {
                this.marcaModeloField = value;
            }
        }
        
        /// <remarks/>
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        public string Renavam {
            get {
                return this.renavamField;
            }
            set {
                this.renavamField = value;
            }
        }
        
        /// <remarks/>
        public string ObservacaoDesativacao {
            get {
                return this.observacaoDesativacaoField;
            }
            set {
                this.observacaoDesativacaoField = value;
            }
        }
        
        /// <remarks/>
        public string Placa {
            get {
                return this.placaField;
            }
            set {
                this.placaField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string Uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class ConsultarAutorizacaoResposta2 {
        
        private ConsultarAutorizacaoRespostaDados2 dadosField;
        
        private WebServiceRetorno retornoField;
        
        /// <remarks/>
        public ConsultarAutorizacaoRespostaDados2 Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        /// <remarks/>
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class ConsultarAutorizacaoRespostaDados2 {
        
        private int autorizacaoNumeroField;
        
        private string anoFabricacaoField;
        
        private string anoModeloField;
        
        private string chassiField;
        
        private System.DateTime validadeDataField;
        
        private System.DateTime cadastroDataField;
        
        private string descricaoField;
        
        private int carrocariaCodigoField;
        
        private int combustivelCodigoField;
        
        private int corCodigoField;
        
        private int especieCodigoField;
        
        private int marcaModeloCodigoField;
        
        private int tipoCodigoField;
        
        private int orgaoCodigoBloqueadoField;
        
        private string carrocariaField;
        
        private string combustivelField;
        
        private string corField;
        
        private string especieField;
        
        private string marcaModeloField;
        
        private string tipoField;
        
        private string renavamField;
        
        private string observacaoDesativacaoField;
        
        private string placaField;
        
        private string statusField;
        
        private string ufField;
        
        private int cadastroUsuarioIdField;
        
        private int alteradoUsuarioIdField;
        
        private System.DateTime alteradoDataHoraField;
        
        private string consultadoWsField;
        
        private int itlIdBloqueadoField;
        
        private string cadastroUsuarioNomeField;
        
        private string alteradoUsuarioNomeField;
        
        private string cadastroUsuarioCpfField;
        
        /// <remarks/>
        public int AutorizacaoNumero {
            get {
                return this.autorizacaoNumeroField;
            }
            set {
                this.autorizacaoNumeroField = value;
            }
        }
        
        /// <remarks/>
        public string AnoFabricacao {
            get {
                return this.anoFabricacaoField;
            }
            set {
                this.anoFabricacaoField = value;
            }
        }
        
        /// <remarks/>
        public string AnoModelo {
            get {
                return this.anoModeloField;
            }
            set {
                this.anoModeloField = value;
            }
        }
        
        /// <remarks/>
        public string Chassi {
            get {
                return this.chassiField;
            }
            set {
                this.chassiField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ValidadeData {
            get {
                return this.validadeDataField;
            }
            set {
                this.validadeDataField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CadastroData {
            get {
                return this.cadastroDataField;
            }
            set {
                this.cadastroDataField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        /// <remarks/>
        public int CarrocariaCodigo {
            get {
                return this.carrocariaCodigoField;
            }
            set {
                this.carrocariaCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int CombustivelCodigo {
            get {
                return this.combustivelCodigoField;
            }
            set {
                this.combustivelCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int CorCodigo {
            get {
                return this.corCodigoField;
            }
            set {
                this.corCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int EspecieCodigo {
            get {
                return this.especieCodigoField;
            }
            set {
                this.especieCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int MarcaModeloCodigo {
            get {
                return this.marcaModeloCodigoField;
            }
            set {
                this.marcaModeloCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int TipoCodigo {
            get {
                return this.tipoCodigoField;
            }
            set {
                this.tipoCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int OrgaoCodigoBloqueado {
            get {
                return this.orgaoCodigoBloqueadoField;
            }
            set {
                this.orgaoCodigoBloqueadoField = value;
            }
        }
        
        /// <remarks/>
        public string Carrocaria {
            get {
                return this.carrocariaField;
            }
            set {
                this.carrocariaField = value;
            }
        }
        
        /// <remarks/>
        public string Combustivel {
            get {
                return this.combustivelField;
            }
            set {
                this.combustivelField = value;
            }
        }
        
        /// <remarks/>
        public string Cor {
            get {
                return this.corField;
            }
            set {
                this.corField = value;
            }
        }
        
        /// <remarks/>
        public string Especie {
            get {
                return this.especieField;
            }
            set {
                this.especieField = value;
            }
        }
        
        /// <remarks/>
        public string MarcaModelo {
            get {
                return this.marcaModeloField;
            }
            set {
                this.marcaModeloField = value;
            }
        }
        
        /// <remarks/>
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        public string Renavam {
            get {
                return this.renavamField;
            }
            set {
                this.renavamField = value;
            }
        }
        
        /// <remarks/>
        public string ObservacaoDesativacao {
            get {
                return this.observacaoDesativacaoField;
            }
            set {
                this.observacaoDesativacaoField = value;
            }
        }
        
        /// <remarks/>
        public string Placa {
            get {
                return this.placaField;
            }
            set {
                this.placaField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string Uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
        
        /// <remarks/>
        public int CadastroUsuarioId {
            get {
                return this.cadastroUsuarioIdField;
            }
            set {
                this.cadastroUsuarioIdField = value;
            }
        }
        
        /// <remarks/>
        public int AlteradoUsuarioId {
            get {
                return this.alteradoUsuarioIdField;
            }
            set {
                this.alteradoUsuarioIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AlteradoDataHora {
            get {
                return this.alteradoDataHoraField;
            }
            set {
                this.alteradoDataHoraField = value;
            }
        }
        
        /// <remarks/>
        public string ConsultadoWs {
            get {
                return this.consultadoWsField;
            }
            set {
                this.consultadoWsField = value;
            }
        }
        
        /// <remarks/>
        public int ItlIdBloqueado {
            get {
                return this.itlIdBloqueadoField;
            }
            set {
                this.itlIdBloqueadoField = value;
            }
        }
        
        /// <remarks/>
        public string CadastroUsuarioNome {
            get {
                return this.cadastroUsuarioNomeField;
            }
            set {
                this.cadastroUsuarioNomeField = value;
            }
        }
        
        /// <remarks/>
        public string AlteradoUsuarioNome {
            get {
                return this.alteradoUsuarioNomeField;
            }
            set {
                this.alteradoUsuarioNomeField = value;
            }
        }
        
        /// <remarks/>
        public string CadastroUsuarioCpf {
            get {
                return this.cadastroUsuarioCpfField;
            }
            set {
                this.cadastroUsuarioCpfField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class ConsultarBinSolicitacao {
        
        private string placaField;
        
        private string chassiField;
        
        /// <remarks/>
        public string Placa {
            get {
                return this.placaField;
            }
            set {
                this.placaField = value;
            }
        }
        
        /// <remarks/>
        public string Chassi {
            get {
                return this.chassiField;
            }
            set {
                this.chassiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class ConsultarBinResposta {
        
        private ConsultarBinRespostaDados dadosField;
        
        private WebServiceRetorno retornoField;
        
        /// <remarks/>
        public ConsultarBinRespostaDados Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        /// <remarks/>
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class ConsultarBinRespostaDados {
        
        private string renavamField;
        
        private int especieVeiculoCodigoField;
        
        private string especieVeiculoField;
        
        private int tipoVeiculoCodigoField;
        
        private string tipoVeiculoField;
        
        private int marcaModeloCodigoField;
        
        private string marcaModeloField;
        
        private string placaField;
        
        private int potenciaField;
        
        private int cilindradasField;
        
        private int corCodigoField;
        
        private string corField;
        
        private int combustivelCodigoField;
        
        private string combustivelField;
        
        private int capacidadePassageirosField;
        
        private float capacidadeCargaField;
        
        private float pbtField;
        
        private float cmtField;
        
        private int anoFabricacaoField;
        
        private int anoModeloField;
        
        private string chassiField;
        
        private int chassiTipoRemarcacaoField;
        
        private string tipoMontagemField;
        
        private int numeroEixosField;
        
        private string numeroEixosAuxiliarField;
        
        private string numeroEixosTraseiroField;
        
        private string ufField;
        
        /// <remarks/>
        public string Renavam {
            get {
                return this.renavamField;
            }
            set {
                this.renavamField = value;
            }
        }
        
        /// <remarks/>
        public int EspecieVeiculoCodigo {
            get {
                return this.especieVeiculoCodigoField;
            }
            set {
                this.especieVeiculoCodigoField = value;
            }
        }
        
        /// <remarks/>
        public string EspecieVeiculo {
            get {
                return this.especieVeiculoField;
            }
            set {
                this.especieVeiculoField = value;
            }
        }
        
        /// <remarks/>
        public int TipoVeiculoCodigo {
            get {
                return this.tipoVeiculoCodigoField;
            }
            set {
                this.tipoVeiculoCodigoField = value;
            }
        }
        
        /// <remarks/>
        public string TipoVeiculo {
            get {
                return this.tipoVeiculoField;
            }
            set {
                this.tipoVeiculoField = value;
            }
        }
        
        /// <remarks/>
        public int MarcaModeloCodigo {
            get {
                return this.marcaModeloCodigoField;
            }
            set {
                this.marcaModeloCodigoField = value;
            }
        }
        
        /// <remarks/>
        public string MarcaModelo {
            get {
                return this.marcaModeloField;
            }
            set {
                this.marcaModeloField = value;
            }
        }
        
        /// <remarks/>
        public string Placa {
            get {
                return this.placaField;
            }
            set {
                this.placaField = value;
            }
        }
        
        /// <remarks/>
        public int Potencia {
            get {
                return this.potenciaField;
            }
            set {
                this.potenciaField = value;
            }
        }
        
        /// <remarks/>
        public int Cilindradas {
            get {
                return this.cilindradasField;
            }
            set {
                this.cilindradasField = value;
            }
        }
        
        /// <remarks/>
        public int CorCodigo {
            get {
                return this.corCodigoField;
            }
            set {
                this.corCodigoField = value;
            }
        }
        
        /// <remarks/>
        public string Cor {
            get {
                return this.corField;
            }
            set {
                this.corField = value;
            }
        }
        
        /// <remarks/>
        public int CombustivelCodigo {
            get {
                return this.combustivelCodigoField;
            }
            set {
                this.combustivelCodigoField = value;
            }
        }
        
        /// <remarks/>
        public string Combustivel {
            get {
                return this.combustivelField;
            }
            set {
                this.combustivelField = value;
            }
        }
        
        /// <remarks/>
        public int CapacidadePassageiros {
            get {
                return this.capacidadePassageirosField;
            }
            set {
                this.capacidadePassageirosField = value;
            }
        }
        
        /// <remarks/>
        public float CapacidadeCarga {
            get {
                return this.capacidadeCargaField;
            }
            set {
                this.capacidadeCargaField = value;
            }
        }
        
        /// <remarks/>
        public float Pbt {
            get {
                return this.pbtField;
            }
            set {
                this.pbtField = value;
            }
        }
        
        /// <remarks/>
        public float Cmt {
            get {
                return this.cmtField;
            }
            set {
                this.cmtField = value;
            }
        }
        
        /// <remarks/>
        public int AnoFabricacao {
            get {
                return this.anoFabricacaoField;
            }
            set {
                this.anoFabricacaoField = value;
            }
        }
        
        /// <remarks/>
        public int AnoModelo {
            get {
                return this.anoModeloField;
            }
            set {
                this.anoModeloField = value;
            }
        }
        
        /// <remarks/>
        public string Chassi {
            get {
                return this.chassiField;
            }
            set {
                this.chassiField = value;
            }
        }
        
        /// <remarks/>
        public int ChassiTipoRemarcacao {
            get {
                return this.chassiTipoRemarcacaoField;
            }
            set {
                this.chassiTipoRemarcacaoField = value;
            }
        }
        
        /// <remarks/>
        public string TipoMontagem {
            get {
                return this.tipoMontagemField;
            }
            set {
                this.tipoMontagemField = value;
            }
        }
        
        /// <remarks/>
        public int NumeroEixos {
            get {
                return this.numeroEixosField;
            }
            set {
                this.numeroEixosField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroEixosAuxiliar {
            get {
                return this.numeroEixosAuxiliarField;
            }
            set {
                this.numeroEixosAuxiliarField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroEixosTraseiro {
            get {
                return this.numeroEixosTraseiroField;
            }
            set {
                this.numeroEixosTraseiroField = value;
            }
        }
        
        /// <remarks/>
        public string Uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class ConsultarCepResposta {
        
        private ConsultarCepRespostaDados dadosField;
        
        private WebServiceRetorno retornoField;
        
        /// <remarks/>
        public ConsultarCepRespostaDados Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        /// <remarks/>
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class ConsultarCepRespostaDados {
        
        private Endereco enderecoRespostaField;
        
        /// <remarks/>
        public Endereco EnderecoResposta {
            get {
                return this.enderecoRespostaField;
            }
            set {
                this.enderecoRespostaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class Endereco {
        
        private string cepField;
        
        private string logradouroField;
        
        private string bairroInicialField;
        
        private string bairroFinalField;
        
        private string localidadeField;
        
        private string ufField;
        
        /// <remarks/>
        public string Cep {
            get {
                return this.cepField;
            }
            set {
                this.cepField = value;
            }
        }
        
        /// <remarks/>
        public string Logradouro {
            get {
                return this.logradouroField;
            }
            set {
                this.logradouroField = value;
            }
        }
        
        /// <remarks/>
        public string BairroInicial {
            get {
                return this.bairroInicialField;
            }
            set {
                this.bairroInicialField = value;
            }
        }
        
        /// <remarks/>
        public string BairroFinal {
            get {
                return this.bairroFinalField;
            }
            set {
                this.bairroFinalField = value;
            }
        }
        
        /// <remarks/>
        public string Localidade {
            get {
                return this.localidadeField;
            }
            set {
                this.localidadeField = value;
            }
        }
        
        /// <remarks/>
        public string Uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class ConsultarUsuarioDenatranResposta {
        
        private ConsultarUsuarioDenatranRespostaDados dadosField;
        
        private WebServiceRetorno retornoField;
        
        /// <remarks/>
        public ConsultarUsuarioDenatranRespostaDados Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        /// <remarks/>
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vehicle-services.example/")]
    public class ConsultarUsuarioDenatranRespostaDados {
        
        private int usuarioIdField;
        
        private string cpfField;
        
        private string creaField;
        
        private System.DateTime cadastroDataField;
        
        private System.DateTime nascimentoDataField;
        
        private string emailField;
        
        private string nomeField;
        
        private int orgaoCodigoField;
        
        private string orgaoNomeField;
        
        private int perfilIdField;
        
        private string perfilNomeField;
        
        private bool podeUsarSenhaField;
        
        private string statusField;
        
        private string telefoneField;
        
        private string ufField;
        
        /// <remarks/>
        public int UsuarioId {
            get {
                return this.usuarioIdField;
            }
            set {
                this.usuarioIdField = value;
            }
        }
        
        /// <remarks/>
        public string Cpf {
            get {
                return this.cpfField;
            }
            set {
                this.cpfField = value;
            }
        }
        
        /// <remarks/>
        public string Crea {
            get {
                return this.creaField;
            }
            set {
                this.creaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CadastroData {
            get {
                return this.cadastroDataField;
            }
            set {
                this.cadastroDataField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NascimentoData {
            get {
                return this.nascimentoDataField;
            }
            set {
                this.nascimentoDataField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public int OrgaoCodigo {
            get {
                return this.orgaoCodigoField;
            }
            set {
                this.orgaoCodigoField = value;
            }
        }
        
        /// <remarks/>
        public string OrgaoNome {
            get {
                return this.orgaoNomeField;
            }
            set {
                this.orgaoNomeField = value;
            }
        }
        
        /// <remarks/>
        public int PerfilId {
            get {
                return this.perfilIdField;
            }
            set {
                this.perfilIdField = value;
            }
        }
        
        /// <remarks/>
        public string PerfilNome {
            get {
                return this.perfilNomeField;
            }
            set {
                this.perfilNomeField = value;
            }
        }
        
        /// <remarks/>
        public bool PodeUsarSenha {
            get {
                return this.podeUsarSenhaField;
            }
            set {
                this.podeUsarSenhaField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        /// <remarks/>
        public string Uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
    }
}
