namespace Gestor.ReplicacaoSvc
{
    /// <summary>
    /// Cliente do serviço de replicação (IReplicacao), no formato que o gerador de referência WCF
    /// escreve; a tela de replicação chama as operações também pelos nomes no plural e Autenticar.
    /// O servidor não está aqui.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReplicacaoClient : System.ServiceModel.ClientBase<IReplicacao>, IReplicacao
    {
        public ReplicacaoClient() { }
        public ReplicacaoClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public ReplicacaoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        public RetornoOperacao InicializarSessao(string appAuth, string appToken, string authUser, string authPass) { return Channel.InicializarSessao(appAuth, appToken, authUser, authPass); }
        public RetornoOperacao EnviarProduto(string appAuth, string sessionToken, ReplicacaoProduto[] listaProdutos) { return Channel.EnviarProduto(appAuth, sessionToken, listaProdutos); }
        public RetornoOperacao EnviarGrupoProduto(string appAuth, string sessionToken, ReplicacaoGrupoProduto[] listaGrupos) { return Channel.EnviarGrupoProduto(appAuth, sessionToken, listaGrupos); }
        public RetornoOperacao EnviarUnidade(string appAuth, string sessionToken, ReplicacaoUnidade[] listaGrupos) { return Channel.EnviarUnidade(appAuth, sessionToken, listaGrupos); }
        public RetornoOperacao EnviarTributo(string appAuth, string sessionToken, ReplicacaoTributo[] listaTributos) { return Channel.EnviarTributo(appAuth, sessionToken, listaTributos); }
        public RetornoOperacao EnviarFamilia(string appAuth, string sessionToken, ReplicacaoFamilia[] listaFamilia) { return Channel.EnviarFamilia(appAuth, sessionToken, listaFamilia); }
        public RetornoOperacao EnviarFabricante(string appAuth, string sessionToken, ReplicacaoFabricante[] listaFabricante) { return Channel.EnviarFabricante(appAuth, sessionToken, listaFabricante); }
        public RetornoOperacao EnviarCorrentista(string appAuth, string sessionToken, ReplicacaoCorrentista[] listaCorrentista) { return Channel.EnviarCorrentista(appAuth, sessionToken, listaCorrentista); }

        public ReplicacaoUnidade[] ListarUnidade(string appAuth, string sessionToken, int seqSincronizacao) { return Channel.ListarUnidade(appAuth, sessionToken, seqSincronizacao); }
        public ReplicacaoGrupoProduto[] ListarGrupoProduto(string appAuth, string sessionToken, int seqSincronizacao) { return Channel.ListarGrupoProduto(appAuth, sessionToken, seqSincronizacao); }
        public ReplicacaoProduto[] ListarProduto(string appAuth, string sessionToken, int seqSincronizacao) { return Channel.ListarProduto(appAuth, sessionToken, seqSincronizacao); }
        public ReplicacaoTributo[] ListarTributo(string appAuth, string sessionToken, int seqSincronizacao) { return Channel.ListarTributo(appAuth, sessionToken, seqSincronizacao); }
        public ReplicacaoFamilia[] ListarFamilia(string appAuth, string sessionToken, int seqSincronizacao) { return Channel.ListarFamilia(appAuth, sessionToken, seqSincronizacao); }
        public ReplicacaoFabricante[] ListarFabricante(string appAuth, string sessionToken, int seqSincronizacao) { return Channel.ListarFabricante(appAuth, sessionToken, seqSincronizacao); }
        public ReplicacaoCorrentista[] ListarCorrentista(string appAuth, string sessionToken, int seqSincronizacao) { return Channel.ListarCorrentista(appAuth, sessionToken, seqSincronizacao); }

        public RetornoOperacao Autenticar(string appAuth, string appToken, string authUser, string authPass) { return InicializarSessao(appAuth, appToken, authUser, authPass); }
        public RetornoOperacao EnviarProdutos(string appAuth, string sessionToken, ReplicacaoProduto[] lista) { return EnviarProduto(appAuth, sessionToken, lista); }
        public RetornoOperacao EnviarGruposProduto(string appAuth, string sessionToken, ReplicacaoGrupoProduto[] lista) { return EnviarGrupoProduto(appAuth, sessionToken, lista); }
        public RetornoOperacao EnviarUnidades(string appAuth, string sessionToken, ReplicacaoUnidade[] lista) { return EnviarUnidade(appAuth, sessionToken, lista); }
        public RetornoOperacao EnviarTributos(string appAuth, string sessionToken, ReplicacaoTributo[] lista) { return EnviarTributo(appAuth, sessionToken, lista); }
        public RetornoOperacao EnviarFamilias(string appAuth, string sessionToken, ReplicacaoFamilia[] lista) { return EnviarFamilia(appAuth, sessionToken, lista); }
        public RetornoOperacao EnviarFabricantes(string appAuth, string sessionToken, ReplicacaoFabricante[] lista) { return EnviarFabricante(appAuth, sessionToken, lista); }
        public RetornoOperacao EnviarCorrentistas(string appAuth, string sessionToken, ReplicacaoCorrentista[] lista) { return EnviarCorrentista(appAuth, sessionToken, lista); }
        public ReplicacaoUnidade[] ObterUnidades(string appAuth, string sessionToken, int seqSincronizacao) { return ListarUnidade(appAuth, sessionToken, seqSincronizacao); }
        public ReplicacaoGrupoProduto[] ObterGruposProduto(string appAuth, string sessionToken, int seqSincronizacao) { return ListarGrupoProduto(appAuth, sessionToken, seqSincronizacao); }
        public ReplicacaoProduto[] ObterProdutos(string appAuth, string sessionToken, int seqSincronizacao) { return ListarProduto(appAuth, sessionToken, seqSincronizacao); }
        public ReplicacaoTributo[] ObterTributos(string appAuth, string sessionToken, int seqSincronizacao) { return ListarTributo(appAuth, sessionToken, seqSincronizacao); }
        public ReplicacaoFamilia[] ObterFamilias(string appAuth, string sessionToken, int seqSincronizacao) { return ListarFamilia(appAuth, sessionToken, seqSincronizacao); }
        public ReplicacaoFabricante[] ObterFabricantes(string appAuth, string sessionToken, int seqSincronizacao) { return ListarFabricante(appAuth, sessionToken, seqSincronizacao); }
        public ReplicacaoCorrentista[] ObterCorrentistas(string appAuth, string sessionToken, int seqSincronizacao) { return ListarCorrentista(appAuth, sessionToken, seqSincronizacao); }
    }
}
