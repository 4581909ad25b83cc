/*
 * Maps the produto_unidade table, linking a product id and a unit id with a calculation type and a
 * conversion factor. Each setter stores the value and passes the property name to AddCampoAlterado
 * from ModeloBase.
 */
using Gestor.Atributos;
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [Table("produto_unidade")]
    public class ProdutoUnidade : ModeloBase
    {
        public ProdutoUnidade()
        {
            // The default goes through the property, not the field, so AddCampoAlterado already
            // receives TipoCalculo during construction and a fresh instance starts with that name
            // recorded. Multiplicar is the value until something else is assigned.
            TipoCalculo = Enums.TipoCalculoProdutoUnidadeEnum.Multiplicar;
        }

        private int _produtoId;
        /// <summary>
        /// produto
        /// </summary>
        [Column("produto_id")]
        public int ProdutoId
        {
            get
            {
                return _produtoId;
            }
            set
            {
                _produtoId = value;
                AddCampoAlterado(nameof(ProdutoId));
            }
        }

        private int _unidadeId;
        [Column("unidade_id")]
        public int UnidadeId
        {
            get
            {
                return _unidadeId;
            }

            set
            {
                _unidadeId = value;
                AddCampoAlterado(nameof(UnidadeId));
            }
        }

        private Enums.TipoCalculoProdutoUnidadeEnum _tipoCalculo;
        [Column("tipo_calculo")]
        public Enums.TipoCalculoProdutoUnidadeEnum TipoCalculo
        {
            get
            {
                return _tipoCalculo;
            }

            set
            {
                _tipoCalculo = value;
                AddCampoAlterado(nameof(TipoCalculo));
            }
        }

        /// <summary>
        /// Starts at 0, because the constructor only sets TipoCalculo.
        /// </summary>
        private decimal _fatorConversao;
        [Column("fator_conversao")]
        public decimal FatorConversao
        {
            get
            {
                return _fatorConversao;
            }

            set
            {
                _fatorConversao = value;
                AddCampoAlterado(nameof(FatorConversao));
            }
        }
    }
}
