/*
 * Loads the sale-closing form by passing the quote's in-memory payments to the controller to
 * recompute the quote total, then zeroing the remaining amount, refreshing the grids and totals,
 * and logging the load.
 */
using Gestor.Models.Venda;
using Serilog;
using System.Collections.Generic;

namespace Gestor.Views.Venda
{
    public partial class frmFechamentoVenda : Core.JanelaSemDados
    {
        private void CarregarOrcamento()
        {
            // Collects the quote's in-memory payment entries into a new list for the recalculation
            // call.
            var listaTodasFormasPagamentoMemoria = new List<OrcamentoPagamento>();
            listaTodasFormasPagamentoMemoria.AddRange(orcamento.GetListaOrcamentoPagamentoMemoria());

            //sempre que esse form iniciar, eu forço o recalculo no controller
            orcamentoController.AtualizarRecalcularSomaTotalOrcamento(orcamento, listaTodasFormasPagamentoMemoria);

            // The remaining amount to receive starts at zero before the grids and totals are
            // reloaded.
            valorSomaTotalRestanteParaReceber = 0;

            gridBuscaBoleto.Refresh();
            CarregarGridFormasPagamento();
            // Runs after the payment grid is loaded, so the totals update comes last.
            AtualizarTotaisFechamento();

            Log.Information("Fechamento de venda carregado", null, null);
        }
    }
}
