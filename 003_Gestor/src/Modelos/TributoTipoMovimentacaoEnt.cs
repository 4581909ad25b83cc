/*
 * An entry rule that only reuses the shared rule fields.
 */
namespace Gestor.Modelos
{
    public class TributoTipoMovimentacaoEnt : TributoTipoMovimentacaoRegra
    {
    }
}
