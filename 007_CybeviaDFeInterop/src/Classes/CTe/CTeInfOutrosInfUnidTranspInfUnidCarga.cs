/*
 * Identifies one unit by a DFeUnidTranspCargaEnum type and an id string. qtdRat is a decimal that
 * stays zero unless it is set.
 */
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfOutrosInfUnidTranspInfUnidCarga : ICTeInfOutrosInfUnidTranspInfUnidCarga
    {
        public DFeUnidTranspCargaEnum tpUnidCarga { get; set; }
        public string idUnidCarga { get; set; }
        public decimal qtdRat { get; set; }     
    }
}
