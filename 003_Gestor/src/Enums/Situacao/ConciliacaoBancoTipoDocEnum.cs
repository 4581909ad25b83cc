/*
 * ConciliacaoBancoTipoDocEnum gives six members the values 1 to 6, so zero, the enum default,
 * names no member.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums.Situacao
{
    public enum ConciliacaoBancoTipoDocEnum
    {
        Pagar = 1,
        Receber = 2,
        ChequeSaida = 3,
        Deposito = 4,
        Entrada = 5,
        Saida = 6
    }
}
