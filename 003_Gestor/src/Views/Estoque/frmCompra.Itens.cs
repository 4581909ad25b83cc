/*
 * Drives the items grid of the purchase form. It binds the current purchase's items to the grid,
 * recalculates values on a row when one of its cells is edited, and colours cells and the price
 * editor by comparing them with the product's registered values. GridView_CellValueChanged always
 * recomputes Subtotal first, then calls discount, total, ICMS, cost and sale-price helpers
 * according to the edited column, and each helper writes back into the same CompraItem. The
 * helpers and the cell painter look the product up in the shared listaProdutos by IdProduto.
 * Saving passes the whole form to CompraController.
 */
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Gestor.Models.Financeiro;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using Gestor.Models.Sistema;
using Gestor.Views.Core;
using Gestor.Views.Financeiro;
using Gestor.Models;
using Serilog;
using Gestor.Controllers.Estoque;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Gestor.Models.Core;
using DevExpress.Data.Helpers;

namespace Gestor.Views.Estoque
{
    public partial class frmCompra : Gestor.Views.Core.JanelaDados
    {
        private void ItemCompra_Properties_ModifyEditor(object sender, EventArgs e)
        {
            // The handler expects to be wired to a TextEdit, because the as cast yields null for
            // any other sender.
            TextEdit textEdit = (sender as TextEdit);
            // The reference price comes from the product chosen in lkpProduto, not from the grid
            // row.
            Gestor.Models.Estoque.Produto produto = lkpProduto.EditValue as Gestor.Models.Estoque.Produto;
            if (produto != null)
            {
                decimal valor = Convenience.ToDecimal(textEdit.EditValue, true);

                // With ValorVenda 10.00, typing 10.00 paints cc6b5a2e722f70b41105741bcd5f90b5d,
                // 9.50 paints corValorMenor and 12.00 restores the default Window colour.
                if (valor == produto.ValorVenda)
                {
                    textEdit.BackColor = cc6b5a2e722f70b41105741bcd5f90b5d;
                }
                else if (valor < produto.ValorVenda)
                {
                    textEdit.BackColor = corValorMenor;
                }
                else
                {
                    textEdit.BackColor = SystemColors.Window;
                }
            }
            else
            {
                // With no product selected there is nothing to compare against, so the editor goes
                // back to the default background.
                textEdit.BackColor = SystemColors.Window;
            }

            // Only an editor holding focus triggers ItemEditarPrecoVenda. Values set while it is
            // unfocused just recolour it.
            if(textEdit.Focused)
            {
                ItemEditarPrecoVenda();
            }
        }

        /// <summary>
        /// Binds the grid to the Itens list of the current record, or clears it when no purchase is
        /// loaded. RefreshDataSource then reloads rows even when the same list instance is assigned
        /// again.
        /// </summary>
        private void CarregarItens()
        {
            Gestor.Models.Estoque.Compra compra = RegistroAtual<Gestor.Models.Estoque.Compra>();
            if (compra != null)
            {
                gridItens.DataSource = compra.Itens;
            }
            else
            {
                gridItens.DataSource = null;
            }
            gridItens.RefreshDataSource();
        }

        /// <summary>
        /// Reloads the items after the inclusion window closes, so rows added there appear in the
        /// grid.
        /// </summary>
        private void Inclusao_FormClosed(object sender, EventArgs e)
        {
            CarregarItens();
        }

        /// <summary>
        /// Gross total is unit cost times quantity rounded to two places, and net is that minus the
        /// discount. For example, 12.50 × 3 = 37.50, and with ValorDesconto 2.50 the net is 35.00.
        /// </summary>
        private void TotalServicoVariavelCompra(Gestor.Models.Estoque.CompraItem itemCompra)
        {
            itemCompra.ValorTotal = Convenience.RoundTo(itemCompra.CustoEntrada * itemCompra.Quantidade, 2, false);
            // This reads ValorDesconto as it stands when the method runs. DescontoServico is
            // called before this in the handler.
            itemCompra.ValorLiquido = Convenience.RoundTo(itemCompra.ValorTotal - itemCompra.ValorDesconto, 2, false);
        }

