/*
 * An entry of IMDFeIde.infMunCarrega: an integer municipality code with its name.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeInfMunCarrega
    {
        #region Propriedades
            int cMunCarrega { get; set; }
            string xMunCarrega { get; set; }
        #endregion Propriedades
    }
}
