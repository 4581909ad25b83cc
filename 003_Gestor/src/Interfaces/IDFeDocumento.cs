/*
 * Defines a contract for types exposing a read-write access key string.
 */
namespace Gestor.Interfaces
{
    public interface IDFeDocumento
    {
        string ChaveAcesso { get; set; }
    }
}
