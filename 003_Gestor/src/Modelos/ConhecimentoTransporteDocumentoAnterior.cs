/*
 * Describes an earlier transport document referenced by a CT-e: the issuer's identification, plus
 * two child lists for paper and electronic documents, and a link back to its CT-e.
 */
using System.Collections.Generic;

namespace Gestor.Modelos
{
	/// <summary>
	/// Modelo para a classe <see cref="ConhecimentoTransporteDocumentoAnterior"/>, responsável pelas informações da
	/// tabela cte_documento_anterior do banco de dados.
	/// </summary>
	public class ConhecimentoTransporteDocumentoAnterior : Modelo
	{
		/// <summary>
		/// Both lists start empty, so callers can add items at once without a null check.
		/// </summary>
		public ConhecimentoTransporteDocumentoAnterior()
		{
			DocumentosAnterioresEletronico = new List<ConhecimentoTransporteDocumentoAnteriorEletronico>();
			DocumentosAnterioresPapel = new List<ConhecimentoTransporteDocumentoAnteriorPapel>();
		}

		public virtual string EmissorCNPJ { get; set; }
		public virtual string EmissorCPF { get; set; }
		public virtual string EmissorIE { get; set; }
		public virtual string EmissorUF { get; set; }
		public virtual string EmissorNome { get; set; }
		public virtual IList<ConhecimentoTransporteDocumentoAnteriorPapel> DocumentosAnterioresPapel { get; set; }
		public virtual IList<ConhecimentoTransporteDocumentoAnteriorEletronico> DocumentosAnterioresEletronico { get; set; }
		public virtual ConhecimentoTransporte CTe { get; set; }
	}
}
