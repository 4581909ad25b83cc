/*
 * Holds the report's company and municipal logos as raw image bytes plus the municipality name;
 * the getters return the stored arrays themselves, so changing one changes the configuration.
 */
namespace Gestor.Classes.NFSe.Report {
	public class ConfigNFSeReport {
		private byte[] _logoEmpresa;
		private byte[] _logoPrefeitura;
		private string _nomePrefeitura;

		public ConfigNFSeReport() {
		}

		public byte[] LogoEmpresa {
			get { return _logoEmpresa; }
			set { this._logoEmpresa = value; }
		}
		
		public byte[] LogoPrefeitura {
			get { return _logoPrefeitura; }
			set { this._logoPrefeitura = value; }
		}
		
		public string NomePrefeitura {
			get { return _nomePrefeitura; }
			set { this._nomePrefeitura = value; }
		}
	}
}
