/*
 * Holds the values of one boleto title as plain settable properties, with no logic between them.
 * Each property reads and writes only its own private field, with no validation, formatting or
 * checks across fields. Any consistency between fields, such as Parcela against TotalParcelas,
 * rests with whatever code fills the object.
 */
namespace Gestor.Modelos.Boletos
{
    public class TituloModel
    {
        /// <summary>
        /// String fields that are never assigned stay null, so code reading them must allow null
        /// text.
        /// </summary>
        private string _Parcela;
        private string _NossoNum;
        private string _NumeroDocumento;
        private string _LocalPagamento;
        private string _LinhaDigitavel;
        /// <summary>
        /// DateTime fields that are never assigned hold DateTime.MinValue, so an unset date can't
        /// be told apart from that value.
        /// </summary>
        private System.DateTime _DataDocumento;
        private string _EspecieDoc;
        private string _Aceite;
        private System.DateTime _DataProcessamento;
        private string _Carteira;
        private string _EspecieMod;
        private System.DateTime _Vencimento;
        /// <summary>
        /// The decimal keeps the exact amount it is given, with no rounding to cents here, and it
        /// is 0 when unset.
        /// </summary>
        private decimal _ValorDocumento;
        /// <summary>
        /// The Sacado_ fields form one group of party data, and the parts of the address are stored
        /// separately and never combined here.
        /// </summary>
        private string _Sacado_CNPJCPF;
        private string _Sacado_NomeSacado;
        private string _Sacado_Numero;
        private string _Sacado_Complemento;
        private string _Sacado_Bairro;
        private string _Sacado_CEP;
        private string _Sacado_Cidade;
        private string _Sacado_UF;
        private string _Sacado_Logradouro;
        private string _Sacado_Avalista;
        private string _Mensagem;
        /// <summary>
        /// TotalParcelas is an int while Parcela is a string, so nothing here compares them, and an
        /// unset count reads as 0.
        /// </summary>
        private int _TotalParcelas;
        private string _CodBarras;

        /// <summary>
        /// The empty constructor leaves every field at its default, so all values arrive through
        /// the setters.
        /// </summary>
        public TituloModel() { }

        public string Parcela { get { return _Parcela; } set { _Parcela = value; } }
        public string NossoNum { get { return _NossoNum; } set { _NossoNum = value; } }
        public string NumeroDocumento { get { return _NumeroDocumento; } set { _NumeroDocumento = value; } }
        public string LocalPagamento { get { return _LocalPagamento; } set { _LocalPagamento = value; } }
        public string LinhaDigitavel { get { return _LinhaDigitavel; } set { _LinhaDigitavel = value; } }
        public System.DateTime DataDocumento { get { return _DataDocumento; } set { _DataDocumento = value; } }
        public string EspecieDoc { get { return _EspecieDoc; } set { _EspecieDoc = value; } }
        public string Aceite { get { return _Aceite; } set { _Aceite = value; } }
        public System.DateTime DataProcessamento { get { return _DataProcessamento; } set { _DataProcessamento = value; } }
        public string Carteira { get { return _Carteira; } set { _Carteira = value; } }
        public string EspecieMod { get { return _EspecieMod; } set { _EspecieMod = value; } }
        public System.DateTime Vencimento { get { return _Vencimento; } set { _Vencimento = value; } }
        public decimal ValorDocumento { get { return _ValorDocumento; } set { _ValorDocumento = value; } }
        public string Sacado_CNPJCPF { get { return _Sacado_CNPJCPF; } set { _Sacado_CNPJCPF = value; } }
        public string Sacado_NomeSacado { get { return _Sacado_NomeSacado; } set { _Sacado_NomeSacado = value; } }
        public string Sacado_Numero { get { return _Sacado_Numero; } set { _Sacado_Numero = value; } }
        public string Sacado_Complemento { get { return _Sacado_Complemento; } set { _Sacado_Complemento = value; } }
        public string Sacado_Bairro { get { return _Sacado_Bairro; } set { _Sacado_Bairro = value; } }
        public string Sacado_CEP { get { return _Sacado_CEP; } set { _Sacado_CEP = value; } }
        public string Sacado_Cidade { get { return _Sacado_Cidade; } set { _Sacado_Cidade = value; } }
        public string Sacado_UF { get { return _Sacado_UF; } set { _Sacado_UF = value; } }
        public string Sacado_Logradouro { get { return _Sacado_Logradouro; } set { _Sacado_Logradouro = value; } }
        public string Sacado_Avalista { get { return _Sacado_Avalista; } set { _Sacado_Avalista = value; } }
        public string Mensagem { get { return _Mensagem; } set { _Mensagem = value; } }
        public int TotalParcelas { get { return _TotalParcelas; } set { _TotalParcelas = value; } }
        public string CodBarras { get { return _CodBarras; } set { _CodBarras = value; } }
    }
}
