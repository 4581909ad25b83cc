using Gestor.Controllers.Core;
using Gestor.Models.Financeiro;

namespace Gestor.Controllers.Financeiro
{
    /// <summary>
    /// Vales-crédito dos clientes (tabela do modelo ValeCredito).
    /// </summary>
    public class ValeCreditoController : CRUDController
    {
        /// <summary>
        /// Grava o vale (inclui quando novo, altera quando já tem Id).
        /// </summary>
        public static void Salvar(ValeCredito valeCredito)
        {
            new ValeCreditoController().Salvar(valeCredito, null, false);
        }

        public static void ConfirmarPagamentoFunrural(Gestor.Modelos.ValeCredito valeCredito) { throw new System.NotSupportedException("ValeCreditoController.ConfirmarPagamentoFunrural"); }

        public static void CancelarEntregaCombustivel(Gestor.Modelos.ValeCredito valeCredito) { throw new System.NotSupportedException("ValeCreditoController.CancelarEntregaCombustivel"); }
    }
}
