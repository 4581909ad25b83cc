using Gestor.Abstractions;
using Gestor.Interfaces;

namespace Gestor
{
    /// <summary>
    /// O programa não traz nenhum gateway de pagamento (cobrança externa): nenhum tipo é atendido.
    /// </summary>
    public static class GatewayPagamentoFactory
    {
        public static IGatewayPagamento Create(object tipo, string chaveApi, Modelos.ContaCorrente conta, bool ambienteTestes)
        {
            throw new ValidacaoException($"Gateway de pagamento {tipo} não disponível.");
        }
    }
}
