using System.Windows.Forms;

namespace Gestor.Services.DialogBoxService
{
    /// <summary>
    /// Confirm returns the Windows Forms DialogResult, so callers check the button that was chosen.
    /// </summary>
    public interface IDialogBoxService
    {
        void Alert(string titulo, string mensagem);
        DialogResult Confirm(string titulo, string mensagem);
    }
}
