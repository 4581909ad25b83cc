/*
 * Adds products in bulk to the promotion currently bound in bsDados, and removes selected
 * promotion items from the items grid. For a bulk add, the first ticked scope option (product
 * group, subgroup or manufacturer) decides which lookup is read. After the user confirms, the
 * active products that match are loaded through the shared NHibernate session. Each product is
 * then reactivated, counted as already present, or appended as a new item. Removal deletes the
 * item inside a transaction and refreshes the grid. Both handlers read the current Promocao from
 * bsDados, so a record must be bound there first.
 */
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Gestor.Padrao;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmPromocao : JanelaPadrao
    {
        /// <summary>
        /// The scope checks are tested in a fixed order, so when several are ticked only the first
        /// one (special offer, then branch, then channel) takes effect.
        /// </summary>
        private void FilterAndAddProducts(object sender, EventArgs e)
        {
            try
            {
                // This stays null when no scope check is ticked, which ends in the "no product"
                // exception below.
                IList<Produto> products = null;
                if (checkEditSpecialOffer.Checked)
                {
                    GrupoProduto group = lookUpEditPriceList.GetSelectedDataRow() as GrupoProduto;
                    if (group == null)
                    {
                        // Validation failures are thrown so that the catch block at the end shows
                        // their message in a single place.
                        throw new Exception("Nenhum grupo de produto selecionado. Nenhum desconto será aplicado.");
                    }
                    if (MessageBox.Show("Deseja adicionar todos os produtos do grupo " + group.Descricao + " como itens da promoção?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Inactive products are left out of the query, so they never become
                        // promotion items through this path.
                        products = Sessao.QueryOver<Produto>().Where(n => n.Grupo == group && !n.Inativo).List<Produto>();
                    }
                    else
                    {
                        // Declining the prompt leaves without any message and without touching the
                        // items.
                        return;
                    }
                }
                else if (checkBranchScope.Checked)
                {
                    SubgrupoProduto subgroup = lookUpBranch.GetSelectedDataRow() as SubgrupoProduto;
                    if (subgroup == null)
                    {
                        throw new Exception("Nenhum subgrupo selecionado!");
                    }
                    if (MessageBox.Show("Deseja adicionar todos os produtos do subgrupo " + subgroup.Descricao + " como itens da promoção?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        products = Sessao.QueryOver<Produto>().Where(n => n.Subgrupo == subgroup && !n.Inativo).List<Produto>();
                    }
                    else
                    {
                        return;
                    }
                }
                else if (checkChannelScope.Checked)
                {
                    Fabricante manufacturer = lookUpChannel.GetSelectedDataRow() as Fabricante;
                    if (manufacturer == null)
                    {
                        throw new Exception("Nenhum fabricante selecionado!");
                    }
                    if (MessageBox.Show("Deseja adicionar todos os produtos do fabricante " + manufacturer.Descricao + " como itens da promoção?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        products = Sessao.QueryOver<Produto>().Where(n => n.Fabricante == manufacturer && !n.Inativo).List<Produto>();
                    }
                    else
                    {
                        return;
                    }
                }
                // A query that returns no rows lands here as well as the case where no scope was
                // ticked.
                if (products == null || products.Count == 0)
                {
                    throw new Exception("Nenhum produto localizado para a busca!");
                }
                // This counts only products that already have an active item. A reactivated item
                // still counts as listed. For example, 10 products with 3 already active and 2
                // reactivated report 7.
                int duplicates = 0;
                foreach (Produto product in products)
                {
                    // The current promotion is read on every pass and is assumed to be a Promocao.
                    Promocao promotion = bsDados.Current as Promocao;
                    if (promotion.Itens.Where(n => n.Produto.Id == product.Id).Count() > 0)
                    {
                        // If the same product appears in more than one item, SingleOrDefault
                        // throws, which stops the loop and reaches the catch block.
                        if (!promotion.Itens.Where(n => n.Produto.Id == product.Id).SingleOrDefault().Ativo)
                        {
                            promotion.Itens.Where(n => n.Produto.Id == product.Id).SingleOrDefault().Ativo = true;
                        }
                        else
                        {
                            duplicates++;
                        }
                    }
                    else
                    {
                        PromocaoItem item = new PromocaoItem();
                        item.Produto = product;
                        // The product's current sale price is stored as the original price before
                        // RecalculateItem runs on the item.
                        item.PrecoOriginal = product.ValorVenda;
                        item.Ativo = true;
                        RecalculateItem(item);
                        promotion.Itens.Add(item);
                    }
                }
                MessageBox.Show("Listados com sucesso: " + (products.Count - duplicates), "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            catch (Exception ex)
            {
                // Items added before an exception stay in the promotion's collection.
                MessageBox.Show(ex.Message, "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// The Delete key acts only when the form is not in plain navigator mode.
        /// </summary>
        private void RemoveItemOnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && SituacaoAtual != Enums.SituacaoNavegadorEnum.Navegador)
            {
                if (gridItems.SelectedRowsCount > 0)
                {
                    if (MessageBox.Show("Deseja remover o(s) item(ns) selecionado(s)?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        NHibernate.ITransaction transaction = Sessao.BeginTransaction();
                        Promocao promotion = bsDados.Current as Promocao;
                        // Only the first selected row is removed, even when several are selected.
                        PromocaoItem item = gridItems.GetRow(gridItems.GetSelectedRows()[0]) as PromocaoItem;
                        item.Ativo = false;
                        Sessao.Delete(item);
                        promotion.Itens.Remove(item);
                        Sessao.SaveOrUpdate(promotion);
                        // The commit persists the deletion at once, apart from the form's own
                        // save.
                        transaction.Commit();
                        // The last-row check must happen before RefreshData, because the row count
                        // shrinks afterwards.
                        bool wasLastRow = false;
                        if (gridItems.FocusedRowHandle == (gridItems.RowCount - 1))
                        {
                            wasLastRow = true;
                        }
                        gridItems.RefreshData();
                        // When the removed row was the last one, focus moves to the new last row.
                        // This is skipped when no items remain.
                        if (promotion.Itens.Count > 0 && wasLastRow)
                        {
                            gridItems.MoveLast();
                        }
                    }
                }
            }
        }
    }
}
