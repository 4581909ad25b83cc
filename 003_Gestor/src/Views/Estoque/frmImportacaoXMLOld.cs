/*
 * A DevExpress form that shows an imported invoice header with its item list and lets the user
 * link each item to a registered product. The constructor binds the header and the list to binding
 * sources, loads the product list and hooks one paint handler to the four converted-value boxes.
 * Moving the grid focus refills the detail panel from the focused item. Picking a product in the
 * product column saves the link inside a database transaction, copies the product's plan-account
 * fields into the item, reloads the item's product and refreshes the panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Gestor.Classes;
using Gestor.Controles;
using Gestor.Controllers.Fiscal;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using Gestor.Models.Outros;
using Gestor.Properties;
using static Gestor.Classes.Libs;

namespace Gestor.Views.Estoque {
    public partial class frmImportacaoXMLOld : DevExpress.XtraEditors.XtraForm {
        private IContainer components;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private GridControl gridControl1;
        private GridView gridView1;
        private GroupControl groupControl1;
        private Label label1;
        private LookUpEdit cmbTipoMovimentacao;
        private TextEdit textEdit1;
        private Label label2;
        private TextEdit textEdit2;
        private Label label3;
        private Label label4;
        private TextEdit textEdit3;
        private Label label5;
        private TextEdit textEdit4;
        private Label label6;
        private TextEdit textEdit5;
        private Panel panel1;
        private Label label7;
        private Panel panel2;
        private Label label8;
        private Panel panel3;
        private Label label9;
        private Panel panel4;
        private Label label10;
        private Panel panel5;
        private SimpleButton simpleButton1;
        private Panel panel6;
        private SimpleButton simpleButton2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        /// <summary>
        /// Product column; gridView1_CellValueChanged compares against this column to spot a
        /// product choice and ignores edits to every other column.
        /// </summary>
        private GridColumn colProduto;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private Label label11;
        private Label lblProdUnidade;
        private Label label12;
        private Label lblProdDescricao;
        private Label label13;
        private Label lblProdCodigo;
        private Label label14;
        private TextEdit txbValorUnitFornecido;
        private Label label15;
        private TextEdit txbVlrTotalConvertido;
        private TextEdit txbPrecoCusto;
        private Label label16;
        private Label label17;
        private Label label18;
        private SeparatorControl separatorControl1;
        private SeparatorControl separatorControl2;
        private TextEdit txbValorTotalItem;
        private Label label19;
        private TextEdit txbDesconto;
        private TextEdit txbVlrIPI;
        private TextEdit txbQtdFornecida;
        private Label label20;
        private Label label21;
        private Label label22;
        private SeparatorControl separatorControl3;
        private TextEdit txbProdCodigoVinculado;
        private Label label23;
        private TextEdit txbValorUnitConvertido;
        private Label label24;
        private Label label25;
        private Label label26;
        private TextEdit txbVlrItemConvertido;
        private TextEdit txbProdUnidadeVinculado;
        private Label label27;
        private TextEdit txbQtdConvertida;
        private TextEdit txbProdDescricaoVinculado;
        private Label label28;
        private Label label29;
        private Label label30;
        /// <summary>
        /// Holds the single header object passed to the constructor.
        /// </summary>
        private BindingSource importacaoXMLBindingSource;
        private GridColumn gridColumn4;
        /// <summary>
        /// Holds the item list passed to the constructor; the same item objects are read and
        /// changed by the handlers below.
        /// </summary>
        private BindingSource importacaoXMLItensBindingSource;
        private RepositoryItemSearchLookUpEdit produtoBySearchLookUpEdit;
        private GridView produtoBySearchLookUpEditView;
        private BindingSource produtoBindingSource;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private BindingSource bindingSource1;
        private SimpleButton simpleButton3;

        /// <summary>
        /// One controller for the life of the form, used to load the product list and to reload a
        /// single product after it is linked.
        /// </summary>
        readonly NFeController _NFeCtrl = new NFeController();

        /// <summary>
        /// The list and header are bound as given, so changes this form makes to the items
        /// (idProduto and plan-account fields) are seen by any caller holding the same objects.
        /// </summary>
        public frmImportacaoXMLOld(Gestor.Models.Estoque.ImportacaoXML importacaoXML, List<Gestor.Models.Estoque.ImportacaoXMLItem> listaItens) {
            InitializeComponent();

            importacaoXMLBindingSource.DataSource = importacaoXML;
            importacaoXMLItensBindingSource.DataSource = listaItens;

            // Fills produtoBindingSource with the controller's GetAll result.
            CarregarProdutos();

            txbVlrTotalConvertido.Paint  += txbConvertido_Paint;
            txbQtdConvertida.Paint       += txbConvertido_Paint;
            txbVlrItemConvertido.Paint   += txbConvertido_Paint;
            txbValorUnitConvertido.Paint += txbConvertido_Paint;

            cmbTipoMovimentacao.AsLookup<TipoMovimentacao>(Controles.Lookup.GetLookupPadrao<TipoMovimentacao>());
        }

        /// <summary>
        /// Reads the box text and compares it on the UI thread through Invoke. Text that is empty
        /// or won't parse as int gives 0, and 0 skips the check. For example, "150" against 140
        /// raises an alert ending in informado[150] calculado[140]. "12.5" fails int parsing,
        /// becomes 0, and raises nothing. nomeInput is used only in the alert text.
        /// </summary>
        void validarValor(string nomeInput, object txb, int valorTotal) {
            MethodInvoker del = delegate {
                int.TryParse(((TextEdit)txb).Text?.Trim(), out int val);
                if (val == 0)
                    return;

                if (val != valorTotal) {
                    Alert.Danger($"O campo {nomeInput} é diferente do total dos produtos! informado[{val}] calculado[{valorTotal}]");
                }
            };
            Invoke(del);
        }

        /// <summary>
        /// Gives null when no row has focus or when the focused row is not an ImportacaoXMLItem;
        /// callers check for null.
        /// </summary>
        Gestor.Models.Estoque.ImportacaoXMLItem GetItemSelected() => gridView1.GetFocusedRow() as Gestor.Models.Estoque.ImportacaoXMLItem;

        void CarregarProdutos() => produtoBindingSource.DataSource = _NFeCtrl.GetAll<Gestor.Models.Estoque.Produto>();

        /// <summary>
        /// Resets the panel first, then fills it from the focused item, so a row without an item
        /// leaves the reset fields blank.
        /// </summary>
        void LimparValores() {
            lblProdDescricao.ResetText();
            lblProdCodigo.ResetText();
            lblProdUnidade.ResetText();
            txbPrecoCusto.ResetText();
            txbVlrTotalConvertido.ResetText();
            txbProdUnidadeVinculado.ResetText();
            txbVlrItemConvertido.ResetText();
            txbProdDescricaoVinculado.ResetText();
            txbQtdConvertida.ResetText();
            txbVlrTotalConvertido.ResetText();
            txbValorUnitConvertido.ResetText();
            txbQtdFornecida.ResetText();
            txbVlrIPI.ResetText();
            txbDesconto.ResetText();
            txbValorTotalItem.ResetText();
            var item = GetItemSelected();
            // The supplier-side fields (EAN, description, unit) come from the XML item and are
            // filled even when no product is linked.
            if (item != null) {
                lblProdCodigo.Text = item.prodEAN;
                lblProdDescricao.Text = item.prodDescricao;
                lblProdUnidade.Text = item.prodUnidade;
                // Linked-product and supplier value fields are filled only when the item already
                // has a produto object; otherwise they stay cleared.
                if (item.produto != null) {
                    txbPrecoCusto.EditValue = item.produto.precoCusto.ToStringApp();
                    txbValorUnitFornecido.EditValue = item.prodValorUnitario.ToStringApp();
                    txbProdUnidadeVinculado.EditValue = item.produto.unidade;
                    txbProdCodigoVinculado.EditValue = item.produto.codigoBarras;
                    txbProdDescricaoVinculado.EditValue = item.produto.descricao;
                    txbQtdFornecida.Text = item.prodQuantidade;
                    colorProdutoNaoVinculado();
                }
            }
        }

        /// <summary>
        /// Returns with no change when the focused item has a linked product. With no focused item
        /// or no product, it sets the four converted boxes to the ColorCinzaPadrao background.
        /// Nothing here changes that background back.
        /// </summary>
        void colorProdutoNaoVinculado() {
            var item = GetItemSelected();
            if (item != null) {
                if (item.produto != null) {
                    return;
                }
            }
            txbQtdConvertida.Properties.Appearance.BackColor = ColorCinzaPadrao;
            txbValorUnitConvertido.Properties.Appearance.BackColor = ColorCinzaPadrao;
            txbVlrItemConvertido.Properties.Appearance.BackColor = ColorCinzaPadrao;
            txbVlrTotalConvertido.Properties.Appearance.BackColor = ColorCinzaPadrao;
        }

        /// <summary>
        /// Runs on each focus change, so the panel always shows the newly focused row.
        /// </summary>
        void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) => LimparValores();

        /// <summary>
        /// Looks up the chosen product by its key in the lookup editor's rows and works on the
        /// focused grid row. It does nothing when either of them is not found.
        /// </summary>
        void CarregarContaContabilProduto(int idProd) {
            var prod = produtoBySearchLookUpEdit.GetRowByKeyValue(idProd) as Gestor.Models.Estoque.Produto;
            var item = gridView1.GetFocusedRow() as Gestor.Models.Estoque.ImportacaoXMLItem;
            if (prod != null) {
                if (item != null) {
                    IDbConnection con = DB._Conn;
                    // The transaction is opened on the shared connection from DB._Conn and passed
                    // to Execute, so the update runs inside it.
                    IDbTransaction trn = con.BeginTransaction();
                    try {
                        // Writes the product id, its plan-account description and expense-type id
                        // against the item's id.
                        con.Execute(Querys._Produtos.GetByIdUp, new {
                            idProd = prod.id,
                            conta = prod.descricaoPlanoConta,
                            idConta = prod.idFinPlanoContaTipoDespesa,
                            idItem = item.id
                        }, trn);
                        trn.Commit();

                        // The item in memory is changed only after Commit succeeds. If the write
                        // fails, the item keeps its old values while the exception is rolled back
                        // and thrown again.
                        item.idProduto = prod.id;
                        item.idFinPlanoContaTipoDespesa = prod.idFinPlanoContaTipoDespesa;
                        item.descricaoPlanoConta = prod.descricaoPlanoConta;
                    } catch (Exception ex) {
                        trn.Rollback();
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// The row comes from the event's row handle, while CarregarContaContabilProduto reads the
        /// focused row.
        /// </summary>
        void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            var item = gridView1.GetRow(e.RowHandle) as Gestor.Models.Estoque.ImportacaoXMLItem;
            if (e.Column == colProduto) {
                // Convert.ToInt32 turns a null cell value into 0.
                CarregarContaContabilProduto(Convert.ToInt32(e.Value));
                // Reloads only when idProduto has a value. When
                // CarregarContaContabilProduto did not find the product, this still reloads by the
                // previous idProduto.
                if (item?.idProduto != null)
                    item.produto = _NFeCtrl.Get<Gestor.Models.Estoque.Produto>((int)item.idProduto);
                // Redraws the panel from the focused row, now with the reloaded produto, so the
                // linked-product fields show the new choice.
                LimparValores();
            }
        }
    }
}
