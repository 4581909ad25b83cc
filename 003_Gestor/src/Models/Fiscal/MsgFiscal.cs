/*
 * Holds one row of msg_fiscal with a single Descricao text, whose setter stores the value and
 * raises a "Descricao" change notification through ModeloBase.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Enums;
using Gestor.Models.Core;

namespace Gestor.Models.Fiscal
{
    [Table("msg_fiscal")]
    public class MsgFiscal : ModeloBase
    {
        private string descricao;


        public MsgFiscal()
        {
        }

        [Column("descricao")]
        public string Descricao
        {
            get => descricao;
            set
            {
                descricao = value;
                NotificarPropertyChanged("Descricao");
            }
        }
    }
}
