namespace Gestor.Modelos
{
	/// <summary>
	/// Modelo para a classe <see cref="ConhecimentoTransporteDocumentoAnteriorEletronico"/>, responsável pelas informações da
	/// tabela cte_documento_anterior_eletronico do banco de dados.
	/// </summary>
	public class ConhecimentoTransporteDocumentoAnteriorEletronico : Modelo
	{
		public ConhecimentoTransporteDocumentoAnteriorEletronico() { }

		/// <summary>
		/// ChaveAcesso is kept as a string so leading zeros in the access key survive.
		/// </summary>
		public virtual string ChaveAcesso { get; set; }
		/// <summary>
		/// Back-reference to the owning previous-document group.
		/// </summary>
		public virtual ConhecimentoTransporteDocumentoAnterior ConhecimentoTransporteDocumentoAnterior { get; set; }
	}
}
