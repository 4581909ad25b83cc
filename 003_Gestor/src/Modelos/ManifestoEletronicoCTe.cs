/*
 * Pairs a ManifestoEletronico with one access key string through unvalidated get/set properties,
 * and declares no Clone override.
 */
namespace Gestor.Modelos
{
	public class ManifestoEletronicoCTe : Modelo
	{
		public ManifestoEletronicoCTe() {}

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
	}
}
