/*
 * Wraps a single string, chave, with no format enforced.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeInfCTeComp
    {
        string chave {
            get;
            set;
        }
    }
}
