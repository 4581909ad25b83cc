/*
 * Updates the receivable line's screen state by refreshing the action buttons and then redrawing
 * the baixas grid from its data source.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Models;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;

namespace Gestor.Views.Financeiro
{
    public partial class frmBaixarReceberPagar : JanelaSemDados
    {
        private void AtualizarLinhaReceber()
        {
            // The as cast gives null when the focused row is not a ReceberPagarBaixaBase.
            var rowReceber = gridViewBaixas.GetFocusedRow() as ReceberPagarBaixaBase;
            bool formalterando = ViewHelper.EstaAlterando(ViewHelper.ObterModo(this), rowReceber);
            AtualizarBotoes();
            gridBaixas.RefreshDataSource();
        }
    }
}
