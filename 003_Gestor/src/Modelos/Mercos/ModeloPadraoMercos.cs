/*
 * Base for the JSON models, holding the JSON id, the last-change time and a separate Id with no
 * JSON mapping.
 */
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class ModeloPadraoMercos
    {
        public ModeloPadraoMercos() { }

        [JsonProperty("ultima_alteracao")]
        public virtual System.DateTime UltimaAlteracao { get; set; }

        public virtual int Id { get; set; }

        [JsonProperty("id")]
        public virtual int IdMercos { get; set; }

        /// <summary>
        /// The copy is shallow, so reference-typed fields stay shared with the original.
        /// </summary>
        public virtual object Clone() => this.MemberwiseClone();
    }
}
