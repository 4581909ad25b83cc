/*
 * Vehicle record with string ids, integer weight and capacity values, four enums for its
 * classification, and an owner object. The constructor creates the owner, so proprietario is
 * non-null unless it is replaced.
 */
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeVeic : ICTeVeic
    {
        public CTeVeic()
        {
            proprietario = new CTeProp();
        }

        public string cInt { get; set; }
        public string RENAVAM { get; set; }
        public string placa { get; set; }
        /// <summary>
        /// Tara, capKG and capM3 are ints, so fractional values cannot be stored.
        /// </summary>
        public int Tara { get; set; }
        public int capKG { get; set; }
        public int capM3 { get; set; }
        public CTeTipoPropriedadeEnum tpProp { get; set; }
        public CTeTipoVeiculoEnum tpVeic { get; set; }
        public CTeTipoRodadoEnum tpRod { get; set; }
        public CTeTipoCarroceriaEnum tpCar { get; set; }
        public string UF { get; set; }

        public ICTeProp proprietario { get; set; }
    }
}
