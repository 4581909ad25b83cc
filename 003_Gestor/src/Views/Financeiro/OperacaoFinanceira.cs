using System;

namespace Gestor.Views.Financeiro
{
    /// <summary>
    /// Operações financeiras que frmContaCorrente oferece na sua lista; nada no código diz de onde vêm.
    /// </summary>
    public static class OperacaoFinanceira
    {
        public static object ObterLista()
        {
            throw new NotSupportedException("OperacaoFinanceira.ObterLista");
        }
    }
}
