/*
 * Holds one composition entry of an order item: the OrcamentoItem, the Produto used as composition
 * and its decimal value, all exposed through virtual properties.
 */
using System;

namespace Gestor.Modelos
{
	public class PedidoItemComposicao : Modelo
	{
		private OrcamentoItem _item;
		private Produto _composicao;
		private decimal _valorComposicao;

		public PedidoItemComposicao() { }

		public virtual OrcamentoItem Item
		{
			// Any exception is handed with this instance to A.I.RegistrarErro and rethrown with
			// throw; so its original stack trace survives; the setter also passes the incoming
			// value.
			get { try { return _item; } catch (Exception ex) { A.I.RegistrarErro(ex, this); throw; } }
			set { try { _item = value; } catch (Exception ex) { A.I.RegistrarErro(ex, this, value); throw; } }
		}

		public virtual Produto Composicao
		{
			get { try { return _composicao; } catch (Exception ex) { A.I.RegistrarErro(ex, this); throw; } }
			set { try { _composicao = value; } catch (Exception ex) { A.I.RegistrarErro(ex, this, value); throw; } }
		}

		public virtual decimal ValorComposicao
		{
			get { try { return _valorComposicao; } catch (Exception ex) { A.I.RegistrarErro(ex, this); throw; } }
			set { try { _valorComposicao = value; } catch (Exception ex) { A.I.RegistrarErro(ex, this, value); throw; } }
		}
	}
}
