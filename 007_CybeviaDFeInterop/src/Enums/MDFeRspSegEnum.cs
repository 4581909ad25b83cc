/*
 * Two options valued 0 and 1. Although the names match, this is not CTeRspSegEnum: there
 * rsTomadorServico is 5, here it is 1.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum MDFeRspSegEnum
    {
        rsRemetente,
        rsTomadorServico
    }
}
