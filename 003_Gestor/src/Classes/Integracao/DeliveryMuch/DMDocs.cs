/*
 * Plain data classes that receive order, consumer, address, company and paging data from a
 * delivery integration's JSON. The document class nests a consumer and delivery data, which in
 * turn nests an address, so one deserialization fills the whole tree. Most classes carry RestSharp
 * DeserializeAs attributes, but the company list uses a Newtonsoft JsonProperty, so each class
 * must be read by the deserializer whose attributes it carries.
 */
using Newtonsoft.Json;
using RestSharp.Deserializers;
using System.Collections.Generic;

namespace Gestor.Classes.Integracao.DeliveryMuch {
	public class DMConsumidor {
		private string _id;
		private string _nome;
		private string _telefone;

		public DMConsumidor() {
		}

		/// <summary>
		/// No attribute here, so the value is bound by matching the property name itself, unlike
		/// the name and phone fields mapped below.
		/// </summary>
		public string Id {
			get { return this._id; }
			set { this._id = value; }
		}
		
		[DeserializeAs(Name = "name")]
		public string Nome {
			get { return this._nome; }
			set { this._nome = value; }
		}
		
		[DeserializeAs(Name = "phone")]
		public string Telefone {
			get { return this._telefone; }
			set { this._telefone = value; }
		}
	}

	public class DMDadosDelivery {
		private DMEndereco _endereco;
		private string _metodo;
		private string _tempoEstimado;

		public DMDadosDelivery() {
		}

		/// <summary>
		/// Stays null when the response carries no address, so callers reading its fields need to
		/// check it first.
		/// </summary>
		public DMEndereco Endereco {
			get { return this._endereco; }
			set { this._endereco = value; }
		}
		
		public string Metodo {
			get { return this._metodo; }
			set { this._metodo = value; }
		}
		
		public string TempoEstimado {
			get { return this._tempoEstimado; }
			set { this._tempoEstimado = value; }
		}
	}

	public class DMDocs {
		private DMConsumidor _consumidor;
		private DMDadosDelivery _dadosDelivery;
		private string _status;
		private string _etapa;

		public DMDocs() {
		}

		/// <summary>
		/// Mapped from the JSON key consumer; the other three properties of this class carry no
		/// attribute and are matched by their own names.
		/// </summary>
		[DeserializeAs(Name = "consumer")]
		public DMConsumidor Consumidor {
			get { return this._consumidor; }
			set { this._consumidor = value; }
		}
		
		public DMDadosDelivery DadosDelivery {
			get { return this._dadosDelivery; }
			set { this._dadosDelivery = value; }
		}
		
		public string Status {
			get { return this._status; }
			set { this._status = value; }
		}
		
		public string Etapa {
			get { return this._etapa; }
			set { this._etapa = value; }
		}
	}
	
	public class DMEmpresa {
		private List<string> _empresas;

		public DMEmpresa() {
		}

		/// <summary>
		/// A Newtonsoft attribute, read only when this class goes through Newtonsoft.Json;
		/// RestSharp does not read it, just as Newtonsoft does not read the DeserializeAs
		/// attributes above.
		/// </summary>
		[JsonProperty("companies")]
		public List<string> Empresas {
			get { return this._empresas; }
			set { this._empresas = value; }
		}
	}
	
	public class DMEndereco {
		private string _id;
		private string _logradouro;
		private string _numero;
		private string _complemento;
		private string _referencia;
		private string _bairro;
		private string _cidade;
		private string _uf;
		private string _cep;

		public DMEndereco() {
		}

		public string Id {
			get { return this._id; }
			set { this._id = value; }
		}
		
		public string Logradouro {
			get { return this._logradouro; }
			set { this._logradouro = value; }
		}
		
		public string Numero {
			get { return this._numero; }
			set { this._numero = value; }
		}
		
		public string Complemento {
			get { return this._complemento; }
			set { this._complemento = value; }
		}
		
		public string Referencia {
			get { return this._referencia; }
			set { this._referencia = value; }
		}
		
		public string Bairro {
			get { return this._bairro; }
			set { this._bairro = value; }
		}
		
		public string Cidade {
			get { return this._cidade; }
			set { this._cidade = value; }
		}
		
		public string UF {
			get { return this._uf; }
			set { this._uf = value; }
		}
		
		public string CEP {
			get { return this._cep; }
			set { this._cep = value; }
		}
	}
	
	/// <summary>
	/// As ints these counters read 0 when the response omits them, so a missing total cannot be
	/// told apart from an empty listing.
	/// </summary>
	public class DMPedidos {
		private int _total;
		private int _limit;
		private int _page;
		private int _offset;

		public DMPedidos() {
		}

		public int Total {
			get { return this._total; }
			set { this._total = value; }
		}
		
		public int Limit {
			get { return this._limit; }
			set { this._limit = value; }
		}
		
		public int Page {
			get { return this._page; }
			set { this._page = value; }
		}
		
		public int Offset {
			get { return this._offset; }
			set { this._offset = value; }
		}
	}
}
