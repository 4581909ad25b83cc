/*
 * Holds one product record exchanged as JSON through Newtonsoft.Json, where each property is bound
 * to a snake_case key by its JsonProperty attribute, so serializing or deserializing needs no
 * further mapping code. The nullable numeric and boolean properties let an absent or null key stay
 * distinct from zero or false, while the two plain bools fall back to false. The identifier comes
 * from the base class and is read here only by ToString.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Gestor.Modelos.Mercos
{
    public class ProdutoMercos : ModeloPadraoMercos
    {
        /// <summary>
        /// Parameterless and empty, so Newtonsoft.Json can construct the object and then fill the
        /// properties from matching keys.
        /// </summary>
        public ProdutoMercos()
        {
        }

        [JsonProperty("codigo")]
        public virtual string Codigo
        {
            get;
            set;
        }

        [JsonProperty("nome")]
        public virtual string Nome
        {
            get;
            set;
        }

        [JsonProperty("comissao")]
        public virtual double? Comissao
        {
            get;
            set;
        }

        /// <summary>
        /// Null when the key is missing or null, so a missing price is not read as 0.
        /// </summary>
        [JsonProperty("preco_tabela")]
        public virtual double? PrecoTabela
        {
            get;
            set;
        }

        [JsonProperty("preco_minimo")]
        public virtual double? PrecoMinimo
        {
            get;
            set;
        }

        [JsonProperty("ipi")]
        public virtual double? Ipi
        {
            get;
            set;
        }

        [JsonProperty("tipo_ipi")]
        public virtual string TipoIpi
        {
            get;
            set;
        }

        [JsonProperty("st")]
        public virtual double? St
        {
            get;
            set;
        }

        /// <summary>
        /// With no initializer this stays null when the key is absent, so callers must null-check
        /// it before iterating.
        /// </summary>
        [JsonProperty("grade_cores")]
        public virtual List<string> GradeCores
        {
            get;
            set;
        }

        [JsonProperty("grade_tamanhos")]
        public virtual List<string> GradeTamanhos
        {
            get;
            set;
        }

        [JsonProperty("moeda")]
        public virtual string Moeda
        {
            get;
            set;
        }

        [JsonProperty("unidade")]
        public virtual string Unidade
        {
            get;
            set;
        }

        [JsonProperty("saldo_estoque")]
        public virtual double? SaldoEstoque
        {
            get;
            set;
        }

        [JsonProperty("observacoes")]
        public virtual string Observacoes
        {
            get;
            set;
        }

        /// <summary>
        /// A plain bool, not nullable, so an absent key leaves false rather than null.
        /// </summary>
        [JsonProperty("excluido")]
        public virtual bool Excluido
        {
            get;
            set;
        }

        /// <summary>
        /// Also false when the key is absent, so a record without it reads as Ativo == false.
        /// </summary>
        [JsonProperty("ativo")]
        public virtual bool Ativo
        {
            get;
            set;
        }

        [JsonProperty("categoria_id")]
        public virtual int? CategoriaId
        {
            get;
            set;
        }

        [JsonProperty("codigo_ncm")]
        public virtual int? CodigoNcm
        {
            get;
            set;
        }

        [JsonProperty("multiplo")]
        public virtual double? Multiplo
        {
            get;
            set;
        }

        [JsonProperty("peso_bruto")]
        public virtual double? PesoBruto
        {
            get;
            set;
        }

        [JsonProperty("largura")]
        public virtual double? Largura
        {
            get;
            set;
        }

        [JsonProperty("altura")]
        public virtual double? Altura
        {
            get;
            set;
        }

        [JsonProperty("comprimento")]
        public virtual double? Comprimento
        {
            get;
            set;
        }

        [JsonProperty("peso_dimensoes_unitario")]
        public virtual bool? PesoDimensoesUnitario
        {
            get;
            set;
        }

        [JsonProperty("exibir_no_b2b")]
        public virtual bool? ExibirNoB2B
        {
            get;
            set;
        }

        /// <summary>
        /// With Id 7, Nome "Caneta" and PrecoTabela 3.5 this yields "Produto 7 - Caneta | R$ 3.50".
        /// F2 follows the current culture, so pt-BR prints 3,50, and a null price prints nothing
        /// after R$.
        /// </summary>
        public override string ToString()
        {
            return $"Produto {base.Id} - {this.Nome} | R$ {this.PrecoTabela:F2}";
        }
    }
}
