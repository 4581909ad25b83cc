/*
 * Holds two CNPJ strings, a purchase number nCompra and a decimal vValePed; IMDFeDisp has the same
 * four fields.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeValePed
	{
		#region Properties
		String CNPJForn { get; set; }
		String nCompra { get; set; }
		String CNPJPg { get; set; }
		decimal vValePed { get; set; }
		#endregion Properties
	}
}
