/*
 * The single vehicle held in IMDFeRodo.veicTracao. It holds identification, integer tare and
 * capacities, and rodado and carroceria enums shared with the CT-e vehicle. It also holds UF, a
 * list of IMDFeCondutor entries and an IMDFeProp owner.
 */
using System.Collections.Generic;
using Cybevia.DFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeVeicTracao
    {
        #region Propriedades
            string cInt { get; set; }
            string placa { get; set; }
            string RENAVAM { get; set; }
            /// <summary>
            /// tara, capKG and capM3 are int, so fractional weights or volumes cannot be stored.
            /// </summary>
            int tara { get; set; }
            int capKG { get; set; }
            int capM3 { get; set; }
            CTeTipoRodadoEnum tpRod { get; set; }
            CTeTipoCarroceriaEnum tpCar { get; set; }
            string UF { get; set; }
            /// <summary>
            /// A list, so one traction vehicle can carry several IMDFeCondutor entries.
            /// </summary>
            List<IMDFeCondutor> condutor { get; set; }
            IMDFeProp prop { get; set; }
        #endregion Propriedades
    }
}
