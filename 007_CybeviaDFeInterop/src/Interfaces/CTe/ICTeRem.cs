/*
 * A party record with the same fields as ICTeReceb plus xFant. The address is again an
 * IDFeEndereco, here under enderReme.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeRem
	{
		#region Properties
        String CNPJCPF { get; set; }
		String IE { get; set; }
		String xNome { get; set; }
		String xFant { get; set; }
		String fone { get; set; }
		IDFeEndereco enderReme { get; set; }
		String email { get; set; }
		#endregion Properties
	}
}
