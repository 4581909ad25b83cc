using System;
using System.Globalization;

namespace Gestor.Controles
{
    /// <summary>
    /// Conversão de texto para valor, com ponto como separador decimal.
    /// </summary>
    public static class Operadores
    {
        public static T Parse<T>(string valor)
        {
            return (T)Convert.ChangeType(valor, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
