/*
 * Two-string data holder for INFeAgroDefensivo; both stay null until assigned and nothing checks
 * their content.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeAgroDefensivo : INFeAgroDefensivo
    {
        public string nReceituario { get; set; }
        public string CPFRespTec { get; set; }
    }
}
