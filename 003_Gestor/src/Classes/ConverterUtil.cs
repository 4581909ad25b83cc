using System;

namespace Gestor
{
    /// <summary>
    /// Conversões numéricas das contas da entrada de compra (PedidoCompra.GerarCompra).
    /// </summary>
    public static class ConverterUtil
    {
        public static double ParaDouble(decimal valor)
        {
            return Convert.ToDouble(valor);
        }

        /// <summary>O valor arredondado a <paramref name="casas"/> casas decimais.</summary>
        public static decimal ParaDecimal(double valor, int casas)
        {
            return Math.Round(Convert.ToDecimal(valor), casas);
        }
    }
}
