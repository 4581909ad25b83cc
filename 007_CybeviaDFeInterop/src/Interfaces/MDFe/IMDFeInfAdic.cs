/*
 * Two free-text strings, infAdFisco and infCpl, held by IMDFe.infAdic.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeInfAdic
    {
        #region Propriedades
            string infAdFisco { get; set; }
            string infCpl { get; set; }
        #endregion Propriedades
    }
}
