namespace Gestor.Enums
{
    /// <summary>
    /// Como o caixa é aberto e fechado (Configuracao.AberturaFechamentoCaixa): no Padrao o menu abre a pesquisa de
    /// movimentos; nos demais, a retirada de dinheiro do caixa.
    /// </summary>
    public enum TipoEncerramento
    {
        Padrao
    }

    /// <summary>
    /// A tela que a venda abre (Configuracao.TipoTelaRestauranteFastFood); o valor 0 (sem nome) é a venda comum.
    /// </summary>
    public enum TipoTelaRestauranteFastFoodEnum
    {
        TentarRestaurante = 1
    }
}
