namespace Gestor.Utilidades
{
    /// <summary>
    /// Conversões entre o texto digitado nas telas e números (cultura atual).
    /// </summary>
    public static class Conversores
    {
        /// <summary>Texto vazio ou inválido vale zero.</summary>
        public static decimal StringParaDecimal(string texto)
        {
            decimal valor;
            return decimal.TryParse(texto, out valor) ? valor : decimal.Zero;
        }

        public static string DecimalParaString(ref decimal valor)
        {
            return valor.ToString();
        }
    }
}
