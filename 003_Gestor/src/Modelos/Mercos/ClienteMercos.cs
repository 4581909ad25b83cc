/*
 * Describes a client record exchanged with Mercos as JSON. Each JsonProperty attribute ties a
 * property to a snake_case key, so Newtonsoft.Json reads and writes these properties by those keys
 * rather than by their C# names. The record's identity and change time come from the base class
 * ModeloPadraoMercos, and ToString reads them from there.
 */
using Newtonsoft.Json;
using NHibernate.Mapping;

namespace Gestor.Modelos.Mercos
{
    public class ClienteMercos : ModeloPadraoMercos
    {
        [JsonProperty(PropertyName = "razao_social")]
        public virtual string RazaoSocial { get; set; }

        [JsonProperty(PropertyName = "nome_fantasia")]
        public virtual string NomeFantasia { get; set; }

        [JsonProperty(PropertyName = "tipo")]
        public virtual string Tipo { get; set; }

        [JsonProperty(PropertyName = "cnpj")]
        public virtual string Cnpj { get; set; }

        [JsonProperty(PropertyName = "inscricao_estadual")]
        public virtual string InscricaoEstadual { get; set; }

        [JsonProperty(PropertyName = "suframa")]
        public virtual string Suframa { get; set; }

        [JsonProperty(PropertyName = "rua")]
        public virtual string Rua { get; set; }

        [JsonProperty(PropertyName = "numero")]
        public virtual string Numero { get; set; }

        [JsonProperty(PropertyName = "complemento")]
        public virtual string Complemento { get; set; }

        [JsonProperty(PropertyName = "cep")]
        public virtual string Cep { get; set; }

        [JsonProperty(PropertyName = "bairro")]
        public virtual string Bairro { get; set; }

        [JsonProperty(PropertyName = "cidade")]
        public virtual string Cidade { get; set; }

        [JsonProperty(PropertyName = "estado")]
        public virtual string Estado { get; set; }

        [JsonProperty(PropertyName = "observacao")]
        public virtual string Observacao { get; set; }

        /// <summary>
        /// Starts as false. Newtonsoft.Json only sets properties whose keys appear in the payload,
        /// so a client without the excluido key stays not excluded.
        /// </summary>
        [JsonProperty(PropertyName = "excluido")]
        public virtual bool Excluido { get; set; } = false;

        [JsonProperty(PropertyName = "bloqueado_b2b")]
        public virtual bool BloqueadoB2B { get; set; } = false;

        public override string ToString()
        {
            // The verbatim string keeps its leading line break and source indentation in the
            // output. The flag prints straight after the question mark, for example
            // "Excluído?False".
            return $@"
            MercosId: {this.Id},
            IdIntgr: {this.IdMercos},
            DataModif: {this.UltimaAlteracao},
            Excluído?{this.Excluido}";
        }
    }
}
