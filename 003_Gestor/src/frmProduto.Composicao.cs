/*
 * Handles edits on the product form's cost, price and composition fields. The field validators
 * parse the text boxes, set Margem and ValorCusto on the Produto that bsDados points at, and call
 * RecalculateAllPrices. The composition grid's row validator rejects a row that has no product,
 * has a zero quantity, or repeats a product already in the grid. The Delete key removes the
 * selected composition rows after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using NHibernate.Criterion;
using Gestor.Ferramentas;
using System.ComponentModel.DataAnnotations;
using Microsoft.Win32;
using Gestor.Properties;
using NFe.Utils;
using Gestor.Ferramentas.Database;
using Gestor.Interfaces;
using System.Data.Odbc;

namespace Gestor
{
    public partial class frmProduto : JanelaPadrao
    {
        /// <summary>
        /// Works out the margin from the cost ratio, minus the sum of the discount, name, price and
        /// quantity fields. It then runs a price recalculation and stores the unit cost. Any
        /// exception is shown in an error box instead of being thrown, including when
        /// bsDados.Current is not a Produto.
        /// </summary>
        private void SaveProduct()
        {
            try
            {
                decimal dCustoBase = 0; //Valor do campo de custo base
                decimal dCustoUnitario = 0; //Valor do campo de custo unitário
                decimal dTotalDescontos = 0; //Soma dos percentuais descontados da margem
                decimal dDesconto = 0;
                decimal dPreco = 0;
                decimal dNome = 0;
                decimal dQuantidade = 0;
                Produto produto = null;
                decimal dProporcao = 0;
                decimal dMargem = 0;

                // A field that fails to parse is left at 0, so an empty or non-numeric box counts
                // as zero in the sums below.
                decimal.TryParse(baseCostEdit.Text, out dCustoBase);
                bool custoUnitarioValido = decimal.TryParse(unitCostEdit.Text, out dCustoUnitario);
                decimal.TryParse(quantityEdit.Text, out dQuantidade);
                bool nomeValido = decimal.TryParse(nameEdit.Text, out dNome);
                bool precoValido = decimal.TryParse(priceEdit.Text, out dPreco);
                bool descontoValido = decimal.TryParse(discountEdit.Text, out dDesconto);

                produto = bsDados.Current as Produto;

                // Zero or negative costs take the else branch, which sets the margin to 0 and
                // avoids dividing by zero. Example: base 80 and unit 100 give a proportion of 0.8,
                // then 80, then a margin of 20. A discount of 5 with the other fields at 0 leaves
                // Margem at 15.
                if (dCustoBase > 0 && dCustoUnitario > 0)
                {
                    dProporcao = dCustoBase / dCustoUnitario;
                    dMargem = 100 - GridHelper.Round(dProporcao * 100, 2, true);
                    dTotalDescontos = dDesconto + dNome + dPreco + dQuantidade;
                    produto.Margem = dMargem - dTotalDescontos;
                }
                else
                {
                    produto.Margem = 0;
                }
                // Commits the new margin to the bound product before RecalculateAllPrices runs. At
                // that point ValorCusto still holds its previous value.
                bsDados.EndEdit();
                RecalculateAllPrices(false);

                produto.ValorCusto = dCustoUnitario;
                // Commits again so the unit cost written just above reaches the binding source.
                bsDados.EndEdit();
            }
            catch (Exception erro)
            {
                DialogResult r = MessageBox.Show(erro.ToStringLonga(), "Detalhe:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When CalcularMargemReal is set, SaveProduct recomputes the margin and already runs the
        /// price recalculation. The early return keeps it from running twice. Otherwise only the
        /// prices are recalculated.
        /// </summary>
        private void OnPriceEditValidating(object sender, EventArgs e)
        {
            if (ControleHelper.ValidarControleNaoVazio(priceEdit))
            {
                if (AppInfo.Configuracao.CalcularMargemReal)
                {
                    SaveProduct();
                    return;
                }
                RecalculateAllPrices(false);
            }
        }

        private void OnNameEditValidating(object sender, EventArgs e)
        {
            if (ControleHelper.ValidarControleNaoVazio(nameEdit))
            {
                if (AppInfo.Configuracao.CalcularMargemReal)
                {
                    SaveProduct();
                    return;
                }
                RecalculateAllPrices(false);
            }
        }

        private void OnQuantityEditValidating(object sender, EventArgs e)
        {
            if (ControleHelper.ValidarControleNaoVazio(quantityEdit))
            {
                if (AppInfo.Configuracao.CalcularMargemReal)
                {
                    SaveProduct();
                    return;
                }
                RecalculateAllPrices(false);
            }
        }

        /// <summary>
        /// Unlike the other validators, this one never recomputes the margin; it only recalculates
        /// prices.
        /// </summary>
        private void OnCodeEditValidating(object sender, EventArgs e)
        {
            if (ControleHelper.ValidarControleNaoVazio(codeEdit3))
            {
                RecalculateAllPrices(false);
            }
        }

        /// <summary>
        /// Uses the same cost ratio as SaveProduct but subtracts only the value typed in
        /// marginEdit2. Here the recalculation runs before ValorCusto is updated and before
        /// EndEdit. This handler has no catch, so errors propagate to the caller.
        /// </summary>
        private void OnUnitCostEditValidating(object sender, EventArgs e)
        {
            if (ControleHelper.ValidarControleNaoVazio(unitCostEdit))
            {
                decimal dCustoBase = 0;
                decimal dCustoUnitario = 0;
                decimal dMargemInformada = 0;

                bool custoBaseValido = decimal.TryParse(baseCostEdit.Text, out dCustoBase);
                decimal.TryParse(unitCostEdit.Text, out dCustoUnitario);
                decimal.TryParse(marginEdit2.Text, out dMargemInformada);

                Produto produto = bsDados.Current as Produto;

                if (dCustoBase > 0 && dCustoUnitario > 0)
                {
                    decimal dProporcao = dCustoBase / dCustoUnitario;
                    decimal dMargem = 100 - GridHelper.Round(dProporcao * 100, 2, true);
                    produto.Margem = dMargem - dMargemInformada;
                }
                else
                {
                    produto.Margem = 0;
                }
                RecalculateAllPrices(false);
                produto.ValorCusto = dCustoUnitario;
                bsDados.EndEdit();
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, setting ErrorText and Valid to
        /// false. A row passes only if it has a product, a non-zero quantity, a supcom_id of at
        /// least 1, and no duplicate.
        /// </summary>
        private void ValidateCompositionRow(object sender, ValidateRowEventArgs e)
        {
            decimal quantidade = (decimal)gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Quantidade"]);
            int produtoComposicao = (int)gridView.GetRowCellValue(e.RowHandle, gridView.Columns["supcom_id"]);
            Produto produtoAtual = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Produto"]) as Produto;
            ProdutoComposicao row = gridView.GetRow(e.RowHandle) as ProdutoComposicao;

            if (produtoAtual == null)
            {
                e.ErrorText = ResourceTextos.Produto;
                e.Valid = false;
                return;
            }

            if (quantidade == 0)
            {
                e.ErrorText = ResourceTextos.ProdutoQuantidadeZero;
                e.Valid = false;
                return;
            }

            if (produtoComposicao < 1)
            {
                e.ErrorText = "O Produto não pode estar vazio";
                e.Valid = false;
                return;
            }

            if (produtoComposicao > 0)
            {
                int linha = 0;

                if (row != null)
                {
                    // Compares this row's supcom_id with every other visible grid row. Row handles
                    // from 0 to RowCount minus 1 are used as plain indexes.
                    for (int i = 0; i < gridView.RowCount; i++)
                    {
                        if (e.RowHandle != i)
                        {
                            if ((int)gridView.GetRowCellValue(i, "supcom_id") == produtoComposicao)
                            {
                                e.ErrorText = "Este produto já foi adicionado a composição";
                                e.Valid = false;
                                return;
                            }
                        }
                    }

                    // Walks the binding source only to count its items. Each step reads the grid
                    // row at the same index and compares its Id with the edited row.
                    IEnumerator itens = composicoesBindingSource.GetEnumerator();
                    itens.Reset();
                    linha = 0;

                    while (itens.MoveNext())
                    {
                        ProdutoComposicao item = gridView.GetRow(linha) as ProdutoComposicao;

                        // Only saved rows, with Id above 0, are checked. A match is rejected only
                        // when the row being validated is the grid's new-item row.
                        if (item != null && row.Id > 0)
                        {
                            if (item.Id == row.Id)
                            {
                                if (gridView.IsNewItemRow(e.RowHandle))
                                {
                                    e.ErrorText = "Este produto já foi adicionado a composição";
                                    e.Valid = false;
                                    return;
                                }
                            }
                        }
                        linha++;
                    }
                }
            }

            e.Valid = true;
        }

        /// <summary>
        /// Only acts on Delete and only when the window is not in viewing mode. Pressing Delete in
        /// viewing mode is left to the grid's default handling.
        /// </summary>
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            GridView gvGrid = null;

            gvGrid = (sender as GridControl).MainView as GridView;
            object objProduto = bsDados.Current;

            if (e.KeyCode == Keys.Delete)
            {
                if (SituacaoAtual != SituacaoJanela.Visualizando)
                {
                    // Commits any pending edit on the product before the user is asked about
                    // deleting.
                    bsDados.EndEdit();
                    object linhaSelecionada = gvGrid.GetFocusedRow();

                    DialogResult result = MessageBox.Show(ResourceTextos.ExcluirProdutosComposicao,
                        ResourceTextos.Pergunta,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    if (result == System.Windows.Forms.DialogResult.Yes)
                        gvGrid.DeleteSelectedRows();

                    // Marks the key as handled even when the user answers No, so the grid never
                    // runs its own Delete handling here.
                    e.Handled = true;
                    bsDados.EndEdit();
                    // Refreshes the grid so it shows the rows that remain after any deletion.
                    gridControl.RefreshDataSource();
                }
            }
        }
    }
}
