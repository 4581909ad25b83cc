namespace Gestor.MobileSvc
{
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="MobileSvc.ISincronizacao")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public interface ISincronizacao {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISincronizacao/InicializarSessao", ReplyAction="http://tempuri.org/ISincronizacao/InicializarSessaoResponse")]
    Gestor.MobileSvc.RetornoOperacao InicializarSessao(string appAuth, string appToken, string authUser, string authPass);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISincronizacao/EnviarTitulos", ReplyAction="http://tempuri.org/ISincronizacao/EnviarTitulosResponse")]
    Gestor.MobileSvc.RetornoOperacao EnviarTitulos(string appAuth, string sessionToken, Gestor.MobileSvc.MobileTitulo[] listaTitulos);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISincronizacao/ListarTitulos", ReplyAction="http://tempuri.org/ISincronizacao/ListarTitulosResponse")]
    Gestor.MobileSvc.MobileTitulo[] ListarTitulos(string appAuth, string sessionToken, int sequenciaSincronziacao);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISincronizacao/EnviarPlanoPagamentos", ReplyAction="http://tempuri.org/ISincronizacao/EnviarPlanoPagamentosResponse")]
    Gestor.MobileSvc.RetornoOperacao EnviarPlanoPagamentos(string appAuth, string sessionToken, Gestor.MobileSvc.MobilePlanoPagamento[] listaPlanoPagamentos);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISincronizacao/ListarPlanoPagamentos", ReplyAction="http://tempuri.org/ISincronizacao/ListarPlanoPagamentosResponse")]
    Gestor.MobileSvc.MobilePlanoPagamento[] ListarPlanoPagamentos(string appAuth, string sessionToken, int sequenciaSincronizacao);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISincronizacao/ListarProdutos", ReplyAction="http://tempuri.org/ISincronizacao/ListarProdutosResponse")]
    Gestor.MobileSvc.MobileProduto[] ListarProdutos(string appAuth, string sessionToken, int sequenciaSincronizacao);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISincronizacao/EnviarProdutos", ReplyAction="http://tempuri.org/ISincronizacao/EnviarProdutosResponse")]
    Gestor.MobileSvc.RetornoOperacao EnviarProdutos(string appAuth, string sessionToken, Gestor.MobileSvc.MobileProduto[] listaProdutos);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISincronizacao/ListarClientes", ReplyAction="http://tempuri.org/ISincronizacao/ListarClientesResponse")]
    Gestor.MobileSvc.MobileCliente[] ListarClientes(string appAuth, string sessionToken, int sequenciaSincronizacao);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISincronizacao/EnviarClientes", ReplyAction="http://tempuri.org/ISincronizacao/EnviarClientesResponse")]
    Gestor.MobileSvc.RetornoOperacao EnviarClientes(string appAuth, string sessionToken, Gestor.MobileSvc.MobileCliente[] listaClientes);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISincronizacao/EnviarVendas", ReplyAction="http://tempuri.org/ISincronizacao/EnviarVendasResponse")]
    Gestor.MobileSvc.RetornoOperacao EnviarVendas(string appAuth, string sessionToken, Gestor.MobileSvc.MobileVenda[] listaVendas);
}

[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/CybeviaMobileSvc.Enums", Name="TipoTituloEnum")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
public enum TipoTituloEnum
{
    [System.Runtime.Serialization.EnumMemberAttribute()]
    Dinheiro = 0,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Cartao = 1,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Duplicata = 2,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Vale = 3,

    [System.Runtime.Serialization.EnumMemberAttribute()]
    Boleto = 4,
}
}
