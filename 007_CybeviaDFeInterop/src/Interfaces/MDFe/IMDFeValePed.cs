namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    /// <summary>
    /// The toll voucher of a manifest, wrapping one supplier record.
    /// </summary>
    public interface IMDFeValePed
    {
        #region Propriedades
            IMDFeDisp disp { get; set; }
        #endregion Propriedades
    }
}
