using System;
using Singletons;

namespace Gestor.Controles
{
    /// <summary>Tratamento dos erros dos eventos das telas: registra o erro com os dados do evento.</summary>
    public static class Janela
    {
        public static void TratarExcessao(Exception ex, params object[] dados)
        {
            ExceptionLogger.LogHandlerError(ex, dados);
        }
    }
}
