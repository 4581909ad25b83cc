/*
 * IWidget declares Atualizar plus a load and set pair, where LoadDataAsync returns object, not a
 * Task, matching the type SetDataAsync takes.
 */
namespace Gestor.Widgets
{
    public interface IWidget
    {
        void Atualizar();
        object LoadDataAsync();
        void SetDataAsync(object data);
    }
}
