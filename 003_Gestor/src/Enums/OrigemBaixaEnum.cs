/*
 * Eight members numbered 0 to 7 by position; ReceberPagar is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum OrigemBaixaEnum
    {
        ReceberPagar,
        Orcamento,
        CadastroPagar,
        ConciliacaoBancaria,
        Internalizacao,
        Lote,
        PDV,
        Retorno
    }
}
