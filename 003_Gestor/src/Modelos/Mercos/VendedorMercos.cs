/*
 * Maps a seller JSON object onto virtual string and bool properties, with Id inherited from
 * ModeloPadraoMercos.
 */
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class VendedorMercos : ModeloPadraoMercos
    {
        [JsonProperty("nome")]
        public virtual string Nome { get; set; }

        [JsonProperty("email")]
        public virtual string Email { get; set; }

        [JsonProperty("telefone")]
        public virtual string Telefone { get; set; }

        [JsonProperty("administrador")]
        public virtual bool Administrador { get; set; }

        [JsonProperty("excluido")]
        public virtual bool Excluido { get; set; }

        /// <summary>
        /// Builds a multi-line summary: the type name, then ID, Nome, Email and Excluído, each on
        /// its own line. Telefone and Administrador are left out.
        /// </summary>
        public override string ToString() =>
            $"{GetType().Name}\n ID: {Id}\n Nome: {Nome}\n Email: {Email}\n Excluído: {Excluido}";
    }
}
