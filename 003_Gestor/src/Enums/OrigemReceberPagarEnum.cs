/*
 * Five members numbered 0 to 4 by position; Orcamento is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum OrigemReceberPagarEnum
    {
        Orcamento,
        MovimentacaoEstoque,
        Contrato,
        Manual,
        Venda
    }
}
