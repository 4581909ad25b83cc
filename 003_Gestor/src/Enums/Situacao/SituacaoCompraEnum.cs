/*
 * SituacaoCompraEnum numbers five members from 1, and Aberto is 1 while Aberta is 3, so the two
 * are distinct values.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums.Situacao
{
    public enum SituacaoCompraEnum
    {
        Aberto = 1,
        Confirmado = 2,
        Aberta = 3,
        Estornado = 4,
        Finalizado = 5
    }
}
