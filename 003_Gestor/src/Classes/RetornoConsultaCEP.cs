/*
 * Receives a postal-code lookup reply deserialized with Newtonsoft.Json, mapping each lowercase
 * JSON key to a property through JsonProperty.
 */
using Newtonsoft.Json;

namespace Gestor.Classes
{
    public class RetornoConsultaCEP
    {
        private string _cep;
        private string _Logradouro;
        private string _Complemento;
        private string _Bairro;
        private string _CidadeNome;
        private int? _CidadeId;
        private string _UF;
        private string _CodigoIbge;
        private bool _Erro;

        public RetornoConsultaCEP()
        {
        }

        [JsonProperty("cep")]
        public string CEP { get => _cep; set => _cep = value; }

        [JsonProperty("logradouro")]
        public string Logradouro { get => _Logradouro; set => _Logradouro = value; }

        [JsonProperty("complemento")]
        public string Complemento { get => _Complemento; set => _Complemento = value; }

        [JsonProperty("bairro")]
        public string Bairro { get => _Bairro; set => _Bairro = value; }

        [JsonProperty("localidade")]
        public string CidadeNome { get => _CidadeNome; set => _CidadeNome = value; }

        /// <summary>
        /// Has no JsonProperty, so it is matched only by its own name when deserializing and
        /// otherwise stays null, left for callers to fill.
        /// </summary>
        public int? CidadeId { get => _CidadeId; set => _CidadeId = value; }

        [JsonProperty("uf")]
        public string UF { get => _UF; set => _UF = value; }

        [JsonProperty("ibge")]
        public string CodigoIbge { get => _CodigoIbge; set => _CodigoIbge = value; }

        /// <summary>
        /// A reply without this key leaves Erro at its default of false.
        /// </summary>
        [JsonProperty("erro")]
        public bool Erro { get => _Erro; set => _Erro = value; }
    }
}
