/*
 * A stock adjustment form: a header record with a grid of its items, where items are added through
 * product, unit and quantity fields or edited in the grid. The constructor wires the lookups and
 * fills a product list once, which the in-grid product editor shares. Choosing a product loads its
 * units and sets the quantity to 1, and the add button validates the fields and saves the item
 * inside a unit-of-work transaction. SetObjeto, Cancelar, registroAtual_Changed and the add button
 * all rebind the item grid from the current record's AjusteEstoqueItems. The record's status
 * decides which toolbar buttons show and whether editing a cancelled record needs a user
 * permission check.
 */
using Gestor.Controllers.Estoque;
using Gestor.Controles;
using Gestor.Enums;
using Gestor.Models.Outros;
using Gestor.Models.Sistema;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Gestor.Controllers.Sistema;
using Gestor.Models.Estoque;
using Gestor.Views.Core;
using Gestor;

namespace Gestor.Views.Estoque
{
    public partial class frmAjusteEstoque : JanelaDados
    {
        /// <summary>
        /// Serves lookups, item saving, the unit-of-work transaction and cancellation for this
        /// form.
        /// </summary>
        private AjusteEstoqueController _ajusteEstoqueController;

        /**Auxiliares**/
        private ProdutoController            produtoController;
        /// <summary>
        /// Filled once in the constructor and used as the data source of the in-grid product editor
        /// rslkProduto, so products added later are not listed until the form is recreated.
        /// </summary>
        private List<Produto>                produtos;

        private IContainer components;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private TextEdit tedQuantidade;
        private LookUpEdit slkUnidadeItem;
        private SearchLookUpEdit slkProduto;
        private GridView slkProdutoView;
        private GridControl grdAjusteEstoque;
        private GridView gviAjusteEstoque;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private DateEdit dateEdit1;
        private TextEdit textEdit1;
        private LookUpEdit ladEmpresa;
        private LookUpEdit cadTipoMovimentacao;
        private MemoEdit memoEdit1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private SimpleButton simpleButton1;
        private BindingSource bdsAjusteEstoqueItem;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private BarLargeButtonItem btnCancelarAjusteEstoque;
        private BarLargeButtonItem btnImprimir;
        private Label label1;
        private Label label2;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlGroup layoutControlGroup3;
        private GridControl grdAjusteEstoqueItem;
        private GridView gviAjusteEstoqueItem;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private LayoutControlItem layoutControlItem11;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private ComboBoxEdit comboBoxEdit1;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlGroup layoutControlGroup4;
        private SimpleButton simpleButton2;
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView searchLookUpEdit1View;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private RepositoryItemSearchLookUpEdit rslkProduto;
        private GridView rslkProdutoView;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private RepositoryItemLookUpEdit rlkuUnidade;
        private BindingSource bdsItens;

        public frmAjusteEstoque()
        {
            _ajusteEstoqueController         = new AjusteEstoqueController();
            produtoController        = new ProdutoController();
            produtos                 = new List<Produto>();

            // The controls set up below are created by InitializeComponent, so every setup call
            // must come after it.
            InitializeComponent();

            ladEmpresa.AsLookup<Empresa>(Lookup.Empresa).SelecionarPrimeiro(false);
            cadTipoMovimentacao.AsLookup<TipoMovimentacao>(Lookup.TipoMovimentacao);

            bdsAjusteEstoqueItem.DataSource = _ajusteEstoqueController.GetAll<Produto>();

            tedQuantidade.AsQuantity(TipoMascaraEnum.qtd, 3);

            // allowToEdit is handed to the main grid as a callback, so whether a row can be edited
            // is decided each time against the current record's status.
            grdAjusteEstoque.AsDefaultView(_ajusteEstoqueController, allowToEdit);
            
            // The empty string is passed as the filter argument. ToList materialises the result so
            // the grid editor binds to a fixed list.
            produtos = _ajusteEstoqueController.GetAll<Produto>("").ToList();
            
            rslkProduto.DataSource = produtos;

            gviAjusteEstoqueItem.AsDefaultView();

            // Attached here rather than in the designer. It fires when a product is picked inside
            // an item row of gviAjusteEstoqueItem.
            rslkProduto.EditValueChanged += new EventHandler(rslkProduto_EditValueChanged);
        }

