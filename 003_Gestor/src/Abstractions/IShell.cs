/*
 * User-facing dialogs and process control: message, error and yes/no prompts titled "Gestor" by
 * default, a yes/no/cancel prompt, exit with a return code, and restart.
 */
namespace Gestor.Abstractions
{
    public interface IShell
    {
        void Mostrar(string mensagem, string titulo = "Gestor");
        void MostrarErro(string mensagem, string titulo = "Gestor");
        bool Confirmar(string mensagem, string titulo = "Gestor");
        void Exit(int codigo = 0);
        void Restart();
        ConfirmacaoComCancelar ConfirmarComCancelar(string mensagem, string titulo = "Gestor");
    }
}
