/*
 * Two choices for reversing a sale: Estornar (0) or ValeCredito (1).
 */
namespace Gestor.Enums
{
    public enum AcaoEstornarVendaEnum
    {
        Estornar = 0,
        ValeCredito = 1
    }
}