        /// <summary>
        /// Passes the unit CustoEntrada and PercentualDescontoCompra to ValorPercentual. If
        /// IdProduto is not in listaProdutos, ValorDesconto keeps its previous value.
        /// SingleOrDefault throws if the list holds the same Id twice.
        /// </summary>
        private void DescontoServico(Gestor.Models.Estoque.CompraItem itemCompra)
        {
            if (listaProdutos.SingleOrDefault(x => x.Id == itemCompra.IdProduto) != null)
            {
                itemCompra.ValorDesconto = Convenience.ValorPercentual(itemCompra.CustoEntrada, itemCompra.PercentualDescontoCompra);
            }
        }

        /// <summary>
        /// ValorIcms is computed from unit cost, quantity and the fixed value 100. An item whose
        /// product is not in listaProdutos keeps its old ValorIcms.
        /// </summary>
        private void CalcularIcms(Gestor.Models.Estoque.CompraItem itemCompra)
        {
            if (listaProdutos.SingleOrDefault(x => x.Id == itemCompra.IdProduto) != null)
            {
                itemCompra.ValorIcms = Convenience.CalcularImposto(itemCompra.CustoEntrada, itemCompra.Quantidade, new decimal(100));
            }
        }

        /// <summary>
        /// CustoTotal combines unit cost, quantity and ValorFrete, and is left unchanged for
        /// products missing from listaProdutos.
        /// </summary>
        private void CalcularCustoTotal(Gestor.Models.Estoque.CompraItem itemCompra)
        {
            if (listaProdutos.SingleOrDefault(x => x.Id == itemCompra.IdProduto) != null)
            {
                itemCompra.CustoTotal = Convenience.CalcularCusto(itemCompra.CustoEntrada, itemCompra.Quantidade, itemCompra.ValorFrete);
            }
        }

        private void CalcularPrecoVenda(Gestor.Models.Estoque.CompraItem itemCompra)
        {
            // The sale price is derived from entry cost and margin only, and only for a known
            // product.
            if (listaProdutos.SingleOrDefault(x => x.Id == itemCompra.IdProduto) != null)
            {
                itemCompra.PrecoVenda = Convenience.CalcularPreco(itemCompra.CustoEntrada, itemCompra.MargemLucro);
            }
        }

        /// <summary>
        /// GetRow returns no CompraItem for rows that are not bound to an item, and those edits are
        /// ignored.
        /// </summary>
        private void GridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            Gestor.Models.Estoque.CompraItem ItemCompra = gridViewItens.GetRow(e.RowHandle) as Gestor.Models.Estoque.CompraItem;
            if (ItemCompra != null)
            {
                ItemCompra.Subtotal = ItemCompra.CalcularSubTotal();
                // Steps run in a fixed order: discount first, then totals, then sale price, so
                // each step reads values already updated for this edit. Subtotal above is
                // recomputed for every column change, whichever column it was.
                if (e.Column == cda75f606790296eab7211c9d6bcfa201 || e.Column == cb3f99caf298be0b323b61cc00e862a2f || e.Column == cdd08e89cf7b22d1c4f5256744360c074)
                {
                    DescontoServico(ItemCompra);
                    TotalServicoVariavelCompra(ItemCompra);
                    CalcularPrecoVenda(ItemCompra);
                }
                else if (e.Column == colDesconto)
                {
                    DescontoServico(ItemCompra);
                    TotalServicoVariavelCompra(ItemCompra);
                    CalcularPrecoVenda(ItemCompra);
                }
                else if (e.Column == colIcms)
                {
                    CalcularIcms(ItemCompra);
                    CalcularPrecoVenda(ItemCompra);
                }
                else if (e.Column == c9e34bd7347dcaa048373ece7c923da20)
                {
                    CalcularPrecoVenda(ItemCompra);
                }
                else if (e.Column == ced97d8bc11b3499857b071a614f7f8b4)
                {
                    CalcularCustoTotal(ItemCompra);
                }
            }
        }

