using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums.Situacao
{
    /// <summary>
    /// Values start at 1, so a default zero is not a valid receivable or payable state.
    /// </summary>
    public enum SituacaoReceberPagarEnum
    {
        Aberto = 1,
        Parcial = 2,
        Baixado = 3,
        Cancelado = 4
    }
}
