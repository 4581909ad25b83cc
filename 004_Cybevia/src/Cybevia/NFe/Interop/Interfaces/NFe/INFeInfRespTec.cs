/*
 * Declares six read-write strings: CNPJ, contact, email, phone, and the CSRT id and hash.
 */
namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface INFeInfRespTec
    {
        string CNPJ { get; set; }
        string xContato { get; set; }
        string email { get; set; }
        string fone { get; set; }
        string idCSRT { get; set; }
        string hashCSRT { get; set; }
    }
}
