using System;
using Singletons;

namespace Cybevia.Utils
{
    public static class DecimalUtils
    {
        /// <summary>O valor com as casas dadas: arredondado, ou truncado quando arredondar é false.</summary>
        public static decimal Set(decimal valor, int casas, bool arredondar)
        {
            if (arredondar)
                return Math.Round(valor, casas, MidpointRounding.AwayFromZero);
            var fator = (decimal)Math.Pow(10, casas);
            return Math.Truncate(valor * fator) / fator;
        }
    }

    public static class Logger
    {
        /// <summary>Registra a exceção com os dados de quem a pegou.</summary>
        public static void Registrar(Exception ex, params object[] dados)
        {
            ExceptionLogger.Log(ex, dados);
        }
    }
}
