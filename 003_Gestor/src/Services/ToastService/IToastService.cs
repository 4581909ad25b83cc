/*
 * IToastService declares three Confirm overloads, and each adds one argument in turn: first a
 * DevExpress AlertControl, then a parent Form.
 */
using DevExpress.XtraBars.Alerter;
using System.Windows.Forms;

namespace Gestor.Services.ToastService
{
    public interface IToastService
    {
        void Confirm(string message);
        void Confirm(string message, AlertControl alertControl);
        void Confirm(string message, AlertControl alertControl, Form parentForm);
        /// <summary>
        /// MostrarMensagemExclusao takes the message first and the title second.
        /// </summary>
        void MostrarMensagemExclusao(string message, string titulo);
    }
}
