/*
 * Three options valued 0, 1 and 2 in the order they are declared.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTePropEnum
    {
        tpTACAgregado,
        tpTACIndependente,
        tpOutros
    }
}
