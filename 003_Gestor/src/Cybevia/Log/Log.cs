using System;
using Singletons;

namespace Cybevia.Log
{
    public static class Log
    {
        /// <summary>Registra a exceção com os dados de quem a pegou.</summary>
        public static void Logify(Exception ex, params object[] dados)
        {
            ExceptionLogger.Log(ex, dados);
        }
    }
}
