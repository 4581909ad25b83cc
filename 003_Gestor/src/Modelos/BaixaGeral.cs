/*
 * Holds one settlement posting: its date, net, paid and remaining amounts, discount, fine,
 * interest, rebate and other additions, plus the chosen payment form. BaixaGeralTitulo rows link a
 * posting to each Titulo it covers, each with its own amount.
 */
using System;
using Gestor.Enums;

namespace Gestor.Modelos
{
    public class BaixaGeral : Modelo
	{
		#region Contrutor
		public BaixaGeral()
		{
		}
		#endregion

		#region Propriedades
		public virtual DateTime Data { get; set; }

		public virtual decimal ValorLiquido { get; set; }

		public virtual decimal ValorPago { get; set; }

		public virtual decimal ValorRestante { get; set; }

		public virtual TipoReceberPagarEnum TipoBaixa { get; set; }

		public virtual decimal ValorDesconto { get; set; }

		public virtual decimal ValorMulta { get; set; }

		public virtual decimal ValorJuros { get; set; }
		public virtual decimal ValorAbatimento { get; set; }
		public virtual decimal ValorOutrosAcrescimos { get; set; }
		public virtual string Observacao { get; set; }
		/// <summary>
		/// JurosCalculado and MultaCalculado are kept apart from ValorJuros and ValorMulta, and
		/// each pairs with a nullable date that stays null until assigned.
		/// </summary>
		public virtual decimal JurosCalculado { get; set; }
		public virtual DateTime? DataJuros { get; set; }
		public virtual decimal MultaCalculado { get; set; }
		public virtual DateTime? DataMulta { get; set; }
		public virtual int PontoSelecionado { get; set; }
		public virtual string FormaPagamento { get; set; }
		public virtual int FormaSelecionada { get; set; }
		#endregion

		/// <summary>
		/// Documentos que a baixa quita; sem coluna no mapa, não são gravados.
		/// </summary>
		public virtual Receber Receber { get; set; }
		public virtual ReceberPagar Pagar { get; set; }
	}
}
