/*
 * One unit with a DFeUnidTranspCargaEnum type, an id string and a decimal qtdRat that stays zero
 * unless set.
 */
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfUnidTranspUnidadeCarga : ICTeInfUnidTranspUnidadeCarga
    {
        public DFeUnidTranspCargaEnum tpUnidCarga { get; set; }
        public string idUnidCarga { get; set; }
        public decimal qtdRat { get; set; }     
    }
}
