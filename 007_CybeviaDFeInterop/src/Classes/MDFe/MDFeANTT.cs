using System.Collections.Generic;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    /// <summary>
    /// The constructor creates an empty contractor list, so a new instance can be looped over
    /// without a null check.
    /// </summary>
    public class MDFeANTT : IMDFeANTT
    {
        public List<IMDFeInfContratante> infContratante { get; set; }

        public MDFeANTT()
        {
            infContratante = new List<IMDFeInfContratante>();
        }
    }
}
