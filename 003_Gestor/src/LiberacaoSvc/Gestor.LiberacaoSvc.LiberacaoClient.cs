#pragma warning disable 1591

namespace Gestor.LiberacaoSvc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LiberacaoClient : System.ServiceModel.ClientBase<Gestor.LiberacaoSvc.ILiberacao>, Gestor.LiberacaoSvc.ILiberacao {
        
        public LiberacaoClient() {
        }
        
        public LiberacaoClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LiberacaoClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LiberacaoClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LiberacaoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Gestor.LiberacaoSvc.RetornoLiberacao LiberarTerminal(string cnpj, string codigoLiberacao, string codigoProduto) {
            return base.Channel.LiberarTerminal(cnpj, codigoLiberacao, codigoProduto);
        }
        
        public Gestor.LiberacaoSvc.RetornoLiberacao LiberarTerminalV2(string cnpj, string codigoLiberacao, string codigoProduto) {
            return base.Channel.LiberarTerminalV2(cnpj, codigoLiberacao, codigoProduto);
        }
        
        public Gestor.LiberacaoSvc.RetornoLiberacao LiberarTerminalV2PorData(string cnpj, string codigoLiberacao, string codigoProduto, System.DateTime dataValidade) {
            return base.Channel.LiberarTerminalV2PorData(cnpj, codigoLiberacao, codigoProduto, dataValidade);
        }
        
        public string GerarLicencaTerminal(string cnpj, string codigoLiberacao, string codigoProduto) {
            return base.Channel.GerarLicencaTerminal(cnpj, codigoLiberacao, codigoProduto);
        }
        
        public Gestor.LiberacaoSvc.RetornoOperacao CadastrarAtualizarEmpresa(string cnpj, string nomeFantasia, string razaoSocial, string uf, string cidade) {
            return base.Channel.CadastrarAtualizarEmpresa(cnpj, nomeFantasia, razaoSocial, uf, cidade);
        }
        
        public Gestor.LiberacaoSvc.RetornoOperacao HabilitarProduto(string cnpj, string codigoProduto, string modulos) {
            return base.Channel.HabilitarProduto(cnpj, codigoProduto, modulos);
        }
        
        public Gestor.LiberacaoSvc.RetornoOperacao DesabilitarProduto(string cnpj, string codigoProduto) {
            return base.Channel.DesabilitarProduto(cnpj, codigoProduto);
        }
        
        public Gestor.LiberacaoSvc.SituacaoEmpresa VerificarSituacaoEmpresa(string cnpj, string codigoProduto) {
            return base.Channel.VerificarSituacaoEmpresa(cnpj, codigoProduto);
        }
    }
}
#pragma warning restore 1591
