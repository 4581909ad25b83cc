/*
 * Owner record for a manifest vehicle. Unlike ICTeProp, it has a CNPJ-only field and stores tpProp
 * as a string, not an enum.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeProp
    {
        #region Propriedades
            string CNPJ { get; set; }
            string RNTRC { get; set; }
            string xNome { get; set; }
            string IE { get; set; }
            string UF { get; set; }
            string tpProp { get; set; }
        #endregion Propriedades
    }
}
