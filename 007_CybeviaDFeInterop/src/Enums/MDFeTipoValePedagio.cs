/*
 * Toll voucher kinds, numbered from 1; zero matches no member.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum MDFeTipoValePedagio
    {
        TAG = 1,
        Cupom = 2,
        Cartao = 3
    }
}
