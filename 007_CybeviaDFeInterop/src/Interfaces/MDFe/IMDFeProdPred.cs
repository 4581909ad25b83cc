/*
 * Predominant product contract: cargo type, name, EAN, NCM, and loading and unloading location
 * details.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeProdPred
    {
        string tpCarga { get; set; }
        string xProd { get; set; }
        string cEAN { get; set; }
        string NCM { get; set; }
        string infLocalCarrega { get; set; }
        string infLocalDescarrega { get; set; }
    }
}
