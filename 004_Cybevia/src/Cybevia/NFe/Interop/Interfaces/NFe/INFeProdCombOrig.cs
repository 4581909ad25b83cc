/*
 * Declares indImport and pOrig as integers and cUFOrig as a string.
 */
namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface INFeProdCombOrig
    {
        int indImport { get; set; }
        string cUFOrig { get; set; }
        int pOrig { get; set; }
    }
}
