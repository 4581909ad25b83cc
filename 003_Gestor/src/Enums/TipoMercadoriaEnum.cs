/*
 * TipoMercadoriaEnum numbers twelve members 1 to 12 in declared order, so zero, the default, names
 * none of them.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoMercadoriaEnum
    {
        Revenda = 1,
        MateriaPrima = 2,
        Embalagem = 3,
        ProdutoEmProcesso = 4,
        ProdutoAcabado = 5,
        Subproduto = 6,
        ProdutoIntermediario = 7,
        UsoConsumo = 8,
        AtivoImobilizado = 9,
        Servico = 10,
        OutrosInsumos = 11,
        Outro = 12
    }
}
