/*
 * A transport unit with a DFeUnidTranspEnum type, an identifier string and a decimal qtdRat, so
 * fractional quantities are allowed.
 */
using System;

using Cybevia.DFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeInfUnidTransp
    {
		#region Properties
		DFeUnidTranspEnum tpUnidTransp { get; set; }
		String idUnidTransp { get; set; }
		decimal qtdRat { get; set; }
		#endregion Properties
    }
}
