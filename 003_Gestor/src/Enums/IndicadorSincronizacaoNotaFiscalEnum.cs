/*
 * Fiscal note sync mode, 0 or 1; Display attributes supply accented labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum IndicadorSincronizacaoNotaFiscalEnum
    {
        [Display(Name = "Síncrono")]
        Sincrono = 0,
        [Display(Name = "Assíncrono")]
        Assincrono = 1
    }
}
