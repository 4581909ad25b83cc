/*
 * Thirteen members numbered 0 to 12; CAIXA (8) and Caixa (9) are distinct, because names are
 * case-sensitive.
 */
namespace Gestor.Enums
{
    public enum TipoContaCorrenteEnum
    {
        ContaCaixa,
        ContaBancaria,
        GatewayPagamento,
        BANCARIA,
        BANCO,
        BoletoBancario,
        CAIXA,
        Caixa,
        CarteiraBoleto,
        CarteiraDinheiro,
        Cobranca,
        CorrenteBanco,
        Indefinida
    }
}
