/*
 * Groups a manifest's documents as a list with one IMDFeMunDescarga entry per municipality.
 */
using System.Collections.Generic;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeInfDoc
    {
        #region Propriedades
            List<IMDFeMunDescarga> infMunDescarga { get; set; }
        #endregion Propriedades
    }
}
