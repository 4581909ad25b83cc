/*
 * Country repository that adds a lookup by name to the generic operations.
 */
using Gestor.Modelos;
using Gestor.Abstractions;

namespace Gestor.Repositorios
{
    public interface IPaisRepository : IRepository<Pais>
    {
        Pais GetByNome(string nome);
    }
}
