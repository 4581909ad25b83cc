/*
 * Maps the produto_referencia table, tying a product id to a barcode string in codigo_barra. Both
 * setters store the value and pass the property name to AddCampoAlterado from ModeloBase. Nothing
 * here checks the barcode's format or length, so any string, null included, is accepted.
 */
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [Table("produto_referencia")]
    public class ProdutoReferencia : ModeloBase
    {
        public ProdutoReferencia()
        {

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

        private string _codigoBarra;
        [Column("codigo_barra")]
        public string CodigoBarra
        {
            get
            {
                return _codigoBarra;
            }

            set
            {
                _codigoBarra = value;
                AddCampoAlterado(nameof(CodigoBarra));
            }
        }
    }
}
