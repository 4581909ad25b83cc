/*
 * Links a Motorista to a ManifestoEletronico and keeps a separate Nome string, which ToString
 * returns; Clone shares both references with the original.
 */
using System;

namespace Gestor.Modelos
{
	public class ManifestoEletronicoMotorista : Modelo, ICloneable
	{
		public ManifestoEletronicoMotorista() {}

		private ManifestoEletronico mdfe;
		public virtual ManifestoEletronico MDFe
		{
			get { return mdfe; }
			set { mdfe = value; }
		}

		private Motorista motorista;
		public virtual Motorista Motorista
		{
			get { return motorista; }
			set { motorista = value; }
		}

		private string nome;
		public virtual string Nome
		{
			get { return nome; }
			set { nome = value; }
		}

		public override object Clone()
		{
			return MemberwiseClone() as ManifestoEletronicoMotorista;
		}

		public override string ToString()
		{
			// An unset Nome makes this throw NullReferenceException.
			return Nome.ToString();
		}
	}
}
