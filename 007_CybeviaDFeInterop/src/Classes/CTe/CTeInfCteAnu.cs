/*
 * Holds the access key and issue date of a CT-e annulment reference.
 */
using System;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfCteAnu : ICTeInfCteAnu
    {
        public string chCte { get; set; }
        public DateTime dEmi { get; set; }
    }
}
