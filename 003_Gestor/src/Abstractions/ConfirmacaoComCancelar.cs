/*
 * Three-way answer (yes, no, cancel) returned by IShell.ConfirmarComCancelar.
 */
namespace Gestor.Abstractions
{
    public enum ConfirmacaoComCancelar
    {
        Sim = 0,
        Nao = 1,
        Cancelar = 2
    }
}
