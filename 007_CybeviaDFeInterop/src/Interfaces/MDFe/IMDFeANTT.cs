using System.Collections.Generic;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    /// <summary>
    /// ANTT data for road transport; it lists the contracting parties.
    /// </summary>
    public interface IMDFeANTT
    {
        #region Propriedades
            List<IMDFeInfContratante> infContratante { get; set; }
        #endregion Propriedades
    }
}
