/*
 * Describes one change inside a correction: the group and field affected, the new value as text,
 * and the item number.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeCartaCorrecaoItem : ICTeCartaCorrecaoItem
    {
        public string GrupoAlterado { get; set; }
        public string CampoAlterado { get; set; }
        public string NovaInformacao { get; set; }
        public int NumeroItemAlterado { get; set; }
    }
}
