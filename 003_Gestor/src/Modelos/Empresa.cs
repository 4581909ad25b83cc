/*
 * Stores a company's registration, tax and address data, contact numbers and certificate settings
 * as plain get/set properties, with no validation. ToString gives the display name and GetCNPJ
 * exposes the registration number. The auto-properties declared after ToString have no backing
 * fields. Unlike the transport models, this class declares no Clone of its own.
 */
using Gestor.Enums;

namespace Gestor.Modelos {
	public class Empresa : Modelo {
		#region Criação
		public Empresa() {

		}
		#endregion

		#region Atributos
		private string _NomeFantasia;
		private string _RazaoSocial;
		/// <summary>
		/// One field holds either a CNPJ or a CPF, and nothing here formats it or checks which of
		/// the two it is.
		/// </summary>
		private string _CNPJ_CPF;
		private string _IE_RG;
		private string _IM;
		private string _RegimeTributario;
		private string _Logradouro;
		private string _Numero;
		private string _CEP;
		private string _Bairro;
		/// <summary>
		/// UF and Cidade are set independently, so nothing here keeps the state string consistent
		/// with the chosen city.
		/// </summary>
		private string _UF;
		private Cidade _Cidade;
		private string _Telefone;
		private string _Celular;
		private string _Segmento;
		private string _CertificadoDigital;
		#endregion

		#region Propriedades
		public virtual string NomeFantasia {
			get { return _NomeFantasia; }
			set { _NomeFantasia = value; }
		}
		public virtual string RazaoSocial {
			get { return _RazaoSocial; }
			set { _RazaoSocial = value; }
		}
		public virtual string CNPJ_CPF {
			get { return _CNPJ_CPF; }
			set { _CNPJ_CPF = value; }
		}
		public virtual string IE_RG {
			get { return _IE_RG; }
			set { _IE_RG = value; }
		}
		public virtual string IM {
			get { return _IM; }
			set { _IM = value; }
		}
		public virtual string RegimeTributario {
			get { return _RegimeTributario; }
			set { _RegimeTributario = value; }
		}
		public virtual string Logradouro {
			get { return _Logradouro; }
			set { _Logradouro = value; }
		}
		public virtual string Numero {
			get { return _Numero; }
			set { _Numero = value; }
		}
		public virtual string CEP {
			get { return _CEP; }
			set { _CEP = value; }
		}
		public virtual string Bairro {
			get { return _Bairro; }
			set { _Bairro = value; }
		}
		public virtual string UF {
			get { return _UF; }
			set { _UF = value; }
		}

		public virtual Cidade Cidade {
			get { return _Cidade; }
			set { _Cidade = value; }
		}
		public virtual string Telefone {
			get { return _Telefone; }
			set { _Telefone = value; }
		}
		public virtual string Celular {
			get { return _Celular; }
			set { _Celular = value; }
		}
		public virtual string Segmento {
			get { return _Segmento; }
			set { _Segmento = value; }
		}
		public virtual string CertificadoDigital {
			get { return _CertificadoDigital; }
			set { _CertificadoDigital = value; }
		}
		#endregion

		/// <summary>
		/// The ?? operator falls back only on null, so an empty NomeFantasia is returned as it is,
		/// and when both names are null the result is null.
		/// </summary>
		public override string ToString() {
			return NomeFantasia ?? RazaoSocial;
		}

		/// <summary>
		/// A pasta onde os arquivos do MDF-e da empresa são salvos (frmMDFeNaoEncerrados).
		/// </summary>
		public virtual string PathMDFe { get; set; }

		/// <summary>
		/// Returns CNPJ_CPF unchanged, so it yields a CPF when that is what the field holds, and it
		/// may return null.
		/// </summary>
		public virtual string GetCNPJ() {
			return CNPJ_CPF;
		}

		/// <summary>
		/// Senha do certificado digital da empresa, guardada em hexadecimal (Modulos.ConfigurarMDFe).
		/// </summary>
		public virtual string NFeSenhaCertificado { get; set; }

		/// <summary>
		/// Complemento do endereço, e-mail e segundo telefone (frmEmpresa os copia da consulta à Receita e da configuração); sem coluna no mapa.
		/// </summary>
		public virtual string Complemento { get; set; }
		public virtual string Email { get; set; }
		public virtual string Telefone2 { get; set; }
	}
}
