/*
 * Implements IDialogBoxService by forwarding alerts, confirmations and errors to the
 * Utils.Mensagem helpers, and keeps no state of its own. Show narrows the Yes/No confirmation down
 * to a bool.
 */
using DevExpress.Mvvm.POCO;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Gestor.Services.DialogBoxService
{
    public class DialogBoxService : IDialogBoxService
    {
        protected Overlay.IOverlayService OverlayService => this.GetService<Overlay.IOverlayService>();

        public DialogBoxService() { }

        public void Alert(string titulo, string mensagem)
        {
            Utils.Mensagem.Alerta(titulo, mensagem);
        }

        /// <summary>
        /// Returns the helper's DialogResult unchanged, so callers compare it against DialogResult
        /// values themselves.
        /// </summary>
        public DialogResult Confirm(string titulo, string mensagem)
        {
            return Utils.Mensagem.Confirmacao(titulo, mensagem);
        }

        /// <summary>
        /// Pergunta Sim/Não; true quando o usuário escolhe Sim.
        /// </summary>
        public bool Show(string mensagem, string titulo, MessageBoxButtonEnum botoes)
        {
            // This method takes mensagem before titulo, which is the reverse of the helper's
            // order, so the two arguments are swapped when forwarding.
            return Utils.Mensagem.Confirmacao(titulo, mensagem) == DialogResult.Yes;
        }

        public void ShowError(string titulo, string mensagem)
        {
            Utils.Mensagem.Erro(titulo, mensagem);
        }
    }
}
