/*
 * Holds one extra field entry from JSON: the field id, name and type code, plus separate slots for
 * text, date, time, decimal and list values.
 */
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class ExtraMercos : ModeloPadraoMercos
    {
        public ExtraMercos() { }

        [JsonProperty("campo_extra_id")]
        public virtual int? CampoExtraId { get; set; }

        [JsonProperty("nome")]
        public virtual string Nome { get; set; }

        [JsonProperty("valor")]
        public virtual double? Valor { get; set; }
        
        [JsonProperty("tipo")]
        public virtual int? Tipo { get; set; }

        [JsonProperty("valor_texto")]
        public virtual string ValorTexto { get; set; }

        /// <summary>
        /// A date that is missing or null in the JSON stays null rather than becoming
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("valor_data")]
        public virtual System.DateTime? ValorData { get; set; }

        /// <summary>
        /// The time is kept as the raw string and is not parsed.
        /// </summary>
        [JsonProperty("valor_hora")]
        public virtual string ValorHora { get; set; }        
        
        [JsonProperty("valor_decimal")]
        public virtual double? ValorDecimal { get; set; }        
        
        [JsonProperty("valor_lista")]
        public virtual double? ValorLista { get; set; }
    }
}
