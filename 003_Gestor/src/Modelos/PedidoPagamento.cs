/*
 * Links an order, typed as Orcamento, to a Titulo and a decimal amount; each property passes any
 * exception to A.I.RegistrarErro and rethrows it.
 */
using System;

namespace Gestor.Modelos
{
	public class PedidoPagamento : Modelo
	{
		private Orcamento _pedido;
		private Titulo _titulo;
		private decimal _valor;

		public PedidoPagamento() { }

		public virtual Orcamento Pedido
		{
			get { try { return _pedido; } catch (Exception ex) { A.I.RegistrarErro(ex, this); throw; } }
			set { try { _pedido = value; } catch (Exception ex) { A.I.RegistrarErro(ex, this, value); throw; } }
		}

		public virtual Titulo Titulo
		{
			get { try { return _titulo; } catch (Exception ex) { A.I.RegistrarErro(ex, this); throw; } }
			set { try { _titulo = value; } catch (Exception ex) { A.I.RegistrarErro(ex, this, value); throw; } }
		}

		public virtual decimal Valor
		{
			// Starts at zero and the setter accepts any decimal, negative included, with no check
			// against the Titulo.
			get { try { return _valor; } catch (Exception ex) { A.I.RegistrarErro(ex, this); throw; } }
			set { try { _valor = value; } catch (Exception ex) { A.I.RegistrarErro(ex, this, value); throw; } }
		}

	}
}
