/*
 * An entry of ICTeRodo.moto holding a name and a CPF, both as strings.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeMoto
	{
		#region Properties
		String xNome { get; set; }
		String CPF { get; set; }
		#endregion Properties
	}
}
