/*
 * Holds a CTeRspSegEnum respSeg, the text fields xSeg, nApol and nAver, and a decimal cargo value
 * vCarga.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeSeg
	{
		#region Properties
		Enums.CTeRspSegEnum respSeg { get; set; }
		String xSeg { get; set; }
		String nApol { get; set; }
		String nAver { get;set; }
		decimal vCarga { get; set; }
        #endregion Properties
	}
}
