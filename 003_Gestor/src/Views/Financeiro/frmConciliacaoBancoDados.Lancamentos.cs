/*
 * Handles the bank reconciliation form's entries grid. The grid's context menu and buttons act on
 * the focused ConciliacaoBancoItem row: they link a receivable to it, link or re-link matches,
 * delete it, or open its reconciliation settings. Each action reads the focused row first and does
 * nothing when no row is focused. Changes are written through the shared controller and then shown
 * again, either by reloading the entries with AtualizarLancamentos or by refreshing the grid's
 * data source. Most failures are caught and shown as an error message, not passed to the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using Gestor.Controllers.Financeiro;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Listagens;
using System.Collections.Generic;

namespace Gestor.Views.Financeiro
{
    public partial class frmConciliacaoBancoDados : JanelaSemDados
    {
        #region Eventos
        private void BarButtonItemVincularReceber_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The cast yields null when no row is focused or the row is of another type, and the
            // whole handler then does nothing.
            ConciliacaoBancoItem item = GridViewLancamentos.GetFocusedRow() as ConciliacaoBancoItem;
            if (item != null)
            {
                using (var frmLista = new frmListaPagarReceber(typeof(Receber)))
                {
                    // The list opens in selection mode, so ItemSelecionado carries the chosen
                    // record only after the dialog closes with OK.
                    frmLista.TipoLista = TipoListaEnum.SELECAO;
                    if (frmLista.ShowDialog() == DialogResult.OK)
                    {
                        if (frmLista.ItemSelecionado != null)
                        {
                            Receber receber = frmLista.ItemSelecionado as Receber;
                            if (receber != null)
                            {
                                // Takes whatever first row the titulo table returns; on an empty
                                // table IDTitulo is stored as null.
                                Titulo titulo = controller.Get<Titulo>("SELECT * FROM titulo LIMIT 1", null);
                                // The new link mixes both sources: the date comes from the
                                // statement item, while description, value, due date, document and
                                // customer come from the receivable.
                                var lancamento = new ConciliacaoBancoItemLancamento()
                                {
                                    IDConciliacaoBancoItem = item.Id,
                                    Descricao = receber.Descricao,
                                    Valor = receber.Valor,
                                    DataVencimento = receber.DataVencimento,
                                    TipoDoc = ConciliacaoBancoTipoDocEnum.Receber,
                                    Data = item.Data,
                                    Documento = receber.Documento,
                                    IDReceber = receber.Id,
                                    IDCliente = receber.IDCliente,
                                    IDTitulo = titulo == null ? (int?)null : titulo.Id
                                };
                                controller.Insert(lancamento);
                                // The reload runs after the insert so that the grid shows the new
                                // link.
                                AtualizarLancamentos();
                            }
                        }
                    }
                }
            }
        }

        private void GridViewLancamentos_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu opens only when the right click falls on a data cell, not on headers, group
            // rows or empty space.
            if (e.HitInfo.HitTest == GridHitTest.RowCell)
            {
                // e.Point is relative to the grid control, and ShowPopup expects screen
                // coordinates, hence the conversion.
                popupMenuMenuLancamentos.ShowPopup(gridControlLancamentos.PointToScreen(e.Point));
            }
        }

        private void BarButtonItemConsultarExcluir_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConsultarExcluir();
        }

        private void ButtonConsultarExcluir_Click(object sender, EventArgs e)
        {
            ConsultarExcluir();
        }

        private void BarButtonItemVincular_ItemClick(object sender, EventArgs e)
        {
            ConciliacaoBancoItem item = GridViewLancamentos.GetFocusedRow() as ConciliacaoBancoItem;
            if (item != null)
            {
                try
                {
                    // A row still awaiting reconciliation is linked directly. Any other row first
                    // has its current matches checked.
                    if (item.Situacao == ConciliacaoBancoItemSituacao.AGUARDANDO_CONCILIACAO)
                    {
                        Vincular(true);
                    }
                    else
                    {
                        // The matches for the focused row are read from the statements grid's
                        // bound list.
                        var t = gridControlExtratos.DataSource as List<ConciliacaoBancoItemLancamento>;
                        if (t.Count == 0)
                        {
                            // Thrown so the catch below shows it in the same error dialog as other
                            // failures.
                            throw new Exception("Você não selecionou nenhum lançamento.");
                        }
                        foreach (var lancamento in t)
                        {
                            int? idContaCorrente = lancamento.IDContaCorrente;
                            // Matches with no current account set are unlinked before the relink
                            // with Vincular(false).
                            if (!idContaCorrente.HasValue)
                            {
                                RemoverVinculacao(lancamento);
                            }
                        }
                        Vincular(false);
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxUtils.Erro("Ocorreu um erro ao vincular o lançamento", ex.Message);
                }
            }
        }

        private void GridViewLancamentos_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void gridControlLancamentos_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Matchs_Load(object sender, EventArgs e)
        {
            try
            {
                // In the previous-months mode the list is checked before anything else. Otherwise
                // the form just closes with OK.
                if (editMesesAnteriores)
                {
                    var lista = gridControlLancamentos.DataSource as List<ConciliacaoBancoItem>;
                    // A MatchStatus of 1 marks a row as reconciled. For example, 3 of 10 rows
                    // matched gives 3.
                    int totalConciliados = lista.Count(x => x.MatchStatus == 1);
                    // An empty list also passes this test (0 equals 0), so it is reported as
                    // already finished.
                    if (totalConciliados == lista.Count())
                    {
                        throw new Exception("A conciliação já está finalizada!");
                    }
                    // The prompt appears only when some rows are matched. With none matched, the
                    // handler does nothing. Answering No also leaves everything as it was.
                    if (totalConciliados > 0 && MessageBox.Show($"Já foram conciliados {totalConciliados} lançamentos, deseja reiniciar esta conciliação ?" +
                    "\rAo selecionar 'Sim' você irá remover todas as vinculações ja realizadas nesta conciliação.",
                        "Reiniciar conciliação.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // AplicarConciliacaoMesesAnteriores runs through the wait helper, with an
                        // empty string as the second argument.
                        this.ExecuteWaitingPerformBeginInvoke(
                                AplicarConciliacaoMesesAnteriores,
                                "");
                    }
                }
                else
                {
                    // Setting DialogResult on a modally shown form closes it with that result.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                MessageBoxUtils.Erro("Ocorreu um erro ao acessar a tela", ex.Message);
            }
        }

        private void BarButtonItemConfigurarConciliacao_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ConciliacaoBancoItem item = GridViewLancamentos.GetFocusedRow() as ConciliacaoBancoItem;
                if (item != null)
                {
                    // The settings are keyed by the focused row's Identificador and the current
                    // reconciliation's ID.
                    var conciliacaoBancoConfig = new ConciliacaoBancoConfig()
                    {
                        Identificador = item.Identificador,
                        IDConciliacaoBanco = conciliacaoBanco.ID
                    };
                    using (var frmConfiguracaoConciliacoes = new frmConciliacaoBancoConfig())
                    {
                        frmConfiguracaoConciliacoes.Configurar(conciliacaoBancoConfig);
                        // The dialog's result is not checked, and any exception in this handler is
                        // caught without a message.
                        frmConfiguracaoConciliacoes.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region Métodos
        private void ConsultarExcluir()
        {
            try
            {
                ConciliacaoBancoItem item = GridViewLancamentos.GetFocusedRow() as ConciliacaoBancoItem;
                if (item != null)
                {
                    if (MessageBox.Show("Deseja realmente excluir o lançamento selecionado?",
                        "Reiniciar conciliação.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The database delete runs first. If it throws, the in-memory list and the
                        // grid stay unchanged.
                        controller.Delete(item, null, false, true);
                        conciliacaoBanco.Itens.Remove(item);
                        // The grid is bound to the same collection, so it must be refreshed to
                        // drop the removed row.
                        gridControlLancamentos.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxUtils.Erro("Ocorreu um erro ao excluir o lançamento", ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the form's designer components only on explicit disposal, then lets the
            // base form clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
