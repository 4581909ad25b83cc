/*
 * Three options with implicit values 0, 1 and 2, in declaration order.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeFormaPagamentoEnum
    {
        fpPago,
        fpAPagar,
        fpOutros
    }
}
