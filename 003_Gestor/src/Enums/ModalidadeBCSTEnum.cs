/*
 * Tax-substitution base calculation modes, numbered 1 to 8; the default 0 matches no member.
 */
namespace Gestor.Enums
{
    public enum ModalidadeBCSTEnum
    {
        PrecoTabelado = 1,
        ListaNegativa = 2,
        ListaPositiva = 3,
        ListaNeutra = 4,
        MargemValorAgregado = 5,
        Pauta = 6,
        ValorOperacao = 7,
        modalidade_bc_st_margem_valor_agregado = 8
    }
}
