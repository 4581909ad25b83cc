/*
 * Maps a Mercos payment condition from JSON by its snake_case keys onto the shared Mercos base
 * model, with a ToString that reports the inherited identity and change time.
 */
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class CondicaoPagamentoMercos : ModeloPadraoMercos
    {
        [JsonProperty(PropertyName = "nome")]
        public virtual string Nome { get; set; }

        [JsonProperty(PropertyName = "excluido")]
        public virtual bool Excluido { get; set; } = false;

        /// <summary>
        /// Nullable, so a missing or null valor_minimo stays null instead of becoming 0.
        /// </summary>
        [JsonProperty(PropertyName = "valor_minimo")]
        public virtual double? ValorMinimo { get; set; }

        public override string ToString()
        {
            return $@"
            MercosId: {this.Id},
            IdIntgr: {this.IdMercos},
            DataModif: {this.UltimaAlteracao},
            Excluído?{this.Excluido}";
        }
    }
}
