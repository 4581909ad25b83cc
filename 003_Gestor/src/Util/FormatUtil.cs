namespace Gestor.Ferramentas
{
    /// <summary>
    /// Formatação de valores em texto, como a remessa de boletos os passa ao título.
    /// </summary>
    public static class FormatUtil
    {
        /// <summary>Valor com duas casas na cultura atual (ex.: 1.234,50); nulo dá "".</summary>
        public static string FormatarDecimal(decimal? valor)
        {
            return valor.HasValue ? valor.Value.ToString("N2") : "";
        }
    }
}
