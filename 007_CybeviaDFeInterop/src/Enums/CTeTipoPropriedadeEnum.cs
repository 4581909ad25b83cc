/*
 * Two options; tpProprio is 0 and is therefore the enum's default value.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeTipoPropriedadeEnum
    {
        tpProprio,
        tpTerceiro
    }
}
