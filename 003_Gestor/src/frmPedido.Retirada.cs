/*
 * Removes a typed quantity of one product from the order (Orcamento) that is current in the form's
 * binding source. The reduction is spread over that product's order items in list order. The
 * method reads a product code, a quantity and a value for the state object's Amount from edit
 * boxes, loads the product, and checks the request against sums over the items. Inside an
 * NHibernate transaction it then shrinks or marks items, removes the marked ones, recalculates the
 * order totals, merges and commits. Afterwards it reloads the order from the session and rebinds
 * the form controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using Singletons;

namespace Gestor
{
    public partial class frmPedido : JanelaPadrao
    {
        private void ConfirmOrderAllocation()
        {
            int nIdProduto = 0;
            decimal nQtdRetirar = 0;
            Orcamento bsPedido;
            List<OrcamentoItem> lstItensZerados;
            decimal nQtdP, nQtdJP;

            // Its Product and Amount are filled below before its MatchesProduct, MatchesAmount and
            // MatchesAmountCopy methods are passed as item filters, so these assignments must come
            // first.
            AllocationState cEstado = new AllocationState();

            if (string.IsNullOrEmpty(productCodeEdit.Text))
            {
                MessageBox.Show(StringTable.GetString(229265), StringTable.GetString(229016), MessageBoxButtons.OK, MessageBoxIcon.Information);
                productCodeEdit.Focus();
                return;
            }

            // If the code is not a valid integer, parsing leaves nIdProduto at 0 and the lookup
            // runs with id 0. A null product is caught by the check that follows.
            int.TryParse(productCodeEdit.Text, out nIdProduto);

            cEstado.Product = Produto_Ops.RetornarProduto(nIdProduto, IntConstants.GetIndex(155152) != 0, null);

            if (cEstado.Product == null)
            {
                MessageBox.Show(StringTable.GetString(229348), StringTable.GetString(229016), MessageBoxButtons.OK, MessageBoxIcon.Information);
                productCodeEdit.Focus();
                return;
            }

            nQtdRetirar = 0;
            decimal.TryParse(discountEdit.Text, out nQtdRetirar);
            // The quantity is negated, so only a negative entry gives a positive amount to remove.
            // Zero, positive or unparsable input makes the test below false, and the method ends
            // without a message.
            nQtdRetirar = nQtdRetirar * -1M;

            cEstado.Amount = 0;
            // A failed parse leaves Amount at 0.
            decimal.TryParse(phoneEdit.Text, out cEstado.Amount);

            try
            {
                if (nQtdRetirar > 0)
                {
                    bsPedido = bsDados.Current as Orcamento;

                    if (bsPedido.aItens.Count == 0)
                    {
                        MessageBox.Show(StringTable.GetString(231666));
                        return;
                    }

                    lstItensZerados = new List<OrcamentoItem>();

                    // nQtdP is the GetSubtotal sum over the items accepted by MatchesProduct. A
                    // request larger than this sum is refused before any transaction starts.
                    nQtdP = bsPedido.aItens.Where(cEstado.MatchesProduct).Sum(new Func<OrcamentoItem, decimal>(DelegateCache.Instance.GetSubtotal));

                    if (nQtdRetirar > nQtdP)
                    {
                        MessageBox.Show(StringTable.GetString(243090), StringTable.GetString(210034), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    nQtdJP = bsPedido.aItens.Where(cEstado.MatchesAmount).Sum(new Func<OrcamentoItem, decimal>(DelegateCache.Instance.GetTotal));

                    // When the request equals the GetTotal sum over the items accepted by
                    // MatchesAmount, only the items passing MatchesAmountCopy are walked.
                    // Otherwise every item is walked.
                    if (nQtdRetirar == nQtdJP)
                    {
                        ITransaction cTransacao = Conectar().BeginTransaction();

                        foreach (var cItem in bsPedido.aItens.Where(cEstado.MatchesAmountCopy))
                        {
                            // Once the remainder reaches 0, the rest of the items are left
                            // untouched.
                            if (nQtdRetirar > 0)
                            {
                                // An item belongs to the product when either its stored product id
                                // or its loaded product's id matches.
                                if (cItem.nIdProduto != cEstado.Product.nId && cItem.cProduto.nId != cEstado.Product.nId)
                                {
                                    continue; // não marca este
                                }

                                // Worked example: removing 5 from items holding 3 and then 4. The
                                // first item has 3 < 5, so it is marked for removal and 2 remains.
                                // The second has 4 > 2, so it is cut to 2 and recalculated here.
                                if (nQtdRetirar < cItem.nQuantidade)
                                {
                                    cItem.nQuantidade = Conversao.TextoParaNumerico(cItem.nQuantidade - nQtdRetirar);

                                    // When the reduced quantity falls below the product's
                                    // wholesale threshold, an item still priced at the wholesale
                                    // price goes back to the normal sale price. Any other unit
                                    // price is kept.
                                    if (cItem.nQuantidade < cEstado.Product.nQuantidadeAtacado)
                                    {
                                        if (cItem.nValorUnitario == cEstado.Product.nValorAtacado)
                                        {
                                            cItem.nValorUnitario = cEstado.Product.nValorVenda;
                                        }
                                    }

                                    // The discount is reset to 0, so the total is just the rounded
                                    // undiscounted total. Commission and both weights are
                                    // recomputed from the product's per-unit figures times the new
                                    // quantity.
                                    cItem.nValorTotalSemDesconto = Conversao.Arredondar(cItem.nValorUnitario * cItem.nQuantidade, IntConstants.GetIndex(155172), IntConstants.GetIndex(155176) != 0);
                                    cItem.nValorDesconto = 0;
                                    cItem.nValorTotal = Conversao.Arredondar(cItem.nValorTotalSemDesconto - cItem.nValorDesconto, IntConstants.GetIndex(155180), IntConstants.GetIndex(155184) != 0);
                                    cItem.nValorComissao = Funcoes.CalcularComissao(cEstado.Product.nPercentualComissao, cItem.nValorTotal);
                                    cItem.nPesoBruto = Conversao.Arredondar(cEstado.Product.nPesoBruto * cItem.nQuantidade, IntConstants.GetIndex(155188), IntConstants.GetIndex(155192) != 0);
                                    cItem.nPesoLiquido = Conversao.Arredondar(cEstado.Product.nPesoLiquido * cItem.nQuantidade, IntConstants.GetIndex(155196), IntConstants.GetIndex(155200) != 0);

                                    // The whole remainder has been absorbed by this item.
                                    nQtdRetirar = 0;

                                    // Only an item that was reduced is merged here. Items to be
                                    // deleted are handled after the loop.
                                    Conectar().Merge(cItem);
                                }
                                else if (nQtdRetirar == cItem.nQuantidade)
                                {
                                    nQtdRetirar = 0;
                                    // An item whose quantity exactly matches the remainder is
                                    // deleted rather than set to zero.
                                    lstItensZerados.Add(cItem);
                                }
                                else if (nQtdRetirar > cItem.nQuantidade)
                                {
                                    // The item is consumed fully, and the rest carries on to the
                                    // next matching item.
                                    nQtdRetirar = Conversao.TextoParaNumerico(nQtdRetirar - cItem.nQuantidade);
                                    lstItensZerados.Add(cItem);
                                }
                            }
                        }

                        // Marked items are removed only after the loop, so the collection being
                        // enumerated is not changed during the iteration. Removal runs only when
                        // the count exceeds the configured constant.
                        if (lstItensZerados.Count > IntConstants.GetIndex(155204))
                        {
                            foreach (var cItemZerado in lstItensZerados)
                            {
                                bsPedido.aItens.Remove(cItemZerado);
                            }
                        }

                        // Totals are recomputed after the item changes and before the merge, so
                        // the persisted order matches its items.
                        bsPedido.CalcularTotaisPedido();

                        Conectar().Merge(bsPedido);

                        cTransacao.Commit();

                        // After the commit, the order is reloaded from the session so the bound
                        // object reflects the stored state.
                        Conectar().Refresh(bsPedido);
                    }
                    else
                    {
                        // Same reduction rules as above, applied across all items. Non-matching
                        // items are filtered by the inner test instead of by a predicate.
                        ITransaction cTransacao = Conectar().BeginTransaction();

                        foreach (var cItem in bsPedido.aItens)
                        {
                            if (nQtdRetirar > 0)
                            {
                                if (cItem.nIdProduto == cEstado.Product.nId || cItem.cProduto.nId == cEstado.Product.nId)
                                {
                                    if (nQtdRetirar < cItem.nQuantidade)
                                    {
                                        cItem.nQuantidade = Conversao.TextoParaNumerico(cItem.nQuantidade - nQtdRetirar);

                                        if (cItem.nQuantidade < cEstado.Product.nQuantidadeAtacado)
                                        {
                                            if (cItem.nValorUnitario == cEstado.Product.nValorAtacado)
                                            {
                                                cItem.nValorUnitario = cEstado.Product.nValorVenda;
                                            }
                                        }

                                        cItem.nValorTotalSemDesconto = Conversao.Arredondar(cItem.nValorUnitario * cItem.nQuantidade, IntConstants.GetIndex(155208), IntConstants.GetIndex(155212) != 0);
                                        cItem.nValorDesconto = 0;
                                        cItem.nValorTotal = Conversao.Arredondar(cItem.nValorTotalSemDesconto - cItem.nValorDesconto, IntConstants.GetIndex(155216), IntConstants.GetIndex(155220) != 0);
                                        cItem.nValorComissao = Funcoes.CalcularComissao(cEstado.Product.nPercentualComissao, cItem.nValorTotal);
                                        cItem.nPesoBruto = Conversao.Arredondar(cEstado.Product.nPesoBruto * cItem.nQuantidade, IntConstants.GetIndex(155224), IntConstants.GetIndex(155228) != 0);
                                        cItem.nPesoLiquido = Conversao.Arredondar(cEstado.Product.nPesoLiquido * cItem.nQuantidade, IntConstants.GetIndex(155232), IntConstants.GetIndex(155236) != 0);

                                        nQtdRetirar = 0;

                                        Conectar().Merge(cItem);
                                    }
                                    else if (nQtdRetirar == cItem.nQuantidade)
                                    {
                                        nQtdRetirar = 0;
                                        lstItensZerados.Add(cItem);
                                    }
                                    else if (nQtdRetirar > cItem.nQuantidade)
                                    {
                                        nQtdRetirar = Conversao.TextoParaNumerico(nQtdRetirar - cItem.nQuantidade);
                                        lstItensZerados.Add(cItem);
                                    }
                                }
                            }
                        }

                        // Deferred removal, as in the other branch.
                        if (lstItensZerados.Count > IntConstants.GetIndex(155240))
                        {
                            foreach (var cItemZerado in lstItensZerados)
                            {
                                bsPedido.aItens.Remove(cItemZerado);
                            }
                        }

                        bsPedido.CalcularTotaisPedido();

                        Conectar().Merge(bsPedido);

                        cTransacao.Commit();

                        Conectar().Refresh(bsPedido);
                    }

                    // Pushes the reloaded order back to the bound controls before the controls are
                    // reconfigured.
                    bsDados.ResetCurrentItem();

                    ConfigureControls();

                    productCodeEdit.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any failure during lookup, calculation, merge or commit ends up here and is
                // shown as an error message.
                MessageBox.Show(ex.Message, StringTable.GetString(231965), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
