/*
 * Describes one entry of ICTeInfDoc.infNF. It holds the invoice's model, series, number and issue
 * date, its tax and goods amounts as decimals, an integer CFOP, a weight, PIN and an expected
 * date.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeInfNF
	{
		#region Properties
		String nRoma { get; set; }
		String nPed { get; set; }
		Enums.CTeModeloNFEnum modelo { get; set; }
		String serie { get; set; }
		String nDoc { get; set; }
		DateTime dEmi { get; set; }
		decimal vBC { get; set; }
		decimal vICMS { get; set; }
		decimal vBCST { get; set; }
		decimal vST { get; set; }
		decimal vProd { get; set; }
		decimal vNF { get; set; }
		Int32 CFOP { get; set; }
		decimal nPeso { get; set; }
		String PIN { get; set; }
		/// <summary>
		/// dPrev is a non-nullable DateTime, so it cannot hold null, and an entry with no expected
		/// date still carries some date value.
		/// </summary>
		DateTime dPrev { get; set; }
		#endregion Properties
	}
}
