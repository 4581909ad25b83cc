/*
 * Describes one change through the strings GrupoAlterado, CampoAlterado and NovaInformacao, plus
 * the integer NumeroItemAlterado.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeCartaCorrecaoItem
    {
        string GrupoAlterado
        {
            get;
            set;
        }

        string CampoAlterado
        {
            get;
            set;
        }

        string NovaInformacao
        {
            get;
            set;
        }
        int NumeroItemAlterado
        {
            get;
            set;
        }
    }
}
