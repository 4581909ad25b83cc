/*
 * Edits a transformation record on a DevExpress WinForms window whose main object is bound through
 * bsDados, with separate binding sources for origin and destination items. The parameterless
 * constructor builds the screen, checks permissions, fills the product lookup and wires
 * focus-leave handlers. Incluir, Salvar and Cancelar then move the window between states, and
 * AlterarSituacaoNavegacao enables or locks the editors through TravarDestravarCampos before
 * running the shared navigation logic. Destination rows must pass ValidarDestinoLinha before the
 * grid accepts them, and SalvarDestino2 writes a single destination inside a repository session.
 * Most methods log an exception together with the form and their arguments and then rethrow it, so
 * failures still reach the caller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using Gestor.Padrao;
using Singletons;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmTransformacao : JanelaPadrao
    {

        #region Atributos

        private decimal programmedAutoQuantity, producedAutoQuantity;
        /// <summary>
        /// Public, and set to a new empty Transformacao by the numbered constructor before
        /// CarregarDados runs.
        /// </summary>
        public Modelos.Transformacao transformacaoAutomatica;
        private int numeroOrigem;
        private IContainer components;
        private LabelControl lblTitulo;
        private LabelControl lblDescricao;
        private GroupControl grpPrincipal;
        private Label lblData;
        private TextEdit textEdit;
        private Label lblNome;
        private DateEdit dateEdit;
        private GroupControl grpFiltros;
        private GroupControl grpDestinos;
        private GridControl gridDestinos;
        private GridView destinationGridView;
        private GridColumn colDestinoCodigo;
        private GridColumn colDestinoNome;
        private GridColumn colDestinoQuantidade;
        private GridColumn colDestinoValor;
        private RepositoryItemSearchLookUpEdit riBuscaProduto;
        private GridView viewProdutos;
        private GridColumn colProdutoCodigo;
        private GridColumn colProdutoNome;
        private Label lblProduto;
        private Label lblQuantidade;
        private RepositoryItemTextEdit riTextoQuantidade;
        private RepositoryItemTextEdit riTextoValor;
        private GridColumn colPercentual;
        private DevExpress.XtraBars.BarLargeButtonItem barItemIncluir;
        private CheckEdit checkEditAtualizarCusto;
        private Label lblAtivo;
        private TextEdit textEditCusto;
        private Label lblNomeOrigem;
        private TextEdit textEditQuantidade;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabDados;
        private DevExpress.XtraTab.XtraTabPage memoTabPage;
        private GroupControl grpObservacoes;
        private MemoEdit memoEditor;
        private BindingSource bsDados2;
        private GridControl gridProdutos;
        private GridView gridViewDetalhes;
        private GridColumn colSelecaoCodigo;
        private RepositoryItemSearchLookUpEdit riBuscaDestino;
        private GridView viewDestinosDetalhe;
        private GridColumn colDetalheCodigo;
        private GridColumn colDetalheNome;
        private GridColumn colDetalheValor;
        private RepositoryItemTextEdit riTextoDetalhe;
        private GridColumn colDetalheQuantidade;
        private GridColumn changedColumn;
        private GridColumn colDetalheData;
        private GridColumn colDetalheObservacao;
        private GridColumn colDetalheTipo;
        private RepositoryItemTextEdit riTextoTipo;
        private DevExpress.XtraBars.BarLargeButtonItem barItemExcluir;
        private BindingSource bindingSourceOrigem;
        private GridColumn colSelecaoNome;
        private BindingSource bindingSourceDestino;
        private GridColumn colSelecaoValor;
        private Label lblSelecao;
        private TextEdit txtPesquisa;
        #endregion Atributos

        #region Construtores

        /// <summary>
        /// Construtor da janela.
        /// </summary>
        public frmTransformacao()
        {
            // The lines below use editor fields such as riBuscaDestino, dateEdit and textEdit, so
            // they come after BuildScreen.
            BuildScreen();

            // Both authorization calls take their key from the string table rather than from a
            // literal, one for using the window and one for its actions.
            AutorizarUso(StringTable.GetString(150321));
            AutorizarAcao(StringTable.GetString(150336));

            riBuscaDestino.CarregarDados();
            // ClearDate and ClearText are attached once per form instance and run each time focus
            // leaves the date or description editor.
            dateEdit.Leave += new EventHandler(ClearDate);
            textEdit.Leave += new EventHandler(ClearText);

            // The lookup lists only products whose Kilograma property equals true, since
            // Convert.ToBoolean(1) yields true. The query runs once in a newly opened session, and
            // List returns a materialized list, so products added afterwards do not show up while
            // this form stays open.
            riBuscaProduto.DataSource = InternalHolder010.OpenSession().CreateCriteria<Produto>()
                .Add(NHibernate.Criterion.Restrictions.Eq("Kilograma", Convert.ToBoolean(1)))
                .List<Produto>();

            // The cursor starts in the description editor, the only field Salvar requires.
            DarFoco(textEdit);
        }

        /// <summary>
        /// Loads an existing record by its number through CarregarDados, with
        /// transformacaoAutomatica already holding an empty Transformacao when that call starts.
        /// </summary>
        public frmTransformacao(int numeroOrgiem)
        {
            transformacaoAutomatica = new Modelos.Transformacao();
            CarregarDados(numeroOrgiem);
        }
        #endregion Construtores

        #region Metodos

        /// <summary>
        /// Persists one destination item. The save runs through Repositorio.ProcessarSessao, with
        /// SaveTransformation from a SalvarDestinoAction that carries this form and the item as the
        /// session callback.
        /// </summary>
        private void SalvarDestino2(Gestor.Modelos.TransformacaoDestino itemDestino)
        {
            try
            {
                Repositorio.ProcessarSessao(new Action<NHibernate.ISession>(new SalvarDestinoAction { owner = this, destination = itemDestino }.SaveTransformation));

                // CUD runs and the current bsDados item is reset only after the session callback
                // returns, so bound editors reread the item's saved values. If the save throws,
                // both steps are skipped, the error is logged with the item and then rethrown.
                CUD();
                bsDados.ResetCurrentItem();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, itemDestino);
                throw;
            }
        }

        /// <summary>
        /// Método responsável por iniciar a inserção dos dados no frmTransformados.
        /// </summary>
        public override void Incluir()
        {
            try
            {
                // The context is locked before the new empty items are bound; Cancelar releases it
                // through DesbloquearContexto.
                XFrmPrincipal.BloquearContexto(this);

                //Itens transferidos da transformação.
                bindingSourceDestino.DataSource = new Modelos.TransformacaoDestino();
                // Both binding sources get fresh empty objects, so whatever origin and destination
                // was bound before is dropped from view.
                bindingSourceOrigem.DataSource = new Modelos.TransformacaoOrigem();
                DarFoco(textEdit);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Método responsável por cancelar a edição dos dados no cadastro.
        /// </summary>
        public override void Cancelar()
        {
            try
            {
                XFrmPrincipal.DesbloquearContexto(this);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        private void ValidarProduto(Modelos.Produto produto)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, produto);
                throw;
            }

        }

        private void MostrarErroCampo(TextEdit campo, string mensagem)
        {
            try
            {
                // The message appears as an error icon at the middle right of the given editor.
                campo.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                campo.ErrorText = mensagem;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, campo, mensagem);
                throw;
            }
        }

        /// <summary>
        /// Checks the description, saves the bound transformation and returns the window to
        /// navigator mode.
        /// </summary>
        public override void Salvar()
        {
            Modelos.Transformacao transformacao = default;
            Exception erro = default;
            try
            {
                transformacao = bsDados.DataSource as Modelos.Transformacao;

                if (transformacao != null)
                {
                    // A description that is null, empty or only spaces, such as "   ", stops the
                    // save, focuses the editor and shows the string-table message next to it.
                    if (string.IsNullOrEmpty(transformacao.Descricao) || string.IsNullOrWhiteSpace(transformacao.Descricao))
                    {
                        textEdit.Focus();
                        MostrarErroCampo(textEdit, StringTable.GetString(144002));
                        return;
                    }
                }

                // Save errors are handled here and not rethrown: the user sees the string-table
                // prefix followed by the exception message, and DadosAlterados and the navigation
                // state stay unchanged.
                try
                {
                    transformacao.Salvar();
                    // Reached only after Salvar succeeds, so pending changes are cleared only once
                    // the record is stored.
                    DadosAlterados = false;
                    AlterarSituacaoNavegacao(Enums.SituacaoNavegadorEnum.Navegador);
                }
                catch (Exception ex)
                {
                    erro = ex;
                    MessageBox.Show(string.Concat(StringTable.GetString(144079), erro.Message), StringTable.GetString(144140), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, transformacao, erro);
                throw;
            }
        }

        /// <summary>
        /// Método responsável por verificar a situação da navegação da janela.
        /// </summary>
        /// <param name="situacao">Situação.</param>
        public void AlterarSituacaoNavegacao(Gestor.Enums.SituacaoNavegadorEnum situacao)
        {
            try
            {
                // The new state is stored before the editors change, and NavegacaoPadrao runs
                // afterwards with it already in place.
                SituacaoAtual = situacao;

                // Incluir enables the editors, while Editar and Navegador lock them. Any other
                // state leaves the editors as they are, but NavegacaoPadrao still runs.
                if (situacao == Enums.SituacaoNavegadorEnum.Incluir)
                {
                    TravarDestravarCampos(false);
                }
                else if (situacao == Enums.SituacaoNavegadorEnum.Editar || situacao == Enums.SituacaoNavegadorEnum.Navegador)
                {
                    TravarDestravarCampos(true);
                }

                // Delega a execução.
                NavegacaoPadrao();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, situacao);
                throw;
            }

        }

        /// <summary>
        /// Método para travar e destravar os campos do controles da página.
        /// </summary>
        /// <param name="travar"> Traba / Destrava </param>
        public virtual void TravarDestravarCampos(bool travar)
        {
            try
            {
                // The form's child controls are visited at every depth, so editors placed inside
                // group or tab controls are also changed by this loop.
                foreach (Control co in GetControles(this.Controls))
                {
                    // With travar true these editor types are disabled, and with false they are
                    // enabled. For example, passing false during Incluir enables every matching
                    // text, lookup and check editor.
                    if (co is TextEdit || co is SearchLookUpEdit || co is LookUpEdit || co is CheckEdit || co is CheckedListBoxControl)
                        co.Enabled = travar ? false : true;

                    else if (co is DevExpress.XtraGrid.GridControl)
                    {
                        var gv = co as DevExpress.XtraGrid.GridControl;
                        // Grids stay enabled, so their rows can still be scrolled, while cell
                        // editing follows the travar flag. Grids without a main view are left
                        // alone.
                        if (gv.MainView != null)
                            ((gv.MainView as DevExpress.XtraGrid.Views.Grid.GridView)).OptionsBehavior.Editable = travar ? false : true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, travar);
                throw;
            }
        }

        #endregion Metodos

        #region Eventos

        private void OnSelecaoAlterada(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void ValidarLinhaProduto(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void OnDadosAlterados(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void OnGridAlterado(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void ValidarDestinoLinha(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            Modelos.TransformacaoDestino itemDestino;
            Modelos.Transformacao transformacao = default;
            Exception erro = default;

            try
            {
                try
                {
                    // The checks run in a fixed order and the first one that fails decides the
                    // error message: a product must be set, it must not be repeated, the factor
                    // must be non-zero, and the cost is then checked.
                    itemDestino = e.Row as Modelos.TransformacaoDestino;

                    if (itemDestino.Produto == null) throw ExceptionFactory.CreateException("Linha inválida para exceção.");
                    transformacao = bsDados.DataSource as Modelos.Transformacao;

                    // A single match is accepted because the row being validated can match itself.
                    // A second match means the same product is already listed.
                    if (transformacao.Itens.Count(new DestinationMatcher { destination = itemDestino }.MatchesDestination) > 1)
                        throw ExceptionFactory.CreateException("Esse produto já está lançado.");

                    if (itemDestino.Fator == 0)
                        throw ExceptionFactory.CreateException("Favor informar o fator");

                    // A zero cost is rejected only when Transformado, cast to OperacoesST, equals
                    // ST. For any other value, a row with cost 0 and a non-zero factor passes.
                    if (itemDestino.Custo == 0)
                    {
                        if ((Modelos.Cfop.OperacoesST)transformacao.Transformado == Modelos.Cfop.OperacoesST.ST)
                            throw ExceptionFactory.CreateException("Custo em branco");
                    }

                    e.Valid = true;
                }
                catch (Exception ex)
                {
                    // Every failed check becomes the row's ErrorText and marks the row invalid
                    // instead of propagating, so the grid shows the message and does not accept
                    // the row.
                    erro = ex;
                    e.ErrorText = erro.Message;
                    e.Valid = false;
                }
            }
            catch (Exception ex)
            {
                // Only an exception raised while recording the validation result reaches this
                // point, and it is logged with the row, the transformation and the earlier error.
                ExceptionLogger.LogDetailedError(ex, this, sender, e, transformacao, erro);
                throw;
            }
        }

        private void TratarTeclaPressionada(object sender, KeyEventArgs e)
        {
            try
            {
                // Delete runs ValidarTransformacao and returns, Insert runs
                // ConfirmAndSaveTransformacao, and every other key is ignored.
                if (e.KeyCode == Keys.Delete)
                {
                    ValidarTransformacao();
                    return;
                }

                if (e.KeyCode == Keys.Insert)
                {
                    ConfirmAndSaveTransformacao();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void AoMudarLinhaFocada(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // On each focus change CUD runs first, and the destination list is then reloaded
                // for the newly focused row.
                CUD();
                CarregarListaDestino();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        #endregion Eventos
    }
}