        /// <summary>
        /// Runs only when the editor holds a value. It reloads every unit into the unit column
        /// editor, then copies the picked product's UnidadeId onto the selected item row. For
        /// example, a product with UnidadeId 4 yields Get&lt;Unidade&gt;(4), and the row's
        /// UnidadeId becomes 4.
        /// </summary>
        void rslkProduto_EditValueChanged(object sender, EventArgs e)
        {
            if (((SearchLookUpEdit)sender).EditValue.GetContagemRegistros() > 0)
            {
                var ajusteEstoqueItem = gviAjusteEstoqueItem.GetRegistroSelecionado<AjusteEstoqueItem>();

                rlkuUnidade.DataSource = _ajusteEstoqueController.GetAll<Unidade>("");

                Produto produto = ((SearchLookUpEdit)sender).GetSelectedDataRow() as Produto;

                Unidade unidade = _ajusteEstoqueController.Get<Unidade>(produto.UnidadeId);

                ajusteEstoqueItem.UnidadeId = unidade.Id;
            }
        }

        /// <summary>
        /// A missing record or any status other than Cancelado allows editing. Only a cancelled
        /// adjustment asks ValidarPermissaoDeUsuario.
        /// </summary>
        private bool allowToEdit()
        {
            var ajusteEstoque = RegistroAtual<Models.Estoque.AjusteEstoque>();
            if (ajusteEstoque != null)
            {
                if (ajusteEstoque.StatusMovimentacaoEstoque == StatusMovimentaoEstoqueEnum.Cancelado)
                    return ValidarPermissaoDeUsuario();
                else
                    return true;
            }
            return true;
        }

        /// <summary>
        /// The base refresh runs first, then the toolbar buttons are shown or hidden for the record
        /// now current.
        /// </summary>
        public override void AtualizarNavegador()
        {
            base.AtualizarNavegador();
            setSituacaoNavegador();
        }

        /// <summary>
        /// The lock request reaches the base class only for a cancelled record. Any other record,
        /// or none, is always unlocked. For example, an open adjustment with travar true still
        /// passes false.
        /// </summary>
        public override void TravarDestravarCampos(bool travar)
        {
            var ajusteEstoque = RegistroAtual<Models.Estoque.AjusteEstoque>();
            if (ajusteEstoque != null && ajusteEstoque.StatusMovimentacaoEstoque == StatusMovimentaoEstoqueEnum.Cancelado)
                base.TravarDestravarCampos(travar);
            else
                base.TravarDestravarCampos(false);
        }

        /// <summary>
        /// Aberto shows the cancel button, and any other status hides it. Print is hidden only for
        /// Cancelado. A cancelled record therefore shows neither button, and with no record both
        /// stay hidden.
        /// </summary>
        private void setSituacaoNavegador()
        {
                var pedidoVenda = RegistroAtual<Models.Estoque.AjusteEstoque>();

            if (pedidoVenda != null)
            {
                btnCancelarAjusteEstoque.Visibility = pedidoVenda.StatusMovimentacaoEstoque == StatusMovimentaoEstoqueEnum.Aberto ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnImprimir.Visibility              = pedidoVenda.StatusMovimentacaoEstoque == StatusMovimentaoEstoqueEnum.Cancelado ? BarItemVisibility.Never : BarItemVisibility.Always;
            }
            else
            {
                btnCancelarAjusteEstoque.Visibility = BarItemVisibility.Never;
                btnImprimir.Visibility = BarItemVisibility.Never;
            }
        }

        public override void SetObjeto(object objeto)
        {
            // The base call must run first so that RegistroAtual returns the new object when the
            // items are rebound below.
            base.SetObjeto(objeto);

            // The "as" cast gives null when the object is not an AjusteEstoque.
            _ajusteEstoqueController.AcceptAllChanges(objeto as Models.Estoque.AjusteEstoque);

            resetBindingSourceItens();
        }


        public override void Cancelar()
        {
            base.Cancelar();
            // Rebinding after the base cancel makes the item grid show the items of the record as
            // the base left it.
            resetBindingSourceItens();

        }

        private void slkProduto_EditValueChanged(object sender, EventArgs e)
        {
            // The unit list and value are cleared first so that a unit from the previously chosen
            // product never survives. When the product is cleared, they stay empty.
            slkUnidadeItem.Properties.DataSource = null;
            slkUnidadeItem.EditValue = null;

            Produto produto = slkProduto.GetSelectedDataRow() as Produto;

            if (produto != null)
            {
                slkUnidadeItem.Properties.DataSource = produtoController.GetUnidades(produto.Id);
                slkUnidadeItem.SelecionarPrimeiro(true);

                // Defaults the quantity to 1 each time a product is chosen, overwriting any
                // quantity already typed.
                tedQuantidade.EditValue = Convert.ToDecimal(1);
            }
        }

