/*
 * Defines a contract for objects that delete their record and report success.
 */
namespace Gestor.Interfaces
{
    public interface IRegistroExclusao
    {
        bool ExcluirRegistro();
    }
}
