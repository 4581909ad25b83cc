/*
 * A municipality code and name plus the documents tied to it, split into four lists by document
 * kind. The list names parallel the qCTe, qCT, qNFe and qNF counts of IMDFeTot.
 */
using System.Collections.Generic;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeMunDescarga
    {
        #region Propriedades
            int cMunDescarga { get; set; }
            string xMunDescarga { get; set; }
            List<IMDFeInfCTe> infCTe { get; set; }
            List<IMDFeInfCT> infCT { get; set; }
            List<IMDFeInfNFe> infNFe { get; set; }
            List<IMDFeInfNF> infNF { get; set; }
        #endregion Propriedades
    }
}
