using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    /// <summary>
    /// Explicit values starting at 1 leave zero as an unset, invalid operation scope.
    /// </summary>
    public enum TipoOperacaoNFeEnum
    {
        Interna = 1,
        Interestadual = 2,
        Exterior = 3
    }
}
