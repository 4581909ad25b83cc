using System.Collections.Generic;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    /// <summary>
    /// ANTT data for road transport; it lists the contracting parties, CIOTs, toll voucher and payments.
    /// </summary>
    public interface IMDFeANTT
    {
        #region Propriedades
            List<IMDFeInfContratante> infContratante { get; set; }
            List<IMDFeCiot> infCIOT { get; set; }
            IMDFeValePed valePed { get; set; }
            List<IMDFeInfPag> infPag { get; set; }
        #endregion Propriedades
    }
}
