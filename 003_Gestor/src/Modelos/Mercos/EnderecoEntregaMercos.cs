/*
 * Maps a delivery address to and from JSON with snake_case keys, and inherits the id and
 * last-change fields from the base model.
 */
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class EnderecoEntregaMercos : ModeloPadraoMercos
    {
        public EnderecoEntregaMercos() { }

        /// <summary>
        /// Every field is typed object, so no conversion to a fixed type is forced on whatever
        /// token arrives.
        /// </summary>
        [JsonProperty("cep")]
        public virtual object Cep { get; set; }

        [JsonProperty("endereco")]
        public virtual object Endereco { get; set; }
        
        [JsonProperty("numero")]
        public virtual object Numero { get; set; }

        [JsonProperty("complemento")]
        public virtual object Complemento { get; set; }

        [JsonProperty("bairro")]
        public virtual object Bairro { get; set; }   
        
        [JsonProperty("cidade")]
        public virtual object Cidade { get; set; }   
        
        [JsonProperty("estado")]
        public virtual object Estado { get; set; }
    }
}
