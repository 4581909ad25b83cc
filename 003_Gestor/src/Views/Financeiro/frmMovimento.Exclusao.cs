/*
 * Deletes a movement through Task.ExecWait, then reruns the bank selection handler and shows a
 * success message.
 */
using Gestor.Models.Financeiro;
using SharpBal;
using System;
using System.ComponentModel.DataAnnotations;

namespace Gestor.Views.Financeiro {
    public partial class frmMovimento: Core.JanelaDados {
        public void ExcluirMovimento(Movimento Movimento) {
            Task.ExecWait(() => {
                Contexto.Db.Movimentos.Delete(Movimento);
                // Runs after the delete, so whatever the bank handler loads no longer includes the
                // removed movement.
                cboBanco_SelectedIndexChanged(cboBanco, EventArgs.Empty);
                Funcoes.MsgBox("Movimento excluído com sucesso!", IconType.exclamation);
            });
        }
    }
}
