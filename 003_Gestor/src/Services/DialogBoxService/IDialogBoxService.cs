/*
 * IDialogBoxService declares message calls built on Windows Forms types, and MessageBoxButtonEnum
 * picks the button set that Show uses.
 */
using System.Windows.Forms;

namespace Gestor.Services.DialogBoxService
{
    public interface IDialogBoxService
    {
        void Alert(string titulo, string mensagem);
        DialogResult Confirm(string titulo, string mensagem);
        /// <summary>
        /// Show takes the message before the title, the reverse of the other three members, and
        /// returns a bool rather than a DialogResult.
        /// </summary>
        bool Show(string mensagem, string titulo, MessageBoxButtonEnum botoes);
        void ShowError(string titulo, string mensagem);
    }

    /// <summary>
    /// Botões da pergunta do Show.
    /// </summary>
    public enum MessageBoxButtonEnum
    {
        /// <summary>
        /// YesNo is the only member, with the implicit value 0.
        /// </summary>
        YesNo
    }
}
