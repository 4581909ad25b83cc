/*
 * A field name and text pair, xCampo and xTexto; IObsFisco has the same shape.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface IObsCont
    {
		#region Properties
		String xCampo { get; set; }
		String xTexto { get; set; }
		#endregion Properties
    }
}
