/*
 * Records a loading place for a ManifestoEletronico as a UF string plus a Cidade; nothing here
 * checks that the Cidade belongs to that UF.
 */
using System;

namespace Gestor.Modelos
{
	public class ManifestoEletronicoCarregamento : Modelo, ICloneable
	{
		public ManifestoEletronicoCarregamento() {}

		private ManifestoEletronico mdfe;
		public virtual ManifestoEletronico MFDe
		{
			get { return mdfe; }
			set { mdfe = value; }
		}

		private string uf;
		public virtual string UF
		{
			get { return uf; }
			set { uf = value; }
		}

		private Cidade cidade;
		public virtual Cidade Cidade
		{
			get { return cidade; }
			set { cidade = value; }
		}

		public override object Clone()
		{
			// Shallow copy: MFDe and Cidade stay shared with the original.
			return MemberwiseClone() as ManifestoEletronicoCarregamento;
		}
	}
}
