/*
 * Contract requiring one parameterless Atualizar method; each implementer decides what the refresh
 * does.
 */
namespace Gestor.Controles
{
    public interface IGestorWidget
    {
        void Atualizar();
    }
}
