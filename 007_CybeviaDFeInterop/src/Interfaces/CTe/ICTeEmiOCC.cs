/*
 * Five string fields. Because CNPJ and cInt are strings, their leading zeros survive, unlike the
 * int codes used in ICTeIde and IDFeEndereco.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeEmiOCC
    {
        string CNPJ
        {
            get;
            set;
        }

        string cInt
        {
            get;
            set;
        }

        string IE
        {
            get;
            set;
        }

        string UF
        {
            get;
            set;
        }

        string fone
        {
            get;
            set;
        }
    }
}
