/*
 * Maps a payable to the pagar table. A new instance takes today's date, without time, as
 * DataEmissao, and ToString gives "#" plus Id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Financeiro
{
    [Table("pagar")]
    public class Pagar : ReceberPagarBase
    {
        public Pagar()
        {
            this.DataEmissao = DateTime.Now.Date;
        }

        public override string ToString()
        {
            return string.Format("#{0}", Id);
        }
    }
}
