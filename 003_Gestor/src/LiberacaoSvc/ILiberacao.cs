namespace Gestor.LiberacaoSvc
{
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="LiberacaoSvc.ILiberacao")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public interface ILiberacao
{
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiberacao/LiberarTerminal", ReplyAction="http://tempuri.org/ILiberacao/LiberarTerminalResponse")]
    Gestor.LiberacaoSvc.RetornoLiberacao LiberarTerminal(string cnpj, string codigoLiberacao, string codigoProduto);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiberacao/LiberarTerminalV2", ReplyAction="http://tempuri.org/ILiberacao/LiberarTerminalV2Response")]
    Gestor.LiberacaoSvc.RetornoLiberacao LiberarTerminalV2(string cnpj, string codigoLiberacao, string codigoProduto);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiberacao/LiberarTerminalV2PorData", ReplyAction="http://tempuri.org/ILiberacao/LiberarTerminalV2PorDataResponse")]
    Gestor.LiberacaoSvc.RetornoLiberacao LiberarTerminalV2PorData(string cnpj, string codigoLiberacao, string codigoProduto, System.DateTime dataValidade);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiberacao/GerarLicencaTerminal", ReplyAction="http://tempuri.org/ILiberacao/GerarLicencaTerminalResponse")]
    string GerarLicencaTerminal(string cnpj, string codigoLiberacao, string codigoProduto);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiberacao/CadastrarAtualizarEmpresa", ReplyAction="http://tempuri.org/ILiberacao/CadastrarAtualizarEmpresaResponse")]
    Gestor.LiberacaoSvc.RetornoOperacao CadastrarAtualizarEmpresa(string cnpj, string nomeFantasia, string razaoSocial, string uf, string cidade);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiberacao/HabilitarProduto", ReplyAction="http://tempuri.org/ILiberacao/HabilitarProdutoResponse")]
    Gestor.LiberacaoSvc.RetornoOperacao HabilitarProduto(string cnpj, string codigoProduto, string modulos);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiberacao/DesabilitarProduto", ReplyAction="http://tempuri.org/ILiberacao/DesabilitarProdutoResponse")]
    Gestor.LiberacaoSvc.RetornoOperacao DesabilitarProduto(string cnpj, string codigoProduto);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILiberacao/VerificarSituacaoEmpresa", ReplyAction="http://tempuri.org/ILiberacao/VerificarSituacaoEmpresaResponse")]
    Gestor.LiberacaoSvc.SituacaoEmpresa VerificarSituacaoEmpresa(string cnpj, string codigoProduto);
}
}
