/*
 * Lists the records of one mapped model in a grid and lets the user add, edit or delete them
 * through a separate window type. A subclass assigns the Grid property, which wires the view's
 * layout, header-draw, popup-menu and double-click handlers. InicializarPesquisa then sets button
 * visibility from the user's permissions and may call InicializarDados, which binds the list
 * returned by CarregarRegistros. Include, edit and delete each act on a record and then reload the
 * data. The grid layout is read from an XML file on Load and written back on closing only after
 * the grid raised its Layout event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Enums;
using Gestor.Interfaces;
using Gestor.Modelos;
using Gestor.Ferramentas;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Metadata;
using NHibernate.Transform;

namespace Gestor.Padrao
{
    using Utilitarios = Gestor.Ferramentas.Utilitarios;

    /// <summary>
    /// Janelas de Pesquisa para herança;
    /// </summary>
    public partial class JanelaPesquisa : XtraForm
    {
        #region Attributes

        /// <summary>
        /// List currently bound to the grid. InicializarDados replaces it, and CarregarLayoutGrid
        /// uses its count to decide whether to bind an empty typed list before restoring a layout.
        /// </summary>
        private System.Collections.IList   _dataSource;
        private System.Type                _tipoJanela;
        private string                     _nomeTabela;
        private string                     _nomeLayout;
        /// <summary>
        /// Set by the view's Layout event and by the fallback restore in CarregarLayoutGrid; on
        /// closing it decides whether SalvarLayoutGrid writes the layout file.
        /// </summary>
        private bool                       _atualizarLayout;
        /// <summary>
        /// Stays null until a subclass assigns Grid; InicializarDados, CarregarLayoutGrid,
        /// GetColunasGrid and the Load handler return early or skip work in that case.
        /// </summary>
        private GridControl                _gridView;
        /// <summary>
        /// Constructor arguments for the windows created by Incluir and Editar; may be null.
        /// </summary>
        internal object[] modelParams;
        
        /// <summary>
        /// Mostrar somente as colunas que tenham a propriedade 'Ativo' = True;
        /// </summary>
        public bool              SomenteColunasAtivas = false;

        private List<string> _listaColunasIgnorar;
        private bool         _naoHabilitarDoubleClickGrid;

        private bool _bloquearCustomizacaoGrid;
        
        #endregion

        #region Constructors

        public JanelaPesquisa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// NomeLayout starts equal to NomeTabela, so the layout file follows the table name unless
        /// a caller changes it afterwards. KeyPreview lets the form receive key events before the
        /// focused control, which the Ctrl+Shift+Delete shortcut in JanelaPesquisa_KeyUp needs.
        /// </summary>
        public JanelaPesquisa(Type tpCadastro, string nomeModelo, object[] parametrosCadastro = null)
        {
            InitializeComponent();
            TipoJanela = tpCadastro;
            NomeTabela = nomeModelo;
            KeyPreview = true;
            modelParams = parametrosCadastro;
            NomeLayout = NomeTabela;
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// Tipo da Janela que que será pesquisada;
        /// </summary>
        public Type TipoJanela
        {
            get { return _tipoJanela; }
            set { _tipoJanela = value; }
        }

        /// <summary>
        /// Nome da tabela que será carregada os registros;
        /// Ex: Pessoa;
        /// </summary>
        public string NomeTabela
        {
            get { return _nomeTabela; }
            set { _nomeTabela = value; }
        }

        /// <summary>
        /// Nome da tabela que esta cadastrada no sistema que identifica o grid que esta sendo utilizado.
        /// É esse nome que será salvado no arquivo a configuração usada do layout do grid.
        /// Esta propriedade em plurar por padrão tem o valor da propriedade "NomeTabela".
        /// Caso necessário essa propriedade pode ter seu valor modificado para manter layout de grids diferentes para uma mesma tabela.
        /// Ex: "Cliente";
        /// </summary>
        public string NomeLayout
        {
            get { return _nomeLayout; }
            set { _nomeLayout = value; }
        }

        /// <summary>
        /// Lista de nomes de colunas que não serão exibidas no grid mesmo se na classe modelo ela for objeto;
        /// </summary>
        internal List<string> ListaColunasIgnorar
        {
            get { return _listaColunasIgnorar; }
            set { _listaColunasIgnorar = value; }
        }

        /// <summary>
        /// Seta se esta janela permitira o duplo click no GridView;
        /// </summary>
        public bool  NaoHabilitarDoubleClickGrid
        {
            get { return _naoHabilitarDoubleClickGrid; }
            set { _naoHabilitarDoubleClickGrid = value; }
        }

        /// <summary>
        /// Seta se as configurações serão bloqueadas e não reconcidaras na janela;
        /// </summary>
        public bool BloquearCustomizacaoGrid
        {
            get { return _bloquearCustomizacaoGrid; }
            set { _bloquearCustomizacaoGrid = value; }
        }

        internal GridControl Grid
        {
            get { return _gridView; }
            set
            {
                // The view is cast to GridView, so MainView is expected to be one.
                // NaoHabilitarDoubleClickGrid is read at this moment, so it must be set before
                // Grid. Each assignment subscribes the handlers again.
                _gridView = value;
                _gridView.MainView.Layout += xgrdTabela_Layout;
                var advBandedGridView = _gridView.MainView as GridView;
                advBandedGridView.CustomDrawColumnHeader += xgrdTabela_CustomDrawColumnHeader;
                advBandedGridView.PopupMenuShowing       += xgrdTabela_PopupMenuShowing;
                // Makes saved layouts keep every column option, not just the default subset.
                advBandedGridView.OptionsLayout.Columns.StoreAllOptions = true;
                if (!NaoHabilitarDoubleClickGrid)
                    _gridView.DoubleClick += xgrdTabela_DoubleClick;
            }
        }

        #endregion

        #region Methot´s

        /// <summary>
        /// Ação exercida para o efetuar a abertura de um registro;
        /// </summary>
        protected virtual void OnAbrirRegistro()
        {
            
        }

        /// <summary>
        /// Ação exercida para o efetuar a finalização objeto em edição;
        /// </summary>
        protected virtual void OnFecharRegistro()
        {
            
        }

        /// <summary>
        /// Define o formato das colunas do tipo decimal;
        /// </summary>
        private void xgrdTabela_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Runs on every header draw. Only decimal columns are changed: they get a custom edit
            // format string; all other columns are left as they are.
            if (e.Column == null) return;
            //Tipo do campo deve ser decimal;
            if (e.Column.ColumnType == null || e.Column.ColumnType != typeof (decimal))
            {
                return;
            }
            e.Column.EditFormat.FormatType = FormatType.Custom;
            e.Column.EditFormat.FormatString = @"M#,### \k";
        }

        /// <summary>
        /// Evento disparado antes de exibir os menus flutuantes na GridView;
        /// </summary>
        private void xgrdTabela_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // When customization is blocked, every grid popup menu is suppressed. Column header
            // menus also get an extra item whose Tag carries the clicked column, which the click
            // handler reads back.
            e.Allow = !BloquearCustomizacaoGrid;
            if (e.MenuType != GridMenuType.Column) return;

            var menu = new DXMenuItem("Visualizar Registro", xgrdTabela_CustomDrawColumnHeader_MenuItem_Click);
            menu.Tag = e.HitInfo.Column;
            e.Menu.Items.Add(menu);
        }

        /// <summary>
        /// Marca que o layout do grid foi alterado;
        /// </summary>
        private void xgrdTabela_Layout(object sender, EventArgs e)
        {
            // Any layout change, whether from the user or from restoring a file, marks the layout
            // to be saved on closing.
            _atualizarLayout = true;
        }

        private void xgrdTabela_DoubleClick(object sender, EventArgs e)
        {
            // EditarRegistroSelecionado checks the edit button's visibility, so a user without
            // edit permission gets no action on double-click.
            EditarRegistroSelecionado();
        }

        /// <summary>
        /// Inicializa os dados da classe que será usado para pesquisa;
        /// </summary>
        /// <param name="carregarRegistros">Defini se irá carregar os registros ao chamar este método;</param>
        public void InicializarPesquisa(bool carregarRegistros = true)
        {
            // Each button is shown only when the permission check for NomeTabela passes. Editar
            // and Excluir both depend on the same alter/delete permission.
            btnIncluir.Visibility = Utilitarios.PermissaoUsuarioEstaAtivo(NomeTabela, TipoPermissaoEnum.PermitirIncluirRegistros, null, false, false) ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEditar.Visibility = Utilitarios.PermissaoUsuarioEstaAtivo(NomeTabela, TipoPermissaoEnum.PermitirAlterarExcluirRegistros, null, false, false) ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnExcluir.Visibility = Utilitarios.PermissaoUsuarioEstaAtivo(NomeTabela, TipoPermissaoEnum.PermitirAlterarExcluirRegistros, null, false, false) ? BarItemVisibility.Always : BarItemVisibility.Never;
            if (carregarRegistros)
            {
                // Records load only when the caller asks for it and the global configuration also
                // allows loading on open.
                if (AppInfo.Configuracao.CarregarRegistrosPesquisa) InicializarDados();
            }
        }

        /// <summary>
        /// Retorna o tipo do objeto modelo que deve ser instaciado na janela;
        /// </summary>
        public Type GetTypeModelo()
        {
            // Looks up the model class by full name in the executing assembly; for example
            // NomeTabela "Pessoa" resolves "Gestor.Modelos.Pessoa". Assembly.GetType returns null
            // when no such type exists.
            return System.Reflection.Assembly.GetExecutingAssembly().GetType("Gestor.Modelos." + NomeTabela);
        }

        /// <summary>
        /// Retorna uma lista vazia do tipo de items que tem na janela;
        /// </summary>
        public System.Collections.IList GetListaVazia()
        {
            Type type = typeof(List<>);
            // Builds a List<T> for the model type, so the bound list carries the model type even
            // when it has no rows.
            return (System.Collections.IList)Activator.CreateInstance(type.MakeGenericType(new[] { GetTypeModelo() }));
        }
        
        /// <summary>
        /// Inicializar os dados da janela;
        /// </summary>
        public virtual void InicializarDados()
        {
            int totalRegistro = 0;

            if (Grid == null) return;
            // Drops the previous list and forces a garbage collection before loading the new one.
            if (_dataSource != null)
            {
                _dataSource = null;
                GC.Collect();
            }

            Wizard.AbrirTelaEspera(this, "Carregando os registros...");

            _dataSource = CarregarRegistros();
            // An empty result is replaced by the typed empty list from GetListaVazia.
            if (_dataSource.Count == 0)
            {
                _dataSource = GetListaVazia();
            }

            Grid.DataSource = _dataSource;
            totalRegistro = _dataSource.Count;
            // For example, 42 loaded rows show "Total de Registros: 42".
            barStaticItem1.Caption = "Total de Registros: " + totalRegistro.ToString();
            
            Wizard.FecharTelaEspera();
        }

        /// <summary>
        /// Carrega os registros que vai ser exibido na janela;
        /// </summary>
        public virtual System.Collections.IList CarregarRegistros()
        {
            // Opens a new session and lists every row of the entity named by NomeTabela, with no
            // filter; subclasses override this to narrow the query.
            return SessionFactory.OpenSession().CreateCriteria(NomeTabela).List();
        }

        /// <summary>
        /// Eventos disparados ao clicar na opção incluir;
        /// </summary>
        private void btnIncluir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Incluir(null);
        }
        
        /// <summary>
        /// Método que incluir um item na janela;
        /// </summary>
        public void Incluir(object[] args = null)
        {
            // Concatenates modelParams and then args into one constructor argument array. For
            // example, modelParams {a, b} and args {c} give {a, b, c}; if both are null the array
            // is empty, so the parameterless constructor is chosen.
            object[] parametros = new object[0];

            if (modelParams != null)
            {
                int auxPosicoesUsada = parametros.Length;
                Array.Resize(ref parametros, parametros.Length + modelParams.Length);
                Array.Copy(modelParams, 0, parametros, auxPosicoesUsada, modelParams.Length);
            }

            if (args != null)
            {
                int auxPosicoesArgs = parametros.Length;
                Array.Resize(ref parametros, parametros.Length + args.Length);
                Array.Copy(args, 0, parametros, auxPosicoesArgs, args.Length);
            }
            
            // Activator picks the constructor of TipoJanela whose parameters match the argument
            // array.
            object novaInstancia = Activator.CreateInstance(TipoJanela, parametros);
            // The follow-up steps run only when the created window derives from JanelaPadrao: log
            // the inclusion, put it into inclusion mode, reload the grid and reapply the user's
            // layout.
            if (novaInstancia is JanelaPadrao)
            {
                this.RegistrarLogInclusao();
                (novaInstancia as JanelaPadrao).AtualizarSituacaoNavegador(Enums.SituacaoNavegadorEnum.Inclusao, false);

                InicializarDados();

                this.CarregarLayoutUsuarioEstacao();
            }
        }
        
        /// <summary>
        /// Eventos disparados ao clicar na opção excluir;
        /// </summary>
        public virtual void btnExcluir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After ExcluirRegistroSelecionado returns, the data is reloaded again, including when
            // the user declined the confirmation.
            if (((GridView)Grid.MainView).SelectedRowsCount > 0)
            {
                ExcluirRegistroSelecionado();
                InicializarDados();
                return;
            }
            XtraMessageBox.Show("Nenhum registro selecionado.", "Excluir", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Método que exclui o refistro selecionado no grid;
        /// </summary>
        public void ExcluirRegistroSelecionado()
        {
            var gridView = (GridView)Grid.MainView;
            if (gridView.SelectedRowsCount <= 0) return;
            // The second button is the default, so pressing Enter on the prompt cancels the
            // deletion.
            if (XtraMessageBox.Show("Confirmar a exclusão deste registro?", "Confirmação",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) !=
                DialogResult.Yes) return;

            try
            {
                // Only the first selected row is used, even when several are selected.
                object registro = gridView.GetRow(gridView.GetSelectedRows()[0]);
                // The record itself does the deletion through IRegistroExclusao. Success is
                // reported only when ExcluirRegistro returns true. Other record types get
                // no message.
                if (registro is IRegistroExclusao && (registro as IRegistroExclusao).ExcluirRegistro())
                {
                    XtraMessageBox.Show("Registro excluído com sucesso.", "Excluir Registro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    InicializarDados();
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown during deletion is reported with its message, and the grid
                // is not reloaded.
                XtraMessageBox.Show("Não foi possível excluir o registro: " + ex.Message, "Excluir Registro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Método que abre um registro na janela;
        /// </summary>
        public void Editar(object registro)
        {
            // The new window receives only modelParams. The wait screen is closed before the
            // record is handed over in edit mode, and the grid is reloaded afterwards.
            Wizard.AbrirTelaEspera(this, "Abrindo o registro...");
            object  newInstancia = Activator.CreateInstance(TipoJanela, modelParams);
            if (newInstancia is JanelaPadrao)
            {
                JanelaPadrao janelaEditar = newInstancia as JanelaPadrao;

                Wizard.FecharTelaEspera(this);

                janelaEditar.AtualizarSituacaoNavegador(registro, true);

                InicializarDados();
            }
        }

        /// <summary>
        /// Abre para edição o registro selecionado no grid;
        /// </summary>
        private void EditarRegistroSelecionado()
        {
            // A hidden edit button means the user lacks the permission, so editing by double-click
            // stops here too.
            if (btnEditar.Visibility == BarItemVisibility.Never) return;
            object registro = null;
            var gridView = (GridView)Grid.MainView;
            // The wait cursor covers only the call to Editar; with no selected row nothing else
            // happens.
            Grid.UseWaitCursor = true;
            if (gridView.SelectedRowsCount > 0)
            {
                registro = gridView.GetRow(gridView.GetSelectedRows()[0]);
                Editar(registro);
            }
            Grid.UseWaitCursor = false;
        }

        /// <summary>
        /// Eventos disparados ao clicar na opção editar;
        /// </summary>
        private void btnEditar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (((GridView)Grid.MainView).SelectedRowsCount > 0)
            {
                EditarRegistroSelecionado();
                return;
            }
            XtraMessageBox.Show("Nenhum registro selecionado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Carrega o layout salvo do grid;
        /// </summary>
        internal void CarregarLayoutGrid()
        {
            if (Grid == null) return;
            var gridView = (GridView)Grid.MainView;
            // For example, NomeLayout "Cliente" reads Layouts\GridCliente.xml under the
            // application's startup folder. A missing file leaves the grid's current layout.
            string arquivo = Path.Combine(Application.StartupPath, "Layouts", string.Concat("Grid", NomeLayout, ".xml"));
            if (!File.Exists(arquivo)) return;

            try
            {
                // With no data, an empty typed list is bound so the restored columns have a data
                // source.
                if (_dataSource == null || _dataSource.Count == 0)
                {
                    Grid.DataSource = GetListaVazia();
                }
                gridView.RestoreLayoutFromXml(arquivo);
            }
            catch (Exception)
            {
                // If the user file fails to load, the same file name is tried under
                // Layouts\Padrao.
                XtraMessageBox.Show("Não foi possível carregar o layout do grid. Será carregado o layout padrão.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                arquivo = Path.Combine(Application.StartupPath, "Layouts", "Padrao", string.Concat("Grid", NomeLayout, ".xml"));
                if (!File.Exists(arquivo))
                {
                    XtraMessageBox.Show(string.Concat("O layout padrão do grid \"", NomeLayout, "\" não foi encontrado."), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                gridView.RestoreLayoutFromXml(arquivo);
                // Marking the fallback as changed makes the closing handler save it to the user's
                // layout file, and BestFitColumns resizes the columns to their content.
                _atualizarLayout = true;
                gridView.BestFitColumns(true);
            }
        }

        /// <summary>
        /// Salva o layout do grid;
        /// </summary>
        private void SalvarLayoutGrid()
        {
            var gridView = (GridView)Grid.MainView;
            // Writes the full layout to the same path that CarregarLayoutGrid reads, overwriting
            // any earlier file.
            gridView.OptionsLayout.StoreAllOptions = true;
            string arquivo = Path.Combine(Application.StartupPath, "Layouts", string.Concat("Grid", NomeLayout, ".xml"));
            gridView.SaveLayoutToXml(arquivo, OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Retorna o objeto do botão do navegador;
        /// </summary>
        /// <param name="indiceBotao">Identificador do botão do navegador;</param>
        public BarItem RetornarBotaoNavegador(int indiceBotao)
        {
            BarItem botaoRetornar = null;
            // 0 returns the include button, 1 the edit button, 2 the delete button and 3 the
            // record-count caption; any other value returns null.
            switch (indiceBotao)
            {
                case 0:
                    botaoRetornar = btnIncluir;
                    break;
                case 1:
                    botaoRetornar = btnEditar;
                    break;
                case 2:
                    botaoRetornar = btnExcluir;
                    break;
                case 3:
                    botaoRetornar = barStaticItem1;
                    break;
            }
            return botaoRetornar;
        }

        /// <summary>
        /// Carrega a lista de registros conforme o parametro passado;
        /// </summary>
        /// <param name="listaParam"></param>
        /// <returns></returns>
        public System.Collections.Generic.IList<T> CarregarObjetos<T>(List<ICriterion> listaParam = null) where T : Modelo
        {
            // Delegates to Utilitarios.CarregarObjetos with the same optional criteria list.
            return Utilitarios.CarregarObjetos<T>(listaParam);
        }

        /// <summary>
        /// Retorna as colunas informadas no criteria para exibir na janela;
        /// </summary>
        /// <param name="criteria">Criteria para que serão informadas as colunas que será exibida na consulta;</param>
        public void SetColunas(ICriteria criteria)
        {
            // Collects the column projections. When the configuration shows only grid columns, the
            // visible grid columns are the candidates, and having none leaves the criteria
            // untouched. Otherwise every mapped property is a candidate, but only when the ignore
            // list has entries. In both paths a column is added only if ListaColunasIgnorar is
            // non-null and does not contain it.
            ProjectionList _listaColunas = Projections.ProjectionList();

            string[] arrColunas = null;

            if (AppInfo.Configuracao.ExibirSomenteColunasGrid)
            {
                arrColunas = GetColunasGrid();
                if (arrColunas == null) return;
                foreach (string col in arrColunas)
                {
                    if (ListaColunasIgnorar != null)
                    {
                        if (!ListaColunasIgnorar.Exists(coluna => coluna == col))
                            _listaColunas.Add(Projections.Property(col), col);
                    }
                }
            }
            else
            {
                if (ListaColunasIgnorar != null)
                {
                    if (ListaColunasIgnorar.Count > 0)
                    {
                        arrColunas = GetColunasTabela(NomeTabela);
                        foreach (string col in arrColunas)
                        {
                            if (ListaColunasIgnorar != null)
                            {
                                if (!ListaColunasIgnorar.Exists(coluna => coluna == col))
                                    _listaColunas.Add(Projections.Property(col), col);
                            }
                        }
                    }
                }
            }
            
            // When at least one column was projected, the identifier is added under its property
            // name. AliasToBean then returns model instances with only those properties filled.
            // For example, visible Nome and Cidade with Cidade ignored project Nome plus the id.
            if (_listaColunas.Length > 0)
            {
                _listaColunas.Add(Projections.Id(), SessionFactory.GetFactory().GetClassMetadata(GetTypeModelo()).IdentifierPropertyName);
                criteria.SetProjection(_listaColunas);
                criteria.SetResultTransformer(Transformers.AliasToBean(GetTypeModelo()));
            }

            _listaColunas = null;
            arrColunas = null;
        }

        /// <summary>
        /// Retorna todas as colunas da tabela informada;
        /// </summary>
        public string[] GetColunasTabela(string nomeTabela)
        {
            // Opens a session only to reach its factory. Returns the mapped property names, or
            // null when the entity name is not mapped.
            IClassMetadata metadata = SessionFactory.OpenSession().SessionFactory.GetClassMetadata(nomeTabela);
            if (metadata != null)
            {
                return metadata.PropertyNames;
            }
            return null;
        }

        /// <summary>
        /// Retorna todas as colunas da tabela informada;
        /// </summary>
        public string[] GetColunasTabela<T>()
        {
            // Same lookup as the string overload, keyed by the type T instead of an entity name.
            IClassMetadata metadata = SessionFactory.OpenSession().SessionFactory.GetClassMetadata(typeof (T));
            if (metadata != null)
            {
                return metadata.PropertyNames;
            }
            return null;
        }

        /// <summary>
        /// Retorna as colunas visíveis da GridView;
        /// </summary>
        public string[] GetColunasGrid()
        {
            // Keeps visible columns with a non-empty FieldName, in collection order. It returns
            // null rather than an empty array when none remain, which SetColunas treats as a
            // reason to stop.
            if (Grid == null) return null;
            List<GridColumn> listaCol;
            GridColumnCollection       columns        = (Grid.MainView as GridView).Columns;
            IEnumerable<GridColumn>    al             = columns.Where(coluna => coluna.Visible && !string.IsNullOrEmpty(coluna.FieldName));
            listaCol = al.ToList();
            if (listaCol.Count > 0)
            {
                return listaCol.Select(coluna => coluna.FieldName).ToArray();
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container that owns barManager1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Constructs the barManager;
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof (JanelaPesquisa));
            this.barManager1 = new BarManager(this.components);
            this.navigatorBar = new Bar();
            this.btnIncluir = new BarLargeButtonItem();
            this.btnEditar = new BarLargeButtonItem();
            this.btnExcluir = new BarLargeButtonItem();
            this.barStaticItem1 = new BarStaticItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.bscPesquisarSelecionar = new BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            
            /*
             * barManager1
             * */
            this.barManager1.Bars.AddRange(new Bar[] { this.navigatorBar });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
                    this.btnIncluir,
                    this.btnEditar,
                    this.btnExcluir,
                    this.bscPesquisarSelecionar,
                    this.barStaticItem1});
            this.barManager1.MaxItemId = 15;
            
            /*
             * navigatorBar
             * */
            this.navigatorBar.BarName = "TotalRegistros";
            this.navigatorBar.DockCol = 0;
            this.navigatorBar.DockRow = 0;
            this.navigatorBar.DockStyle = BarDockStyle.Top;
            this.navigatorBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                    new LinkPersistInfo(this.btnIncluir, true),
                    new LinkPersistInfo(this.btnEditar),
                    new LinkPersistInfo(this.btnExcluir),
                    new LinkPersistInfo(this.barStaticItem1, true)});
            this.navigatorBar.Text = "TotalRegistros";
            
            /*
             * btnIncluir
             * */
            this.btnIncluir.Caption = "&Incluir";
            this.btnIncluir.Id = 0;
            this.btnIncluir.LargeGlyph = Properties.Resources.Incluir;
            this.btnIncluir.Hint = "Incluir um novo registro";
            this.btnIncluir.ItemClick += new ItemClickEventHandler(this.btnIncluir_ItemClick);
            
            /*
             * btnEditar
             * */
            this.btnEditar.Caption = "&Editar";
            this.btnEditar.Id = 1;
            this.btnEditar.LargeGlyph = Properties.Resources.Editar;
            this.btnEditar.Hint = "Editar o registro selecionado";
            this.btnEditar.ItemClick += new ItemClickEventHandler(this.btnEditar_ItemClick);
            
            /*
             * btnExcluir
             * */
            this.btnExcluir.Caption = "&Excluir";
            this.btnExcluir.Id = 2;
            this.btnExcluir.LargeGlyph = Properties.Resources.Excluir;
            this.btnExcluir.Hint = "Excluir o registro selecionado";
            this.btnExcluir.ItemClick += new ItemClickEventHandler(this.btnExcluir_ItemClick);
            
            /*
             * barStaticItem1
             * */
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.barStaticItem1.Caption = "Total de registros: 0";
            this.barStaticItem1.Id = 13;
            this.barStaticItem1.Hint = "Total de registros";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Far;
            
            /*
             * barDockControlTop
             * */
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(885, 47);
            
            /*
             * barDockControlBottom
             * */
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 482);
            this.barDockControlBottom.Size = new System.Drawing.Size(885, 0);
            
            /*
             * barDockControlLeft
             * */
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 435);
            
            /*
             * barDockControlRight
             * */
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(885, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 435);
            
            /*
             * bscPesquisarSelecionar
             * */
            this.bscPesquisarSelecionar.Caption = "Pesquisar";
            this.bscPesquisarSelecionar.Id = 14;
            this.bscPesquisarSelecionar.Hint = "Pesquisar";
            
            /*
             * JanelaPesquisa
             * */
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 482);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("Icone.ico")));
            this.IsMdiContainer = true;
            this.Name = "JanelaPesquisa";
            this.Text = "JanelaPesquisa";
            this.FormClosing += new FormClosingEventHandler(this.JanelaLoad_FormClosing);
            this.Load += new System.EventHandler(this.JanelaPesquisa_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.JanelaPesquisa_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Event's

        /// <summary>
        /// Exibe a janela da coluna logo abaixo do cabeçalho da coluna;
        /// </summary>
        private void xgrdTabela_CustomDrawColumnHeader_MenuItem_Click(object sender, EventArgs e)
        {
            // The column comes from the menu item's Tag set in the popup handler. The header's
            // bottom-left corner is converted to screen coordinates, so the filter dialog opens
            // just below the header.
            GridColumn c = (GridColumn) ((DXMenuItem) sender).Tag;
            GridView gv  = (GridView) c.View;
            Rectangle r  = ((GridViewInfo) gv.GetViewInfo()).ColumnsInfo[c].Bounds;
            Point p   = new Point(r.X, r.Bottom);
            p = gv.GridControl.PointToScreen(p);
            new JanelaFiltroColuna(c, p).ShowDialog(this);
        }
        
        /// <summary>
        /// Ctrl+Shift+Delete opens the grid configuration dialog for the main view; other key
        /// combinations are ignored.
        /// </summary>
        private void JanelaPesquisa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.Shift)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.Delete:
                            new JanelaConfiguracaoGrid(Grid.MainView as GridView).ShowDialog();
                            break;
                    }
                }
            }
        }

        private void JanelaPesquisa_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so no layout file is read and no permission check runs
            // there. The layout is restored first, then the permission decides whether
            // customization is blocked and the column menu is enabled.
            if (!DesignMode)
            {
                CarregarLayoutGrid();
                BloquearCustomizacaoGrid = !Utilitarios.PermissaoUsuarioEstaAtivo("PersonalizarGrid", TipoPermissaoEnum.PermitirPersonalizarGrid, null, false, false);
                if (Grid != null)
                {
                    (Grid.MainView as GridView).OptionsMenu.EnableColumnMenu = !BloquearCustomizacaoGrid;
                }
            }
        }

        /// <summary>
        /// Fixa as configurações do grid na janela;
        /// </summary>
        private void JanelaLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the layout only when it changed during the session, then releases the bound
            // list and forces a collection.
            if (_atualizarLayout)
            {
                SalvarLayoutGrid();
            }

            if (_dataSource != null)
            {
                _dataSource = null;
                GC.Collect();
            }
        }
        #endregion

        #region Design

        /// <summary>
        /// Owns the components created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer       components;
        public DevExpress.XtraBars.BarManager          barManager1;
        public DevExpress.XtraBars.Bar                 navigatorBar;
        public DevExpress.XtraBars.BarLargeButtonItem  btnIncluir;
        public DevExpress.XtraBars.BarLargeButtonItem  btnEditar;
        public DevExpress.XtraBars.BarLargeButtonItem  btnExcluir;
        private DevExpress.XtraBars.BarStaticItem      barStaticItem1;
        private DevExpress.XtraBars.BarDockControl     barDockControlTop;
        private DevExpress.XtraBars.BarDockControl     barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl     barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl     barDockControlRight;
        private DevExpress.XtraBars.BarSubItem         bscPesquisarSelecionar;

        #endregion

        /// <summary>
        /// Mostra ou esconde a marcação de todas as linhas no cabeçalho da grade de resultados; a
        /// seleção múltipla continua como estava.
        /// </summary>
        protected void ExibirCheck(bool exibir)
        {
            // Without a grid or a GridView main view the call changes nothing.
            var gv = this.Grid?.MainView as GridView;
            if (gv != null)
                gv.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = exibir ? DefaultBoolean.True : DefaultBoolean.False;
        }

        /// <summary>
        /// Permite que a pesquisa abranja todos os registros (frmPesquisarProduto liga no construtor).
        /// </summary>
        public bool PesquisarEmTodosOsRegistros { get; private set; }

        /// <summary>
        /// Exposes the private setter of PesquisarEmTodosOsRegistros to callers.
        /// </summary>
        public void PermitirPesquisarEmTodosOsRegistros(bool permitir)
        {
            PesquisarEmTodosOsRegistros = permitir;
        }
    }
}
