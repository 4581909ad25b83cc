/*
 * TipoPedidoOrcamentoEnum starts with Nenhum = 0, the value an unset field holds, then numbers
 * twelve members 1 to 12.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoPedidoOrcamentoEnum
    {
        Nenhum = 0,
        /// <summary>
        /// Balcao (1) is the only member with a Display name, and Balca (5) is a separate member
        /// with its own value.
        /// </summary>
        [Display(Name = "Balcão")]
        Balcao = 1,
        Entrega = 2,
        Comanda = 3,
        Mesa = 4,
        Balca = 5,
        CalculoTerca = 6,
        Delivery = 7,
        Encomenda = 8,
        Orcamento = 9,
        OrcamentoNFeNFCeAutomatico = 10,
        Pedido = 11,
        PedidoSeparacaoAutomatico = 12
    }
}
