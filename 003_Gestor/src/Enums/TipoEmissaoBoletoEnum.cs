namespace Gestor.Enums
{
    /// <summary>
    /// Quem emite os boletos da conta (ContaCorrente.TipoEmissao).
    /// </summary>
    public enum TipoEmissaoBoletoEnum
    {
        Banco
    }
}
