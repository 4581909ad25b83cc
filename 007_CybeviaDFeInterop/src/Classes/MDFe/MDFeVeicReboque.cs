/*
 * One veicReboque entry: int capacities and tara, string identifiers and UF, and two enums shared
 * with the CTe classes. prop stays null until it is assigned.
 */
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeVeicReboque : IMDFeVeicReboque
    {
        public int capKG { get; set; }
        public int capM3 { get; set; }
        public string cInt { get; set; }
        public string placa { get; set; }
        public string RENAVAM { get; set; }
        public int tara { get; set; }
        public CTeTipoCarroceriaEnum tpCar { get; set; }
        public CTeTipoRodadoEnum tpRodo { get; set; }
        public string UF { get; set; }

        public IMDFeProp prop { get; set; }        
    }
}
