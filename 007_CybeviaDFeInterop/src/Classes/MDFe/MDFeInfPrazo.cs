/*
 * Holds one instalment of the infPrazo list in MDFeInfPag: its number, due date and value.
 */
using System;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeInfPrazo : IMDFeInfPrazo
    {
        #region IMDFeInfPrazo Members
        public virtual int nParcela { get; set; }
        public virtual DateTime dVenc { get; set; }
        public virtual decimal vParcela { get; set; }
        #endregion
    }
}
