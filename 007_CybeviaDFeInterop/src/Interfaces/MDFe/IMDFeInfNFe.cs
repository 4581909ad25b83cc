/*
 * An entry of IMDFeMunDescarga.infNFe; chNFe, SegCodBarra and indReentrega are all strings.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeInfNFe
    {
        #region Properties
            string chNFe { get; set; }
            string SegCodBarra { get; set; }
            string indReentrega { get; set; }
        #endregion Properties
    }
}
