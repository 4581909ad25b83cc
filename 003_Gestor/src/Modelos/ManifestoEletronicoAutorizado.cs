/*
 * Ties a ManifestoEletronico to a party given by a person type and a document string, exposed
 * through plain get/set properties with no validation.
 */
using System;
using Gestor.Enums;

namespace Gestor.Modelos
{
	public class ManifestoEletronicoAutorizado : Modelo, ICloneable
	{
		public ManifestoEletronicoAutorizado() {}

		private ManifestoEletronico mdfe;
		public virtual ManifestoEletronico MDFe
		{
			get { return mdfe; }
			set { mdfe = value; }
		}

		private TipoPessoaEnum tipoPessoa;
		public virtual TipoPessoaEnum TipoPessoa
		{
			get { return tipoPessoa; }
			set { tipoPessoa = value; }
		}

		private string documento;
		public virtual string Documento
		{
			get { return documento; }
			set { documento = value; }
		}

		public override object Clone()
		{
			// MemberwiseClone is shallow, so the copy and the original reference the same MDFe
			// object.
			return MemberwiseClone() as ManifestoEletronicoAutorizado;
		}
	}
}
