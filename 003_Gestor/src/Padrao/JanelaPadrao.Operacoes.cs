using System.Windows.Forms;
using Gestor.Controllers.Sistema;
using Gestor.Modelos;
using NHibernate;

namespace Gestor.Padrao
{
    /// <summary>
    /// O que as telas de cadastro e as pesquisas chamam da JanelaPadrao além do navegador: salvar o
    /// registro na sessão, abrir a janela incluindo ou com um registro, e o relatório do registro.
    /// </summary>
    public partial class JanelaPadrao
    {
        /// <summary>O registro da janela (o atual do bsDados).</summary>
        public object Objeto => bsDados.Current;

        /// <summary>O título da janela (frmPais, frmNaturezaOperacao o atribuem).</summary>
        public string Titulo { get { return Text; } set { Text = value; } }

        public bool LimparSessaoJanelaDados
        {
            get { return LimparSessaoAposSalvar; }
            set { LimparSessaoAposSalvar = value; }
        }

        public DialogResult AtualizarSituacaoNavegador(Enums.SituacaoNavegadorEnum situacao, bool showModal) { return Show(situacao, showModal); }
        public void AtualizarSituacaoNavegador(object registro, bool showModal) { Show(registro, showModal); }
        public DialogResult Abrir(Enums.SituacaoNavegadorEnum situacao, bool showModal) { return Show(situacao, showModal); }
        public void Abrir(object registro, bool showModal) { Show(registro, showModal); }
        public void Listar(object registro, bool showModal) { Show(registro, showModal); }

        /// <summary>Valores iniciais de um novo registro: as telas que os têm sobrescrevem.</summary>
        public virtual bool CarregarValores()
        {
            return true;
        }

        /// <summary>
        /// Salva o registro (o dado ou o atual) na sessão, numa transação quando a tela usa
        /// transação; depois volta a navegar e, se pedido, fecha a janela com OK.
        /// </summary>
        public virtual void Salvar(object objeto, bool alterarSituacaoNavegador, bool fecharJanela)
        {
            bsDados.EndEdit();
            object registro = objeto ?? bsDados.Current;
            ITransaction transacao = UtilizarTransacaoSalvar ? Sessao.BeginTransaction() : null;
            try
            {
                Sessao.SaveOrUpdate(registro);
                Sessao.Flush();
                transacao?.Commit();
            }
            catch
            {
                transacao?.Rollback();
                throw;
            }
            DadosAlterados = false;
            if (LimparSessaoAposSalvar)
                Sessao.Clear();
            if (alterarSituacaoNavegador)
                AlterarSituacaoNavegacao(Enums.SituacaoNavegadorEnum.Navegador);
            if (fecharJanela)
                DialogResult = DialogResult.OK;
        }

        /// <summary>O relatório padrão da tela (RelatorioPadrao) para o registro atual.</summary>
        public void AbrirRelatorioSql(bool perguntar)
        {
            var registro = bsDados.Current as Modelo;
            if (registro == null || string.IsNullOrEmpty(RelatorioPadrao))
                return;
            if (perguntar && MessageBox.Show("Imprimir o registro atual?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            new RelatorioController().ImprimirRelatorioPadrao(NomeModelo, registro.Id, RelatorioPadrao);
        }

        public virtual void ImprimirRelatorio()
        {
            AbrirRelatorioSql(false);
        }

        /// <summary>
        /// Título da janela (as telas que o chamam no construtor não o têm no designer).
        /// </summary>
        public void ConfigurarJanela(string titulo)
        {
            Titulo = titulo;
        }

        /// <summary>
        /// Os campos obrigatórios (com Tag) da janela têm de estar preenchidos.
        /// </summary>
        public void Validar()
        {
            Gestor.Ferramentas.ValidacaoUtil.ValidarControlesTag(this);
        }

        /// <summary>
        /// Se a janela pode ser redimensionada pela borda.
        /// </summary>
        public bool AllowResize
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }
    }
}
