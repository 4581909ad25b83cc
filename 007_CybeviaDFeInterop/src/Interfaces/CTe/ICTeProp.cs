/*
 * Owner record held by ICTeVeic.proprietario. A single CNPJCPF string takes either document,
 * beside RNTRC, name, IE, UF and a CTePropEnum owner type.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeProp
	{
		#region Properties
        String CNPJCPF { get; set; }
		String RNTRC { get; set; }
		String xNome { get; set; }
		String IE { get; set; }
		String UF { get; set; }
		Enums.CTePropEnum tpProp { get; set; }
		#endregion Properties
	}
}
