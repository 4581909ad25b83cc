/*
 * Holds one line item of an order as exchanged in JSON, with Newtonsoft mapping each
 * attribute-tagged property to its snake_case field name. The item links back to its parent order
 * through PedidoMercos.
 */
using Newtonsoft.Json;
using Singletons;

namespace Gestor.Modelos.Mercos
{
    public class PedidoItemMercos : ModeloPadraoMercos
    {
        public PedidoItemMercos() { }


        /// <summary>
        /// Non-nullable, so a missing field leaves 0, and a JSON null fails conversion.
        /// </summary>
        [JsonProperty("produto_id")]
        public virtual int ProdutoId { get; set; }

        [JsonProperty("produto_codigo")]
        public virtual string ProdutoCodigo { get; set; }

        [JsonProperty("produto_nome")]
        public virtual string ProdutoNome { get; set; }

        [JsonProperty("tabela_preco_id")]
        public virtual int? TabelaPrecoId { get; set; }

        /// <summary>
        /// Nullable price and quantity fields keep an absent or null value apart from a real zero.
        /// </summary>
        [JsonProperty("quantidade")]
        public virtual double? Quantidade { get; set; }

        [JsonProperty("preco_tabela")]
        public virtual double? PrecoTabela { get; set; }

        [JsonProperty("preco_liquido")]
        public virtual double? PrecoLiquido { get; set; }

        [JsonProperty("cotacao_moeda")]
        public virtual double? CotacaoMoeda { get; set; }

        [JsonProperty("observacoes")]
        public virtual string Observacoes { get; set; }

        /// <summary>
        /// Defaults to false when the field is absent.
        /// </summary>
        [JsonProperty("excluido")]
        public virtual bool Excluido { get; set; }

        [JsonProperty("ipi")]
        public virtual string Ipi { get; set; }

        [JsonProperty("tipo_ipi")]
        public virtual string TipoIpi { get; set; }

        [JsonProperty("st")]
        public virtual string St { get; set; }

        [JsonProperty("subtotal")]
        public virtual double Subtotal { get; set; }

        /// <summary>
        /// Has no JsonProperty name, unlike the fields above.
        /// </summary>
        public virtual PedidoMercos PedidoMercos { get; set; }


        /// <summary>
        /// The format text comes from a string table entry, and is filled with this instance's hash
        /// code and runtime type.
        /// </summary>
        public override string ToString() => string.Format(StringTable.GetString(615386), GetHashCode(), GetType());
    }
}