        /// <summary>
        /// The checks run in order: product, then unit, then movement type. The first one that
        /// fails throws a GestorException, which the outer catch reports.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                if (slkProduto.EditValue == null)
                {
                    throw new GestorException(FrasesUtilizadasNoGestorEnum.nenhum + FrasesUtilizadasNoGestorEnum.selecionado.NotPlural() + " " + FrasesUtilizadasNoGestorEnum.produto);
                }
                else if (slkUnidadeItem.EditValue == null)
                {
                    throw new GestorException(FrasesUtilizadasNoGestorEnum.nenhum + FrasesUtilizadasNoGestorEnum.selecionado.NotPlural() + " " +
                                              FrasesUtilizadasNoGestorEnum.tipo_de_unidade);
                }
                else if (cadTipoMovimentacao.EditValue == null)
                {
                    throw new GestorException(FrasesUtilizadasNoGestorEnum.nenhum_tipo_de_movimentacao_foi_selecionado);
                }
                else
                {
                    // Converted before the wait dialog starts, so an exception from the conversion
                    // is handled by the outer catch.
                    var qtd = tedQuantidade.EditValue.ToDecimal(verifyIsZero: true);
                    ThreadExtension.ExecuteWithWaitDialog(this, () =>
                    {
                        try
                        {
                            // Saving the item and committing share one transaction. Any exception
                            // goes to GException with the controller and withRethrow set.
                            _ajusteEstoqueController.UnitOfWork.BeginTransaction();

                            // The item is tied to the current header through registroAtual.Id, so
                            // a header record must be current when this runs.
                            var ajusteEstoqueItem = new AjusteEstoqueItem
                            {
                                AjusteEstoqueId = registroAtual.Id,
                                UnidadeId = (int) slkUnidadeItem.EditValue,
                                Quantidade = qtd,
                                ProdutoId = (int)slkProduto.EditValue
                            };

                            _ajusteEstoqueController.SalvarItem(ajusteEstoqueItem);
                            // Rebinds before the commit, so the grid already lists the new item
                            // once the save succeeds.
                            resetBindingSourceItens();

                            _ajusteEstoqueController.UnitOfWork.Commit();

                            printMessageStatus(GFrases.RegistroSalvo);
                        }
                        catch (Exception ex)
                        {
                            GException.ExecuteException(this, ex, _ajusteEstoqueController, withRethrow: true);
                        }
                    }, "");
                }
            }
            catch (Exception ex)
            {
                GException.ExecuteException(this, ex, false);
            }
        }

        private void limparCampos()
        {
            slkProduto.EditValue = null;
            slkUnidadeItem.EditValue = null;
            tedQuantidade.Reset();
        }

        /// <summary>
        /// Binds the main grid directly to the current record's items, or to null when there is
        /// none.
        /// </summary>
        private void resetBindingSource()
        {
            var ajusteEstoque = RegistroAtual<Models.Estoque.AjusteEstoque>();

            if (ajusteEstoque != null)
            {
                grdAjusteEstoque.DataSource = ajusteEstoque.AjusteEstoqueItems;
            }
            else
            {
                grdAjusteEstoque.DataSource = null;
            }

            grdAjusteEstoque.RefreshDataSource();
        }

        /// <summary>
        /// Binds the item grid through bdsItens. RefreshDataSource is needed because reassigning
        /// the same collection instance would not redraw newly added items.
        /// </summary>
        private void resetBindingSourceItens()
        {
            var ajusteEstoque = RegistroAtual<Models.Estoque.AjusteEstoque>();

            if (ajusteEstoque != null)
            {
                bdsItens.DataSource = ajusteEstoque.AjusteEstoqueItems;
            }
            else
            {
                bdsItens.DataSource = null;
            }

            grdAjusteEstoqueItem.RefreshDataSource();
        }

        /// <summary>
        /// Keeps the item grid in step whenever the current record changes.
        /// </summary>
        private void registroAtual_Changed(object sender, EventArgs e)
        {
            resetBindingSourceItens();
        }

        private void tedQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Nothing happens unless the user answers Yes, and nothing happens with no current record.
        /// A record with no items throws a GestorException, which the catch shows as an error.
        /// Otherwise the controller cancels the adjustment, and the navigator returns to Navegando.
        /// </summary>
        private void btnCancelarAjusteEstoque_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    var ajusteEstoque = RegistroAtual<Models.Estoque.AjusteEstoque>();
                    if (ajusteEstoque != null)
                    {
                        if (ajusteEstoque.AjusteEstoqueItems.Count() == 0)
                        {
                            throw new GestorException("");
                        }

                        _ajusteEstoqueController.CancelarAjusteEstoque(ajusteEstoque, null);
                        AlterarSituacaoNavegador(SituacaoNavegadorEnum.Navegando);
                        GMensagem.Informacao("", null, null);
                    }
                }
                catch (Exception ex)
                {
                    GMensagem.Erro("", ex.Message);
                }
            }
        }
    }
}
