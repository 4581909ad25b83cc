/*
 * Carries one document listed in a ManifestoEletronico: its type, access key, issuer CNPJ, number,
 * series, value, destination UF and Cidade, barcode segment, PIN SUFRAMA and raw XML, all as plain
 * fields with no checks between them. Number and series are strings, so values such as leading
 * zeros are kept exactly as set.
 */
using System;
using Gestor.Interfaces;

namespace Gestor.Modelos
{
	public class ManifestoEletronicoDocumento : Modelo, IDFeDocumento, ICloneable
	{
		public ManifestoEletronicoDocumento() {}

		private string tipoDocumento;
		public virtual string TipoDocumento
		{
			get { return tipoDocumento; }
			set { tipoDocumento = value; }
		}

		private ManifestoEletronico mdfe;
		public virtual ManifestoEletronico MDFe
		{
			get { return mdfe; }
			set { mdfe = value; }
		}

		private string chaveAcesso;
		public virtual string ChaveAcesso
		{
			get { return chaveAcesso; }
			set { chaveAcesso = value; }
		}

		private string cnpjEmitente;
		public virtual string CNPJEmitente
		{
			get { return cnpjEmitente; }
			set { cnpjEmitente = value; }
		}

		private string numero;
		public virtual string Numero
		{
			get { return numero; }
			set { numero = value; }
		}

		private string pinSuframa;
		public virtual string PINSUFRAMA
		{
			get { return pinSuframa; }
			set { pinSuframa = value; }
		}

		private string ufDestinatario;
		public virtual string UFDestinatario
		{
			get { return ufDestinatario; }
			set { ufDestinatario = value; }
		}

		private string serie;
		public virtual string Serie
		{
			get { return serie; }
			set { serie = value; }
		}

		/// <summary>
		/// Decimal keeps the note value exact; an unset value reads as 0, while the unset strings
		/// read as null.
		/// </summary>
		private decimal valorNF;
		public virtual decimal ValorNF
		{
			get { return valorNF; }
			set { valorNF = value; }
		}

		private Cidade cidade;
		public virtual Cidade Cidade
		{
			get { return cidade; }
			set { cidade = value; }
		}

		private string segCodBarra;
		public virtual string SegCodBarra
		{
			get { return segCodBarra; }
			set { segCodBarra = value; }
		}

		/// <summary>
		/// Whatever text is assigned is kept as is; nothing here parses it or keeps it in step with
		/// the other fields.
		/// </summary>
		private string xml;
		public virtual string XML
		{
			get { return xml; }
			set { xml = value; }
		}

		public override object Clone()
		{
			// Shallow copy: MDFe and Cidade are shared with the original, while reassigning a
			// string on one copy leaves the other unchanged.
			return MemberwiseClone() as ManifestoEletronicoDocumento;
		}
	}
}
