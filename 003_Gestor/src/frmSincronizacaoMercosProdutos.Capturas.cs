/*
 * Private sealed holder classes nested in the Mercos sync form, each boxing one mutable public
 * reference to a Mercos order, item, product, customer, seller, payment term or payment method.
 */
using Gestor.Modelos.Mercos;
namespace Gestor
{
	public partial class frmSincronizacaoMercosProdutos : Gestor.Padrao.JanelaSemDados
	{
		/// <summary>
		/// Fields are public and unset by default, so Order stays null until assigned.
		/// </summary>
		private sealed class OrderCapture
		{
			public PedidoMercos Order;
		}

		private sealed class ItemHolder
		{
			public PedidoItemMercos Item;
		}

		private sealed class ProductCapture
		{
			public ProdutoMercos Product;
		}

		private sealed class ClienteHolder
		{
			public ClienteMercos Customer;
		}

		private sealed class SellerCapture
		{
			public VendedorMercos Seller;
		}

		private sealed class CondicaoHolder
		{
			public CondicaoPagamentoMercos PaymentTerm;
		}

		private sealed class FormaPagamentoHolder
		{
			public FormaPagamentoMercos PaymentMethod;
		}
	}
}
