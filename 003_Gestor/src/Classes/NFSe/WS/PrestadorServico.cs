/*
 * Models of an NFS-e service provider and of the service rendered, with its tax amounts. The
 * provider groups identification, names, address and contact; the service holds a set of amounts
 * plus codes and text. Two read-only properties of the service turn stored codes into display text
 * by querying a city controller that is created on first use and kept for later calls.
 */
namespace Gestor.Classes.NFSe.WS {
	public class PrestadorServico {
		private IdentificacaoPessoa _identificacaoPrestador;
		private string _razaoSocial;
		private string _nomeFantasia;
		private EnderecoNfse _endereco;
		private Contato _contato;

		//Construtor
		public PrestadorServico() {
		}
		
		//Propriedadades
		public IdentificacaoPessoa IdentificacaoPrestador {
			get { return this._identificacaoPrestador; }
			set { this._identificacaoPrestador = value; }
		}
		public string RazaoSocial {
			get { return this._razaoSocial; }
			set { this._razaoSocial = value; }
		}
		public string NomeFantasia {
			get { return this._nomeFantasia; }
			set { this._nomeFantasia = value; }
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

	/// <summary>
	/// Every amount is a decimal that stays 0 until set, so an unset tax and a zero tax look the
	/// same.
	/// </summary>
	public class ServicoValores {
		private decimal _valorServicos;
		private decimal _valorPis;
		private decimal _valorCofins;
		private decimal _valorInss;
		private decimal _issRetido;
		private decimal _valorIss;
		private decimal _baseCalculo;
		private decimal _aliquota;
		private decimal _valorLiquidoNfse;
		private decimal _valorDeducoes;
		private decimal _valorIr;
		private decimal _valorCsll;
		private decimal _outrasRetencoes;
		private decimal _valorIssRetido;
		private decimal _descontoCondicionado;
		private decimal _descontoIncondicionado;

		//Construtor
		public ServicoValores() {
		}
		
		//Propriedadades
		public decimal ValorServicos {
			get { return this._valorServicos; }
			set { this._valorServicos = value; }
		}
		public decimal ValorPis {
			get { return this._valorPis; }
			set { this._valorPis = value; }
		}
		public decimal ValorCofins {
			get { return this._valorCofins; }
			set { this._valorCofins = value; }
		}
		public decimal ValorInss {
			get { return this._valorInss; }
			set { this._valorInss = value; }
		}
		public decimal IssRetido {
			get { return this._issRetido; }
			set { this._issRetido = value; }
		}
		public decimal ValorIss {
			get { return this._valorIss; }
			set { this._valorIss = value; }
		}
		public decimal BaseCalculo {
			get { return this._baseCalculo; }
			set { this._baseCalculo = value; }
		}
		public decimal Aliquota {
			get { return this._aliquota; }
			set { this._aliquota = value; }
		}
		public decimal ValorLiquidoNfse {
			get { return this._valorLiquidoNfse; }
			set { this._valorLiquidoNfse = value; }
		}
		public decimal ValorDeducoes {
			get { return this._valorDeducoes; }
			set { this._valorDeducoes = value; }
		}
		public decimal ValorIr {
			get { return this._valorIr; }
			set { this._valorIr = value; }
		}
		public decimal ValorCsll {
			get { return this._valorCsll; }
			set { this._valorCsll = value; }
		}
		public decimal OutrasRetencoes {
			get { return this._outrasRetencoes; }
			set { this._outrasRetencoes = value; }
		}
		public decimal ValorIssRetido {
			get { return this._valorIssRetido; }
			set { this._valorIssRetido = value; }
		}
		public decimal DescontoCondicionado {
			get { return this._descontoCondicionado; }
			set { this._descontoCondicionado = value; }
		}
		public decimal DescontoIncondicionado {
			get { return this._descontoIncondicionado; }
			set { this._descontoIncondicionado = value; }
		}
	}

	public class Servico {
		#region Campos
		/// <summary>
		/// Created on the first read of either lookup property below and shared by both; it stays
		/// null if neither is read.
		/// </summary>
		private Controllers.Cadastros.CidadeController cidadeController;
		private ServicoValores _valores;
		private string _itemListaServico;
		private string _codigoCnae;
		private string _codigoTributacaoMunicipio;
		private string _discriminacao;
		private string _codigoMunicipio;
		#endregion

		#region Construtor
		public Servico() {
		}
		#endregion
		
		#region Propriedades
		public ServicoValores Valores {
			get { return this._valores; }
			set { this._valores = value; }
		}
		public string ItemListaServico {
			get { return this._itemListaServico; }
			set { this._itemListaServico = value; }
		}
		public string CodigoCnae {
			get { return this._codigoCnae; }
			set { this._codigoCnae = value; }
		}
		public string CodigoTributacaoMunicipio {
			get { return this._codigoTributacaoMunicipio; }
			set { this._codigoTributacaoMunicipio = value; }
		}
		public string Discriminacao {
			get { return this._discriminacao; }
			set { this._discriminacao = value; }
		}
		public string CodigoMunicipio {
			get { return this._codigoMunicipio; }
			set { this._codigoMunicipio = value; }
		}

		public string NomeMunicipio {
			get {
				string nomeCidade = string.Empty;

				// A null or empty code skips the lookup and yields an empty string. Otherwise
				// int.Parse throws on a non-numeric code, so the code must hold digits only; for
				// example "1234567" becomes 1234567 before the lookup.
				if (!string.IsNullOrEmpty(this.CodigoMunicipio)) {
					if (this.cidadeController == null)
						this.cidadeController = new Controllers.Cadastros.CidadeController();

					Models.Cadastros.Cidade cidade = this.cidadeController.BuscarPorIBGE(int.Parse(this.CodigoMunicipio));
					// No match leaves the empty string, so callers get "" both for a missing code
					// and for an unknown one. Each read repeats the lookup; the result is not
					// cached.
					if (cidade != null)
						nomeCidade = cidade.Nome;
				}

				return nomeCidade;
			}
		}
		public string DescricaoItemListaServico {
			get {
				string itemListaServico = string.Empty;

				// The guard tests ItemListaServico, but the lookup receives the whole Servico
				// object together with the field name CodigoServico.
				if (!string.IsNullOrEmpty(this.ItemListaServico)) {
					if (this.cidadeController == null)
						this.cidadeController = new Controllers.Cadastros.CidadeController();

					Models.Servico.TipoServico servidoMunicipal = this.cidadeController.Get<Models.Servico.TipoServico>("CodigoServico", this);
					// Joins code and description with a spaced dash: code "1.05" with description
					// "Servicos" gives "1.05 - Servicos"; no match keeps the empty string.
					if (servidoMunicipal != null)
						itemListaServico = servidoMunicipal.CodigoServico + " - " + servidoMunicipal.Descricao;
				}

				return itemListaServico;
			}
		}
		#endregion
	}
}
