/*
 * Defines a contract for records carrying a read-write selected flag.
 */
namespace Gestor.Interfaces
{
    public interface ISelecaoRegistro
    {
        bool Selecionado { get; set; }
    }
}
