/*
 * A single CNPJ_CPF string, listed in IMDFeANTT.infContratante.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeInfContratante
    {
        #region Propriedades
            string CNPJ_CPF { get; set; }
        #endregion Propriedades
    }
}
