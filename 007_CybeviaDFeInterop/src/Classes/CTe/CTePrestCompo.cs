/*
 * One descricao and decimal valor pair; valor defaults to zero when it is not set.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTePrestCompo : ICTePrestCompo
    {
        public string descricao { get; set; }
        public decimal valor { get; set; }
    }
}
