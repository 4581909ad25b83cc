/*
 * A field-name and text pair; both strings stay null until set.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class ObsCont : IObsCont
    {
        public string xCampo { get; set; }
        public string xTexto { get; set; }
    }
}
