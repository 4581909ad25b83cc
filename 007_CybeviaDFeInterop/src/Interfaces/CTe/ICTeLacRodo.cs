/*
 * A single-string item listed in ICTeRodo.lacRodo. The number is text, so leading zeros are kept.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeLacRodo
    {
		#region Properties
		String nLacre { get; set; }
		#endregion Properties
    }
}
