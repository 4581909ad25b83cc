using Gestor.Modelos;
using Newtonsoft.Json;

namespace CentralGestor.Classes
{
    public class Update
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("arquivo")]
        public string Arquivo { get; set; }

        [JsonProperty("versao")]
        public int Versao { get; set; }
    }
}
