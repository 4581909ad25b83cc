/*
 * TipoOperacaoNFeEnum numbers ten members 1 to 10, and _1_Interna (10) and Interna (1) are
 * distinct values.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoOperacaoNFeEnum
    {
        Interna = 1,
        Interestadual = 2,
        Exterior = 3,
        ENTRADA = 4,
        NFeEntrada = 5,
        NFeEstadualSaida = 6,
        NFeInterestadualSaida = 7,
        SAIDA = 8,
        SERVICO = 9,
        _1_Interna = 10
    }
}
