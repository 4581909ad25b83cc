/*
 * Row for the nota_fiscal_item_msg_fiscal table that pairs a fiscal note item id with a fiscal
 * message id and carries the message text. The two id setters store the value first and then call
 * the inherited OnPropertyChanged with the property's name.
 */
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;
using System.Net.Http;
using System.Runtime.CompilerServices;

namespace Gestor.Models.Fiscal
{
    [Table("nota_fiscal_item_msg_fiscal")]
    public class NotaFiscalItemMsgFiscal : ModeloBase
    {               
        private int notaFiscalItemId;       
        private int msgFiscalId;        
        private string mensagem;
                
        public NotaFiscalItemMsgFiscal()
        {}

        [Column("nota_fiscal_item_id")]
        public int NotaFiscalItemId
        {
            get => notaFiscalItemId;
            set
            {
                notaFiscalItemId = value;
                // The field is assigned before notifying, so handlers that read NotaFiscalItemId
                // get the new value.
                OnPropertyChanged(nameof(NotaFiscalItemId));
            }
        }

        [Column("msg_fiscal_id")]
        public int MsgFiscalId
        {
            get => msgFiscalId;
            set
            {
                msgFiscalId = value;
                OnPropertyChanged(nameof(MsgFiscalId));
            }
        }

        /// <summary>
        /// Has no Column attribute, and its setter raises no change notification, so listeners are
        /// not told when it changes.
        /// </summary>
        public string Mensagem
        {
            get => mensagem;
            set
            {
                mensagem = value;
            }
        }
    }
}
