using Cybevia.Boleto.Interop.Enums;

namespace Gestor.Modelos
{
	/// <summary>
	/// Modelo para a classe <see cref="BoletoRemessaInstrucao"/>, responsável pelas informações da
	/// tabela boleto_remessa_instrucao do banco de dados.
	/// </summary>
	public class BoletoRemessaInstrucao : Modelo
	{
		public BoletoRemessaInstrucao() { }

		public virtual Boleto Boleto { get; set; }
		/// <summary>
		/// CodigoInstrucao holds the occurrence type from the boleto library enum, and
		/// ValorInstrucao holds any value that goes with it, stored as text.
		/// </summary>
		public virtual TipoOcorrenciaEnum CodigoInstrucao { get; set; }
		public virtual string ValorInstrucao { get; set; }
		public virtual BoletoRemessa Remessa { get; set; }
	}
}
