/*
 * Carries one Cor/Tamanho/Quantidade entry bound to JSON keys, with Id inherited from
 * ModeloPadraoMercos.
 */
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class QuantidadeGradeMercos : ModeloPadraoMercos
    {
        public QuantidadeGradeMercos()
        {
        }

        [JsonProperty("cor")]
        public virtual string Cor
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as object, so it holds whatever token arrives, such as a string, a number or a
        /// nested object.
        /// </summary>
        [JsonProperty("tamanho")]
        public virtual object Tamanho
        {
            get;
            set;
        }

        [JsonProperty("quantidade")]
        public virtual int? Quantidade
        {
            get;
            set;
        }
    }
}
