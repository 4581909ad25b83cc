/*
 * Two options: teTransportadora is 0 and teTranspCargaPropria is 1.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum MDFeTipoEmitenteEnum
    {
        teTransportadora,
        teTranspCargaPropria
    }
}
