/*
 * Grid event handlers and the main action button for a stock movement form, all working on the row
 * object (MovimentacaoEstoqueItem) or the current movement in bsDados. A cell edit reaches
 * HandleCellValueChanged, which updates the stock item and, for the selection column only, arms
 * the shared isLoading flag. HandleFocusedRowChanged reads that flag on the next row change and
 * always clears it. RecalculateItemOnCellChange writes edited numbers back into the item and
 * re-evaluates related columns. RefreshButtonsState and ConfirmStockMovement both branch on the
 * movement status, Digitacao versus anything else.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using Gestor.Enums;
using Singletons;

namespace Gestor
{
    public partial class frmMovimentacaoEstoque : Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// Keeps the stock item in step with edits to the selection or quantity columns and decides
        /// whether the next focused-row change may prompt for a new product.
        /// </summary>
        private void HandleCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            bool bQuantidadeAlterada = false;
            MovimentacaoEstoqueItem mDetalheItem = null;

            bQuantidadeAlterada = false;
            // Any edit first disarms the prompt, so only a change to the selection column leaves
            // it armed for HandleFocusedRowChanged.
            isLoading = false;

            // The row may not be a MovimentacaoEstoqueItem, in which case null is passed on to
            // UpdateStockItem.
            mDetalheItem = gridView.GetRow(e.RowHandle) as MovimentacaoEstoqueItem;

            if (e.Column == colSelected)
            {
                UpdateStockItem(mDetalheItem);
                // Set after UpdateStockItem so the following focused-row change checks this item
                // and may offer to create a product.
                isLoading = true;
            }
            else if (e.Column == colQuantity)
            {
                if (!bQuantidadeAlterada)
                {
                    UpdateStockItem(mDetalheItem);
                    bQuantidadeAlterada = true;
                }
            }

            // These two calls run for every edited column, including those neither branch above
            // handles.
            CobaltDelta.c093289eb3e7cb49de9f810e3c8fb32ca(gridView, e.Column);
            SentinelHolder88.c093289eb3e7cb49de9f810e3c8fb32ca(gridView, e.RowHandle);
        }

        /// <summary>
        /// Converts an edited cell into item values. Quantity, unit price and total are stored
        /// directly. A discount percentage is turned into a new unit price. A cost becomes a new
        /// total, using a formula picked by configuration.
        /// </summary>
        private void RecalculateItemOnCellChange(object sender, CellValueChangedEventArgs e)
        {
            MovimentacaoEstoqueItem mDetalheItem = null;
            decimal dValorNovo = 0, dPercentual = 0, dCusto = 0, dPreco = 0, dDiferenca = 0;

            mDetalheItem = gridView.GetRow(e.RowHandle) as MovimentacaoEstoqueItem;

            if (e.Column == colQuantity ||
                e.Column == colUnitPrice ||
                e.Column == colAmount ||
                e.Column == colTotal)
            {
                // The amount column keeps this zero, because the branch below skips it and no
                // setter below takes it.
                dValorNovo = 0;

                // A null or empty cell leaves dValorNovo at zero, so clearing a quantity, unit
                // price or total writes zero into the item.
                if (e.Value != null)
                {
                    if (!StringEmptyChecker.c579af201a053d118931ef6c56b60d873(Sentinel048.c093289eb3e7cb49de9f810e3c8fb32ca(e.Value)))
                    {
                        if (e.Column != colAmount)
                        {
                            dValorNovo = SingletonHolder11626.c579af201a053d118931ef6c56b60d873(e.Value, IntConstants.GetIndex(128220), IntConstants.GetIndex(128224) != 0);
                        }
                    }
                }

                if (e.Column == colUnitPrice)
                {
                    SingletonHolder00818.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem, dValorNovo);
                }
                else if (e.Column == colQuantity)
                {
                    SingletonHolder02915.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem, dValorNovo);
                }
                else if (e.Column == colTotal)
                {
                    SingletonHolder10723.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem, dValorNovo);
                }

                // Runs after the single setter so ApplyItemValues sees the newly edited value.
                ApplyItemValues(mDetalheItem);

                // The discount and cost cells of this row go to SingletonHolder10717, the same
                // call the other branches make for the column their change affects.
                SingletonHolder10717.c093289eb3e7cb49de9f810e3c8fb32ca(gridView, e.RowHandle, colDiscountPercent);
                SingletonHolder10717.c093289eb3e7cb49de9f810e3c8fb32ca(gridView, e.RowHandle, colCost);
            }
            else if (e.Column == colDiscountPercent)
            {
                dPercentual = 0;
                // If the text fails to parse, TryParse leaves dPercentual at zero; it then passes
                // the IvoryCompass check only if that check accepts zero.
                decimal.TryParse(Sentinel048.c093289eb3e7cb49de9f810e3c8fb32ca(e.Value), out dPercentual);

                if (IvoryCompass.c579af201a053d118931ef6c56b60d873(dPercentual, decimal.Zero))
                {
                    SelfHolder1392.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem, dPercentual);
                    // Stores the percentage and then derives the unit price from the item's
                    // ccb6e961cafe6a045fcf5d6736c790f8d value, the percentage and a constant
                    // divisor.
                    SingletonHolder00818.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem, InstanceHolder00710.c579af201a053d118931ef6c56b60d873(ccb6e961cafe6a045fcf5d6736c790f8d.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem), dPercentual, new decimal(IntConstants.GetIndex(128228))));
                    SingletonHolder10717.c093289eb3e7cb49de9f810e3c8fb32ca(gridView, e.RowHandle, colUnitPrice);
                }
            }
            else if (e.Column == colCost)
            {
                dCusto = SingletonHolder11626.c579af201a053d118931ef6c56b60d873(e.Value, IntConstants.GetIndex(128232), IntConstants.GetIndex(128236) != 0);
                // Uses the SingletonHolder12324 value as the price when it passes the IvoryCompass
                // check against zero, otherwise the ccb6e961cafe6a045fcf5d6736c790f8d value.
                dPreco = IvoryCompass.c579af201a053d118931ef6c56b60d873(SingletonHolder12324.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem), decimal.Zero)
                    ? SingletonHolder12324.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem)
                    : ccb6e961cafe6a045fcf5d6736c790f8d.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem);

                // Nothing is stored unless both the new cost and the chosen price pass the same
                // zero check.
                if (IvoryCompass.c579af201a053d118931ef6c56b60d873(dCusto, decimal.Zero))
                {
                    if (IvoryCompass.c579af201a053d118931ef6c56b60d873(dPreco, decimal.Zero))
                    {
                        SlotHolder103.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem, dCusto);

                        // The configuration value selects the total formula. Mode zero combines
                        // price and cost directly. A second mode uses a difference taken from two
                        // item values. Any other mode updates only the cost.
                        if ((int)SingletonHolder00122.c093289eb3e7cb49de9f810e3c8fb32ca(AppInfo.Configuracao) == 0)
                        {
                            SingletonHolder10723.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem, SentinelHolder110.c579af201a053d118931ef6c56b60d873(dPreco, dCusto));
                        }
                        else if ((int)SingletonHolder00122.c093289eb3e7cb49de9f810e3c8fb32ca(AppInfo.Configuracao) == IntConstants.GetIndex(128240))
                        {
                            dDiferenca = SelfHolder032.c579af201a053d118931ef6c56b60d873(SingletonHolder06312.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem), ccb6e961cafe6a045fcf5d6736c790f8d.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem));
                            SingletonHolder10723.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem, SingletonHolder0336.c579af201a053d118931ef6c56b60d873(SingletonHolder06312.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem), dDiferenca, SingletonHolder01113.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem)));
                        }

                        // The total cell is handed on even when neither configuration mode matched
                        // and the total was left unchanged.
                        SingletonHolder10717.c093289eb3e7cb49de9f810e3c8fb32ca(gridView, e.RowHandle, colTotal);
                    }
                }
            }
        }

        /// <summary>
        /// Offers to create a product when the row just focused holds an item that fails the
        /// InstanceHolder0314 check, but only if a selection edit armed isLoading.
        /// </summary>
        private void HandleFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            MovimentacaoEstoqueItem mDetalheItem = null;

            try
            {
                if (isLoading)
                {
                    mDetalheItem = gridView.GetRow(e.FocusedRowHandle) as MovimentacaoEstoqueItem;

                    if (mDetalheItem != null)
                    {
                        if (!InstanceHolder0314.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem))
                        {
                            if (XtraMessageBox.Show("Deseja criar novo produto para o código informado?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Runs only after the user answers Yes; a No answer leaves the
                                // item as it is.
                                c414a51f1663c942ac6cea1beb6e29741.c093289eb3e7cb49de9f810e3c8fb32ca(mDetalheItem, IntConstants.GetIndex(128256) != 0);

                                Sentinel1172.c093289eb3e7cb49de9f810e3c8fb32ca(gridView, e.FocusedRowHandle);
                            }
                        }
                    }
                }
            }
            finally
            {
                // Cleared in finally so the prompt fires at most once per selection edit, even if
                // the dialog or product creation throws.
                isLoading = false;
            }
        }

        /// <summary>
        /// Sets the main button's caption and its second property from the current movement's
        /// status; with no current movement the button keeps its previous state.
        /// </summary>
        private void RefreshButtonsState()
        {
            MovimentacaoEstoque mMovimentacaoEstoque = null;

            mMovimentacaoEstoque = this.bsDados.Current as MovimentacaoEstoque;

            if (mMovimentacaoEstoque != null)
            {
                if (mMovimentacaoEstoque.Status == StatusMovimentacaoEstoqueEnum.Digitacao)
                {
                    buttonEditMovement.Caption = "Confirmar Entradas";
                    InstanceHolder02410.c093289eb3e7cb49de9f810e3c8fb32ca(buttonEditMovement, Holder0855.c579af201a053d118931ef6c56b60d873());

                    // Returns early so the caption for other statuses below does not overwrite
                    // this one.
                    return;
                }

                buttonEditMovement.Caption = "Efetivar Entradas";
                InstanceHolder02410.c093289eb3e7cb49de9f810e3c8fb32ca(buttonEditMovement, SingletonHolder1103.c579af201a053d118931ef6c56b60d873());
            }
        }

        /// <summary>
        /// Acts on the current movement by status. A movement still in Digitacao goes to
        /// c00d78976bc194128697b69faf0567df7 after a database check. A movement in Efetivados goes
        /// to ccf48500c36dbaaa6e82c1d1babb986da. Any other status does nothing.
        /// </summary>
        private void ConfirmStockMovement()
        {
            MovimentacaoEstoque mMovimentacaoEstoque = null;

            if (this.bsDados.Current != null)
            {
                mMovimentacaoEstoque = this.bsDados.Current as MovimentacaoEstoque;

                if (mMovimentacaoEstoque.Status == StatusMovimentacaoEstoqueEnum.Digitacao)
                {
                    // Counts stored movements that match this movement on one property and have a
                    // given status, in a newly opened session; too many matches blocks the
                    // operation.
                    if (InternalHolder010.OpenSession().CreateCriteria<MovimentacaoEstoque>()
                            .Add(Restrictions.Eq(StringTable.GetString(9836), InstanceHolder1372.c093289eb3e7cb49de9f810e3c8fb32ca(mMovimentacaoEstoque)))
                            .Add(Restrictions.Eq(StringTable.GetString(13878), (StatusMovimentacaoEstoqueEnum)IntConstants.GetIndex(128264)))
                            .List<MovimentacaoEstoque>().Count > IntConstants.GetIndex(128268))
                    {
                        XtraMessageBox.Show(StringTable.GetString(206822), StringTable.GetString(28038), (MessageBoxButtons)IntConstants.GetIndex(128272), (MessageBoxIcon)IntConstants.GetIndex(128276));
                        // Returns focus to the input box so the user can correct the entry after
                        // the warning.
                        inputTextEdit.Focus();

                        return;
                    }

                    // Reached only when the count check allows it; the return that follows stops
                    // the Efetivados check from running for the same click.
                    c00d78976bc194128697b69faf0567df7();

                    return;
                }

                if (mMovimentacaoEstoque.Status == StatusMovimentacaoEstoqueEnum.Efetivados)
                {
                    ccf48500c36dbaaa6e82c1d1babb986da();
                }
            }
        }
    }
}
