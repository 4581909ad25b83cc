/*
 * Holds the strings CNPJ, IE, xNome and xFant with an IDFeEndereco in enderEmit. Unlike ICTeDest,
 * it has a CNPJ-only field and no fone or email.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeEmit
    {
        string CNPJ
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
        string xFant
        {
            get;
            set;
        }
        IDFeEndereco enderEmit
        {
            get;
            set;
        }
    }
}
