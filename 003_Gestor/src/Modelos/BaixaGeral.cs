using System;
using Gestor.Enums;

namespace Gestor.Modelos
{
    /// <summary>
    /// One grouped settlement. TipoBaixa tells whether it covers receivables or payables. Discount,
    /// fine and interest are stored apart from the net, paid and remaining values.
    /// </summary>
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
		#endregion
	}
}
