/*
 * An entry of IMDFeMunDescarga.infCT. nCT is kept as a string while serie and subser are integers,
 * with an issue date and a decimal cargo value.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeInfCT
    {
        #region  Propriedades
            string nCT { get; set; }
            int serie { get; set; }
            int subser { get; set; }
            DateTime dEmi { get; set; }
            decimal vCarga { get; set; }
        #endregion  Propriedades
    }
}
