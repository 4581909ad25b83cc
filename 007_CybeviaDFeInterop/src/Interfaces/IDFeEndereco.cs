/*
 * Holds an address with text fields as strings and cMun, CEP and cPais as ints. int storage drops
 * leading zeros, so a code written 01310 is held as 1310 and must be padded back to its width when
 * formatted.
 */
namespace Cybevia.DFe.Interop.Interfaces
{
    public interface IDFeEndereco
    {
        string xLgr
        {
            get;
            set;
        }

        string nro
        {
            get;
            set;
        }

        string xCpl
        {
            get;
            set;
        }

        string xBairro
        {
            get;
            set;
        }
        int cMun
        {
            get;
            set;
        }

        string xMun
        {
            get;
            set;
        }
        int CEP
        {
            get;
            set;
        }

        string UF
        {
            get;
            set;
        }
        int cPais
        {
            get;
            set;
        }

        string xPais
        {
            get;
            set;
        }

        /// <summary>
        /// A phone field also exists on ICTeDest and ICTeExped, so a party using this address can
        /// carry two phone values.
        /// </summary>
        string fone
        {
            get;
            set;
        }
    }
}
