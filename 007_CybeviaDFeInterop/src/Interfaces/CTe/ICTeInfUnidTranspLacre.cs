/*
 * Holds one seal number as the string xnLacre, like the other Lacre interfaces here.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeInfUnidTranspLacre
    {
		#region Properties
		String xnLacre { get; set; }
		#endregion Properties
    }
}
