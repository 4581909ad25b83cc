/*
 * An entry of IMDFeMunDescarga.infNF. It holds CNPJ and UF, integer number and series, issue date,
 * decimal value, and PIN as an int, unlike the string PIN of ICTeInfNF.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeInfNF
    {
        #region Properties
            string CNPJ { get; set; }
            string UF { get; set; }
            int nNF { get; set; }
            int serie { get; set; }
            DateTime dEmi { get; set; }
            decimal vNF { get; set; }
            int PIN { get; set; }
        #endregion Properties
    }
}
