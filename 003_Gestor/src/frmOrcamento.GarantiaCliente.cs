/*
 * Budget-form handlers: one opens a modal warranty dialog for the focused item row, one sets a
 * selected account holder and its street as the current budget's customer and delivery street, and
 * one discards pending edits on the bound record, then focuses the code field.
 */
using System;

using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    public partial class frmOrcamento : JanelaPadrao
    {
        private void ShowWarrantyDialog(object sender, EventArgs e)
        {
            OrcamentoItem item = null;
            frmDadosGarantia warrantyForm = null;

            // With no valid focused row, no dialog opens.
            if (itemsGridView2.IsValidRowHandle(itemsGridView2.FocusedRowHandle))
            {
                item = itemsGridView2.GetFocusedRow() as OrcamentoItem;

                if (item != null)
                {
                    warrantyForm = new frmDadosGarantia(item);

                    try
                    {
                        // ShowDialog blocks until the form closes, and the finally block disposes
                        // the form even if it throws.
                        warrantyForm.ShowDialog();
                    }
                    finally
                    {
                        if (warrantyForm != null)
                        {
                            warrantyForm.Dispose();
                        }
                    }
                }
            }
        }

        private void SaveBudget(object sender, EventArgs e, object selected)
        {
            Correntista customer = null;

            customer = selected as Correntista;
            Orcamento budget = bsDados.Current as Orcamento;
            budget.Cliente = customer;
            // If selected isn't a Correntista, customer is null and the delivery street is cleared
            // as well.
            budget.EntregaLogradouro = customer?.GetEnderecoLogradouro();
            codeEdit.Focus();
            bsDados.CancelEdit();
        }

        private void ValidateBudget(object sender, EventArgs e)
        {
            bsDados.CancelEdit();
            codeEdit.Focus();
        }
    }
}
