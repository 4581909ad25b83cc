/*
 * A purchase order form. On load it fills its binding sources through the NHibernate session with
 * active products, every Titulo, active suppliers (queried twice, into two binding sources) and
 * every carrier. Only after these lists are filled does it bind the current PedidoCompra from
 * bsDados. It then applies default combo items, the details visibility and the order total, and
 * presets an empty order date. Editar rebinds the current order after applying the theme.
 * AdicionarProduto replaces the bsItens list with a product's units, and CalcularValorItem writes
 * a line total from the quantity and price editors, but only in edit mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Gestor.Controles;
using Gestor.Modelos;
using Gestor.Padrao;
using Gestor.Utilitarios;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;

namespace Gestor
{
    public partial class frmPedidoCompra : JanelaPadrao
    {
        /// <summary>
        /// Backing field for RecalcularProduto; in this code it changes only through that
        /// property's setter.
        /// </summary>
        private bool recalcularProduto;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupFiltro;
        private DevExpress.XtraEditors.LabelControl labelFiltroTitulo;
        private DevExpress.XtraEditors.LabelControl labelFiltroData;
        private DevExpress.XtraEditors.DateEdit dateEmissao;
        private DevExpress.XtraEditors.LabelControl labelFiltroCliente;
        private DevExpress.XtraEditors.SearchLookUpEdit correntistaLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCliente;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpFornecedor;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFornecedor;
        private DevExpress.XtraEditors.LabelControl labelFiltroNumero;
        private DevExpress.XtraEditors.TextEdit textNumero;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabItens;
        private DevExpress.XtraTab.XtraTabPage tabPagamento;
        private DevExpress.XtraEditors.GroupControl groupProduto;
        private DevExpress.XtraEditors.LabelControl labelProduto;
        private DevExpress.XtraEditors.SimpleButton buttonAdicionarItem;
        /// <summary>
        /// CalcularValorItem writes the line total here.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textValorTotal;
        private DevExpress.XtraEditors.TextEdit discountEdit;
        /// <summary>
        /// CalcularValorItem reads this editor's text as the purchase unit price.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit codigoTextEdit;
        private DevExpress.XtraEditors.LookUpEdit lookUpUnidade;
        /// <summary>
        /// CalcularValorItem reads this lookup's selected row as a Produto, and the load handler
        /// sets its display member to Nome and its value member to Id.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit cidadeLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView viewProduto;
        private DevExpress.XtraEditors.LabelControl labelQuantidade;
        private DevExpress.XtraEditors.LabelControl labelDesconto;
        private DevExpress.XtraEditors.LabelControl labelUnidade;
        private DevExpress.XtraEditors.LabelControl labelValorTotal;
        private DevExpress.XtraGrid.GridControl gridItens;
        private DevExpress.XtraGrid.Views.Grid.GridView itemsGrid;
        private DevExpress.XtraEditors.LookUpEdit lookUpFormaPagamento;
        private DevExpress.XtraEditors.TextEdit amountEdit;
        private DevExpress.XtraEditors.ComboBoxEdit comboSituacao;
        private DevExpress.XtraEditors.TextEdit installmentCountEdit;
        private DevExpress.XtraEditors.DateEdit dataPedidoDateEdit;
        private DevExpress.XtraEditors.TextEdit intervalEdit;
        private DevExpress.XtraEditors.SimpleButton buttonSalvar;
        private DevExpress.XtraEditors.ComboBoxEdit comboTipo;
        private DevExpress.XtraEditors.LabelControl labelTipo;
        private DevExpress.XtraEditors.LabelControl labelSituacao;
        private DevExpress.XtraGrid.GridControl gridPagamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView invoiceGrid;
        private DevExpress.XtraEditors.LabelControl labelParcelas;
        private DevExpress.XtraEditors.LabelControl labelVencimento;
        private DevExpress.XtraEditors.LabelControl labelValor;
        private DevExpress.XtraEditors.LabelControl labelForma;
        private DevExpress.XtraBars.BarLargeButtonItem approveButton;
        private DevExpress.XtraGrid.Columns.GridColumn colunaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colunaDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colunaQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colunaUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colunaValorUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn colunaDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn colunaValorTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colunaVencimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryData;
        /// <summary>
        /// bsCorrentistas and bsFornecedores get results of the same filter (Fornecedor true,
        /// Inativo false), each from its own query.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCorrentistas;
        private System.Windows.Forms.BindingSource bsFornecedores;
        private System.Windows.Forms.BindingSource bsTitulos;
        private DevExpress.XtraGrid.Columns.GridColumn colunaCodigoPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn colunaNomePagamento;
        private DevExpress.XtraGrid.Columns.GridColumn colunaValorPagamento;
        private System.Windows.Forms.BindingSource bsProdutos;
        private DevExpress.XtraGrid.Columns.GridColumn colunaProdutoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colunaProdutoNome;
        private DevExpress.XtraGrid.Columns.GridColumn colunaProdutoPreco;
        private DevExpress.XtraGrid.Columns.GridColumn colunaProdutoEstoque;
        private DevExpress.XtraGrid.Columns.GridColumn colunaProdutoUnidade;
        /// <summary>
        /// AdicionarProduto replaces this whole list with one product's units instead of adding to
        /// it.
        /// </summary>
        private System.Windows.Forms.BindingSource bsItens;
        private DevExpress.XtraBars.BarLargeButtonItem buttonExcluir;
        private DevExpress.XtraTab.XtraTabPage tabDetalhes;
        private DevExpress.XtraEditors.GroupControl detailsGroup;
        private DevExpress.XtraEditors.LabelControl labelEndereco;
        private DevExpress.XtraEditors.TextEdit textEndereco;
        private DevExpress.XtraEditors.LabelControl labelBairro;
        private DevExpress.XtraEditors.TextEdit textBairro;
        private DevExpress.XtraEditors.LabelControl labelCidade;
        private DevExpress.XtraEditors.TextEdit textCidade;
        private DevExpress.XtraEditors.LabelControl labelCep;
        private DevExpress.XtraEditors.TextEdit textCep;
        private DevExpress.XtraEditors.LabelControl labelTelefone;
        private DevExpress.XtraEditors.TextEdit textTelefone;
        private DevExpress.XtraEditors.CheckEdit checkEntregaCliente;
        private DevExpress.XtraEditors.GroupControl groupContato;
        private DevExpress.XtraEditors.LabelControl labelContatoUf;
        private DevExpress.XtraEditors.LookUpEdit lookUpUf;
        private DevExpress.XtraEditors.LabelControl labelContatoNome;
        private DevExpress.XtraEditors.LabelControl labelContatoEmail;
        private DevExpress.XtraEditors.LabelControl labelContatoFax;
        private DevExpress.XtraEditors.LabelControl labelContatoCelular;
        private DevExpress.XtraEditors.TextEdit textContatoNome;
        private DevExpress.XtraEditors.LabelControl labelContatoCep;
        private DevExpress.XtraEditors.TextEdit textContatoEmail;
        private DevExpress.XtraEditors.LabelControl labelContatoFaxTel;
        private DevExpress.XtraEditors.TextEdit textContatoFax;
        private System.Windows.Forms.BindingSource bsTransportadoras;
        private DevExpress.XtraEditors.LabelControl labelObservacao;
        private DevExpress.XtraEditors.TextEdit textInscricao;
        private DevExpress.XtraEditors.LabelControl labelInscricao;
        private DevExpress.XtraEditors.TextEdit textRazao;
        private DevExpress.XtraEditors.LabelControl labelRazao;
        private DevExpress.XtraEditors.TextEdit textFantasia;
        private DevExpress.XtraTab.XtraTabPage tabContato;
        private DevExpress.XtraEditors.MemoEdit memoObservacao;
        private DevExpress.XtraEditors.ComboBoxEdit comboUfPedido;
        private DevExpress.XtraEditors.SearchLookUpEdit cidadeEntregaLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTransportadora;
        private DevExpress.XtraEditors.LabelControl labelTransportadora;
        private DevExpress.XtraEditors.LabelControl labelFrete;
        private DevExpress.XtraEditors.LabelControl labelDataEntrega;
        private DevExpress.XtraEditors.LabelControl labelNota;
        private DevExpress.XtraEditors.LabelControl labelCodigo;
        private DevExpress.XtraEditors.TextEdit referenceEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colunaTransportadoraCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colunaTransportadoraNome;
        private DevExpress.XtraGrid.Columns.GridColumn colunaTransportadoraCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colunaTransportadoraUf;
        private DevExpress.XtraGrid.Columns.GridColumn colunaTransportadoraTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colunaTransportadoraEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colunaFornecedorCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colunaFornecedorNome;
        private DevExpress.XtraBars.BarLargeButtonItem buttonImprimir;
        private DevExpress.XtraGrid.Columns.GridColumn colunaClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colunaClienteNome;
        private DevExpress.XtraGrid.Columns.GridColumn colunaClienteCidade;
        private DevExpress.XtraEditors.LabelControl labelFornecedor;
        /// <summary>
        /// CalcularValorItem reads this editor's text as the item quantity.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit chaveTextEdit;
        private DevExpress.XtraEditors.LabelControl labelPrecoUnitario;
        private DevExpress.XtraEditors.TextEdit textPrecoUnitario;
        private System.Windows.Forms.Panel panelRodape;
        private System.Windows.Forms.Label labelAviso;
        private System.Windows.Forms.Label labelStatus;

        #region Construtor
        /// <summary>
        /// The mask helpers receive the whole form, so InitializeComponent has to create the
        /// controls first; short date masks are applied, then short time masks.
        /// </summary>
        public frmPedidoCompra()
        {
            InitializeComponent();
            Util.DefinirDataMascaraTextBoxes(this, Util.TipoMascaraData.Curta);
            Util.DefinirHoraMascaraTextBoxes(this, Util.TipoMascaraHora.Curta);
        }
        #endregion

        #region ProprMetodos

        /// <summary>
        /// Public virtual wrapper over recalcularProduto with no logic of its own, so a subclass
        /// can override how the flag is stored or read.
        /// </summary>
        public virtual bool RecalcularProduto
        {
            get { return recalcularProduto; }
            set { recalcularProduto = value; }
        }
        #endregion

        #region Eventos da janela

        /// <summary>
        /// Load handler: every lookup list is filled before CarregarDados runs. The current order
        /// is null when bsDados.Current is not a PedidoCompra, and it is passed on as is to
        /// CarregarDados and UpdateTotal.
        /// </summary>
        private void CarregarFormulario(object sender, EventArgs e)
        {
            CarregarCorrentistas();
            CarregarFornecedores();
            CarregarTitulos();
            CarregarProdutos();
            CarregarTransportadoras();

            var pedidoCompra = bsDados.Current as PedidoCompra;

            CarregarDados(pedidoCompra);

            BindingExpetions.IncluirItensDefaultComboBox(this);

            UpdateDetailsVisibility();
            UpdateTotal(pedidoCompra);

            // Nome and Id are set on cidadeLookUp only after the order has been bound and the
            // defaults applied.
            Util.ConfigurarSearchLookUp(cidadeLookUp, "Nome", "Id");
            // The order date is preset to the current date and time after the order has been bound,
            // only when the binding left this editor empty, so a stored date is kept.
            if (dataPedidoDateEdit.EditValue == null || dataPedidoDateEdit.EditValue == DBNull.Value)
                dataPedidoDateEdit.EditValue = DateTime.Now;

            // AddRange appends Cidade.ListaUF after any items the combo already holds rather than
            // replacing them.
            comboUfPedido.Properties.Items.AddRange(Cidade.ListaUF);
        }


        /// <summary>
        /// Unlike the load handler, this neither reloads the lookup lists nor recomputes the total
        /// or presets the date; it applies the theme and rebinds whatever PedidoCompra bsDados
        /// currently points at.
        /// </summary>
        public override void Editar()
        {
            Util.CarregarTheme(this);
            var pedidoCompra = bsDados.Current as PedidoCompra;

            CarregarDados(pedidoCompra);
        }



        /// <summary>
        /// Builds the list of units the product can be handled in. For a product with a base unit
        /// and two extra units, the list holds three entries, the base unit first; the current
        /// position ends on the third entry while the unit editor shows the base unit.
        /// </summary>
        private void AdicionarProduto(Produto produto)
        {
            var unidades = new List<ProdutoUnidade>();
            // The base unit is wrapped in a new ProdutoUnidade and added first, so it is present
            // even when Unidades is null or empty.
            unidades.Add(new ProdutoUnidade { Produto = produto, Unidade = produto.Unidade });

            // A null or empty Unidades skips the copy; otherwise every extra unit is appended
            // after the base one, in the collection's order.
            if (produto.Unidades != null)
                if (produto.Unidades.Count > 0)
                    produto.Unidades.ToList().ForEach(x => unidades.Add(x));

            // Assigning DataSource swaps out the whole list, and MoveLast then moves the current
            // position to the final unit in it.
            bsItens.DataSource = unidades;
            bsItens.MoveLast();

            // The editor is set to the base unit, not to the entry MoveLast made current.
            lookUpUnidade.EditValue = produto.Unidade;
        }


        /// <summary>
        /// Only products whose Inativo flag is false are listed; nameof ties the criteria string to
        /// the Produto property name.
        /// </summary>
        private void CarregarProdutos()
        {
            var criteria = GetSession.CreateCriteria<Produto>().Add(Restrictions.Eq(nameof(Produto.Inativo), false));
            bsProdutos.DataSource = criteria.List<Produto>();
        }


        /// <summary>
        /// Every Titulo is loaded, with no filter.
        /// </summary>
        private void CarregarTitulos()
        {
            bsTitulos.DataSource = GetSession.CreateCriteria<Titulo>().List<Titulo>();
        }


        /// <summary>
        /// Suppliers are filtered on Fornecedor equal to true and on not Inativo.
        /// </summary>
        private void CarregarFornecedores()
        {
            var criteria2 = GetSession.CreateCriteria<Correntista>().Add(Restrictions.Eq(nameof(Correntista.Fornecedor), true)).Add(Restrictions.Eq(nameof(Correntista.Inativo), false));
            bsFornecedores.DataSource = criteria2.List();
        }


        /// <summary>
        /// Runs the same filter as CarregarFornecedores as a separate query, so bsCorrentistas
        /// holds only active suppliers, not every Correntista.
        /// </summary>
        private void CarregarCorrentistas()
        {
            var criteria4 = GetSession.CreateCriteria<Correntista>().Add(Restrictions.Eq(nameof(Correntista.Fornecedor), true)).Add(Restrictions.Eq(nameof(Correntista.Inativo), false));
            bsCorrentistas.DataSource = criteria4.List();
        }


        /// <summary>
        /// Carriers are loaded with no filter, so inactive ones, if mapped, are listed too.
        /// </summary>
        private void CarregarTransportadoras()
        {
            bsTransportadoras.DataSource = GetSession.CreateCriteria<Transportadora>().List();
        }


        /// <summary>
        /// Computes a line total from the selected product, the quantity editor and the price
        /// editor. With price 10.50 and quantity 3, the total is 31.50. Only the price goes through
        /// ArredondaDecimal2decimais; if it returns 2.35 and the quantity is 1.5, the total is
        /// 3.525, so the product itself is not rounded.
        /// </summary>
        private void CalcularValorItem()
        {
            // With no selection, or a selected row that is not a Produto, this gives null and
            // textValorTotal keeps its previous value.
            var produto = cidadeLookUp.GetSelectedDataRow() as Produto;

            // qtd and vlrCompra start at 0 and are passed by ref, so Util.ConvertTextBoxPara fills
            // them from the editor text.
            decimal qtd = 0;
            Util.ConvertTextBoxPara(chaveTextEdit.Text, ref qtd);

            decimal vlrCompra = 0;
            Util.ConvertTextBoxPara(codigoTextEdit.Text, ref vlrCompra);

            // Both conditions must hold before anything is written: a product must be selected and
            // the form must be in edit mode. The product's Moeda is passed to the rounding helper
            // together with the price.
            if (produto != null)
                if (Util.ModoEdicao(this))
                    textValorTotal.EditValue = Util.ArredondaDecimal2decimais(vlrCompra, produto.Moeda) * qtd;
        }
        #endregion
    }
}
