/*
 * One entry of ICTeInfDoc.infNFe: a key string, a PIN string and an expected date.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeInfNFe
	{
		#region Properties
		String chave { get; set; }
		String PIN { get; set; }
		DateTime dPrev { get; set; }
		#endregion Properties
	}
}
