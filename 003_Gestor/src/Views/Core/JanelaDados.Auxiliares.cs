using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Models.Core;

namespace Gestor.Views.Core
{
    /// <summary>
    /// O que as telas derivadas e as listas (ListaBase) usam da JanelaDados além do navegador: a
    /// tela de espera, o título, o registro ativo e as grades de detalhe que só se editam na
    /// edição ou inclusão.
    /// </summary>
    public partial class JanelaDados
    {
        /// <summary>O controller da tela, com que ela carrega e salva os registros.</summary>
        protected ICRUDController Local => _baseController;

        /// <summary>O controller por onde a tela inclui, edita, exclui e salva.</summary>
        protected ICRUDController crud
        {
            get => _baseController;
            set => _baseController = value;
        }

        public void ExecutarComAguarde(Action acao, string mensagem)
        {
            Aguarde.Executar(this, acao, mensagem);
        }

        public void AtualizarTitle(string titulo)
        {
            Text = titulo;
        }

        public ModeloBase ModeloAtivo
        {
            get => RegistroAtual<ModeloBase>();
            set => SetObjeto(value);
        }

        public void NovoRegistro()
        {
            Incluir();
        }

        public void PrepararFormulario()
        {
            AlterarSituacaoNavegacao(SituacaoNavegadorEnum.navegando);
        }

        public void CarregarRegistro()
        {
            AtualizarTituloDaJanela();
        }

        /// <summary>Os dados da tela só se editam na inclusão ou edição.</summary>
        public bool PodeEditar()
        {
            return EdicaoInclusao;
        }

        /// <summary>
        /// Grade de detalhe da tela: só abre o editor de uma célula, inclui ou exclui linhas quando
        /// a regra dada deixa (sem regra de inclusão ou exclusão, vale a de edição).
        /// </summary>
        public void ConfiguraGrid(GridControl grid, ICRUDController controller, Func<bool> podeEditar, Func<bool> podeIncluir, Func<bool> podeExcluir)
        {
            var view = (GridView)grid.MainView;
            view.ShowingEditor += (sender, e) => e.Cancel = !podeEditar();
            grid.EnabledChanged += (sender, e) => AplicarRegraLinhas(view, podeIncluir ?? podeEditar, podeExcluir ?? podeEditar);
            grid.Enter += (sender, e) => AplicarRegraLinhas(view, podeIncluir ?? podeEditar, podeExcluir ?? podeEditar);
        }

        private static void AplicarRegraLinhas(GridView view, Func<bool> podeIncluir, Func<bool> podeExcluir)
        {
            view.OptionsBehavior.AllowAddRows = podeIncluir() ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            view.OptionsBehavior.AllowDeleteRows = podeExcluir() ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }
    }
}
