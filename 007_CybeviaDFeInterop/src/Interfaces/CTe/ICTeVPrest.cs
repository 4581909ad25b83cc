/*
 * Holds two decimal values, vTPrest and vRec, plus a list of ICTePrestCompo description and value
 * pairs.
 */
using System.Collections.Generic;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeVPrest
	{
		#region Properties
		decimal vTPrest { get; set; }
		decimal vRec { get; set; }
		List<ICTePrestCompo> ComposicaoServico { get; set; }
		#endregion Properties
	}
}
