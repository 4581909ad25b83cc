/*
 * Holds an xCampo and xTexto pair, both null until assigned.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class ObsFisco : IObsFisco
    {
        public string xCampo { get; set; }
        public string xTexto { get; set; }
    }
}
