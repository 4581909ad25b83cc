/*
 * Describes one municipality entry: an int code, a name, and four document lists. The constructor
 * creates all four lists empty, so callers can add to any of them straight away without a null
 * check.
 */
using System.Collections.Generic;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeMunDescarga : IMDFeMunDescarga
    {
        public int cMunDescarga { get; set; }

        public string xMunDescarga { get; set; }

        public List<IMDFeInfCT> infCT { get; set; }
        public List<IMDFeInfCTe> infCTe { get; set; }
        public List<IMDFeInfNF> infNF { get; set; }
        public List<IMDFeInfNFe> infNFe { get; set; }

        public MDFeMunDescarga()
        {
            infCT = new List<IMDFeInfCT>();
            infCTe = new List<IMDFeInfCTe>();
            infNF = new List<IMDFeInfNF>();
            infNFe = new List<IMDFeInfNFe>();
        }
    }
}
