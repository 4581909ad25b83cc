using System.Collections.Generic;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    /// <summary>
    /// The constructor creates empty contractor, CIOT and payment lists, so a new instance can be looped over
    /// without a null check.
    /// </summary>
    public class MDFeANTT : IMDFeANTT
    {
        public List<IMDFeInfContratante> infContratante { get; set; }
        public List<IMDFeCiot> infCIOT { get; set; }
        public IMDFeValePed valePed { get; set; }
        public List<IMDFeInfPag> infPag { get; set; }

        public MDFeANTT()
        {
            infContratante = new List<IMDFeInfContratante>();
            infCIOT = new List<IMDFeCiot>();
            infPag = new List<IMDFeInfPag>();
        }
    }
}
