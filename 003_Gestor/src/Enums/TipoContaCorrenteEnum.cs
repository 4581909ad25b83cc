namespace Gestor.Enums
{
    /// <summary>
    /// Kind of account: cash account, bank account or payment gateway.
    /// </summary>
    public enum TipoContaCorrenteEnum
    {
        ContaCaixa,
        ContaBancaria,
        GatewayPagamento
    }
}
