using System;

namespace Gestor.Models.Financeiro
{
    /// <summary>
    /// Campo-chave que Movimento.PreExcluir e PlanoPagamento.PreExcluir passam a ExisteRegistros; nada diz qual é.
    /// </summary>
    public static class ConsultaTextual
    {
        public static string C_E_B => throw new NotSupportedException("ConsultaTextual.C_E_B não está oculto, mas nada no código diz o que faz.");
    }
}
