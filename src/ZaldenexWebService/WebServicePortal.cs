namespace OblaLia.Library.ZaldenexWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServicePortalSoap", Namespace="https://www.servicoportal.example/")]
	public class WebServicePortal : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private CslaCredentials cslaCredentialsValueField;

        private System.Threading.SendOrPostCallback ConsultarCepOperationCompleted;

        private System.Threading.SendOrPostCallback AutenticarBiometriaOperationCompleted;

        private System.Threading.SendOrPostCallback AutenticarBiometriaGrOperationCompleted;

        private System.Threading.SendOrPostCallback AutenticarBiometriaGr2OperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarUsuarioDenatranOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarBinOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarAutorizacaoOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarAutorizacao2OperationCompleted;

        private System.Threading.SendOrPostCallback IniciarCsvOperationCompleted;

        private System.Threading.SendOrPostCallback RegistrarProcessoOperationCompleted;

        private System.Threading.SendOrPostCallback RegistrarProcesso2OperationCompleted;

        private System.Threading.SendOrPostCallback RegistrarProcessoAcessibilidadeOperationCompleted;

        private System.Threading.SendOrPostCallback RemoverProcessoOperationCompleted;

        private System.Threading.SendOrPostCallback EmitirCsvOperationCompleted;

        private System.Threading.SendOrPostCallback EmitirCsv2OperationCompleted;

        private System.Threading.SendOrPostCallback EmitirCsv3OperationCompleted;

        private System.Threading.SendOrPostCallback EmitirCsvAcessibilidadeOperationCompleted;

        private System.Threading.SendOrPostCallback CancelarCsvOperationCompleted;

        private System.Threading.SendOrPostCallback CancelarCsv2OperationCompleted;

        private System.Threading.SendOrPostCallback ListarEscoposAutorizacaoOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarAutorizacoesVeiculoOperationCompleted;

        private System.Threading.SendOrPostCallback VerificarNaoConformidadeOperationCompleted;

        private System.Threading.SendOrPostCallback VerificarNaoConformidadeZALDENEXOperationCompleted;

        private System.Threading.SendOrPostCallback VerificarNaoConformidadeDenatranOperationCompleted;

        private System.Threading.SendOrPostCallback VerificarNaoConformidadeDenatran2OperationCompleted;

        private System.Threading.SendOrPostCallback VerificarNaoConformidadeDenatran3OperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarDadosITLOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarStatusCsvOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarStatusCsv2OperationCompleted;

        private System.Threading.SendOrPostCallback ValidarStatusCsvOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarStatusAutorizacaoOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarZaldenexDataHoraOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarZaldenexDataHora2OperationCompleted;

        private System.Threading.SendOrPostCallback PossuiHorarioVeraoOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarSituacaoITLOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarAlertaOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarLiberacoesProcessosOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public WebServicePortal() {
            this.Url = global::OblaLia.Library.Properties.Settings.Default.OblaLia_Library_ZaldenexWebService_WebServicePortal;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public CslaCredentials CslaCredentialsValue {
            get {
                return this.cslaCredentialsValueField;
            }
            set {
                this.cslaCredentialsValueField = value;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event ConsultarCepCompletedEventHandler ConsultarCepCompleted;

        public event AutenticarBiometriaCompletedEventHandler AutenticarBiometriaCompleted;

        public event AutenticarBiometriaGrCompletedEventHandler AutenticarBiometriaGrCompleted;

        public event AutenticarBiometriaGr2CompletedEventHandler AutenticarBiometriaGr2Completed;

        public event ConsultarUsuarioDenatranCompletedEventHandler ConsultarUsuarioDenatranCompleted;

        public event ConsultarBinCompletedEventHandler ConsultarBinCompleted;

        public event ConsultarAutorizacaoCompletedEventHandler ConsultarAutorizacaoCompleted;

        public event ConsultarAutorizacao2CompletedEventHandler ConsultarAutorizacao2Completed;

        public event IniciarCsvCompletedEventHandler IniciarCsvCompleted;

        public event RegistrarProcessoCompletedEventHandler RegistrarProcessoCompleted;

        public event RegistrarProcesso2CompletedEventHandler RegistrarProcesso2Completed;

        public event RegistrarProcessoAcessibilidadeCompletedEventHandler RegistrarProcessoAcessibilidadeCompleted;

        public event RemoverProcessoCompletedEventHandler RemoverProcessoCompleted;

        public event EmitirCsvCompletedEventHandler EmitirCsvCompleted;

        public event EmitirCsv2CompletedEventHandler EmitirCsv2Completed;

        public event EmitirCsv3CompletedEventHandler EmitirCsv3Completed;

        public event EmitirCsvAcessibilidadeCompletedEventHandler EmitirCsvAcessibilidadeCompleted;

        public event CancelarCsvCompletedEventHandler CancelarCsvCompleted;

        public event CancelarCsv2CompletedEventHandler CancelarCsv2Completed;

        public event ListarEscoposAutorizacaoCompletedEventHandler ListarEscoposAutorizacaoCompleted;

        public event ConsultarAutorizacoesVeiculoCompletedEventHandler ConsultarAutorizacoesVeiculoCompleted;

        public event VerificarNaoConformidadeCompletedEventHandler VerificarNaoConformidadeCompleted;

        public event VerificarNaoConformidadeZALDENEXCompletedEventHandler VerificarNaoConformidadeZALDENEXCompleted;

        public event VerificarNaoConformidadeDenatranCompletedEventHandler VerificarNaoConformidadeDenatranCompleted;

        public event VerificarNaoConformidadeDenatran2CompletedEventHandler VerificarNaoConformidadeDenatran2Completed;

        public event VerificarNaoConformidadeDenatran3CompletedEventHandler VerificarNaoConformidadeDenatran3Completed;

        public event ConsultarDadosITLCompletedEventHandler ConsultarDadosITLCompleted;

        public event ConsultarStatusCsvCompletedEventHandler ConsultarStatusCsvCompleted;

        public event ConsultarStatusCsv2CompletedEventHandler ConsultarStatusCsv2Completed;

        public event ValidarStatusCsvCompletedEventHandler ValidarStatusCsvCompleted;

        public event ConsultarStatusAutorizacaoCompletedEventHandler ConsultarStatusAutorizacaoCompleted;

        public event ConsultarZaldenexDataHoraCompletedEventHandler ConsultarZaldenexDataHoraCompleted;

        public event ConsultarZaldenexDataHora2CompletedEventHandler ConsultarZaldenexDataHora2Completed;

        public event PossuiHorarioVeraoCompletedEventHandler PossuiHorarioVeraoCompleted;

        public event ConsultarSituacaoITLCompletedEventHandler ConsultarSituacaoITLCompleted;

        public event ConsultarAlertaCompletedEventHandler ConsultarAlertaCompleted;

        public event ConsultarLiberacoesProcessosCompletedEventHandler ConsultarLiberacoesProcessosCompleted;

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarCep", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarCepResposta ConsultarCep(string cep) {
            object[] results = this.Invoke("ConsultarCep", new object[] {
                        cep});
            return ((ConsultarCepResposta)(results[0]));
        }
        
        public void ConsultarCepAsync(string cep) {
            this.ConsultarCepAsync(cep, null);
        }
        
        public void ConsultarCepAsync(string cep, object userState) {
            if ((this.ConsultarCepOperationCompleted == null)) {
                this.ConsultarCepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarCepOperationCompleted);
            }
            this.InvokeAsync("ConsultarCep", new object[] {
                        cep}, this.ConsultarCepOperationCompleted, userState);
        }
        
        private void OnConsultarCepOperationCompleted(object arg) {
            if ((this.ConsultarCepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarCepCompleted(this, new ConsultarCepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/AutenticarBiometria", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AutenticarBiometriaResposta AutenticarBiometria(AutenticarBiometriaSolicitacao solicitacao) {
            object[] results = this.Invoke("AutenticarBiometria", new object[] {
                        solicitacao});
            return ((AutenticarBiometriaResposta)(results[0]));
        }
        
        public void AutenticarBiometriaAsync(AutenticarBiometriaSolicitacao solicitacao) {
            this.AutenticarBiometriaAsync(solicitacao, null);
        }
        
        public void AutenticarBiometriaAsync(AutenticarBiometriaSolicitacao solicitacao, object userState) {
            if ((this.AutenticarBiometriaOperationCompleted == null)) {
                this.AutenticarBiometriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutenticarBiometriaOperationCompleted);
            }
            this.InvokeAsync("AutenticarBiometria", new object[] {
                        solicitacao}, this.AutenticarBiometriaOperationCompleted, userState);
        }
        
        private void OnAutenticarBiometriaOperationCompleted(object arg) {
            if ((this.AutenticarBiometriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutenticarBiometriaCompleted(this, new AutenticarBiometriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/AutenticarBiometriaGr", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AutenticarBiometriaResposta AutenticarBiometriaGr(AutenticarBiometriaSolicitacao solicitacao) {
            object[] results = this.Invoke("AutenticarBiometriaGr", new object[] {
                        solicitacao});
            return ((AutenticarBiometriaResposta)(results[0]));
        }
        
        public void AutenticarBiometriaGrAsync(AutenticarBiometriaSolicitacao solicitacao) {
            this.AutenticarBiometriaGrAsync(solicitacao, null);
        }
        
        public void AutenticarBiometriaGrAsync(AutenticarBiometriaSolicitacao solicitacao, object userState) {
            if ((this.AutenticarBiometriaGrOperationCompleted == null)) {
                this.AutenticarBiometriaGrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutenticarBiometriaGrOperationCompleted);
            }
            this.InvokeAsync("AutenticarBiometriaGr", new object[] {
                        solicitacao}, this.AutenticarBiometriaGrOperationCompleted, userState);
        }
        
        private void OnAutenticarBiometriaGrOperationCompleted(object arg) {
            if ((this.AutenticarBiometriaGrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutenticarBiometriaGrCompleted(this, new AutenticarBiometriaGrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/AutenticarBiometriaGr2", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AutenticarBiometriaResposta AutenticarBiometriaGr2(AutenticarBiometriaGrSolicitacao solicitacao) {
            object[] results = this.Invoke("AutenticarBiometriaGr2", new object[] {
                        solicitacao});
            return ((AutenticarBiometriaResposta)(results[0]));
        }
        
        public void AutenticarBiometriaGr2Async(AutenticarBiometriaGrSolicitacao solicitacao) {
            this.AutenticarBiometriaGr2Async(solicitacao, null);
        }
        
        public void AutenticarBiometriaGr2Async(AutenticarBiometriaGrSolicitacao solicitacao, object userState) {
            if ((this.AutenticarBiometriaGr2OperationCompleted == null)) {
                this.AutenticarBiometriaGr2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutenticarBiometriaGr2OperationCompleted);
            }
            this.InvokeAsync("AutenticarBiometriaGr2", new object[] {
                        solicitacao}, this.AutenticarBiometriaGr2OperationCompleted, userState);
        }
        
        private void OnAutenticarBiometriaGr2OperationCompleted(object arg) {
            if ((this.AutenticarBiometriaGr2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutenticarBiometriaGr2Completed(this, new AutenticarBiometriaGr2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarUsuarioDenatran", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarUsuarioDenatranResposta ConsultarUsuarioDenatran(string cpf) {
            object[] results = this.Invoke("ConsultarUsuarioDenatran", new object[] {
                        cpf});
            return ((ConsultarUsuarioDenatranResposta)(results[0]));
        }
        
        public void ConsultarUsuarioDenatranAsync(string cpf) {
            this.ConsultarUsuarioDenatranAsync(cpf, null);
        }
        
        public void ConsultarUsuarioDenatranAsync(string cpf, object userState) {
            if ((this.ConsultarUsuarioDenatranOperationCompleted == null)) {
                this.ConsultarUsuarioDenatranOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarUsuarioDenatranOperationCompleted);
            }
            this.InvokeAsync("ConsultarUsuarioDenatran", new object[] {
                        cpf}, this.ConsultarUsuarioDenatranOperationCompleted, userState);
        }
        
        private void OnConsultarUsuarioDenatranOperationCompleted(object arg) {
            if ((this.ConsultarUsuarioDenatranCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarUsuarioDenatranCompleted(this, new ConsultarUsuarioDenatranCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarBin", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarBinResposta ConsultarBin(ConsultarBinSolicitacao solicitacao) {
            object[] results = this.Invoke("ConsultarBin", new object[] {
                        solicitacao});
            return ((ConsultarBinResposta)(results[0]));
        }
        
        public void ConsultarBinAsync(ConsultarBinSolicitacao solicitacao) {
            this.ConsultarBinAsync(solicitacao, null);
        }
        
        public void ConsultarBinAsync(ConsultarBinSolicitacao solicitacao, object userState) {
            if ((this.ConsultarBinOperationCompleted == null)) {
                this.ConsultarBinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarBinOperationCompleted);
            }
            this.InvokeAsync("ConsultarBin", new object[] {
                        solicitacao}, this.ConsultarBinOperationCompleted, userState);
        }
        
        private void OnConsultarBinOperationCompleted(object arg) {
            if ((this.ConsultarBinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarBinCompleted(this, new ConsultarBinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarAutorizacao", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarAutorizacaoResposta ConsultarAutorizacao(int autorizacaoNumero) {
            object[] results = this.Invoke("ConsultarAutorizacao", new object[] {
                        autorizacaoNumero});
            return ((ConsultarAutorizacaoResposta)(results[0]));
        }
        
        public void ConsultarAutorizacaoAsync(int autorizacaoNumero) {
            this.ConsultarAutorizacaoAsync(autorizacaoNumero, null);
        }
        
        public void ConsultarAutorizacaoAsync(int autorizacaoNumero, object userState) {
            if ((this.ConsultarAutorizacaoOperationCompleted == null)) {
                this.ConsultarAutorizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarAutorizacaoOperationCompleted);
            }
            this.InvokeAsync("ConsultarAutorizacao", new object[] {
                        autorizacaoNumero}, this.ConsultarAutorizacaoOperationCompleted, userState);
        }
        
        private void OnConsultarAutorizacaoOperationCompleted(object arg) {
            if ((this.ConsultarAutorizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarAutorizacaoCompleted(this, new ConsultarAutorizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarAutorizacao2", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarAutorizacaoResposta2 ConsultarAutorizacao2(int autorizacaoNumero) {
            object[] results = this.Invoke("ConsultarAutorizacao2", new object[] {
                        autorizacaoNumero});
            return ((ConsultarAutorizacaoResposta2)(results[0]));
        }
        
        public void ConsultarAutorizacao2Async(int autorizacaoNumero) {
            this.ConsultarAutorizacao2Async(autorizacaoNumero, null);
        }
        
        public void ConsultarAutorizacao2Async(int autorizacaoNumero, object userState) {
            if ((this.ConsultarAutorizacao2OperationCompleted == null)) {
                this.ConsultarAutorizacao2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarAutorizacao2OperationCompleted);
            }
            this.InvokeAsync("ConsultarAutorizacao2", new object[] {
                        autorizacaoNumero}, this.ConsultarAutorizacao2OperationCompleted, userState);
        }
        
        private void OnConsultarAutorizacao2OperationCompleted(object arg) {
            if ((this.ConsultarAutorizacao2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarAutorizacao2Completed(this, new ConsultarAutorizacao2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/IniciarCsv", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IniciarCsvResposta IniciarCsv(IniciarCsvSolicitacao solicitacao) {
            object[] results = this.Invoke("IniciarCsv", new object[] {
                        solicitacao});
            return ((IniciarCsvResposta)(results[0]));
        }
        
        public void IniciarCsvAsync(IniciarCsvSolicitacao solicitacao) {
            this.IniciarCsvAsync(solicitacao, null);
        }
        
        public void IniciarCsvAsync(IniciarCsvSolicitacao solicitacao, object userState) {
            if ((this.IniciarCsvOperationCompleted == null)) {
                this.IniciarCsvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIniciarCsvOperationCompleted);
            }
            this.InvokeAsync("IniciarCsv", new object[] {
                        solicitacao}, this.IniciarCsvOperationCompleted, userState);
        }
        
        private void OnIniciarCsvOperationCompleted(object arg) {
            if ((this.IniciarCsvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IniciarCsvCompleted(this, new IniciarCsvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/RegistrarProcesso", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RegistrarProcessoResposta RegistrarProcesso(RegistrarProcessoSolicitacao solicitacao) {
            object[] results = this.Invoke("RegistrarProcesso", new object[] {
                        solicitacao});
            return ((RegistrarProcessoResposta)(results[0]));
        }
        
        public void RegistrarProcessoAsync(RegistrarProcessoSolicitacao solicitacao) {
            this.RegistrarProcessoAsync(solicitacao, null);
        }
        
        public void RegistrarProcessoAsync(RegistrarProcessoSolicitacao solicitacao, object userState) {
            if ((this.RegistrarProcessoOperationCompleted == null)) {
                this.RegistrarProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrarProcessoOperationCompleted);
            }
            this.InvokeAsync("RegistrarProcesso", new object[] {
                        solicitacao}, this.RegistrarProcessoOperationCompleted, userState);
        }
        
        private void OnRegistrarProcessoOperationCompleted(object arg) {
            if ((this.RegistrarProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistrarProcessoCompleted(this, new RegistrarProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/RegistrarProcesso2", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RegistrarProcessoResposta RegistrarProcesso2(RegistrarProcessoSolicitacao2 solicitacao) {
            object[] results = this.Invoke("RegistrarProcesso2", new object[] {
                        solicitacao});
            return ((RegistrarProcessoResposta)(results[0]));
        }
        
        public void RegistrarProcesso2Async(RegistrarProcessoSolicitacao2 solicitacao) {
            this.RegistrarProcesso2Async(solicitacao, null);
        }
        
        public void RegistrarProcesso2Async(RegistrarProcessoSolicitacao2 solicitacao, object userState) {
            if ((this.RegistrarProcesso2OperationCompleted == null)) {
                this.RegistrarProcesso2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrarProcesso2OperationCompleted);
            }
            this.InvokeAsync("RegistrarProcesso2", new object[] {
                        solicitacao}, this.RegistrarProcesso2OperationCompleted, userState);
        }
        
        private void OnRegistrarProcesso2OperationCompleted(object arg) {
            if ((this.RegistrarProcesso2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistrarProcesso2Completed(this, new RegistrarProcesso2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/RegistrarProcessoAcessibilidade", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RegistrarProcessoResposta RegistrarProcessoAcessibilidade(RegistrarProcessoSolicitacao2 solicitacao) {
            object[] results = this.Invoke("RegistrarProcessoAcessibilidade", new object[] {
                        solicitacao});
            return ((RegistrarProcessoResposta)(results[0]));
        }
        
        public void RegistrarProcessoAcessibilidadeAsync(RegistrarProcessoSolicitacao2 solicitacao) {
            this.RegistrarProcessoAcessibilidadeAsync(solicitacao, null);
        }
        
        public void RegistrarProcessoAcessibilidadeAsync(RegistrarProcessoSolicitacao2 solicitacao, object userState) {
            if ((this.RegistrarProcessoAcessibilidadeOperationCompleted == null)) {
                this.RegistrarProcessoAcessibilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrarProcessoAcessibilidadeOperationCompleted);
            }
            this.InvokeAsync("RegistrarProcessoAcessibilidade", new object[] {
                        solicitacao}, this.RegistrarProcessoAcessibilidadeOperationCompleted, userState);
        }
        
        private void OnRegistrarProcessoAcessibilidadeOperationCompleted(object arg) {
            if ((this.RegistrarProcessoAcessibilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistrarProcessoAcessibilidadeCompleted(this, new RegistrarProcessoAcessibilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/RemoverProcesso", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RemoverProcessoResposta RemoverProcesso(System.Guid zaldenexCsvId) {
            object[] results = this.Invoke("RemoverProcesso", new object[] {
                        zaldenexCsvId});
            return ((RemoverProcessoResposta)(results[0]));
        }
        
        public void RemoverProcessoAsync(System.Guid zaldenexCsvId) {
            this.RemoverProcessoAsync(zaldenexCsvId, null);
        }
        
        public void RemoverProcessoAsync(System.Guid zaldenexCsvId, object userState) {
            if ((this.RemoverProcessoOperationCompleted == null)) {
                this.RemoverProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoverProcessoOperationCompleted);
            }
            this.InvokeAsync("RemoverProcesso", new object[] {
                        zaldenexCsvId}, this.RemoverProcessoOperationCompleted, userState);
        }
        
        private void OnRemoverProcessoOperationCompleted(object arg) {
            if ((this.RemoverProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoverProcessoCompleted(this, new RemoverProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/EmitirCsv", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmitirCsvResposta EmitirCsv(EmitirCsvSolicitacao solicitacao) {
            object[] results = this.Invoke("EmitirCsv", new object[] {
                        solicitacao});
            return ((EmitirCsvResposta)(results[0]));
        }
        
        public void EmitirCsvAsync(EmitirCsvSolicitacao solicitacao) {
            this.EmitirCsvAsync(solicitacao, null);
        }
        
        public void EmitirCsvAsync(EmitirCsvSolicitacao solicitacao, object userState) {
            if ((this.EmitirCsvOperationCompleted == null)) {
                this.EmitirCsvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmitirCsvOperationCompleted);
            }
            this.InvokeAsync("EmitirCsv", new object[] {
                        solicitacao}, this.EmitirCsvOperationCompleted, userState);
        }
        
        private void OnEmitirCsvOperationCompleted(object arg) {
            if ((this.EmitirCsvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmitirCsvCompleted(this, new EmitirCsvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/EmitirCsv2", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmitirCsvResposta EmitirCsv2(EmitirCsvSolicitacao2 solicitacao) {
            object[] results = this.Invoke("EmitirCsv2", new object[] {
                        solicitacao});
            return ((EmitirCsvResposta)(results[0]));
        }
        
        public void EmitirCsv2Async(EmitirCsvSolicitacao2 solicitacao) {
            this.EmitirCsv2Async(solicitacao, null);
        }
        
        public void EmitirCsv2Async(EmitirCsvSolicitacao2 solicitacao, object userState) {
            if ((this.EmitirCsv2OperationCompleted == null)) {
                this.EmitirCsv2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmitirCsv2OperationCompleted);
            }
            this.InvokeAsync("EmitirCsv2", new object[] {
                        solicitacao}, this.EmitirCsv2OperationCompleted, userState);
        }
        
        private void OnEmitirCsv2OperationCompleted(object arg) {
            if ((this.EmitirCsv2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmitirCsv2Completed(this, new EmitirCsv2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/EmitirCsv3", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmitirCsvResposta EmitirCsv3(EmitirCsvSolicitacao3 solicitacao) {
            object[] results = this.Invoke("EmitirCsv3", new object[] {
                        solicitacao});
            return ((EmitirCsvResposta)(results[0]));
        }
        
        public void EmitirCsv3Async(EmitirCsvSolicitacao3 solicitacao) {
            this.EmitirCsv3Async(solicitacao, null);
        }
        
        public void EmitirCsv3Async(EmitirCsvSolicitacao3 solicitacao, object userState) {
            if ((this.EmitirCsv3OperationCompleted == null)) {
                this.EmitirCsv3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmitirCsv3OperationCompleted);
            }
            this.InvokeAsync("EmitirCsv3", new object[] {
                        solicitacao}, this.EmitirCsv3OperationCompleted, userState);
        }
        
        private void OnEmitirCsv3OperationCompleted(object arg) {
            if ((this.EmitirCsv3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmitirCsv3Completed(this, new EmitirCsv3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/EmitirCsvAcessibilidade", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmitirCsvResposta EmitirCsvAcessibilidade(EmitirCsvSolicitacao3 solicitacao) {
            object[] results = this.Invoke("EmitirCsvAcessibilidade", new object[] {
                        solicitacao});
            return ((EmitirCsvResposta)(results[0]));
        }
        
        public void EmitirCsvAcessibilidadeAsync(EmitirCsvSolicitacao3 solicitacao) {
            this.EmitirCsvAcessibilidadeAsync(solicitacao, null);
        }
        
        public void EmitirCsvAcessibilidadeAsync(EmitirCsvSolicitacao3 solicitacao, object userState) {
            if ((this.EmitirCsvAcessibilidadeOperationCompleted == null)) {
                this.EmitirCsvAcessibilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmitirCsvAcessibilidadeOperationCompleted);
            }
            this.InvokeAsync("EmitirCsvAcessibilidade", new object[] {
                        solicitacao}, this.EmitirCsvAcessibilidadeOperationCompleted, userState);
        }
        
        private void OnEmitirCsvAcessibilidadeOperationCompleted(object arg) {
            if ((this.EmitirCsvAcessibilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmitirCsvAcessibilidadeCompleted(this, new EmitirCsvAcessibilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/CancelarCsv", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CancelarCsvResposta CancelarCsv(System.Guid zaldenexCsvId, string motivo) {
            object[] results = this.Invoke("CancelarCsv", new object[] {
                        zaldenexCsvId,
                        motivo});
            return ((CancelarCsvResposta)(results[0]));
        }
        
        public void CancelarCsvAsync(System.Guid zaldenexCsvId, string motivo) {
            this.CancelarCsvAsync(zaldenexCsvId, motivo, null);
        }
        
        public void CancelarCsvAsync(System.Guid zaldenexCsvId, string motivo, object userState) {
            if ((this.CancelarCsvOperationCompleted == null)) {
                this.CancelarCsvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarCsvOperationCompleted);
            }
            this.InvokeAsync("CancelarCsv", new object[] {
                        zaldenexCsvId,
                        motivo}, this.CancelarCsvOperationCompleted, userState);
        }
        
        private void OnCancelarCsvOperationCompleted(object arg) {
            if ((this.CancelarCsvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarCsvCompleted(this, new CancelarCsvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/CancelarCsv2", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CancelarCsvResposta CancelarCsv2(CancelarCsvSolicitacao2 solicitacao) {
            object[] results = this.Invoke("CancelarCsv2", new object[] {
                        solicitacao});
            return ((CancelarCsvResposta)(results[0]));
        }
        
        public void CancelarCsv2Async(CancelarCsvSolicitacao2 solicitacao) {
            this.CancelarCsv2Async(solicitacao, null);
        }
        
        public void CancelarCsv2Async(CancelarCsvSolicitacao2 solicitacao, object userState) {
            if ((this.CancelarCsv2OperationCompleted == null)) {
                this.CancelarCsv2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarCsv2OperationCompleted);
            }
            this.InvokeAsync("CancelarCsv2", new object[] {
                        solicitacao}, this.CancelarCsv2OperationCompleted, userState);
        }
        
        private void OnCancelarCsv2OperationCompleted(object arg) {
            if ((this.CancelarCsv2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarCsv2Completed(this, new CancelarCsv2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ListarEscoposAutorizacao", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListarEscoposAutorizacaoResposta ListarEscoposAutorizacao(int autorizacaoId) {
            object[] results = this.Invoke("ListarEscoposAutorizacao", new object[] {
                        autorizacaoId});
            return ((ListarEscoposAutorizacaoResposta)(results[0]));
        }
        
        public void ListarEscoposAutorizacaoAsync(int autorizacaoId) {
            this.ListarEscoposAutorizacaoAsync(autorizacaoId, null);
        }
        
        public void ListarEscoposAutorizacaoAsync(int autorizacaoId, object userState) {
            if ((this.ListarEscoposAutorizacaoOperationCompleted == null)) {
                this.ListarEscoposAutorizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListarEscoposAutorizacaoOperationCompleted);
            }
            this.InvokeAsync("ListarEscoposAutorizacao", new object[] {
                        autorizacaoId}, this.ListarEscoposAutorizacaoOperationCompleted, userState);
        }
        
        private void OnListarEscoposAutorizacaoOperationCompleted(object arg) {
            if ((this.ListarEscoposAutorizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListarEscoposAutorizacaoCompleted(this, new ListarEscoposAutorizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarAutorizacoesVeiculo", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarAutorizacoesVeiculoResposta ConsultarAutorizacoesVeiculo(string chassi, string placa, bool mostrarVencidas) {
            object[] results = this.Invoke("ConsultarAutorizacoesVeiculo", new object[] {
                        chassi,
                        placa,
                        mostrarVencidas});
            return ((ConsultarAutorizacoesVeiculoResposta)(results[0]));
        }
        
        public void ConsultarAutorizacoesVeiculoAsync(string chassi, string placa, bool mostrarVencidas) {
            this.ConsultarAutorizacoesVeiculoAsync(chassi, placa, mostrarVencidas, null);
        }
        
        public void ConsultarAutorizacoesVeiculoAsync(string chassi, string placa, bool mostrarVencidas, object userState) {
            if ((this.ConsultarAutorizacoesVeiculoOperationCompleted == null)) {
                this.ConsultarAutorizacoesVeiculoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarAutorizacoesVeiculoOperationCompleted);
            }
            this.InvokeAsync("ConsultarAutorizacoesVeiculo", new object[] {
                        chassi,
                        placa,
                        mostrarVencidas}, this.ConsultarAutorizacoesVeiculoOperationCompleted, userState);
        }
        
        private void OnConsultarAutorizacoesVeiculoOperationCompleted(object arg) {
            if ((this.ConsultarAutorizacoesVeiculoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarAutorizacoesVeiculoCompleted(this, new ConsultarAutorizacoesVeiculoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/VerificarNaoConformidade", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VerificarNaoConformidadeResposta VerificarNaoConformidade(string chassi, string placa, int tipoCsvId) {
            object[] results = this.Invoke("VerificarNaoConformidade", new object[] {
                        chassi,
                        placa,
                        tipoCsvId});
            return ((VerificarNaoConformidadeResposta)(results[0]));
        }
        
        public void VerificarNaoConformidadeAsync(string chassi, string placa, int tipoCsvId) {
            this.VerificarNaoConformidadeAsync(chassi, placa, tipoCsvId, null);
        }
        
        public void VerificarNaoConformidadeAsync(string chassi, string placa, int tipoCsvId, object userState) {
            if ((this.VerificarNaoConformidadeOperationCompleted == null)) {
                this.VerificarNaoConformidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificarNaoConformidadeOperationCompleted);
            }
            this.InvokeAsync("VerificarNaoConformidade", new object[] {
                        chassi,
                        placa,
                        tipoCsvId}, this.VerificarNaoConformidadeOperationCompleted, userState);
        }
        
        private void OnVerificarNaoConformidadeOperationCompleted(object arg) {
            if ((this.VerificarNaoConformidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificarNaoConformidadeCompleted(this, new VerificarNaoConformidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/VerificarNaoConformidadeZALDENEX", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VerificarNaoConformidadeZaldenexResposta VerificarNaoConformidadeZALDENEX(string chassi, string placa, int tipoCsvId) {
            object[] results = this.Invoke("VerificarNaoConformidadeZALDENEX", new object[] {
                        chassi,
                        placa,
                        tipoCsvId});
            return ((VerificarNaoConformidadeZaldenexResposta)(results[0]));
        }
        
        public void VerificarNaoConformidadeZALDENEXAsync(string chassi, string placa, int tipoCsvId) {
            this.VerificarNaoConformidadeZALDENEXAsync(chassi, placa, tipoCsvId, null);
        }
        
        public void VerificarNaoConformidadeZALDENEXAsync(string chassi, string placa, int tipoCsvId, object userState) {
            if ((this.VerificarNaoConformidadeZALDENEXOperationCompleted == null)) {
                this.VerificarNaoConformidadeZALDENEXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificarNaoConformidadeZALDENEXOperationCompleted);
            }
            this.InvokeAsync("VerificarNaoConformidadeZALDENEX", new object[] {
                        chassi,
                        placa,
                        tipoCsvId}, this.VerificarNaoConformidadeZALDENEXOperationCompleted, userState);
        }
        
        private void OnVerificarNaoConformidadeZALDENEXOperationCompleted(object arg) {
            if ((this.VerificarNaoConformidadeZALDENEXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificarNaoConformidadeZALDENEXCompleted(this, new VerificarNaoConformidadeZALDENEXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/VerificarNaoConformidadeDenatran", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VerificarNaoConformidadeDenatranResposta VerificarNaoConformidadeDenatran(string chassi, string placa, int tipoCsvId) {
            object[] results = this.Invoke("VerificarNaoConformidadeDenatran", new object[] {
                        chassi,
                        placa,
                        tipoCsvId});
            return ((VerificarNaoConformidadeDenatranResposta)(results[0]));
        }
        
        public void VerificarNaoConformidadeDenatranAsync(string chassi, string placa, int tipoCsvId) {
            this.VerificarNaoConformidadeDenatranAsync(chassi, placa, tipoCsvId, null);
        }
        
        public void VerificarNaoConformidadeDenatranAsync(string chassi, string placa, int tipoCsvId, object userState) {
            if ((this.VerificarNaoConformidadeDenatranOperationCompleted == null)) {
                this.VerificarNaoConformidadeDenatranOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificarNaoConformidadeDenatranOperationCompleted);
            }
            this.InvokeAsync("VerificarNaoConformidadeDenatran", new object[] {
                        chassi,
                        placa,
                        tipoCsvId}, this.VerificarNaoConformidadeDenatranOperationCompleted, userState);
        }
        
        private void OnVerificarNaoConformidadeDenatranOperationCompleted(object arg) {
            if ((this.VerificarNaoConformidadeDenatranCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificarNaoConformidadeDenatranCompleted(this, new VerificarNaoConformidadeDenatranCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/VerificarNaoConformidadeDenatran2", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VerificarNaoConformidadeDenatranResposta VerificarNaoConformidadeDenatran2(string chassi, string placa, int autorizacaoNumero, int tipoCsvId) {
            object[] results = this.Invoke("VerificarNaoConformidadeDenatran2", new object[] {
                        chassi,
                        placa,
                        autorizacaoNumero,
                        tipoCsvId});
            return ((VerificarNaoConformidadeDenatranResposta)(results[0]));
        }
        
        public void VerificarNaoConformidadeDenatran2Async(string chassi, string placa, int autorizacaoNumero, int tipoCsvId) {
            this.VerificarNaoConformidadeDenatran2Async(chassi, placa, autorizacaoNumero, tipoCsvId, null);
        }
        
        public void VerificarNaoConformidadeDenatran2Async(string chassi, string placa, int autorizacaoNumero, int tipoCsvId, object userState) {
            if ((this.VerificarNaoConformidadeDenatran2OperationCompleted == null)) {
                this.VerificarNaoConformidadeDenatran2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificarNaoConformidadeDenatran2OperationCompleted);
            }
            this.InvokeAsync("VerificarNaoConformidadeDenatran2", new object[] {
                        chassi,
                        placa,
                        autorizacaoNumero,
                        tipoCsvId}, this.VerificarNaoConformidadeDenatran2OperationCompleted, userState);
        }
        
        private void OnVerificarNaoConformidadeDenatran2OperationCompleted(object arg) {
            if ((this.VerificarNaoConformidadeDenatran2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificarNaoConformidadeDenatran2Completed(this, new VerificarNaoConformidadeDenatran2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/VerificarNaoConformidadeDenatran3", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VerificarNaoConformidadeDenatranResposta VerificarNaoConformidadeDenatran3(VerificarNaoConformidadeDenatranSolicitacao3 solicitacao) {
            object[] results = this.Invoke("VerificarNaoConformidadeDenatran3", new object[] {
                        solicitacao});
            return ((VerificarNaoConformidadeDenatranResposta)(results[0]));
        }
        
        public void VerificarNaoConformidadeDenatran3Async(VerificarNaoConformidadeDenatranSolicitacao3 solicitacao) {
            this.VerificarNaoConformidadeDenatran3Async(solicitacao, null);
        }
        
        public void VerificarNaoConformidadeDenatran3Async(VerificarNaoConformidadeDenatranSolicitacao3 solicitacao, object userState) {
            if ((this.VerificarNaoConformidadeDenatran3OperationCompleted == null)) {
                this.VerificarNaoConformidadeDenatran3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificarNaoConformidadeDenatran3OperationCompleted);
            }
            this.InvokeAsync("VerificarNaoConformidadeDenatran3", new object[] {
                        solicitacao}, this.VerificarNaoConformidadeDenatran3OperationCompleted, userState);
        }
        
        private void OnVerificarNaoConformidadeDenatran3OperationCompleted(object arg) {
            if ((this.VerificarNaoConformidadeDenatran3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificarNaoConformidadeDenatran3Completed(this, new VerificarNaoConformidadeDenatran3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarDadosITL", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarDadosItlResposta ConsultarDadosITL(string cnpj) {
            object[] results = this.Invoke("ConsultarDadosITL", new object[] {
                        cnpj});
            return ((ConsultarDadosItlResposta)(results[0]));
        }
        
        public void ConsultarDadosITLAsync(string cnpj) {
            this.ConsultarDadosITLAsync(cnpj, null);
        }
        
        public void ConsultarDadosITLAsync(string cnpj, object userState) {
            if ((this.ConsultarDadosITLOperationCompleted == null)) {
                this.ConsultarDadosITLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarDadosITLOperationCompleted);
            }
            this.InvokeAsync("ConsultarDadosITL", new object[] {
                        cnpj}, this.ConsultarDadosITLOperationCompleted, userState);
        }
        
        private void OnConsultarDadosITLOperationCompleted(object arg) {
            if ((this.ConsultarDadosITLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarDadosITLCompleted(this, new ConsultarDadosITLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarStatusCsv", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarStatusCsvResposta ConsultarStatusCsv(int denatranCsvNumero) {
            object[] results = this.Invoke("ConsultarStatusCsv", new object[] {
                        denatranCsvNumero});
            return ((ConsultarStatusCsvResposta)(results[0]));
        }
        
        public void ConsultarStatusCsvAsync(int denatranCsvNumero) {
            this.ConsultarStatusCsvAsync(denatranCsvNumero, null);
        }
        
        public void ConsultarStatusCsvAsync(int denatranCsvNumero, object userState) {
            if ((this.ConsultarStatusCsvOperationCompleted == null)) {
                this.ConsultarStatusCsvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarStatusCsvOperationCompleted);
            }
            this.InvokeAsync("ConsultarStatusCsv", new object[] {
                        denatranCsvNumero}, this.ConsultarStatusCsvOperationCompleted, userState);
        }
        
        private void OnConsultarStatusCsvOperationCompleted(object arg) {
            if ((this.ConsultarStatusCsvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarStatusCsvCompleted(this, new ConsultarStatusCsvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarStatusCsv2", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarStatusCsvResposta ConsultarStatusCsv2(int denatranCsvNumero) {
            object[] results = this.Invoke("ConsultarStatusCsv2", new object[] {
                        denatranCsvNumero});
            return ((ConsultarStatusCsvResposta)(results[0]));
        }
        
        public void ConsultarStatusCsv2Async(int denatranCsvNumero) {
            this.ConsultarStatusCsv2Async(denatranCsvNumero, null);
        }
        
        public void ConsultarStatusCsv2Async(int denatranCsvNumero, object userState) {
            if ((this.ConsultarStatusCsv2OperationCompleted == null)) {
                this.ConsultarStatusCsv2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarStatusCsv2OperationCompleted);
            }
            this.InvokeAsync("ConsultarStatusCsv2", new object[] {
                        denatranCsvNumero}, this.ConsultarStatusCsv2OperationCompleted, userState);
        }
        
        private void OnConsultarStatusCsv2OperationCompleted(object arg) {
            if ((this.ConsultarStatusCsv2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarStatusCsv2Completed(this, new ConsultarStatusCsv2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ValidarStatusCsv", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidarStatusCsvResposta ValidarStatusCsv(int denatranCsvNumero) {
            object[] results = this.Invoke("ValidarStatusCsv", new object[] {
                        denatranCsvNumero});
            return ((ValidarStatusCsvResposta)(results[0]));
        }
        
        public void ValidarStatusCsvAsync(int denatranCsvNumero) {
            this.ValidarStatusCsvAsync(denatranCsvNumero, null);
        }
        
        public void ValidarStatusCsvAsync(int denatranCsvNumero, object userState) {
            if ((this.ValidarStatusCsvOperationCompleted == null)) {
                this.ValidarStatusCsvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarStatusCsvOperationCompleted);
            }
            this.InvokeAsync("ValidarStatusCsv", new object[] {
                        denatranCsvNumero}, this.ValidarStatusCsvOperationCompleted, userState);
        }
        
        private void OnValidarStatusCsvOperationCompleted(object arg) {
            if ((this.ValidarStatusCsvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarStatusCsvCompleted(this, new ValidarStatusCsvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarStatusAutorizacao", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarStatusAutorizacaoResposta ConsultarStatusAutorizacao(int autorizacaoNumero) {
            object[] results = this.Invoke("ConsultarStatusAutorizacao", new object[] {
                        autorizacaoNumero});
            return ((ConsultarStatusAutorizacaoResposta)(results[0]));
        }
        
        public void ConsultarStatusAutorizacaoAsync(int autorizacaoNumero) {
            this.ConsultarStatusAutorizacaoAsync(autorizacaoNumero, null);
        }
        
        public void ConsultarStatusAutorizacaoAsync(int autorizacaoNumero, object userState) {
            if ((this.ConsultarStatusAutorizacaoOperationCompleted == null)) {
                this.ConsultarStatusAutorizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarStatusAutorizacaoOperationCompleted);
            }
            this.InvokeAsync("ConsultarStatusAutorizacao", new object[] {
                        autorizacaoNumero}, this.ConsultarStatusAutorizacaoOperationCompleted, userState);
        }
        
        private void OnConsultarStatusAutorizacaoOperationCompleted(object arg) {
            if ((this.ConsultarStatusAutorizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarStatusAutorizacaoCompleted(this, new ConsultarStatusAutorizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarZaldenexDataHora", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime ConsultarZaldenexDataHora() {
            object[] results = this.Invoke("ConsultarZaldenexDataHora", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        public void ConsultarZaldenexDataHoraAsync() {
            this.ConsultarZaldenexDataHoraAsync(null);
        }
        
        public void ConsultarZaldenexDataHoraAsync(object userState) {
            if ((this.ConsultarZaldenexDataHoraOperationCompleted == null)) {
                this.ConsultarZaldenexDataHoraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarZaldenexDataHoraOperationCompleted);
            }
            this.InvokeAsync("ConsultarZaldenexDataHora", new object[0], this.ConsultarZaldenexDataHoraOperationCompleted, userState);
        }
        
        private void OnConsultarZaldenexDataHoraOperationCompleted(object arg) {
            if ((this.ConsultarZaldenexDataHoraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarZaldenexDataHoraCompleted(this, new ConsultarZaldenexDataHoraCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarZaldenexDataHora2", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime ConsultarZaldenexDataHora2() {
            object[] results = this.Invoke("ConsultarZaldenexDataHora2", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        public void ConsultarZaldenexDataHora2Async() {
            this.ConsultarZaldenexDataHora2Async(null);
        }
        
        public void ConsultarZaldenexDataHora2Async(object userState) {
            if ((this.ConsultarZaldenexDataHora2OperationCompleted == null)) {
                this.ConsultarZaldenexDataHora2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarZaldenexDataHora2OperationCompleted);
            }
            this.InvokeAsync("ConsultarZaldenexDataHora2", new object[0], this.ConsultarZaldenexDataHora2OperationCompleted, userState);
        }
        
        private void OnConsultarZaldenexDataHora2OperationCompleted(object arg) {
            if ((this.ConsultarZaldenexDataHora2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarZaldenexDataHora2Completed(this, new ConsultarZaldenexDataHora2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/PossuiHorarioVerao", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PossuiHorarioVerao() {
            object[] results = this.Invoke("PossuiHorarioVerao", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void PossuiHorarioVeraoAsync() {
            this.PossuiHorarioVeraoAsync(null);
        }
        
        public void PossuiHorarioVeraoAsync(object userState) {
            if ((this.PossuiHorarioVeraoOperationCompleted == null)) {
                this.PossuiHorarioVeraoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPossuiHorarioVeraoOperationCompleted);
            }
            this.InvokeAsync("PossuiHorarioVerao", new object[0], this.PossuiHorarioVeraoOperationCompleted, userState);
        }
        
        private void OnPossuiHorarioVeraoOperationCompleted(object arg) {
            if ((this.PossuiHorarioVeraoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PossuiHorarioVeraoCompleted(this, new PossuiHorarioVeraoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarSituacaoITL", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarSituacaoItlResposta ConsultarSituacaoITL() {
            object[] results = this.Invoke("ConsultarSituacaoITL", new object[0]);
            return ((ConsultarSituacaoItlResposta)(results[0]));
        }
        
        public void ConsultarSituacaoITLAsync() {
            this.ConsultarSituacaoITLAsync(null);
        }
        
        public void ConsultarSituacaoITLAsync(object userState) {
            if ((this.ConsultarSituacaoITLOperationCompleted == null)) {
                this.ConsultarSituacaoITLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarSituacaoITLOperationCompleted);
            }
            this.InvokeAsync("ConsultarSituacaoITL", new object[0], this.ConsultarSituacaoITLOperationCompleted, userState);
        }
        
        private void OnConsultarSituacaoITLOperationCompleted(object arg) {
            if ((this.ConsultarSituacaoITLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarSituacaoITLCompleted(this, new ConsultarSituacaoITLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarAlerta", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarAlertaResposta ConsultarAlerta() {
            object[] results = this.Invoke("ConsultarAlerta", new object[0]);
            return ((ConsultarAlertaResposta)(results[0]));
        }
        
        public void ConsultarAlertaAsync() {
            this.ConsultarAlertaAsync(null);
        }
        
        public void ConsultarAlertaAsync(object userState) {
            if ((this.ConsultarAlertaOperationCompleted == null)) {
                this.ConsultarAlertaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarAlertaOperationCompleted);
            }
            this.InvokeAsync("ConsultarAlerta", new object[0], this.ConsultarAlertaOperationCompleted, userState);
        }
        
        private void OnConsultarAlertaOperationCompleted(object arg) {
            if ((this.ConsultarAlertaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarAlertaCompleted(this, new ConsultarAlertaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CslaCredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.servicoportal.example/ConsultarLiberacoesProcessos", RequestNamespace="https://www.servicoportal.example/", ResponseNamespace="https://www.servicoportal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarLiberacoesProcessosResposta ConsultarLiberacoesProcessos() {
            object[] results = this.Invoke("ConsultarLiberacoesProcessos", new object[0]);
            return ((ConsultarLiberacoesProcessosResposta)(results[0]));
        }
        
        public void ConsultarLiberacoesProcessosAsync() {
            this.ConsultarLiberacoesProcessosAsync(null);
        }
        
        public void ConsultarLiberacoesProcessosAsync(object userState) {
            if ((this.ConsultarLiberacoesProcessosOperationCompleted == null)) {
                this.ConsultarLiberacoesProcessosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarLiberacoesProcessosOperationCompleted);
            }
            this.InvokeAsync("ConsultarLiberacoesProcessos", new object[0], this.ConsultarLiberacoesProcessosOperationCompleted, userState);
        }
        
        private void OnConsultarLiberacoesProcessosOperationCompleted(object arg) {
            if ((this.ConsultarLiberacoesProcessosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarLiberacoesProcessosCompleted(this, new ConsultarLiberacoesProcessosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
