/*
 * Maps a receber_baixa row: it adds a receber_id column to the payment fields inherited from
 * ReceberPagarBaixaBase, and its setter reports the change like the inherited ones.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Financeiro
{
    [Table("receber_baixa")]
    public class ReceberBaixa : ReceberPagarBaixaBase 
    {
        private int _receberId;

        [Column("receber_id")]
        public int ReceberId
        {
            get { return _receberId; }
            set { _receberId = value; OnPropertyChanged(nameof(ReceberId)); }
        }

        public ReceberBaixa() { }
    }
}
