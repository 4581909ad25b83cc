/*
 * Two-double data holder for INFeImpostoDevol; both read as 0 until assigned and are not checked.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeImpostoDevol : INFeImpostoDevol
    {
        public double pDevol { get; set; }
        public double vIPIDevol { get; set; }
    }
}
