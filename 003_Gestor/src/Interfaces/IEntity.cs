namespace Gestor.Interfaces
{
    /// <summary>
    /// Marca as entidades lidas pelo Dapper (Models.Estoque.Produto, Nota).
    /// </summary>
    public interface IEntity
    {
    }
}
