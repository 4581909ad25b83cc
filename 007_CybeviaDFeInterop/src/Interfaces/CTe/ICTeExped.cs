/*
 * Has the same shape as ICTeDest without ISUF, with the address in enderExped. fone appears both
 * here and in IDFeEndereco.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeExped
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

        IDFeEndereco enderExped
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
