/*
 * Models a login reply as two integer fields, success and logout, plus the user details Json.NET
 * reads from key "C".
 */
using Newtonsoft.Json;

namespace Gestor.Integracao.Seguro
{
    public class PortoSeguroLogin
    {
        public int success { get; set; }

        public int logout { get; set; }

        [JsonProperty("C")]
        public PortoSeguroDadosLogin DadosLogin { get; set; }
    }
}
