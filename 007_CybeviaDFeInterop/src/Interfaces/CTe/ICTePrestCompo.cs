/*
 * One description and decimal amount pair, listed in ICTeVPrest.ComposicaoServico.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTePrestCompo
	{
		#region Properties
		String descricao { get; set; }
		decimal valor { get; set; }
		#endregion Properties
	}
}
