// Tipos do cliente do serviço de sincronização mobile (CybeviaMobileSvc), no formato que o
// gerador de referência WCF escreve: só os membros que o Gestor usa. O servidor não está aqui.
namespace Gestor.MobileSvc
{
    using System.Runtime.Serialization;

    [DataContract(Name = "RetornoOperacao", Namespace = "http://schemas.datacontract.org/2004/07/CybeviaMobileSvc")]
    public class RetornoOperacao
    {
        [DataMember] public bool Sucesso { get; set; }
        [DataMember] public string Erro { get; set; }
        [DataMember] public string Cargo { get; set; }
    }

    [DataContract(Name = "MobileProduto", Namespace = "http://schemas.datacontract.org/2004/07/CybeviaMobileSvc")]
    public class MobileProduto
    {
        [DataMember] public int CodigoInterno { get; set; }
        [DataMember] public string Descricao { get; set; }
        [DataMember] public string CodigoBarras { get; set; }
        [DataMember] public string Ncm { get; set; }
        [DataMember] public decimal ValorVenda { get; set; }
        [DataMember] public decimal Estoque { get; set; }
    }

    [DataContract(Name = "MobileTitulo", Namespace = "http://schemas.datacontract.org/2004/07/CybeviaMobileSvc")]
    public class MobileTitulo
    {
        [DataMember] public int CodigoInterno { get; set; }
        [DataMember] public string Descricao { get; set; }
        [DataMember] public decimal Valor { get; set; }
    }

    [DataContract(Name = "MobilePlanoPagamento", Namespace = "http://schemas.datacontract.org/2004/07/CybeviaMobileSvc")]
    public class MobilePlanoPagamento
    {
        [DataMember] public int CodigoInterno { get; set; }
        [DataMember] public string Descricao { get; set; }
        [DataMember] public int QuantidadeParcela { get; set; }
        [DataMember] public int IntervaloParcela { get; set; }
        [DataMember] public decimal DescontoFormaPagamento { get; set; }
        [DataMember] public decimal AcrescimoFormaPagamento { get; set; }
        [DataMember] public TipoTituloEnum FormaPagamento { get; set; }
    }

    [DataContract(Name = "MobileCliente", Namespace = "http://schemas.datacontract.org/2004/07/CybeviaMobileSvc")]
    public class MobileCliente
    {
        [DataMember] public int CodigoInterno { get; set; }
        [DataMember] public string Descricao { get; set; }
        [DataMember] public Gestor.Enums.TipoPessoaEnum TipoPessoa { get; set; }
        [DataMember] public string CpfCnpj { get; set; }
        [DataMember] public string RgIe { get; set; }
        [DataMember] public string Nome { get; set; }
        [DataMember] public string NomeFantasia { get; set; }
        [DataMember] public bool Bloqueado { get; set; }
        [DataMember] public string Suframa { get; set; }
        [DataMember] public bool OrgaoPublico { get; set; }
        [DataMember] public string ObservacaoBloqueio { get; set; }
        [DataMember] public string Email { get; set; }
    }

    [DataContract(Name = "MobileVenda", Namespace = "http://schemas.datacontract.org/2004/07/CybeviaMobileSvc")]
    public class MobileVenda
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SincronizacaoClient : System.ServiceModel.ClientBase<ISincronizacao>, ISincronizacao
    {
        public SincronizacaoClient() { }
        public SincronizacaoClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public SincronizacaoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        public RetornoOperacao InicializarSessao(string appAuth, string appToken, string authUser, string authPass) { return Channel.InicializarSessao(appAuth, appToken, authUser, authPass); }

        /// <summary>
        /// Abre a sessão no serviço (InicializarSessao); o Cargo do retorno é o token da sessão.
        /// </summary>
        public RetornoOperacao Sincronizar(string appAuth, string appToken, string authUser, string authPass) { return InicializarSessao(appAuth, appToken, authUser, authPass); }

        public RetornoOperacao EnviarTitulos(string appAuth, string sessionToken, MobileTitulo[] listaTitulos) { return Channel.EnviarTitulos(appAuth, sessionToken, listaTitulos); }
        public MobileTitulo[] ListarTitulos(string appAuth, string sessionToken, int sequenciaSincronziacao) { return Channel.ListarTitulos(appAuth, sessionToken, sequenciaSincronziacao); }
        public RetornoOperacao EnviarPlanoPagamentos(string appAuth, string sessionToken, MobilePlanoPagamento[] listaPlanoPagamentos) { return Channel.EnviarPlanoPagamentos(appAuth, sessionToken, listaPlanoPagamentos); }
        public MobilePlanoPagamento[] ListarPlanoPagamentos(string appAuth, string sessionToken, int sequenciaSincronizacao) { return Channel.ListarPlanoPagamentos(appAuth, sessionToken, sequenciaSincronizacao); }
        public MobileProduto[] ListarProdutos(string appAuth, string sessionToken, int sequenciaSincronizacao) { return Channel.ListarProdutos(appAuth, sessionToken, sequenciaSincronizacao); }
        public RetornoOperacao EnviarProdutos(string appAuth, string sessionToken, MobileProduto[] listaProdutos) { return Channel.EnviarProdutos(appAuth, sessionToken, listaProdutos); }
        public MobileCliente[] ListarClientes(string appAuth, string sessionToken, int sequenciaSincronizacao) { return Channel.ListarClientes(appAuth, sessionToken, sequenciaSincronizacao); }
        public RetornoOperacao EnviarClientes(string appAuth, string sessionToken, MobileCliente[] listaClientes) { return Channel.EnviarClientes(appAuth, sessionToken, listaClientes); }
        public RetornoOperacao EnviarVendas(string appAuth, string sessionToken, MobileVenda[] listaVendas) { return Channel.EnviarVendas(appAuth, sessionToken, listaVendas); }
    }
}
