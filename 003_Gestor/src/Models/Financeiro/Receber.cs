/*
 * Maps one row of the receber table as a ReceberPagarBase subtype, adding columns for nosso
 * numero, conta boleto, remessa, customer credit value and orcamento. Every column setter stores
 * the value in a private backing property and then raises OnPropertyChanged with the public name.
 * Three columns carry NotUpdate as well as Column.
 */
using Gestor.Atributos;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Gestor.Models.Financeiro
{
    [Table("receber")]
    public class Receber : ReceberPagarBase
    {
        [Column("nosso_numero"),NotUpdate]
        public string NossoNumero
        {
            get => _NossoNumero;
            set
            {
                _NossoNumero = value;
                OnPropertyChanged("NossoNumero");
            }
        }
        private string _NossoNumero { get; set; }

        [Column("conta_boleto_id"),NotUpdate]
        public int? ContaBoletoId
        {
            get => _ContaBoletoId;
            set
            {
                _ContaBoletoId = value;
                OnPropertyChanged("ContaBoletoId");
            }
        }
        private int? _ContaBoletoId { get; set; }

        [Column("remessa_id"),NotUpdate]
        public int? RemessaId
        {
            get => _RemessaId;
            set
            {
                _RemessaId = value;
                OnPropertyChanged("RemessaId");
            }
        }
        private int? _RemessaId { get; set; }

        /// <summary>
        /// Non-nullable, so a new instance holds 0 until a value is assigned.
        /// </summary>
        [Column("valor_credito_cliente")]
        public decimal ValorCreditoCliente 
        {
            get => _ValorCreditoCliente;
            set
            {
                _ValorCreditoCliente = value;
                OnPropertyChanged("ValorCreditoCliente");
            }
        }
        private decimal _ValorCreditoCliente { get; set; }

        [Column("orcamento_id")]
        public int? OrcamentoId
        {
            get => _OrcamentoId;
            set
            {
                _OrcamentoId = value;
                OnPropertyChanged("OrcamentoId");
            }
        }
        private int? _OrcamentoId { get; set; }

        /// <summary>
        /// Read-only and without a Column attribute, so it is computed from RemessaId on every
        /// read. Any value gives "Sim", including 0; for example, RemessaId = 5 gives "Sim" and
        /// null gives "Não".
        /// </summary>
        public string RemessaGerada
        {
            get
            {
                var value = this.RemessaId;
                if (value.HasValue)
                {
                    return "Sim"; 
                }
                return "Não";
            }
        }

        public override string ToString()
        {
            // Concatenating the runtime Type writes its full name, for example "Mod.
            // Gestor.Models.Financeiro.Receber", or the subclass's name when called on a derived
            // instance.
            return string.Concat("Mod. ", this.GetType());
        }
    }
}
