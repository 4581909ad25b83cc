/*
 * Traction vehicle data with the same fields as MDFeVeicReboque, plus a condutor list. The
 * constructor creates the condutor list empty but leaves prop unset.
 */
using System.Collections.Generic;
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeVeicTracao : IMDFeVeicTracao
    {
        public int capKG { get; set; }
        public int capM3 { get; set; }
        public string cInt { get; set; }
        public List<IMDFeCondutor> condutor { get; set; }
        public string placa { get; set; }
        public string RENAVAM { get; set; }
        public int tara { get; set; }
        public CTeTipoCarroceriaEnum tpCar { get; set; }
        public CTeTipoRodadoEnum tpRod { get; set; }
        public string UF { get; set; }

        /// <summary>
        /// No default instance is made here, so prop is null until a caller assigns one. Check it
        /// before reading its members.
        /// </summary>
        public IMDFeProp prop { get; set; }

        public MDFeVeicTracao()
        {
            condutor = new List<IMDFeCondutor>();
        }
    }
}
