/*
 * Maps the produto_msg_fiscal table, with each row holding two ids, produto_id and msg_fiscal_id.
 * Each setter stores the value and then passes the property name to AddCampoAlterado from
 * ModeloBase. The constructor sets nothing, so a new instance keeps both ids at 0.
 */
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [Table("produto_msg_fiscal")]
    public class ProdutoMsgFiscal : ModeloBase
    {
        public ProdutoMsgFiscal()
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

        private int _msgFiscalId;
        [Column("msg_fiscal_id")]
        public int MsgFiscalId
        {
            get
            {
                return _msgFiscalId;
            }

            set
            {
                _msgFiscalId = value;
                AddCampoAlterado(nameof(MsgFiscalId));
            }
        }

         
    }
}
