/*
 * Maps a row of pagar_baixa, adding to its base class only PagarId, the pagar_id column, which it
 * reports through OnChanged.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models;

namespace Gestor.Models.Financeiro
{
    [Table("pagar_baixa")]
    public class PagarBaixa : ReceberPagarBaixaBase
    {
        [Column("pagar_id")]
        public int PagarId
        {
            get { return m_PagarId; }
            set { m_PagarId = value; OnChanged("PagarId"); }
        }
        private int m_PagarId;
    }
}
