/*
 * Lets the user search products by typed text, pick one from a result grid or from a second grid
 * of products sharing the same Similar value, and hand the choice back to the caller. The search
 * key runs LoadProducts, which builds an NHibernate QueryOver on Produto and binds the resulting
 * list to productGrid; moving the focused row there refills compositionGrid. Every pick, by key or
 * double-click in either grid, goes through SelecionarObjetoComCarregamentoParametros, which opens
 * the FormAuxiliar helper, raises OnSelecionarObjeto, or stores ObjetoRetorno and closes the
 * dialog. Callers set FormAuxiliar, TipoBusca, ProdutoPrincipal, Params and the events before
 * showing the form, because each search and pick reads them at that moment.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using Singletons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    public class frmSelecionarProduto : XtraForm
    {
        #region Propriedades

        /// <summary>
        /// Form que irá retornar a informação para o controle do Parent
        /// </summary>
        public Type FormAuxiliar { get; set; }
        /// <summary>
        /// Filled only on the path with no FormAuxiliar and no OnSelecionarObjeto subscriber, just
        /// before DialogResult closes the form; otherwise it stays as the caller left it.
        /// </summary>
        public object ObjetoRetorno { get; set; }

        public NHibernate.Criterion.ICriterion FiltroFixo { get; set; }

        /// <summary>
        /// Read only by LoadProducts, and only when TipoBusca selects the composition search; with
        /// it null, the search falls back to the sellable-products filter.
        /// </summary>
        public Gestor.Modelos.Produto ProdutoPrincipal { get; set; }

        public Enums.TipoBuscaProdutoEnum TipoBusca;

        /// <summary>
        /// Lista de parametros que vai ser capiturado caso possua no Form Chamado
        /// </summary>
        public List<object> Params { get; set; }

        /// <summary>
        /// Propriedade que atualiza o item selecionado, caso contenha um item selecionado válido no grid os dados serão atualizados
        /// </summary>
        public bool AtualizarRegistrosAposSelecao { get; set; }

        #endregion Propriedades

        #region Eventos

        /// <summary>
        /// The third argument carries the picked row or the helper form's ObjetoRetorno, not the
        /// sender.
        /// </summary>
        public delegate void SelecionarObjetoHandler(object sender, EventArgs e, object objetoSelecionado);
        public event SelecionarObjetoHandler OnSelecionarObjeto;
        private void Selecionar_Screen(object sender)
        {
            if (OnSelecionarObjeto != null) OnSelecionarObjeto(this, EventArgs.Empty, sender);
        }

        /// <summary>
        /// A subscriber is expected to add entries to listaParametros, which is the helper form's
        /// own Params list, before that form is shown.
        /// </summary>
        public delegate void CarregarParametrosHandler(object sender, EventArgs e, object objetoSelecionado, List<object> listaParametros);
        public event CarregarParametrosHandler OnCarregarParametros;
        private void CarregarParametros_Screen(object sender, List<object> Parametros)
        {
            if (OnCarregarParametros != null) OnCarregarParametros(this, EventArgs.Empty, sender, Parametros);
        }

        #endregion Eventos

        #region Construtores

        public frmSelecionarProduto()
        {
            InitializeComponent();
            // Starting with an empty list means a helper form receives a non-null Params even when
            // the caller never assigns one and no parameter loader is subscribed.
            Params = new List<object>();
        }

        #endregion Construtores

        #region Métodos

        internal virtual void LoadProducts()
        {
            Produto produtoAlias = null;
            int codigo;
            // The same pattern, a table prefix followed by the trimmed text, is matched against
            // description, barcode and reference; a product matching any one of the three is kept.
            string popCodigoBarra = string.Concat(StringTable.GetString(42275), searchTextBox.Text.Trim());
            IQueryOver<Produto, Produto> query = null;
            string descLookUpEdit = null;
            IList<Produto> lista = null;

            // TryParse's result is ignored; non-integer text leaves codigo at 0, so only the
            // comparison below decides which branch runs.
            int.TryParse(searchTextBox.Text, out codigo);

            if (codigo > IntConstants.GetIndex(222044))
            {
                // A numeric search matches the id exactly and the barcode or reference against the
                // typed text as entered, so a leading zero typed by the user is kept.
                string codigoTexto = searchTextBox.Text.Trim();
                // Each search opens a new session from InternalHolder010, and the query runs
                // against it when List is called below.
                query = InternalHolder010.OpenSession().QueryOver(() => produtoAlias)
                    .Where(x => x.Id == codigo || x.CodigoBarra == codigoTexto || x.CodigoReferencia == codigoTexto);
            }
            else
            {
                query = InternalHolder010.OpenSession().QueryOver(() => produtoAlias);

                var restriction = Restrictions.On<Produto>(x => x.Descricao).IsLike(popCodigoBarra)
                    || Restrictions.On<Produto>(x => x.CodigoBarra).IsLike(popCodigoBarra)
                    || Restrictions.On<Produto>(x => x.CodigoReferencia).IsLike(popCodigoBarra);

                query = query.Where(restriction);
            }

            // In composition mode the correlated subquery keeps only products recorded in
            // ProdutoComposicao as components of ProdutoPrincipal, tied to the outer row through
            // produtoAlias; the NaoVendavel filter is not applied in that mode.
            if (TipoBusca == (TipoBuscaProdutoEnum)IntConstants.GetIndex(222080) && ProdutoPrincipal != null)
            {
                query.WithSubquery.WhereExists(NHibernate.Criterion.QueryOver.Of<ProdutoComposicao>()
                            .Where(x => x.ProdutoPrincipal.Id == ProdutoPrincipal.Id && x.ProdutoComposto.Id == produtoAlias.Id)
                            .Select(x => x.ProdutoComposto.Id));
            }
            else
            {
                query.Where(x => !x.NaoVendavel);
            }

            #region Listar Itens

            // Marker024 supplies an optional raw SQL fragment; it is added as an extra condition
            // only when non-empty.
            descLookUpEdit = Marker024.Invoke(StringTable.GetString(24630));

            if (!String.IsNullOrEmpty(descLookUpEdit))
                query.And(Expression.Sql(descLookUpEdit));

            query.And(Restrictions.Eq(StringTable.GetString(27054), IntConstants.GetIndex(222116) != 0));

            // With the check box on, a prefix match on the column bound to the same property as
            // productColumn2 is added, using the untrimmed text; MatchMode.Start matches values
            // that begin with the typed text.
            if (startsWithCheckEdit.Checked)
                query.And(Restrictions.Like(StringTable.GetString(13399), searchTextBox.Text, MatchMode.Start));

            lista = query.List();

            // Replacing the data source moves the grid's focus, which raises
            // FocusedRowObjectChanged and refreshes the similar-products grid.
            productGrid.DataSource = lista;

            #endregion Listar Itens
        }

        private void searchTextBox_KeyDown(object controlPai, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys)IntConstants.GetIndex(222120))
            {
                // Focus moves to the list only after the new results are bound, so FocarListagem
                // sees the fresh row count.
                LoadProducts();
                FocarListagem();
                return;
            }
            if (e.KeyCode == (Keys)IntConstants.GetIndex(222124))
                FocarListagem();
        }

        private void FocarListagem()
        {
            // Before the first search the data source is null, so the cast yields null and nothing
            // is focused.
            System.Collections.IList listaObjeto = productGrid.DataSource as System.Collections.IList;
            if (listaObjeto != null)
            {
                if (listaObjeto.Count > IntConstants.GetIndex(222128))
                {
                    bool resp = productGridView.Focus();
                }
            }
        }

        private void SelecionarObjetoComCarregamentoParametros(object controlPai)
        {
            Gestor.Padrao.IFormAuxiliar frmAuxiliar = null;

            if (controlPai != null)
            {
                if (FormAuxiliar != null)
                {
                    // Reflection needs a public parameterless constructor, and the type must
                    // implement IFormAuxiliar and derive from Form, or the casts here and below
                    // throw.
                    frmAuxiliar = (Gestor.Padrao.IFormAuxiliar)Activator.CreateInstance(FormAuxiliar);
                    frmAuxiliar.ObjetoAuxiliar = controlPai;

                    //Carregar parametros
                    if (OnCarregarParametros != null)
                    {
                        // When a parameter loader is subscribed, it fills the helper's own list;
                        // otherwise the helper gets this form's Params list itself.
                        if (frmAuxiliar.Params == null)
                            frmAuxiliar.Params = new List<object>();
                        CarregarParametros_Screen(controlPai, frmAuxiliar.Params);
                    }
                    else
                        frmAuxiliar.Params = Params;

                    // Only the configured dialog result forwards the helper's ObjetoRetorno; any
                    // other result leaves the search and grid untouched.
                    if ((frmAuxiliar as Form).ShowDialog() == (DialogResult)IntConstants.GetIndex(222132))
                    {
                        Selecionar_Screen(frmAuxiliar.ObjetoRetorno);

                        // Clearing and refocusing the search box prepares for the next pick, since
                        // this path keeps the selection form open.
                        searchTextBox.Text = "";
                        searchTextBox.Focus();
                        if (AtualizarRegistrosAposSelecao) LoadProducts();
                    }
                }
                else
                {
                    // With a subscriber the form stays open for further picks; without one the row
                    // becomes ObjetoRetorno and setting DialogResult closes the modal form.
                    if (OnSelecionarObjeto != null)
                        Selecionar_Screen(controlPai);
                    else
                    {
                        ObjetoRetorno = controlPai;
                        DialogResult = (DialogResult)IntConstants.GetIndex(222136);
                    }
                }
            }
        }

        private void gridView_KeyDown(object controlPai, KeyEventArgs e)
        {
            object listaObjeto;
            if (e.KeyCode == (Keys)IntConstants.GetIndex(222140))
            {
                if (productGridView.RowCount > IntConstants.GetIndex(222144))
                {
                    listaObjeto = productGridView.GetFocusedRow();
                    SelecionarObjetoComCarregamentoParametros(listaObjeto);
                }
            }
            else if (e.KeyCode == (Keys)IntConstants.GetIndex(222148))
            {
                // Row handle 0 is the first data row, so this key returns to the search box only
                // from the top of the list.
                if (productGridView.RowCount > IntConstants.GetIndex(222152) && productGridView.GetSelectedRows()[IntConstants.GetIndex(222156)] == 0)
                    searchTextBox.Focus();
            }
            else if (e.KeyCode == (Keys)IntConstants.GetIndex(222160))
            {
                // The similar-products grid is reachable only after a focused product with a
                // non-empty Similar has filled it.
                if (compositionGridView.DataSource != null)
                {
                    bool resp = compositionGridView.Focus();
                }
            }
        }

        private void frmSelecionarProduto_Load(object controlPai, EventArgs e)
        {
            Holder1168.Invoke(productGridView, StringTable.GetString(26968), StringTable.GetString(336165));
        }

        private void gridView_DoubleClick(object controlPai, EventArgs e)
        {
            object listaObjeto;
            if (productGridView.RowCount > IntConstants.GetIndex(222164))
            {
                listaObjeto = productGridView.GetFocusedRow();
                SelecionarObjetoComCarregamentoParametros(listaObjeto);
            }
        }

        /// <summary>
        /// Keys pressed inside child controls reach this handler only when KeyPreview is true,
        /// which InitializeComponent sets from a constant.
        /// </summary>
        private void frmSelecionarProduto_KeyDown(object controlPai, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys)IntConstants.GetIndex(222168))
                DialogResult = (DialogResult)IntConstants.GetIndex(222172);
        }

        private void closeButton_Click(object controlPai, EventArgs e)
        {
            DialogResult = (DialogResult)IntConstants.GetIndex(222176);
        }

        private void productGridView_EndSorting(object controlPai, EventArgs e)
        {
            // Runs the same configuration that the Load handler applies, so it is reapplied after
            // each sort the user makes.
            ColumnSortConfigurer.Invoke(productGridView, StringTable.GetString(26968), StringTable.GetString(336165));
        }

        private void grdbListagem_FocusedRowChanged(object controlPai, FocusedRowObjectChangedEventArgs e)
        {
            object listaObjeto = null;
            Produto produto;

            // If the focused row is not a Produto, the similar grid keeps whatever it last showed.
            listaObjeto = (controlPai as GridView).GetFocusedRow();
            produto = listaObjeto as Produto;

            if (produto != null)
            {
                if (!string.IsNullOrEmpty(produto.Similar))
                {
                    // Products are matched by equal Similar value, so the focused product itself
                    // appears in the list as well.
                    compositionGrid.DataSource =
                        InternalHolder010.OpenSession()
                            .QueryOver<Produto>()
                            .Where(x => x.Similar == produto.Similar)
                            .List();
                }
                else
                    compositionGrid.DataSource = null;
            }
        }

        private void grdbListaSimilares_DoubleClick(object controlPai, EventArgs e)
        {
            object listaObjeto;
            if (compositionGridView.RowCount > IntConstants.GetIndex(222188))
            {
                listaObjeto = compositionGridView.GetFocusedRow();
                SelecionarObjetoComCarregamentoParametros(listaObjeto);
            }
        }

        private void grdbListagemSimilar_KeyDown(object controlPai, KeyEventArgs e)
        {
            object listaObjeto;
            if (e.KeyCode == (Keys)IntConstants.GetIndex(222192))
            {
                if (compositionGridView.RowCount > IntConstants.GetIndex(222196))
                {
                    listaObjeto = compositionGridView.GetFocusedRow();
                    SelecionarObjetoComCarregamentoParametros(listaObjeto);
                }
            }
            if (e.KeyCode == (Keys)IntConstants.GetIndex(222200))
            {
                // Mirrors the product grid: this key returns to productGridView only from the
                // first row, while the next key always does.
                if (compositionGridView.RowCount > IntConstants.GetIndex(222204) && compositionGridView.GetSelectedRows()[IntConstants.GetIndex(222208)] == 0)
                    productGridView.Focus();
            }
            else if (e.KeyCode == (Keys)IntConstants.GetIndex(222212))
            {
                bool resp = productGridView.Focus();
            }
        }

        public void FocarPesquisa()
        {
            searchTextBox.Focus();
            // Select is called after Focus so the caret lands in the box when a caller opens the
            // form and wants typing to go straight to the search.
            searchTextBox.Select();
        }

        #endregion Métodos

        #region Designer

        private IContainer components = null;
        private System.Windows.Forms.Label searchLabel;
        private DevExpress.XtraGrid.Columns.GridColumn productColumn1;
        private System.Windows.Forms.Label productsLabel;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraGrid.Columns.GridColumn productColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn productColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn productColumn5;
        internal System.Windows.Forms.TextBox searchTextBox;
        internal DevExpress.XtraGrid.GridControl productGrid;
        internal DevExpress.XtraGrid.Views.Grid.GridView productGridView;
        private DevExpress.XtraGrid.Columns.GridColumn productColumn4;
        private System.Windows.Forms.Label compositionLabel;
        internal DevExpress.XtraGrid.GridControl compositionGrid;
        internal DevExpress.XtraGrid.Views.Grid.GridView compositionGridView;
        private DevExpress.XtraGrid.Columns.GridColumn compositionColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn compositionColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn compositionColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn compositionColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn compositionColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn productColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn compositionColumn6;
        private DevExpress.XtraEditors.CheckEdit startsWithCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn productColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn compositionColumn7;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The FieldName of productColumn2 uses the same table string as the starts-with
        /// restriction in LoadProducts, so that prefix filter acts on the property shown in the
        /// second product column.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelecionarProduto));
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.searchLabel = new System.Windows.Forms.Label();
            this.productGrid = new DevExpress.XtraGrid.GridControl();
            this.productGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.productColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productsLabel = new System.Windows.Forms.Label();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.compositionLabel = new System.Windows.Forms.Label();
            this.compositionGrid = new DevExpress.XtraGrid.GridControl();
            this.compositionGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.compositionColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.compositionColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.compositionColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.compositionColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.compositionColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.compositionColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.startsWithCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.productColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.compositionColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.productGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositionGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startsWithCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // searchTextBox
            // 
            this.searchTextBox.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(222216);
            this.searchTextBox.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(222220), (FontStyle)IntConstants.GetIndex(222224), (GraphicsUnit)IntConstants.GetIndex(222228), (byte)IntConstants.GetIndex(222232));
            this.searchTextBox.Location = new System.Drawing.Point(IntConstants.GetIndex(222236), IntConstants.GetIndex(222240));
            this.searchTextBox.Name = StringTable.GetString(40694);
            this.searchTextBox.Size = new System.Drawing.Size(IntConstants.GetIndex(222244), IntConstants.GetIndex(222248));
            this.searchTextBox.TabIndex = IntConstants.GetIndex(222252);
            this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTextBox_KeyDown);
            // 
            // searchLabel
            // 
            this.searchLabel.AutoSize = IntConstants.GetIndex(222256) != 0;
            this.searchLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(222260), IntConstants.GetIndex(222264));
            this.searchLabel.Name = StringTable.GetString(4643);
            this.searchLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(222268), IntConstants.GetIndex(222272));
            this.searchLabel.TabIndex = IntConstants.GetIndex(222276);
            this.searchLabel.Text = StringTable.GetString(42337);
            // 
            // productGrid
            // 
            this.productGrid.Location = new System.Drawing.Point(IntConstants.GetIndex(222280), IntConstants.GetIndex(222284));
            this.productGrid.MainView = this.productGridView;
            this.productGrid.Name = StringTable.GetString(40543);
            this.productGrid.Size = new System.Drawing.Size(IntConstants.GetIndex(222288), IntConstants.GetIndex(222292));
            this.productGrid.TabIndex = IntConstants.GetIndex(222296);
            this.productGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.productGridView});
            // 
            // productGridView
            // 
            this.productGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.productColumn1,
            this.productColumn2,
            this.productColumn3,
            this.productColumn4,
            this.productColumn5,
            this.productColumn6,
            this.productColumn7});
            this.productGridView.GridControl = this.productGrid;
            this.productGridView.Name = StringTable.GetString(40570);
            this.productGridView.OptionsBehavior.AllowIncrementalSearch = IntConstants.GetIndex(222340) != 0;
            this.productGridView.OptionsBehavior.Editable = IntConstants.GetIndex(222344) != 0;
            this.productGridView.OptionsView.ShowGroupPanel = IntConstants.GetIndex(222348) != 0;
            this.productGridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grdbListagem_FocusedRowChanged);
            this.productGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            this.productGridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.productGridView.EndSorting += new System.EventHandler(this.productGridView_EndSorting);
            // 
            // productColumn1
            // 
            this.productColumn1.Caption = StringTable.GetString(11377);
            this.productColumn1.FieldName = StringTable.GetString(11224);
            this.productColumn1.Name = StringTable.GetString(42318);
            this.productColumn1.Visible = IntConstants.GetIndex(222352) != 0;
            this.productColumn1.VisibleIndex = IntConstants.GetIndex(222356);
            this.productColumn1.Width = IntConstants.GetIndex(222360);
            // 
            // productColumn2
            // 
            this.productColumn2.Caption = StringTable.GetString(40937);
            this.productColumn2.FieldName = StringTable.GetString(13399);
            this.productColumn2.Name = StringTable.GetString(13418);
            this.productColumn2.Visible = IntConstants.GetIndex(222364) != 0;
            this.productColumn2.VisibleIndex = IntConstants.GetIndex(222368);
            this.productColumn2.Width = IntConstants.GetIndex(222372);
            // 
            // productColumn3
            // 
            this.productColumn3.Caption = StringTable.GetString(336200);
            this.productColumn3.FieldName = StringTable.GetString(12733);
            this.productColumn3.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)IntConstants.GetIndex(222376);
            this.productColumn3.Name = StringTable.GetString(203458);
            this.productColumn3.UnboundType = (DevExpress.Data.UnboundColumnType)IntConstants.GetIndex(222380);
            this.productColumn3.Visible = IntConstants.GetIndex(222384) != 0;
            this.productColumn3.VisibleIndex = IntConstants.GetIndex(222388);
            // 
            // productColumn4
            // 
            this.productColumn4.Caption = StringTable.GetString(235877);
            this.productColumn4.FieldName = StringTable.GetString(30058);
            this.productColumn4.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)IntConstants.GetIndex(222392);
            this.productColumn4.Name = StringTable.GetString(30081);
            this.productColumn4.UnboundType = (DevExpress.Data.UnboundColumnType)IntConstants.GetIndex(222396);
            this.productColumn4.Visible = IntConstants.GetIndex(222400) != 0;
            this.productColumn4.VisibleIndex = IntConstants.GetIndex(222404);
            this.productColumn4.Width = IntConstants.GetIndex(222408);
            // 
            // productColumn5
            // 
            this.productColumn5.Caption = StringTable.GetString(31266);
            this.productColumn5.FieldName = StringTable.GetString(31266);
            this.productColumn5.Name = StringTable.GetString(336225);
            this.productColumn5.Visible = IntConstants.GetIndex(222412) != 0;
            this.productColumn5.VisibleIndex = IntConstants.GetIndex(222416);
            this.productColumn5.Width = IntConstants.GetIndex(222420);
            // 
            // productColumn6
            // 
            this.productColumn6.Caption = StringTable.GetString(31310);
            this.productColumn6.FieldName = StringTable.GetString(31333);
            this.productColumn6.Name = StringTable.GetString(31356);
            // 
            // productsLabel
            // 
            this.productsLabel.AutoSize = IntConstants.GetIndex(222424) != 0;
            this.productsLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(222428), IntConstants.GetIndex(222432));
            this.productsLabel.Name = StringTable.GetString(10122);
            this.productsLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(222436), IntConstants.GetIndex(222440));
            this.productsLabel.TabIndex = IntConstants.GetIndex(222444);
            this.productsLabel.Text = StringTable.GetString(40430);
            // 
            // closeButton
            // 
            this.closeButton.Image = HollowEmber2.Invoke();
            this.closeButton.Location = new System.Drawing.Point(IntConstants.GetIndex(222448), IntConstants.GetIndex(222452));
            this.closeButton.Name = StringTable.GetString(6462);
            this.closeButton.Size = new System.Drawing.Size(IntConstants.GetIndex(222456), IntConstants.GetIndex(222460));
            this.closeButton.TabIndex = IntConstants.GetIndex(222464);
            this.closeButton.Text = StringTable.GetString(42289);
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // compositionLabel
            // 
            this.compositionLabel.AutoSize = IntConstants.GetIndex(222468) != 0;
            this.compositionLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(222472), IntConstants.GetIndex(222476));
            this.compositionLabel.Name = StringTable.GetString(6376);
            this.compositionLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(222480), IntConstants.GetIndex(222484));
            this.compositionLabel.TabIndex = IntConstants.GetIndex(222488);
            this.compositionLabel.Text = StringTable.GetString(235937);
            // 
            // compositionGrid
            // 
            this.compositionGrid.Location = new System.Drawing.Point(IntConstants.GetIndex(222492), IntConstants.GetIndex(222496));
            this.compositionGrid.MainView = this.compositionGridView;
            this.compositionGrid.Name = StringTable.GetString(235748);
            this.compositionGrid.Size = new System.Drawing.Size(IntConstants.GetIndex(222500), IntConstants.GetIndex(222504));
            this.compositionGrid.TabIndex = IntConstants.GetIndex(222508);
            this.compositionGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.compositionGridView});
            // 
            // compositionGridView
            // 
            this.compositionGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.compositionColumn1,
            this.compositionColumn2,
            this.compositionColumn3,
            this.compositionColumn4,
            this.compositionColumn5,
            this.compositionColumn6,
            this.compositionColumn7});
            this.compositionGridView.GridControl = this.compositionGrid;
            this.compositionGridView.Name = StringTable.GetString(235775);
            this.compositionGridView.OptionsBehavior.AllowIncrementalSearch = IntConstants.GetIndex(222552) != 0;
            this.compositionGridView.OptionsBehavior.Editable = IntConstants.GetIndex(222556) != 0;
            this.compositionGridView.OptionsView.ShowGroupPanel = IntConstants.GetIndex(222560) != 0;
            this.compositionGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdbListagemSimilar_KeyDown);
            this.compositionGridView.DoubleClick += new System.EventHandler(this.grdbListaSimilares_DoubleClick);
            // 
            // compositionColumn1
            // 
            this.compositionColumn1.Caption = StringTable.GetString(11377);
            this.compositionColumn1.FieldName = StringTable.GetString(11224);
            this.compositionColumn1.Name = StringTable.GetString(43942);
            this.compositionColumn1.Visible = IntConstants.GetIndex(222564) != 0;
            this.compositionColumn1.VisibleIndex = IntConstants.GetIndex(222568);
            this.compositionColumn1.Width = IntConstants.GetIndex(222572);
            // 
            // compositionColumn2
            // 
            this.compositionColumn2.Caption = StringTable.GetString(40937);
            this.compositionColumn2.FieldName = StringTable.GetString(13399);
            this.compositionColumn2.Name = StringTable.GetString(43965);
            this.compositionColumn2.Visible = IntConstants.GetIndex(222576) != 0;
            this.compositionColumn2.VisibleIndex = IntConstants.GetIndex(222580);
            this.compositionColumn2.Width = IntConstants.GetIndex(222584);
            // 
            // compositionColumn3
            // 
            this.compositionColumn3.Caption = StringTable.GetString(336200);
            this.compositionColumn3.FieldName = StringTable.GetString(12733);
            this.compositionColumn3.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)IntConstants.GetIndex(222588);
            this.compositionColumn3.Name = StringTable.GetString(43988);
            this.compositionColumn3.UnboundType = (DevExpress.Data.UnboundColumnType)IntConstants.GetIndex(222592);
            this.compositionColumn3.Visible = IntConstants.GetIndex(222596) != 0;
            this.compositionColumn3.VisibleIndex = IntConstants.GetIndex(222600);
            // 
            // compositionColumn4
            // 
            this.compositionColumn4.Caption = StringTable.GetString(235877);
            this.compositionColumn4.FieldName = StringTable.GetString(30058);
            this.compositionColumn4.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)IntConstants.GetIndex(222604);
            this.compositionColumn4.Name = StringTable.GetString(44011);
            this.compositionColumn4.UnboundType = (DevExpress.Data.UnboundColumnType)IntConstants.GetIndex(222608);
            this.compositionColumn4.Visible = IntConstants.GetIndex(222612) != 0;
            this.compositionColumn4.VisibleIndex = IntConstants.GetIndex(222616);
            this.compositionColumn4.Width = IntConstants.GetIndex(222620);
            // 
            // compositionColumn5
            // 
            this.compositionColumn5.Caption = StringTable.GetString(31266);
            this.compositionColumn5.FieldName = StringTable.GetString(31266);
            this.compositionColumn5.Name = StringTable.GetString(44034);
            this.compositionColumn5.Visible = IntConstants.GetIndex(222624) != 0;
            this.compositionColumn5.VisibleIndex = IntConstants.GetIndex(222628);
            this.compositionColumn5.Width = IntConstants.GetIndex(222632);
            // 
            // compositionColumn6
            // 
            this.compositionColumn6.Caption = StringTable.GetString(31310);
            this.compositionColumn6.FieldName = StringTable.GetString(31333);
            this.compositionColumn6.Name = StringTable.GetString(44057);
            // 
            // startsWithCheckEdit
            // 
            this.startsWithCheckEdit.Location = new System.Drawing.Point(IntConstants.GetIndex(222636), IntConstants.GetIndex(222640));
            this.startsWithCheckEdit.Name = StringTable.GetString(336254);
            this.startsWithCheckEdit.Properties.Caption = StringTable.GetString(336301);
            this.startsWithCheckEdit.Size = new System.Drawing.Size(IntConstants.GetIndex(222644), IntConstants.GetIndex(222648));
            this.startsWithCheckEdit.TabIndex = IntConstants.GetIndex(222652);
            // 
            // productColumn7
            // 
            this.productColumn7.Caption = StringTable.GetString(336346);
            this.productColumn7.FieldName = StringTable.GetString(31010);
            this.productColumn7.Name = StringTable.GetString(336377);
            this.productColumn7.Width = IntConstants.GetIndex(222656);
            // 
            // compositionColumn7
            // 
            this.compositionColumn7.Caption = StringTable.GetString(336346);
            this.compositionColumn7.FieldName = StringTable.GetString(31010);
            this.compositionColumn7.Name = StringTable.GetString(44080);
            // 
            // frmSelecionarProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetFloat(222660), IntConstants.GetFloat(222664));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.GetIndex(222668);
            this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(222672), IntConstants.GetIndex(222676));
            this.Controls.Add(this.startsWithCheckEdit);
            this.Controls.Add(this.compositionGrid);
            this.Controls.Add(this.compositionLabel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.productsLabel);
            this.Controls.Add(this.productGrid);
            this.Controls.Add(this.searchLabel);
            this.Controls.Add(this.searchTextBox);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)IntConstants.GetIndex(222680);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(95715))));
            this.KeyPreview = IntConstants.GetIndex(222684) != 0;
            this.MaximizeBox = IntConstants.GetIndex(222688) != 0;
            this.MinimizeBox = IntConstants.GetIndex(222692) != 0;
            this.Name = StringTable.GetString(336410);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.GetIndex(222696);
            this.Text = StringTable.GetString(42719);
            this.Load += new System.EventHandler(this.frmSelecionarProduto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelecionarProduto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.productGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositionGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startsWithCheckEdit.Properties)).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(222700) != 0);
            this.PerformLayout();
        }

        #endregion Designer

        /// <summary>Abre a seleção de produto e devolve a janela, com o produto escolhido, depois de fechada.</summary>
        public static frmSelecionarProduto ExibirSelecao()
        {
            frmSelecionarProduto selecao = new frmSelecionarProduto();
            // ShowDialog blocks until the form closes, so the returned instance already holds
            // ObjetoRetorno when the pick took the path with no helper and no subscriber.
            selecao.ShowDialog();
            return selecao;
        }

        /// <summary>O produto escolhido (ObjetoRetorno), que o pedido de compra põe na sua busca de produto.</summary>
        public object Quantidade { get { return ObjetoRetorno; } }
    }
}
