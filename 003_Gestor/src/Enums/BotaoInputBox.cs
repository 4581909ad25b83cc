/*
 * Four members numbered 0 to 3 by position; OKCANCELAR and Ambos are separate values.
 */
namespace Gestor.Enums
{
    public enum BotaoInputBox
    {
        OK,
        CANCELAR,
        OKCANCELAR,
        Ambos
    }
}
