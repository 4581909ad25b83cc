/*
 * Product types whose member names GerarArquivos passes to the native library as text.
 */
namespace Cybevia.CargaBalanca.Interop
{
    public enum TipoBalancaEnum
    {
        tpvPeso,
        tpvUnidade,
        tpvEAN13,
        NaoDefinido
    }
}
