namespace Gestor.ReplicacaoSvc
{
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="ReplicacaoSvc.IReplicacao")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public interface IReplicacao {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/InicializarSessao", ReplyAction="http://tempuri.org/IReplicacao/InicializarSessaoResponse")]
    Gestor.ReplicacaoSvc.RetornoOperacao InicializarSessao(string appAuth, string appToken, string authUser, string authPass);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/EnviarProduto", ReplyAction="http://tempuri.org/IReplicacao/EnviarProdutoResponse")]
    Gestor.ReplicacaoSvc.RetornoOperacao EnviarProduto(string appAuth, string sessionToken, Gestor.ReplicacaoSvc.ReplicacaoProduto[] listaProdutos);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/EnviarGrupoProduto", ReplyAction="http://tempuri.org/IReplicacao/EnviarGrupoProdutoResponse")]
    Gestor.ReplicacaoSvc.RetornoOperacao EnviarGrupoProduto(string appAuth, string sessionToken, Gestor.ReplicacaoSvc.ReplicacaoGrupoProduto[] listaGrupos);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/EnviarUnidade", ReplyAction="http://tempuri.org/IReplicacao/EnviarUnidadeResponse")]
    Gestor.ReplicacaoSvc.RetornoOperacao EnviarUnidade(string appAuth, string sessionToken, Gestor.ReplicacaoSvc.ReplicacaoUnidade[] listaGrupos);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/EnviarTributo", ReplyAction="http://tempuri.org/IReplicacao/EnviarTributoResponse")]
    Gestor.ReplicacaoSvc.RetornoOperacao EnviarTributo(string appAuth, string sessionToken, Gestor.ReplicacaoSvc.ReplicacaoTributo[] listaTributos);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/EnviarFamilia", ReplyAction="http://tempuri.org/IReplicacao/EnviarFamiliaResponse")]
    Gestor.ReplicacaoSvc.RetornoOperacao EnviarFamilia(string appAuth, string sessionToken, Gestor.ReplicacaoSvc.ReplicacaoFamilia[] listaFamilia);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/EnviarFabricante", ReplyAction="http://tempuri.org/IReplicacao/EnviarFabricanteResponse")]
    Gestor.ReplicacaoSvc.RetornoOperacao EnviarFabricante(string appAuth, string sessionToken, Gestor.ReplicacaoSvc.ReplicacaoFabricante[] listaFabricante);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/EnviarCorrentista", ReplyAction="http://tempuri.org/IReplicacao/EnviarCorrentistaResponse")]
    Gestor.ReplicacaoSvc.RetornoOperacao EnviarCorrentista(string appAuth, string sessionToken, Gestor.ReplicacaoSvc.ReplicacaoCorrentista[] listaCorrentista);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/ListarUnidade", ReplyAction="http://tempuri.org/IReplicacao/ListarUnidadeResponse")]
    Gestor.ReplicacaoSvc.ReplicacaoUnidade[] ListarUnidade(string appAuth, string sessionToken, int seqSincronizacao);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/ListarGrupoProduto", ReplyAction="http://tempuri.org/IReplicacao/ListarGrupoProdutoResponse")]
    Gestor.ReplicacaoSvc.ReplicacaoGrupoProduto[] ListarGrupoProduto(string appAuth, string sessionToken, int seqSincronizacao);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/ListarProduto", ReplyAction="http://tempuri.org/IReplicacao/ListarProdutoResponse")]
    Gestor.ReplicacaoSvc.ReplicacaoProduto[] ListarProduto(string appAuth, string sessionToken, int seqSincronizacao);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/ListarTributo", ReplyAction="http://tempuri.org/IReplicacao/ListarTributoResponse")]
    Gestor.ReplicacaoSvc.ReplicacaoTributo[] ListarTributo(string appAuth, string sessionToken, int seqSincronizacao);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/ListarFamilia", ReplyAction="http://tempuri.org/IReplicacao/ListarFamiliaResponse")]
    Gestor.ReplicacaoSvc.ReplicacaoFamilia[] ListarFamilia(string appAuth, string sessionToken, int seqSincronizacao);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/ListarFabricante", ReplyAction="http://tempuri.org/IReplicacao/ListarFabricanteResponse")]
    Gestor.ReplicacaoSvc.ReplicacaoFabricante[] ListarFabricante(string appAuth, string sessionToken, int seqSincronizacao);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReplicacao/ListarCorrentista", ReplyAction="http://tempuri.org/IReplicacao/ListarCorrentistaResponse")]
    Gestor.ReplicacaoSvc.ReplicacaoCorrentista[] ListarCorrentista(string appAuth, string sessionToken, int seqSincronizacao);
}

[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Gestor.Enums", Name="TipoPessoaEnum")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
public enum TipoPessoaEnum : int {
    
    [System.Runtime.Serialization.EnumMemberAttribute()]
    Fisica = 0,
    
    [System.Runtime.Serialization.EnumMemberAttribute()]
    Juridica = 1,
}
}
