/*
 * Holds four integer settings that Json.NET reads and writes under the one-letter keys P, D, R and
 * N instead of their property names.
 */
using Newtonsoft.Json;

namespace Gestor.Integracao.Seguro
{
    public class PortoSeguroS
    {
        [JsonProperty("P")]
        public int PageNumber { get; set; }

        [JsonProperty("D")]
        public int DaysBack { get; set; }

        [JsonProperty("R")]
        public int RowCount { get; set; }

        [JsonProperty("N")]
        public int Limit { get; set; }
    }
}
