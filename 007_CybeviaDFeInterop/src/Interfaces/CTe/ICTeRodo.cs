/*
 * Road section of a transport bill. It holds RNTRC, an expected date, a CTeTipoLotacao value and
 * CIOT, one ICTeOCC and one ICTeValePed, and lists of vehicles, seals and moto entries.
 */
using System;
using System.Collections.Generic;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeRodo
    {
		#region Properties
		String RNTRC { get; set; }
		DateTime dPrev { get; set; }
		Enums.CTeTipoLotacao lota { get; set; }
		String CIOT { get;set; }
		ICTeOCC occ { get; set; }
		ICTeValePed valePed { get; set; }
		/// <summary>
		/// A list, so one road section can name several vehicles, each an ICTeVeic with its own
		/// owner record.
		/// </summary>
		List<ICTeVeic> veic { get; set; }
		/// <summary>
		/// Road seals of the transport bill.
		/// </summary>
		List<ICTeLacRodo> lacRodo { get; set; }
		List<ICTeMoto> moto { get; set; }
		#endregion Properties
    }
}
