/*
 * Reference to an annulment CT-e: its access key and issue date.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeInfCteAnu
    {
        string chCte { get; set; }
        DateTime dEmi { get; set; }
    }
}
