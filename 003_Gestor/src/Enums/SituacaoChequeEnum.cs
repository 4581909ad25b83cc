/*
 * Six members numbered 0 to 5 by position; Pendente is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum SituacaoChequeEnum
    {
        Pendente,
        Devolvido,
        Juridico,
        Compensado,
        Depositado,
        Repassado
    }
}
