/*
 * Data-entry window for stock movements. The constructor creates the product and movement
 * controllers, builds the controls, and then sets up the product, supplier and movement-type
 * lookups. Choosing a product fills the destination list and the price and dimension fields from
 * that product. limparFormularioProduto resets those fields. CalcularCampo2 multiplies the two
 * numeric fields and writes the product into a third.
 */
using DevExpress.XtraBars;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Gestor.Classes;
using Gestor.Controllers.Estoque;
using Gestor.Controles;
using Gestor.Models.Estoque;
using Gestor.Models.Outros;
using Gestor.Models.Pessoas;
using Gestor.Views.Core;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor.Views.Estoque
{
	public partial class frmMovEstoque : JanelaDados
	{
		/// <summary>
		/// Used here only to fetch the destination list of the product picked in bizProduto.
		/// </summary>
		private ProdutoController produtoController;

		private MovEstoqueController controller;

		private IContainer components;

		private DataLayoutControl dataLayoutControl1;

		private LayoutControlGroup layoutControlGroup1;

		private ComboBoxEdit bizPagto;

		private TextEdit textEdit9;

		private DateEdit dataOc;

		private TextEdit textEdit7;

		private SearchLookUpEdit bizFornecedor;

		private GridView gridView1;

		private TextEdit textEdit6;

		private ComboBoxEdit cbModalidadeFrete;

		private TextEdit textEdit13;

		private TextEdit textEdit14;

		private TextEdit textEdit15;

		private TextEdit textEdit16;

		private TextEdit textEdit17;

		private TextEdit textEdit18;

		private TextEdit textEdit19;

		private TextEdit textEdit20;

		private TextEdit textEdit22;

		private TextEdit textEdit24;

		private TextEdit textEdit26;

		private TextEdit textEdit27;

		private TextEdit textEdit28;

		private TextEdit textEdit29;

		private TextEdit textEdit23;

		private DateEdit dataEntrega;

		private TextEdit textEdit30;

		private TextEdit textEdit31;

		private MemoExEdit textEdit32;

		private LayoutControlGroup layoutControlGroup2;

		private LayoutControlItem layoutControlItem1;

		private LayoutControlItem layoutControlItem6;

		private LayoutControlItem layoutControlItem7;

		private LayoutControlItem layoutControlItem12;

		private LayoutControlItem layoutControlItem13;

		private LayoutControlItem layoutControlItem16;

		private LayoutControlItem layoutControlItem18;

		private LayoutControlItem layoutControlItem19;

		private LayoutControlItem layoutControlItem24;

		private LayoutControlItem layoutControlItem26;

		private LayoutControlItem layoutControlItem27;

		private LayoutControlItem layoutControlItem28;

		private LayoutControlItem layoutControlItem29;

		private LayoutControlItem layoutControlItem30;

		private LayoutControlItem layoutControlItem31;

		private LayoutControlItem layoutControlItem32;

		private LayoutControlItem layoutControlItem33;

		private LayoutControlItem layoutControlItem34;

		private LayoutControlItem layoutControlItem35;

		private LayoutControlItem layoutControlItem36;

		private LayoutControlItem layoutControlItem37;

		private LayoutControlItem layoutControlItem38;

		private LayoutControlItem layoutControlItem39;

		private LayoutControlItem layoutControlItem40;

		private LayoutControlItem layoutControlItem41;

		private LayoutControlItem layoutControlItem8;

		private LayoutControlItem layoutControlItem9;

		private ComboBoxEdit cbTipo;

		private LookUpEdit bizTipoMovimentacao;

		private LayoutControlItem layoutControlItem42;

		private TabbedControlGroup tabbedControlGroup1;

		private LayoutControlGroup layoutControlGroup3;

		private LayoutControlItem layoutControlItem5;

		private LayoutControlGroup layoutControlGroup4;

		private TextEdit textEdit1;

		private LayoutControlItem layoutControlItem2;

		private EmptySpaceItem emptySpaceItem1;

		private GridControl gridControl1;

		private GridView gridView2;

		private GridColumn gridColumn2;

		private GridColumn gridColumn6;

		private GridColumn gridColumn7;

		private GridColumn gridColumn8;

		private GridColumn gridColumn9;

		private GridColumn gridColumn10;

		private LayoutControlItem layoutControlItem43;

		private BindingSource bsProduto;

		private TextEdit textEdit4;

		private TextEdit textEdit5;

		private TextEdit textEdit2;

		private LookUpEdit bizDestino;

		private SearchLookUpEdit bizProduto;

		private GridView gridView3;

		private LayoutControlGroup layoutControlGroup7;

		private LayoutControlItem layoutControlItem45;

		private LayoutControlItem layoutControlItem46;

		private LayoutControlItem layoutControlItem47;

		private LayoutControlItem layoutControlItem48;

		private LayoutControlItem layoutControlItem49;

		private CheckEdit checkEdit1;

		private TextEdit textEdit41;

		private TextEdit textEdit42;

		private TextEdit textEdit43;

		private TextEdit textEdit47;

		private TextEdit textEdit48;

		private LayoutControlItem layoutControlItem50;

		private LayoutControlItem layoutControlItem51;

		private LayoutControlItem layoutControlItem52;

		private LayoutControlItem layoutControlItem53;

		private LayoutControlItem layoutControlItem54;

		private LayoutControlItem layoutControlItem55;

		private SimpleButton btnCalc;

		private LayoutControlItem ctrlBtnCalc;

		private GridColumn gridColumn5;

		private GridColumn gridColumn12;

		private MemoEdit textEdit10;

		private GridColumn gridColumn13;

		private GridColumn gridColumn14;

		private GridColumn gridColumn15;

		private GridColumn gridColumn16;

		private BarLargeButtonItem btnCotacao;

		private BarLargeButtonItem btnConfCotacao;

		private Label label1;

		private Label label2;

		private LayoutControlGroup layoutControlGroup9;

		public frmMovEstoque()
		{
			produtoController = new ProdutoController();
			controller = new MovEstoqueController();
			// The lookup setup below dereferences controls such as bizProduto and
			// bizTipoMovimentacao, so it has to come after the call that creates them.
			InitializeComponent();
			// Product lookup settings: users search on the Nome column, and Nome is the column
			// shown.
			Gestor.Classes.ControleLookupConfig c = new Gestor.Classes.ControleLookupConfig(null, "", "", "")
			{
				Tabela = typeof(Produto),
				CampoFiltro = "Nome",
				Colunas = "Nome"
			};
			// Same search and display settings as the product lookup, plus a fixed filter.
			// Concatenating the number yields the string "TipoMovimentacao = 3708", so the list is
			// limited to records matching that value.
			Gestor.Classes.ControleLookupConfig ControleLookupConfig = new Gestor.Classes.ControleLookupConfig(null, "", "", "")
			{
				Tabela = typeof(TipoMovimentacao),
				CampoFiltro = "Nome",
				Colunas = "Nome",
				FiltroFixo = "TipoMovimentacao = " + 3708
			};
			bizProduto.AsLookup<Produto>(c);
			// The supplier lookup takes the shared Lookup.Fornecedor settings instead of a local
			// configuration object.
			bizFornecedor.AsLookup<Pessoa>(Gestor.Controles.Lookup.Fornecedor);
			bizTipoMovimentacao.AsLookup<TipoMovimentacao>(ControleLookupConfig);
		}

		/// <summary>
		/// Clears the product and destination selections and writes "0" into the numeric product
		/// fields. textEdit48 is not reset here, so it keeps the price of the last product chosen.
		/// </summary>
		private void limparFormularioProduto()
		{
			// bizProduto_EditValueChanged does nothing when the value is null, so clearing the
			// product here does not refill the fields.
			bizProduto.EditValue = null;
			textEdit2.Text = "0";
			textEdit5.Text = "0";
			textEdit4.Text = "0";
			textEdit47.Text = "0";
			textEdit41.Text = "0";
			textEdit43.Text = "0";
			textEdit42.Text = "0";
			bizDestino.EditValue = null;
		}

		/// <summary>
		/// Copies the selected Produto into the form. The destinations come from the product
		/// controller, and price, height, length, width and weight come from the model itself.
		/// </summary>
		private void bizProduto_EditValueChanged(object sender, EventArgs e)
		{
			// Without this guard, clearing the selection would reach model.Codigo on a null
			// reference.
			if (bizProduto.EditValue != null)
			{
				Produto model = bizProduto.EditValue as Produto;
				// The destination list is rebuilt for this product's code before its Destino is
				// selected, so the preselected value is looked up in the new data source.
				bizDestino.Properties.DataSource = produtoController.ListarDestinos(model.Codigo);
				bizDestino.EditValue = model.Destino;
				// The same price goes into textEdit5, which CalcularCampo2 reads as the unit
				// value, and into textEdit48. "N2" gives two decimals with group separators in the
				// current culture; for example, 1234.5 becomes "1,234.50" in en-US.
				textEdit5.Text = model.Valor.ToString("N2");
				textEdit48.Text = model.Valor.ToString("N2");
				textEdit47.Text = model.N3Altura.ToString("N2");
				textEdit41.Text = model.N1Comprimento.ToString("N2");
				textEdit43.Text = model.N2Largura.ToString("N2");
				textEdit42.Text = model.Peso.ToString("N2");
			}
		}

		/// <summary>
		/// Computes total = textEdit5 × textEdit2 and writes it to textEdit4 in "N2" format. For
		/// example, "3" and "12.50" give "37.50".
		/// </summary>
		private void CalcularCampo2()
		{
			decimal quantidade = default(decimal);
			decimal valor = default(decimal);
			// TryParse uses the current culture and allows thousands separators, so text written
			// earlier with "N2", such as "1,234.50", parses back. Text that cannot be parsed
			// leaves the value at 0, which makes the total "0.00" instead of throwing.
			decimal.TryParse(textEdit2.Text, out quantidade);
			decimal.TryParse(textEdit5.Text, out valor);
			decimal total = valor * quantidade;
			textEdit4.Text = total.ToString("N2");
		}
	}
}
