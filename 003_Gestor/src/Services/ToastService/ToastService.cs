/*
 * Shows DevExpress alert toasts. The shorter Confirm overloads fill in the main form's
 * AlertControl and the main form as parent, and all of them end in the three-argument Confirm,
 * which builds the success alert.
 */
using DevExpress.XtraBars.Alerter;
using System.Windows.Forms;

namespace Gestor.Services.ToastService
{
    public class ToastService : IToastService
    {
        public ToastService()
        {
        }

        public void Confirm(string message)
        {
            this.Confirm(message, Program.FormPrincipal.AlertControl, Program.FormPrincipal);
        }

        public void Confirm(string message, AlertControl alertControl)
        {
            this.Confirm(message, alertControl, Program.FormPrincipal);
        }

        /// <summary>
        /// Builds an AlertInfo with the fixed caption Sucesso and the checkOk image, then shows it
        /// over parentForm through the given AlertControl.
        /// </summary>
        public void Confirm(string message, AlertControl alertControl, Form parentForm)
        {
            var alertInfo = new AlertInfo("Sucesso", message, true);
            alertInfo.ImageOptions.Image = Properties.Resources.checkOk;

            alertControl.Show(parentForm, alertInfo);
        }

        /// <summary>
        /// O aviso de registro excluído, com o título informado, no AlertControl da janela principal.
        /// </summary>
        public void MostrarMensagemExclusao(string message, string titulo)
        {
            Program.FormPrincipal.AlertControl.Show(Program.FormPrincipal, new AlertInfo(titulo, message));
        }
    }
}
