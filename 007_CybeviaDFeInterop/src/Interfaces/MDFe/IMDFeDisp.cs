/*
 * An entry of IMDFeValePed.disp with the same four fields as ICTeValePed, declared in a different
 * order.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeDisp
    {
        #region Propriedades
            string CNPJForn { get; set; }
            string CNPJPg { get; set; }
            string nCompra { get; set; }
            decimal vValePed { get; set; }
        #endregion Propriedades
    }
}
