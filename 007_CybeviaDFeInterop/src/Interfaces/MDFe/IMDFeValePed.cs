using System.Collections.Generic;
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    /// <summary>
    /// The toll voucher of a manifest, holding its supplier records.
    /// </summary>
    public interface IMDFeValePed
    {
        #region Propriedades
            List<IMDFeDisp> disp { get; set; }
        #endregion Propriedades
    }
}
