/*
 * A base list window that shows the records of one model type in a grid and opens or deletes them
 * through the Incluir, Editar and Excluir toolbar buttons. A derived list supplies its grid
 * through SetGrid and its records by overriding CarregarRegistros, usually through
 * RegistrosPadrao<T>, which builds a select from the model type and runs it with Dapper. On each
 * Activated, the records are reloaded when a global flag asks for it, and the grid's DataSource is
 * replaced. The grid layout is stored per model type as an XML file under Layouts/Grids. It is
 * loaded on Load, saved on close for every view that changed, and can be reset from an embedded
 * zip. In Selecao mode the toolbar is hidden, and a double-click returns the focused row with
 * DialogResult OK.
 */
using Dapper;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Models.Core;
using Gestor.Utilitarios;
using Gestor.Views.Core;
using Serilog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Core
{
    public partial class ListaBase : DevExpress.XtraEditors.XtraForm
    {

        #region "Propriedades"

        public string FormID { get; set; }
        /// <summary>
        /// Padrao makes a double-click edit the focused row; Selecao hides the toolbar on load and
        /// makes a double-click pick the row.
        /// </summary>
        public TipoListaEnum TipoLista { get; set; }

        /// <summary>
        /// Holds the focused grid row picked by a double-click in a Selecao list.
        /// </summary>
        public object Registro { get; set; }
        /// <summary>
        /// Form type that Incluir and AbrirFormularioModelo create with ArgsViewInclusao as
        /// constructor arguments; while it is null, include, edit and both delete methods do
        /// nothing.
        /// </summary>
        internal Type TipoViewInclusao;
        /// <summary>
        /// A null array makes Activator.CreateInstance use the parameterless constructor.
        /// </summary>
        internal object[] ArgsViewInclusao;
        /// <summary>
        /// Model type whose name becomes the layout XML file name.
        /// </summary>
        internal Type TipoModelo;
        // nomes com que as listas antigas informam a tela de inclusão e o modelo
        internal Type tipoView { get => TipoViewInclusao; set => TipoViewInclusao = value; }
        internal Type colunaTipoModel { get => TipoModelo; set => TipoModelo = value; }
        /// <summary>
        /// Set by SetGrid and returned by ObterGridRegistros; it stays null until SetGrid is
        /// called.
        /// </summary>
        internal DevExpress.XtraGrid.GridControl GridControlRegistros;

        /// <summary>
        /// Each view whose layout changed since the window opened, held once by reference, so it is
        /// saved once on close.
        /// </summary>
        internal List<GridView> ListaLayoutsAlterados { get; set; } = new List<GridView>();

        /// <summary>
        /// Every grid read in this class outside ConfigurarGrid goes through this method, so an
        /// override replaces GridControlRegistros everywhere.
        /// </summary>
        internal virtual GridControl ObterGridRegistros()
        {
            return GridControlRegistros;
        }

        /// <summary>
        /// Layout file names come from this type, so an override changes which XML file the grids
        /// use.
        /// </summary>
        internal virtual Type ObterTipoModelo()
        {
            return TipoModelo;
        }

        #endregion

        #region "Construtor"
        public ListaBase()
        {
            InitializeComponent();
        }

        #endregion

        #region "Grid"
        /// <summary>
        /// Wires layout-change tracking, double-click and the header popup menu, then turns off
        /// column auto width and row adding; MainView must be a GridView or the casts yield null.
        /// </summary>
        public void ConfigurarGrid(DevExpress.XtraGrid.GridControl grid)
        {
            grid.MainView.Layout += this.OnGridViewLayoutAlterado;
            grid.DoubleClick += this.OnGridViewDoubleClick;

            (grid.MainView as GridView).OptionsView.ColumnAutoWidth = false;
            (grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView).PopupMenuShowing += this.OnGridViewHeaderRightClick;
            (grid.MainView as GridView).OptionsBehavior.AllowAddRows = DefaultBoolean.False;
        }

        /// <summary>
        /// Must run before Load, because OnLoadFormulario reads the grid to apply the saved layout
        /// and skips it when the grid is null.
        /// </summary>
        public void SetGrid(DevExpress.XtraGrid.GridControl grid)
        {
            GridControlRegistros = grid;
            this.ConfigurarGrid(grid);
        }

        /// <summary>
        /// A column header menu gets a rename item that carries the clicked column in Tag; a row
        /// menu gets a layout reset item.
        /// </summary>
        private void OnGridViewHeaderRightClick(object sender, PopupMenuShowingEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (e.MenuType == GridMenuType.Column)
            {
                DXMenuItem menuItemAlterarTitulo = new DXMenuItem("Alterar título da coluna", OnClickAlterarTituloColuna);
                menuItemAlterarTitulo.Tag = e.HitInfo.Column;
                e.Menu.Items.Add(menuItemAlterarTitulo);
            }

            if (e.MenuType == GridMenuType.Row)
            {
                // The lambda captures the view, because the menu click handler only receives the
                // menu item and its event args.
                DXMenuItem menuItem1 = new DXMenuItem("Resetar Layout da Grid", (cd, cf) => OnClickResetarLayout(cd, cf, gridView));
                menuItem1.Tag = e.HitInfo.Column;
                e.Menu.Items.Add(menuItem1);
            }
        }

        /// <summary>
        /// The caption changes only when the dialog returns OK; Cancel keeps the old title.
        /// </summary>
        private void OnClickAlterarTituloColuna(object sender, EventArgs e)
        {
            var coluna = (GridColumn)((DXMenuItem)sender).Tag;

            using (frmAlterarTituloColuna janela = new frmAlterarTituloColuna())
            {
                janela.Valor = coluna.Caption;
                if (janela.ShowDialog() == DialogResult.OK)
                {
                    coluna.Caption = janela.Valor;
                }
            }
        }

        private void OnClickResetarLayout(object sender, EventArgs e, GridView gridView)
        {
            if (MessageBox.Show("Deseja excluir o layout da grid do formulário?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                this.ResetarLayoutGrid(gridView);
            }
        }

        /// <summary>
        /// If ObterNomeTipo returns "Cliente", the file Cliente.xml is extracted from the embedded
        /// LayoutsPadrao.zip into &lt;startup&gt;/Layouts/Grids and then reapplied; when the
        /// resource is missing, nothing happens.
        /// </summary>
        public void ResetarLayoutGrid(GridView gridView)
        {
            if (gridView is null)
            {
                return;
            }

            string nomeArquivo = GlobalUtilidades.ObterNomeTipo(this.ObterTipoModelo()) + ".xml";
            string diretorioBase = Path.Combine(Application.StartupPath, "Layouts", "Grids");
            // Gives the same path that CarregarCaminhoLayoutDotXml builds, so the file checked
            // here is the one CarregarLayoutGrid reads.
            string caminhoLayout = this.CriarPastaCaminho(nomeArquivo, diretorioBase);
            using (Stream streamLayouts = GlobalUtilidades.ObterRecursoEmbutido("LayoutsPadrao.zip"))
            {
                if (streamLayouts != null)
                {
                    GlobalUtilidades.ExtrairArquivoZip(streamLayouts, diretorioBase, "", nomeArquivo);
                    // The layout is reloaded only when extraction actually produced the file, for
                    // example when the zip held an entry for this model.
                    if (File.Exists(caminhoLayout))
                    {
                        this.CarregarLayoutGrid(gridView);
                    }
                }
            }
        }

        internal string CriarPastaCaminho(string nomeArquivo, string diretorioBase)
        {
            var diretorioPastaLayouts = diretorioBase;
            if (!Directory.Exists(diretorioPastaLayouts))
            {
                Directory.CreateDirectory(diretorioPastaLayouts);
            }

            return Path.Combine(diretorioPastaLayouts, nomeArquivo);
        }

        /// <summary>
        /// Setting DialogResult closes a window shown with ShowDialog; any TipoLista other than
        /// Padrao or Selecao makes a double-click do nothing.
        /// </summary>
        private void OnGridViewDoubleClick(object sender, EventArgs e)
        {
            if (TipoLista == TipoListaEnum.Padrao)
            {
                this.Editar();
                return;
            }

            if (TipoLista == TipoListaEnum.Selecao)
            {
                this.Registro = (this.ObterGridRegistros().MainView as GridView).GetFocusedRow();
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Passes ObterAcaoAtualizarRegistros to the helper; that method loads the records and
        /// returns the action that assigns them to the grid.
        /// </summary>
        internal virtual void AtualizarRegistrosLista()
        {
            GlobalUtilidades.ExecutarEmSegundoPlano(this, new Func<Action>(ObterAcaoAtualizarRegistros));
        }

        private void OnGridViewLayoutAlterado(object sender, EventArgs e)
        {
            var gridView = sender as GridView;
            // Exists compares references, so repeated Layout events from one view add it only
            // once.
            if (!ListaLayoutsAlterados.Exists(x => x == gridView))
            {
                ListaLayoutsAlterados.Add(gridView);
            }
        }

        /// <summary>
        /// Creates the folder as a side effect. The name depends only on the model type, so every
        /// view of this list maps to one file.
        /// </summary>
        internal string CarregarCaminhoLayoutDotXml()
        {
            string tipoLista = GlobalUtilidades.ObterNomeTipo(this.ObterTipoModelo());
            string diretorioPasta = Path.Combine(Application.StartupPath, "Layouts", "Grids");
            if (!Directory.Exists(diretorioPasta))
            {
                Directory.CreateDirectory(diretorioPasta);
            }

            return Path.Combine(diretorioPasta, tipoLista + ".xml");
        }

        /// <summary>
        /// A null view or a missing file is a no-op. A restore error is shown in a message box and
        /// the grid keeps its current layout.
        /// </summary>
        public void CarregarLayoutGrid(GridView gridView)
        {
            if (gridView is null)
            {
                return;
            }

            string caminhoPastaLayoutXml = this.CarregarCaminhoLayoutDotXml();
            if (File.Exists(caminhoPastaLayoutXml))
            {
                try
                {
                    gridView.RestoreLayoutFromXml(caminhoPastaLayoutXml);
                }
                catch (Exception ex)
                {
                    var retorno = MessageBox.Show($"Ocorreu um erro ao carregar o layout da Grid: {ex.Message}", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes the full layout, overwriting the model's file; gridView must not be null.
        /// </summary>
        public void SalvarLayoutGrid(GridView gridView)
        {
            gridView.SaveLayoutToXml(this.CarregarCaminhoLayoutDotXml(), OptionsLayoutBase.FullLayout);
        }

        #endregion

        #region "CRUD"

        /// <summary>
        /// The checks compare only the direct base type, so a form two levels below JanelaDados is
        /// shown without a call to NovoRegistro.
        /// </summary>
        public virtual void Incluir()
        {
            if (this.TipoViewInclusao is object)
            {
                Form janela = (Form)Activator.CreateInstance(this.TipoViewInclusao, this.ArgsViewInclusao);
                janela.MdiParent = GlobalUtilidades.formPrincipal;
                if (this.TipoViewInclusao.BaseType == typeof(JanelaDados))
                {
                    (janela as JanelaDados).NovoRegistro();
                }
                else if (this.TipoViewInclusao.BaseType == typeof(JanelaDadosView))
                {
                    (janela as JanelaDadosView).ViewModel.Inserir();
                }

                janela.Show();
            }
        }

        /// <summary>
        /// Null when no row has focus or the focused row is not a ModeloBase; Editar then opens
        /// nothing.
        /// </summary>
        public virtual ModeloBase GetRegistroSelecionado()
        {
            return (this.ObterGridRegistros().MainView as GridView).GetFocusedRow() as ModeloBase;
        }

        /// <summary>
        /// For type FrmCliente and Id 42, the lookup key is "FrmCliente_42". An open window with a
        /// nonzero Id is focused instead of duplicated, while Id 0 always opens a new form. The
        /// model is assigned before PrepararFormulario and CarregarRegistro run.
        /// </summary>
        public virtual void AbrirFormularioModelo(ModeloBase modelo)
        {
            if (this.TipoViewInclusao is object && modelo is object)
            {
                var janela = GlobalUtilidades.MostrarJanelaExistente(TipoViewInclusao, string.Format("{0}_{1}", TipoViewInclusao, modelo.Id));

                if (janela is object)
                {
                    if (modelo.Id != 0)
                    {
                        janela.Focus();
                        return;
                    }
                }

                Form form = (Form)Activator.CreateInstance(this.TipoViewInclusao, this.ArgsViewInclusao);
                form.MdiParent = GlobalUtilidades.formPrincipal;
                if (form is JanelaDados objJanelaDados)
                {
                    objJanelaDados.ModeloAtivo = modelo;
                    objJanelaDados.PrepararFormulario();
                    objJanelaDados.CarregarRegistro();
                }
                else if (form is JanelaDadosView objJanelaDadosView)
                {
                    objJanelaDadosView.ViewModel.Registro = modelo;
                    objJanelaDadosView.PrepararFormulario();
                    objJanelaDadosView.CarregarRegistro();
                }

                form.Show();
            }
        }

        public virtual void Editar()
        {
            var model = this.GetRegistroSelecionado();
            this.AbrirFormularioModelo(model);
        }

        /// <summary>
        /// Deletes the caller's list only when more than one grid row is selected and the user
        /// confirms. Any exception is logged with its message only.
        /// </summary>
        public virtual void ExcluirRegistros(List<ModeloBase> registros)
        {
            try
            {
                var gridView = this.ObterGridRegistros().MainView as GridView;
                if (this.TipoViewInclusao is object)
                {
                    if (gridView.SelectedRowsCount > 1)
                    {
                        if (GlobalUtilidades.MensagemPergunta("Deseja realmente excluir o registro selecionado?", "Confirmação") == DialogResult.Yes)
                        {
                            new Gestor.Controllers.Core.CRUDController().Remover(registros, null, true);
                            AtualizarRegistrosLista();
                            GlobalUtilidades.MensagemConfirmacaoOperacao("Processo excluir.", null, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro: {Mensagem}", ex.Message);
            }
        }

        /// <summary>
        /// The list is refreshed and the confirmation shown only when Remover returns true; on
        /// false nothing more happens.
        /// </summary>
        public virtual void Excluir()
        {
            try
            {
                ModeloBase model = this.GetRegistroSelecionado();
                if (this.TipoViewInclusao is object)
                {
                    if (model is object)
                    {
                        if (GlobalUtilidades.MensagemPergunta("Deseja realmente excluir o registro selecionado?", "Confirmação") == DialogResult.Yes)
                        {
                            if (new Gestor.Controllers.Core.CRUDController().Remover(model, null, true, true))
                            {
                                AtualizarRegistrosLista();
                                GlobalUtilidades.MensagemConfirmacaoOperacao("Processo excluir.", null, null);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro: {Mensagem}", ex.Message);
            }
        }

        /// <summary>
        /// The default returns null, which ObterAcaoAtualizarRegistros assigns as DataSource,
        /// leaving the grid empty.
        /// </summary>
        public virtual IList CarregarRegistros()
        {
            return default;
        }

        public IList RegistrosPadrao<T>()
        {
            return RegistrosPadrao<T>(string.Empty, null);
        }
        /// <summary>
        /// A null FiltroSQL becomes a null string, which adds no clause.
        /// </summary>
        public IList RegistrosPadrao<T>(FiltroSQL filtro, object parametros = null)
        {
            var filtragem = filtro is null ? null : filtro.Filtrar();
            return RegistrosPadrao<T>(filtragem, parametros);
        }
        public IList RegistrosPadrao<T>(string filtro, object parametros = null)
        {
            var colunas = GlobalUtilidades.ObterColunasTabela(typeof(T), null, "");
            var tabela = GlobalUtilidades.ObterNomeTabela(typeof(T));
            var sql = $"select {colunas} from {tabela}";
            if (!string.IsNullOrEmpty(filtro))
            {
                sql += $" {filtro}";
            }
            Trace.WriteLine(sql, "SQL");
            // ToList reads every row before returning, so callers get a filled list rather than a
            // lazy sequence.
            return Conexao.GetConexao().Query<T>(sql, parametros).ToList();
        }

        /// <summary>
        /// Loading and grid assignment are split: CarregarRegistros runs here, while the returned
        /// closure only sets DataSource. On failure the error is logged and null is returned.
        /// </summary>
        private Action ObterAcaoAtualizarRegistros()
        {
            try
            {
                var registros = this.CarregarRegistros();
                return () => this.ObterGridRegistros().DataSource = registros;
            }
            catch (Exception ex)
            {
                Log.Error("Erro: {Mensagem}", ex.Message);
                return null;
            }
        }

        private void OnClickIncluir(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Incluir();
        }

        private void OnClickEditar(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Editar();
        }

        private void OnClickExcluir(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Excluir();
        }

        /// <summary>
        /// Saves each tracked view to the model's XML file, so layout changes persist across
        /// sessions.
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            if (ListaLayoutsAlterados.Count() > 0)
            {
                foreach (var item in ListaLayoutsAlterados)
                {
                    this.SalvarLayoutGrid(item);
                }

            }
        }

        /// <summary>
        /// Only Shift+Esc closes the window; KeyPreview set in the designer lets the form see the
        /// key before the focused control does.
        /// </summary>
        private void OnKeyDownFormulario(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (e.Shift)
                {
                    this.Close();
                }
            }
        }

        #endregion

        #region "Eventos"
        /// <summary>
        /// bar2 is the toolbar that holds Incluir, Editar and Excluir, so a Selecao list offers
        /// only picking by double-click.
        /// </summary>
        private void OnLoadFormulario(object sender, EventArgs e)
        {
            if (TipoLista == TipoListaEnum.Selecao)
            {
                bar2.Visible = false;
            }

            var gridView = default(GridView);
            var grid = this.ObterGridRegistros();
            if (grid is object)
            {
                gridView = grid.MainView as GridView;
            }

            // The layout is read only at run time; at design time no file is touched.
            if (!DesignMode)
            {
                this.CarregarLayoutGrid(gridView);
            }
        }

        /// <summary>
        /// Runs on every activation, so returning to this window reloads the list whenever
        /// GlobalUtilidades.TeclaAcaoBotao exists and its AtualizarLista is true.
        /// </summary>
        private void OnAtualizarRegistrosLista(object sender, System.EventArgs e)
        {
            if (!DesignMode)
            {
                if (this.ObterGridRegistros() is object && GlobalUtilidades.TeclaAcaoBotao is object)
                {
                    if (GlobalUtilidades.TeclaAcaoBotao.AtualizarLista)
                    {
                        AtualizarRegistrosLista();
                    }
                }
            }
        }

        #endregion
    }
}
