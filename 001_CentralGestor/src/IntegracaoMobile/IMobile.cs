using System;

namespace CentralGestor.IntegracaoMobile
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IntegracaoMobile.IMobile")]
    public interface IMobile
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobile/CarregarListaProdutos", ReplyAction="http://tempuri.org/IMobile/CarregarListaProdutosResponse")]
        Produto[] CarregarListaProdutos();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobile/CadastrarProdutos", ReplyAction="http://tempuri.org/IMobile/CadastrarProdutosResponse")]
        RetornoMobile CadastrarProdutos(string token, string cnpj, Produto[] listaProdutos);
    }
}
