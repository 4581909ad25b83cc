/*
 * A vehicle entry of ICTeRodo.veic. It holds identification (cInt, RENAVAM, placa, UF), tare and
 * capacities, four enum classifications and an owner ICTeProp.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeVeic
    {
		#region Properties
		String cInt { get; set; }
		String RENAVAM { get; set; }
		String placa { get; set; }
		/// <summary>
		/// Tara, capKG and capM3 are Int32, so fractional weights or volumes cannot be stored.
		/// </summary>
		Int32 Tara { get; set; }
		Int32 capKG { get; set; }
		Int32 capM3 { get; set; }
		Enums.CTeTipoPropriedadeEnum tpProp { get; set; }
		Enums.CTeTipoVeiculoEnum tpVeic { get; set; }
		Enums.CTeTipoRodadoEnum tpRod { get; set; }
		Enums.CTeTipoCarroceriaEnum tpCar { get; set; }
		String UF { get; set; }
		ICTeProp proprietario { get; set; }
		#endregion Properties
    }
}
