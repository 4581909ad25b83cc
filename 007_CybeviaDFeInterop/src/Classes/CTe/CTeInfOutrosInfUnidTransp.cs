/*
 * Identifies one unit by a DFeUnidTranspEnum type and an id string. qtdRat is a decimal that
 * defaults to zero.
 */
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfOutrosInfUnidTransp : ICTeInfOutrosInfUnidTransp
    {
        public DFeUnidTranspEnum tpUnidTransp { get; set; }
        public string idUnidTransp { get; set; }        
        public decimal qtdRat { get; set; }     
    }
}
