/*
 * TipoIntervaloPlanoPagamentoEnum numbers five members 1 to 5, and Nenhum is 5, not the zero
 * default.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoIntervaloPlanoPagamentoEnum
    {
        Corrido = 1,
        Fixo = 2,
        Personalizado = 3,
        Dias = 4,
        Nenhum = 5
    }
}
