/*
 * Describes the taker of an NFS-e service: identification, corporate name, address and contact,
 * with the identification nested one level deeper than the provider's.
 */
namespace Gestor.Classes.NFSe.WS {
	/// <summary>
	/// Wraps the person identification in one more level, so readers reach it through
	/// IdentificacaoTomador.CpfCnpj.
	/// </summary>
	public class IdentificacaoTomador {
		private IdentificacaoPessoa _cpfCnpj;

		//Construtor
		public IdentificacaoTomador() {
		}
		
		//Propriedadades
		public IdentificacaoPessoa CpfCnpj {
			get { return this._cpfCnpj; }
			set { this._cpfCnpj = value; }
		}
	}

	public class TomadorServico {
		private IdentificacaoTomador _identificacaoTomador;
		private string _razaoSocial;
		private EnderecoNfse _endereco;
		private Contato _contato;

		//Construtor
		public TomadorServico() {
		}
		
		//Propriedadades
		public IdentificacaoTomador IdentificacaoTomador {
			get { return this._identificacaoTomador; }
			set { this._identificacaoTomador = value; }
		}
		public string RazaoSocial {
			get { return this._razaoSocial; }
			set { this._razaoSocial = value; }
		}
		public EnderecoNfse Endereco {
			get { return this._endereco; }
			set { this._endereco = value; }
		}
		public Contato Contato {
			get { return this._contato; }
			set { this._contato = value; }
		}
	}
}
