/*
 * Attaches one seal string to a ManifestoEletronico; Clone makes a shallow copy that still points
 * at the same MDFe.
 */
using System;

namespace Gestor.Modelos
{
	public class ManifestoEletronicoLacre : Modelo, ICloneable
	{
		public ManifestoEletronicoLacre() {}

		private ManifestoEletronico mdfe;
		public virtual ManifestoEletronico MDFe
		{
			get { return mdfe; }
			set { mdfe = value; }
		}

		private string lacre;
		public virtual string Lacre
		{
			get { return lacre; }
			set { lacre = value; }
		}

		public override object Clone()
		{
			return MemberwiseClone() as ManifestoEletronicoLacre;
		}
	}
}
