namespace Gestor.Modelos
{
    /// <summary>
    /// Tipos de cálculo da unidade do produto (ProdutoUnidade.TipoCalculo), gravados como texto.
    /// </summary>
    public static class TJuncao
    {
        public const string Divide = "Divide";
    }
}
