/*
 * Shows blocking message boxes through XtraMessageBox and ends or restarts the process, all behind
 * the IShell abstraction. Code reaches them through Shell.Current. The holder starts with a
 * DevExpressShell. SetCurrent swaps the instance for every later caller, so dialogs can be
 * replaced where no UI is wanted. Passing null, or calling ResetToDefault, restores a fresh
 * DevExpressShell.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Abstractions;

namespace Gestor.Infrastructure
{
    /// <summary>
    /// Abstração para operações do shell da aplicação.
    /// Permite diálogos, finalização e reinicialização da aplicação.
    /// </summary>
    public sealed class DevExpressShell : Abstractions.IShell
    {
        public DevExpressShell() { }

        public void Mostrar(string mensagem, string titulo = "Gestor")
        {
            var resultado = XtraMessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void MostrarErro(string mensagem, string titulo = "Gestor")
        {
            XtraMessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public bool Confirmar(string mensagem, string titulo = "Gestor")
        {
            var resultado = XtraMessageBox.Show(mensagem, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Only Yes maps to true, so No reads as not confirmed.
            return resultado == DialogResult.Yes;
        }

        public void Exit(int codigo = 0)
        {
            // Environment.Exit ends the process with the given code and does not return, so no
            // code after the call runs.
            Environment.Exit(codigo);
        }

        public void Restart()
        {
            System.Windows.Forms.Application.Restart();
            // Application.Restart closes the forms and starts a new instance. Exiting with code 0
            // right after that keeps the current process from running on beside the new one.
            Environment.Exit(0);
        }

        public Gestor.Abstractions.ConfirmacaoComCancelar ConfirmarComCancelar(string mensagem, string titulo = "Gestor")
        {
            var resultado = XtraMessageBox.Show(mensagem, titulo, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

            // Cancel is checked first, so the remaining test only has to split Yes into Sim and
            // anything else into Nao.
            if(resultado == DialogResult.Cancel)
                return Gestor.Abstractions.ConfirmacaoComCancelar.Cancelar;

            return resultado == DialogResult.Yes
                ? Gestor.Abstractions.ConfirmacaoComCancelar.Sim
                : Gestor.Abstractions.ConfirmacaoComCancelar.Nao;
        }
    }

    /// <summary>
    /// Host estático para recuperar/definir o IShell atual.
    /// </summary>
    public static class Shell
    {
        /// <summary>
        /// Static field shared by all callers. It is replaced by plain assignment, without locking.
        /// </summary>
        private static Abstractions.IShell _current = new DevExpressShell();

        public static Abstractions.IShell Current => _current;

        public static void SetCurrent(Abstractions.IShell shell)
        {
            _current = shell ?? new DevExpressShell();
        }

        /// <summary>
        /// Restaura a implementação padrão (DevExpressShell).
        /// </summary>
        public static void ResetToDefault()
        {
            _current = new DevExpressShell();
        }
    }
}
