/*
 * Scale models; GerarArquivos sends the chosen member's name as text.
 */
namespace Cybevia.CargaBalanca.Interop.Enums
{
    public enum ModeloBalancaEnum
    {
        modFilizola,
        modToledo,
        modToledoMGV5,
        modUrano,
        modUranoS
    }
}
