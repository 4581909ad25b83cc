/*
 * Closes the current cash movement and keeps the toolbar in step with it. The click handler asks
 * for confirmation and, when configured, runs a cash check dialog whose returned titles go to the
 * controller. It then reloads the data, refreshes the navigator, offers to print the closing
 * report and shows a notice. The navigator override sets button visibility from the current
 * record's status, and new records get the session user as opener.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Gestor.Controllers.Financeiro;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor.Views.Financeiro
{
    public partial class frmMovimento : JanelaDados
    {
        private void CBtnEncerrarMovimentacao_ItemClick(object sender, ItemClickEventArgs e)
        {
            var movtoAtual = RegistroAtual<Movimento>();
            if (Msg.Show("Confirmar", "Deseja realmente encerrar a movimentação?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                var retornadosTitulos = new List<MovimentoTitulo>();
                // Without a required check an empty list is passed, and cancelling the check
                // dialog exits before anything is closed.
                if (Configurador.ModuloFin.ConferenciaCaixaRequerida)
                {
                    using var conferenciaCaixa = new frmConferenciaCaixa(movtoAtual.Codigo);
                    if (conferenciaCaixa.ShowDialog() == DialogResult.OK)
                        retornadosTitulos = conferenciaCaixa.titulosRetornados;
                    else
                        return;
                }
                movimentoController.EncerrarMovimento(movtoAtual.Codigo, retornadosTitulos, null, Sessao.UsuarioAtual.Codigo);
                // Reloading comes first so the navigator reads the refreshed record's status.
                RecarregarDados();
                AtualizarNavegador();
                var resultadoMessageBoxImpressao = Msg.Show("Impressão", "Deseja imprimir o fechamento do caixa?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resultadoMessageBoxImpressao == DialogResult.Yes)
                {
                    // The code read before reloading still identifies the movement for the report.
                    Relatorios.Imprimir(Parametro.RelMovimentoTituloDetalhe, "Movimento", movtoAtual.Codigo, "Fechamento do caixa");
                }
                Notificacao.Exibir("Movimentação encerrada com sucesso!", null, null);
            }
        }

        public override void AtualizarNavegador()
        {
            base.AtualizarNavegador();
            var movtoAtual = RegistroAtual<Movimento>();

            // A missing record hides the button, as does any status other than Inativo.
            cBtnReabrirMovimentacao.Visibility = movtoAtual != null && movtoAtual.Status == EStatus.Inativo ? BarItemVisibility.Always : BarItemVisibility.Never;
            cBtnAlterarUsuarioMovimentacao.Visibility = cBtnReabrirMovimentacao.Visibility;
        }

        public override void Incluir()
        {
            base.Incluir();
            // Set after base.Incluir, which makes the new record current.
            RegistroAtual<Movimento>().UsuarioAbertura = Sessao.UsuarioAtual.Codigo;
        }

        #region IDisposable Support

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
