using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Gestor.Modelos;
using NHibernate;

namespace Gestor
{
    /// <summary>
    /// Os membros que as partes de frmTransformacao chamam e que não estão em parte alguma: a sessão do banco
    /// (SessionFactory), as permissões (PermissaoUtil), a navegação da janela (JanelaPadrao).
    /// </summary>
    public partial class frmTransformacao
    {
        private static readonly SessaoTransformacao Repositorio = new SessaoTransformacao(), FactoryNH = Repositorio, ORM = Repositorio;

        private ISession session { get { return Sessao; } }

        /// <summary>A rotina sem permissão de acesso do funcionário não abre.</summary>
        private void AutorizarUso(string rotina)
        {
            Util.VerificarPermissao(this, rotina);
        }

        private void AutorizarAcao(string rotina)
        {
            if (!Ferramentas.PermissaoUtil.VerificarPermissao(rotina, Enums.TipoPermissaoEnum.Utilizar))
                throw new UnauthorizedAccessException(rotina);
        }

        private void DarFoco(Control campo)
        {
            ActiveControl = campo;
        }

        /// <summary>A transformação automática fica com o número do documento de origem.</summary>
        private void CarregarDados(int numeroOrigem)
        {
            numeroDocOrigem = numeroOrigem;
            transformacaoAutomatica.NumeroDocumentoOrigem = numeroOrigem;
        }

        /// <summary>Atualiza os botões da janela para o registro atual.</summary>
        private void CUD()
        {
            AtualizarNavegador();
        }

        private void NavegacaoPadrao()
        {
            base.AlterarSituacaoNavegacao(SituacaoAtual);
        }

        private void Fechar(Form janela)
        {
            janela.Close();
        }

        private void transformarEmOrigem(Transformacao transformacao, TransformacaoDestino destino)
        {
            throw new NotSupportedException("frmTransformacao.transformarEmOrigem não está oculto, mas nada no código diz o que faz.");
        }

        internal void AtualizarDados(object registro, bool recarregar, bool fechar)
        {
            AtualizarBindingSources();
            bsDados.ResetCurrentItem();
        }

        private static void ExecutarComSessaoCentral(Action acao, string mensagem, Form dono)
        {
            Aguarde.Executar(dono, acao, mensagem);
        }

        /// <summary>A sessão do banco (SessionFactory) sob os nomes que as partes da janela usam.</summary>
        private sealed class SessaoTransformacao
        {
            public ISession Sessao { get { return SessionFactory.GetSession(); } }
            public ISession ObterSessao() { return Sessao; }
            public void ProcessarSessao(Action<ISession> acao) { acao(Sessao); }
            public void WithSession(Action<ISession> acao) { acao(Sessao); }

            public void ExecutaWorkUnit(Action<ISession> acao)
            {
                using (ITransaction transacao = Sessao.BeginTransaction())
                {
                    acao(Sessao);
                    transacao.Commit();
                }
            }
        }

        /// <summary>
        /// A janela principal sob os nomes que as partes usam: a janela editando trava a navegação entre registros
        /// e a inclusão padrão (a montagem tem botão próprio).
        /// </summary>
        private static class XFrmPrincipal
        {
            public static void BloquearContexto(Padrao.JanelaPadrao janela) { Navegacao(janela, false); }
            public static void DesbloquearContexto(Padrao.JanelaPadrao janela) { Navegacao(janela, true); }

            private static void Navegacao(Padrao.JanelaPadrao janela, bool habilitar)
            {
                janela.btnPrimeiro.Enabled = janela.btnAnterior.Enabled = janela.btnProximo.Enabled = janela.btnUltimo.Enabled = habilitar;
            }
        }

        private static class Global
        {
            public static readonly PrincipalTransformacao Principal = new PrincipalTransformacao();
            public static readonly SessaoTransformacao Conexao = Repositorio;
        }

        private sealed class PrincipalTransformacao
        {
            public void CarregarNavegador(Padrao.JanelaPadrao janela) { janela.AtualizarNavegador(); }
            public void BloquearIncluir(Padrao.JanelaPadrao janela) { janela.btnIncluir.Enabled = false; }
        }
    }

    internal static class RepositoryItemSearchLookUpEditExt
    {
        /// <summary>A busca lista os produtos cadastrados.</summary>
        public static void CarregarDados(this RepositoryItemSearchLookUpEdit busca)
        {
            busca.DataSource = SessionFactory.GetSession().CreateCriteria<Produto>().List<Produto>();
        }
    }
}

namespace Gestor.Modelos
{
    /// <summary>As operações com substituição tributária que a tela de transformação compara.</summary>
    public static class Cfop
    {
        public enum OperacoesST
        {
            ST = 1
        }
    }
}
