/*
 * Uses the same CTeTomadorEnum choice as ICTeToma03 but adds the party's details: CNPJCPF, IE,
 * names, phone, email and an IDFeEndereco address.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeToma4
	{
        #region Properties
    		/// <summary>
    		/// Spelled toma here in lower case, while ICTeToma03 uses Toma, so code that reads both
    		/// must use each spelling.
    		/// </summary>
    		Enums.CTeTomadorEnum toma { get; set; }
            String CNPJCPF { get; set; }
            String IE { get; set; }
            String xNome { get; set; }
            String xFant { get; set; }
            String fone { get; set; }
		IDFeEndereco enderToma { get; set; }
            String email { get; set; }
		#endregion Properties
	}

}
