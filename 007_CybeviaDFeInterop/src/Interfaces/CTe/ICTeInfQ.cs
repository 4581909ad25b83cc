/*
 * A cargo quantity: a DFeUnidMed unit, a text measure type tpMed and a decimal amount qCarga.
 */
using System;

using Cybevia.DFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeInfQ
    {
		#region Properties
		DFeUnidMed cUnid { get; set; }
		String tpMed { get; set; }
		decimal qCarga { get; set; }
		#endregion Properties
    }
}
