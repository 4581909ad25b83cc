/*
 * A transport unit with a DFeUnidTranspEnum type, a text identifier and a decimal qtdRat. It has
 * the same shape as ICTeInfUnidTransp.
 */
using System;

using Cybevia.DFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeInfOutrosInfUnidTransp
    {
		#region Properties
		DFeUnidTranspEnum tpUnidTransp { get; set; }
		String idUnidTransp { get; set; }
		decimal qtdRat { get; set; }
		#endregion Properties
    }
}
