#pragma warning disable 1591

namespace CentralGestor.IntegracaoMobile {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Produto", Namespace="http://schemas.datacontract.org/2004/07/MobileApp")]
    public class Produto : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoBarra { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoRetaguarda { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Estoque { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unidade { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorVenda { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetornoMobile", Namespace="http://schemas.datacontract.org/2004/07/MobileApp")]
    public class RetornoMobile : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MobileClient : System.ServiceModel.ClientBase<CentralGestor.IntegracaoMobile.IMobile>, CentralGestor.IntegracaoMobile.IMobile {
        
        public MobileClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CentralGestor.IntegracaoMobile.Produto[] CarregarListaProdutos() {
            return base.Channel.CarregarListaProdutos();
        }
        
        public CentralGestor.IntegracaoMobile.RetornoMobile CadastrarProdutos(string token, string cnpj, CentralGestor.IntegracaoMobile.Produto[] listaProdutos) {
            return base.Channel.CadastrarProdutos(token, cnpj, listaProdutos);
        }
    }
}
#pragma warning restore 1591
