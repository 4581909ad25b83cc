using System;
using System.Globalization;

namespace Gestor
{
    /// <summary>
    /// Conversões e arredondamentos pedidos sob o nome Funcoes; fazem o trabalho de ConvertExt.
    /// </summary>
    public static partial class Funcoes
    {
        /// <summary>
        /// Converte o texto digitado (vírgula decimal, ponto de milhar); false e 0 quando não converte.
        /// </summary>
        public static bool RetDecimalSQL(string texto, out decimal valor)
        {
            return texto.ConvertStringNumericaInDecimal(out valor);
        }

        public static decimal ArredondarDecimais(decimal valor, int decimais, bool truncar)
        {
            return valor.ToTruncar(decimais, truncar);
        }

        /// <summary>
        /// Caractere basico de digitacao (letra ou numero), usado pelo GridFiltro para voltar o foco a caixa de filtro.
        /// </summary>
        public static bool isBasicCode(char caractere)
        {
            return char.IsLetterOrDigit(caractere);
        }
    }
}
