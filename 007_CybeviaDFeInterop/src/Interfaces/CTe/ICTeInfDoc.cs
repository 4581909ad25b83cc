/*
 * Groups the documents carried by a transport bill into three lists, each typed by its own
 * interface: ICTeInfNFe, ICTeInfNF and ICTeInfOutros.
 */
using System.Collections.Generic;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeInfDoc
    {
		#region Properties
		List<ICTeInfNFe> infNFe { get; set; }
		List<ICTeInfNF> infNF { get; set; }
		List<ICTeInfOutros> infOutros { get; set; }
		#endregion Properties
    }
}
