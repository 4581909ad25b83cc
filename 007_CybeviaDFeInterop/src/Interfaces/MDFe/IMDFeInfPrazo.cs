/*
 * Contract for one instalment: number, due date and value.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeInfPrazo
    {
        int nParcela { get; set; }
        DateTime dVenc { get; set; }
        decimal vParcela { get; set; }
    }
}
