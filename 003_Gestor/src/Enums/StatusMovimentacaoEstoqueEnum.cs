namespace Gestor.Enums
{
    /// <summary>
    /// Explicit values keep stored stock movement status stable.
    /// </summary>
    public enum StatusMovimentacaoEstoqueEnum
    {
        Aberto = 0,
        Fechado = 1
    }
}
