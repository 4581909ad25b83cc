/*
 * A party record with one CNPJCPF string for either document, plus IE, name, phone, email and an
 * address of the shared IDFeEndereco type.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeReceb
	{
		#region Properties
        String CNPJCPF { get; set; }
		String IE { get; set; }
		String xNome { get; set; }
		String fone { get; set; }
		IDFeEndereco enderReceb { get; set; }
		String email { get; set; }
		#endregion Properties
	}
}
