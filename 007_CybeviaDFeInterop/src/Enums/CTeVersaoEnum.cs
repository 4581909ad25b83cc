/*
 * Two options: ve200 has value 0 and ve300 has value 1, not 200 or 300.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeVersaoEnum
    {
        ve200,
        ve300
    }
}
