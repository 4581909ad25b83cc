/*
 * One unit with a DFeUnidTranspEnum type, an id string and a decimal qtdRat that defaults to zero.
 */
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfUnidTransp : ICTeInfUnidTransp
    {
        public DFeUnidTranspEnum tpUnidTransp { get; set; }
        public string idUnidTransp { get; set; }        
        public decimal qtdRat { get; set; }     
    }
}
