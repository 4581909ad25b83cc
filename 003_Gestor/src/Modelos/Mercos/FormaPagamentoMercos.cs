/*
 * Maps a payment method from JSON with its name and deleted flag.
 */
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class FormaPagamentoMercos : ModeloPadraoMercos
    {
        public FormaPagamentoMercos() { }

        [JsonProperty("nome")]
        public virtual string Nome { get; set; }

        [JsonProperty("excluido")]
        public virtual bool Excluido { get; set; }
        
        /// <summary>
        /// For example, IdMercos 7 and Nome "A" give "ID: 7 Nome: A".
        /// </summary>
        public override string ToString() => "ID: " + IdMercos + " Nome: " + Nome;
    }
}
