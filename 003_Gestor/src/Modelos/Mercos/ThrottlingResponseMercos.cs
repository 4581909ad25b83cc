/*
 * Maps a JSON throttling reply onto two ints through Newtonsoft.Json property names.
 */
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class ThrottlingResponseMercos
    {
        /// <summary>
        /// If the key is absent, the value stays at 0.
        /// </summary>
        [JsonProperty("tempo_ate_permitir_novamente")]
        public virtual int TempoAtePermitirNovamente { get; set; }

        [JsonProperty("limite_de_requisicoes")]
        public virtual int LimiteDeRequisicoes { get; set; }
    }
}
