namespace Gestor.Enums
{
    /// <summary>
    /// Tipo de pesquisa da seleção de vale-crédito. PorNome vale 0 porque a seleção também o usa
    /// como situação Disponivel do vale.
    /// </summary>
    public enum TipoPesquisaEnum
    {
        PorNome,
        PorCodigo,
        PorNumero
    }
}
