/*
 * The entry held in ICTeRodo.occ. It holds a text series, an integer number nOcc, an issue date
 * and issuer details typed ICTeEmiOCC.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeOCC
	{
		#region Properties
		String serie { get; set; }
		Int32 nOcc { get; set; }
		DateTime dEmi { get; set; }
		ICTeEmiOCC emiOCC { get; set; }
		#endregion Properties
	}
}
