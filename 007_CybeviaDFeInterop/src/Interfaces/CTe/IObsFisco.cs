/*
 * A field name and text pair, xCampo and xTexto; IObsCont has the same shape.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface IObsFisco
    {
		#region Properties
		String xCampo { get; set; }
		String xTexto { get; set; }
		#endregion Properties
    }
}
