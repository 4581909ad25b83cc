/*
 * Holds two int settings for INFeCard; both read as 0 until assigned.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeCard : INFeCard
    {
        public int tpIntegra { get; set; }
        public int tBand { get; set; }
    }
}
