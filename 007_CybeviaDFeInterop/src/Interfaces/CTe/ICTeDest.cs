/*
 * Groups the strings CNPJCPF, IE, xNome, fone, ISUF and email with an IDFeEndereco in enderDest.
 * Because IDFeEndereco has its own fone, a phone can be set in two places.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeDest
    {
        string CNPJCPF
        {
            get;
            set;
        }
        string IE
        {
            get;
            set;
        }
        string xNome
        {
            get;
            set;
        }
        string fone
        {
            get;
            set;
        }
        string ISUF
        {
            get;
            set;
        }
        IDFeEndereco enderDest
        {
            get;
            set;
        }
        string email
        {
            get;
            set;
        }
    }
}
