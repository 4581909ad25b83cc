namespace Gestor.Controllers.Core
{
    /// <summary>
    /// Operador de comparação de CRUDController.ExisteRegistros.
    /// </summary>
    public enum SqlOperador
    {
        IGUAL
    }
}
