/*
 * Edits a promotion that is the current object of bsDados, along with a grid of its items. On load
 * it fills four binding sources with the non-inactive products, product groups, subgroups and
 * manufacturers, and binds the store checklist to the promotion's CaixaJson property. When a row's
 * product cell changes, the item is linked to the current promotion and its sale price is
 * recalculated from the product price and the promotion's discount percentage. Before a row is
 * accepted, it is checked for a duplicate product, a non-positive price and a missing product.
 */
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmPromocao : Gestor.Padrao.JanelaPadrao
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit textEditDescription;
        private System.Windows.Forms.Label labelDescription;
        private DevExpress.XtraEditors.TextEdit descriptionEdit;
        private System.Windows.Forms.Label labelCode;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridItems;
        private DevExpress.XtraGrid.Columns.GridColumn columnProduct;
        private DevExpress.XtraGrid.Columns.GridColumn columnItemValue;
        private System.Windows.Forms.Label labelStartDate;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraEditors.DateEdit dateEditEnd;
        private System.Windows.Forms.Label labelEndDate;
        private DevExpress.XtraEditors.CheckEdit checkEditActive;
        private DevExpress.XtraEditors.GroupControl groupControlFilters;
        private DevExpress.XtraEditors.CheckEdit checkEditSpecialOffer;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPriceList;
        private DevExpress.XtraEditors.LookUpEdit lookUpBranch;
        private DevExpress.XtraEditors.CheckEdit checkBranchScope;
        private DevExpress.XtraEditors.LookUpEdit lookUpChannel;
        private DevExpress.XtraEditors.CheckEdit checkChannelScope;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProducts;
        private System.Windows.Forms.BindingSource bindingSourceProducts;
        private DevExpress.XtraGrid.Columns.GridColumn columnProductName;
        private DevExpress.XtraGrid.Columns.GridColumn columnProductCode;
        private System.Windows.Forms.BindingSource bindingSourceProductGroups;
        private System.Windows.Forms.BindingSource bindingSourceSubgroups;
        private System.Windows.Forms.BindingSource bindingSourceManufacturers;
        private DevExpress.XtraGrid.Columns.GridColumn columnDiscountPercent;
        private DevExpress.XtraGrid.Columns.GridColumn columnDiscountValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit;
        private DevExpress.XtraEditors.GroupControl groupControlItems;
        /// <summary>
        /// Store checklist, whose CheckedItems is data-bound to the promotion's CaixaJson in
        /// LoadLookups.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxStores;
        private System.Windows.Forms.Label labelStores;
        private System.Windows.Forms.Label labelSeller;
        private DevExpress.XtraEditors.LabelControl labelControlNote;
        private DevExpress.XtraEditors.LabelControl labelControlTotal;
        private DevExpress.XtraGrid.Columns.GridColumn columnQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn columnUnit;

        /// <summary>
        /// Builds the controls, then turns on AtivarAlteracaoRapida for the item grid. The cast
        /// throws InvalidCastException unless gridItems really is a GestorGridView.
        /// </summary>
        public frmPromocao()
        {
            InitializeLayout();
            ((GestorGridView)gridItems).AtivarAlteracaoRapida();
        }

        private void OnInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
        }

        private void LoadLookups(object sender, EventArgs e)
        {
            // Each lookup is a separate query on the current NHibernate session, filtered to rows
            // whose Inativo flag is false and materialized with List. The sources therefore hold a
            // snapshot taken at load time.
            bindingSourceProducts.DataSource = NHibernateHelper.GetCurrentSession().QueryOver<Produto>().Where(x => !x.Inativo).List<Produto>();
            bindingSourceProductGroups.DataSource = NHibernateHelper.GetCurrentSession().QueryOver<GrupoProduto>().Where(x => !x.Inativo).List<GrupoProduto>();
            bindingSourceSubgroups.DataSource = NHibernateHelper.GetCurrentSession().QueryOver<SubgrupoProduto>().Where(x => !x.Inativo).List<SubgrupoProduto>();
            bindingSourceManufacturers.DataSource = NHibernateHelper.GetCurrentSession().QueryOver<Fabricante>().Where(x => !x.Inativo).List<Fabricante>();

            ((GestorGridView)gridItems).AtivarAlteracaoRapida();
            RestoreScopeSelections();

            // The binding targets the promotion that is current at this moment, not bsDados
            // itself, so moving bsDados to another promotion later does not rebind the checklist.
            checkedComboBoxStores.DataBindings.Add("CheckedItems", bsDados.Current as Promocao, "CaixaJson");
            checkedComboBoxStores.Focus();
            GridViewExtensions.EqualizarGridView(gridItems, columnProduct.AbsoluteIndex, columnProduct.AbsoluteIndex);
        }

        private void OnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            Promocao p = bsDados.Current as Promocao;

            if (p != null)
            {
                PromocaoItem i = gridItems.GetRow(e.RowHandle) as PromocaoItem;

                // Counts the promotion's items that share this product reference, including the
                // edited row, so a count above one means another item already uses it. Two rows
                // that both have no product also count as duplicates.
                if (p.Itens.Where(x => x.Produto == i.Produto).Count() > 1)
                {
                    e.Valid = false;
                    e.ErrorText = "Produto duplicado na promoção!";
                    return;
                }
                
                // This runs before the product test, so a row with no product and a zero price
                // reports the price message.
                if (i.ValorVenda <= Decimal.Zero)
                {
                    e.Valid = false;
                    e.ErrorText = "Preço de obrigatório para edição.";
                    return;
                }

                if (i.Produto == null)
                {
                    e.Valid = false;
                    e.ErrorText = "Produto obrigatório."; 
                    return;
                }
            }
        }

        private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Promocao p = null;
            p = bsDados.Current as Promocao;

            // Only a product change triggers recalculation; edits to the price or other columns
            // are left as typed.
            if (e.Column == columnProduct)
            {
                if (p != null)
                {
                    var pi = gridItems.GetRow(e.RowHandle) as PromocaoItem;

                    // The item is linked to the promotion before recalculation, which reads the
                    // discount from the current promotion.
                    pi.Promocao = p;
                    RecalculateItem(pi);

                    // ValorVenda was changed on the object rather than through the grid, so the
                    // row must be refreshed to show the new value.
                    gridItems.RefreshRow(e.RowHandle);
                }
            }
        }

        private void RecalculateItem(PromocaoItem novoItem)
        {
            Promocao p = bsDados.Current as Promocao;

            if (p == null || novoItem.Produto == null)
                return;

            // A zero price is filled from the product's sale price. A price already entered is
            // kept when the promotion has no discount.
            if (novoItem.ValorVenda == Decimal.Zero)
                novoItem.ValorVenda = novoItem.Produto.ValorVenda;

            // With a discount, the price is always recomputed from the product's sale price,
            // overwriting any typed value. For example, at 19.99 and 15%: 0.1999 × 15 = 2.9985,
            // and 19.99 − 2.9985 = 16.9915, which rounds to 16.99. Midpoints such as 16.995 round
            // up to 17.00.
            if(p.PercentualDesconto != Decimal.Zero)
            {
                decimal TotalDesc = ((novoItem.Produto.ValorVenda / 100.0m) * p.PercentualDesconto);
                novoItem.ValorVenda = Decimal.Round(novoItem.Produto.ValorVenda - TotalDesc, 2, MidpointRounding.AwayFromZero);
            }
        }

        private void OnRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            PromocaoItem pi = null;
            long localId = 0;
            pi = e.Row as PromocaoItem;

            // An item not yet flagged Novo gets its LocalId raised by one and is then flagged. The
            // increment therefore happens once per item for as long as Novo stays true.
            if(pi != null)
            {
                if (!pi.Novo)
                {
                    var item = pi;
                    localId = item.LocalId;
                    item.LocalId = localId + 1;
                    pi.Novo = true;
                }
            }
        }

        private void OnFormShown(object sender, EventArgs e)
        {
        }

        private void OnFormClosing(object sender, EventArgs e)
        {
        }
    }
}
