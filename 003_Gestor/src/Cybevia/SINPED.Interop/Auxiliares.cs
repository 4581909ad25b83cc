using System;
using System.Linq;

namespace Auxiliares
{
    public static class StringUtil
    {
        /// <summary>True quando o valor é um dos itens da lista separada por vírgulas ("A,B,C").</summary>
        public static bool IsIn(string valor, string lista)
        {
            return valor != null && (lista ?? "").Split(',').Contains(valor);
        }
    }
}
