/*
 * One entry of ICTeInfDoc.infOutros. It holds a DFeTipoDocsOutrosEnum type, a description, number,
 * issue and expected dates and a decimal document value.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeInfOutros
	{
		#region Properties
		Interop.Enums.DFeTipoDocsOutrosEnum tpDoc { get; set; }
		String descOutros { get; set; }
		String nDoc { get; set; }
		DateTime dEmi { get; set; }
		DateTime dPrev { get; set; }
		decimal vDocFisc { get; set; }
		#endregion Properties
	}
}
