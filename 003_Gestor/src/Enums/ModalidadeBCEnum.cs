/*
 * Tax base calculation modes, numbered 1 to 5 in declaration order.
 */
namespace Gestor.Enums
{
    public enum ModalidadeBCEnum
    {
        MargemValorAgregado = 1,
        Pauta = 2,
        PrecoTabelado = 3,
        ValorOperacao = 4,
        modalidade_bc_margem_valor_agregado = 5
    }
}
