/*
 * Contract for a CIOT code and its CNPJ or CPF.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeCiot
    {
        string CIOT { get; set; }
        string CNPJ_CPF { get; set; }
    }
}
