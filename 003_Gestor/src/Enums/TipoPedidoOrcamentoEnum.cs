using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoPedidoOrcamentoEnum
    {
        /// <summary>
        /// Nenhum is zero, so an uninitialised order type reads as no type.
        /// </summary>
        Nenhum = 0,
        [Display(Name = "Balcão")]
        Balcao = 1,
        Entrega = 2,
        Comanda = 3,
        Mesa = 4
    }
}
