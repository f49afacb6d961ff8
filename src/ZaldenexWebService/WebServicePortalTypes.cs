namespace OblaLia.Library.ZaldenexWebService {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WebServiceRetorno {
        
        private int codigoRetornoField;
        
        private string descricaoRetornoField;
        
        public int CodigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }
        
        public string DescricaoRetorno {
            get {
                return this.descricaoRetornoField;
            }
            set {
                this.descricaoRetornoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="https://www.servicoportal.example/", IsNullable=false)]
    public class CslaCredentials : System.Web.Services.Protocols.SoapHeader {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    public enum FotosLocalizacao {
        
        Panoramica,
        
        Dianteira,
        
        Traseira,
        
        Placa,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CancelarCsvSolicitacao2 {
        
        private System.Guid zaldenexCsvIdField;
        
        private string motivoField;
        
        public System.Guid ZaldenexCsvId {
            get {
                return this.zaldenexCsvIdField;
            }
            set {
                this.zaldenexCsvIdField = value;
            }
        }
        
        public string Motivo {
            get {
                return this.motivoField;
            }
            set {
                this.motivoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VerificarNaoConformidadeDenatranSolicitacao3 {
        
        private string chassiField;
        
        private string placaField;
        
        private int autorizacaoNumeroField;
        
        private int tipoCsvIdField;
        
        public string Chassi {
            get {
                return this.chassiField;
            }
            set {
                this.chassiField = value;
            }
        }
        
        public string Placa {
            get {
                return this.placaField;
            }
            set {
                this.placaField = value;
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
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CancelarCsvResposta {
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidarStatusCsvResposta {
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsultarStatusCsvResposta {
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsultarSituacaoItlResposta {
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsultarStatusAutorizacaoResposta {
        
        private ConsultarAutorizacaoRespostaDados dadosField;
        
        private WebServiceRetorno retornoField;
        
        public ConsultarAutorizacaoRespostaDados Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsultarAutorizacoesVeiculoResposta {
        
        private ConsultarAutorizacaoRespostaDados[] dadosField;
        
        private WebServiceRetorno retornoField;
        
        public ConsultarAutorizacaoRespostaDados[] Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListarEscoposAutorizacaoResposta {
        
        private EmitirCsvSolicitacaoEscopo[] dadosField;
        
        private WebServiceRetorno retornoField;
        
        public EmitirCsvSolicitacaoEscopo[] Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsultarLiberacoesProcessosResposta {
        
        private IniciarCsvRespostaDados[] dadosField;
        
        private WebServiceRetorno retornoField;
        
        public IniciarCsvRespostaDados[] Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsultarDadosItlResposta {
        
        private ConsultarDadosItlRespostaDados dadosField;
        
        private WebServiceRetorno retornoField;
        
        public ConsultarDadosItlRespostaDados Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsultarAlertaResposta {
        
        private ConsultarAlertaRespostaDados dadosField;
        
        private WebServiceRetorno retornoField;
        
        public ConsultarAlertaRespostaDados Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VerificarNaoConformidadeResposta {
        
        private VerificarNaoConformidadeRespostaDados dadosField;
        
        private WebServiceRetorno retornoField;
        
        public VerificarNaoConformidadeRespostaDados Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VerificarNaoConformidadeZaldenexResposta {
        
        private VerificarNaoConformidadeRespostaDados dadosField;
        
        private WebServiceRetorno retornoField;
        
        public VerificarNaoConformidadeRespostaDados Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VerificarNaoConformidadeDenatranResposta {
        
        private VerificarNaoConformidadeRespostaDados dadosField;
        
        private WebServiceRetorno retornoField;
        
        public VerificarNaoConformidadeRespostaDados Dados {
            get {
                return this.dadosField;
            }
            set {
                this.dadosField = value;
            }
        }
        
        public WebServiceRetorno Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsultarDadosItlRespostaDados {
        
        private string cnpjField;
        
        private string nomeField;
        
        public string Cnpj {
            get {
                return this.cnpjField;
            }
            set {
                this.cnpjField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsultarAlertaRespostaDados {
        
        private string mensagemField;
        
        public string Mensagem {
            get {
                return this.mensagemField;
            }
            set {
                this.mensagemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.servicoportal.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VerificarNaoConformidadeRespostaDados {
        
        private string permitidoFazerInspecaoField;
        
        public string PermitidoFazerInspecao {
            get {
                return this.permitidoFazerInspecaoField;
            }
            set {
                this.permitidoFazerInspecaoField = value;
            }
        }
    }
}
