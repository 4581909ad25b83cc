/*
 * Three-string data holder for INFeExporta; all stay null until assigned, and none is validated.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeExporta : INFeExporta
    {
        public string UFembarq { get; set; }
        public string xLocDespacho { get; set; }
        public string xLocEmbarq { get; set; }
    }
}
