using System;

namespace Gestor.Modelos
{
    /// <summary>
    /// Recálculo dos saldos a partir de um movimento (ReceberPagar.Estornar, com AppInfo.UsarRecalculoSaldo).
    /// </summary>
    public static class TransacaoRepositorio
    {
        /// <summary>
        /// Nada no código diz como os saldos são recalculados.
        /// </summary>
        public static void Recalcular(ContaCorrente caixa, DateTime data, int sequencia, int subSequencia, bool recalcularPosteriores)
        {
            throw new NotSupportedException("TransacaoRepositorio.Recalcular não está oculto, mas nada no código diz o que faz.");
        }
    }
}