        /// <summary>
        /// The controller receives the form itself and takes the data to save from it.
        /// </summary>
        public override void Salvar()
        {
            CompraController.Salvar(this);
        }

        /// <summary>
        /// Resizes every column of the items grid to fit its content.
        /// </summary>
        private void AjustarColunas(object sender, EventArgs e)
        {
            gridViewItens.BestFitColumns();
        }

        /// <summary>
        /// Runs for each painted cell, and only the four compared columns are styled. A value above
        /// the product's reference keeps the default look. For example, with product Icms 18, a
        /// cell of 18 gets cc6b5a2e722f70b41105741bcd5f90b5d, 12 gets corValorMenor, both with
        /// white text, and 20 is left alone.
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column == colDesconto || e.Column == colIcms || e.Column == c9e34bd7347dcaa048373ece7c923da20 || e.Column == ced97d8bc11b3499857b071a614f7f8b4)
            {
                Gestor.Models.Estoque.CompraItem ItemCompra = gridViewItens.GetRow(e.RowHandle) as Gestor.Models.Estoque.CompraItem;
                if (ItemCompra != null)
                {
                    // The product is searched linearly in listaProdutos for every painted cell,
                    // and a row with an unknown product is left unstyled.
                    Gestor.Models.Estoque.Produto produto = listaProdutos.SingleOrDefault(x => x.Id == ItemCompra.IdProduto);
                    if (produto != null)
                    {
                        if (e.Column == colDesconto)
                        {
                            decimal valor = Convenience.ToDecimal(e.CellValue, true);
                            if (valor == produto.DescontoPrecoCompra)
                            {
                                e.Appearance.BackColor = cc6b5a2e722f70b41105741bcd5f90b5d;
                                e.Appearance.ForeColor = Color.White;
                            }
                            else if (valor < produto.DescontoPrecoCompra)
                            {
                                e.Appearance.BackColor = corValorMenor;
                                e.Appearance.ForeColor = Color.White;
                            }
                        }
                        else if (e.Column == colIcms)
                        {
                            decimal valor = Convenience.ToDecimal(e.CellValue, true);
                            if (valor == produto.Icms)
                            {
                                e.Appearance.BackColor = cc6b5a2e722f70b41105741bcd5f90b5d;
                                e.Appearance.ForeColor = Color.White;
                            }
                            else if (valor < produto.Icms)
                            {
                                e.Appearance.BackColor = corValorMenor;
                                e.Appearance.ForeColor = Color.White;
                            }
                        }
                        else if (e.Column == c9e34bd7347dcaa048373ece7c923da20)
                        {
                            decimal valor = Convenience.ToDecimal(e.CellValue, true);
                            if (valor == produto.ValorVenda)
                            {
                                e.Appearance.BackColor = cc6b5a2e722f70b41105741bcd5f90b5d;
                                e.Appearance.ForeColor = Color.White;
                            }
                            else if (valor < produto.ValorVenda)
                            {
                                e.Appearance.BackColor = corValorMenor;
                                e.Appearance.ForeColor = Color.White;
                            }
                        }
                        else if (e.Column == ced97d8bc11b3499857b071a614f7f8b4)
                        {
                            // This column's value is compared with the product's CustoEntrada.
                            decimal valor = Convenience.ToDecimal(e.CellValue, true);
                            if (valor == produto.CustoEntrada)
                            {
                                e.Appearance.BackColor = cc6b5a2e722f70b41105741bcd5f90b5d;
                                e.Appearance.ForeColor = Color.White;
                            }
                            else if (valor < produto.CustoEntrada)
                            {
                                e.Appearance.BackColor = corValorMenor;
                                e.Appearance.ForeColor = Color.White;
                            }
                        }
                    }
                }
            }
        }
    }
}
