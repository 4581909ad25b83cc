/*
 * Groups documents by unloading municipality. The constructor starts an empty list, and MontarMDFe
 * sends each municipality followed by its documents.
 */
using System.Collections.Generic;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeInfDoc : IMDFeInfDoc
    {
        public List<IMDFeMunDescarga> infMunDescarga { get; set; }

        public MDFeInfDoc()
        {
            infMunDescarga = new List<IMDFeMunDescarga>();
        }
    }
}
