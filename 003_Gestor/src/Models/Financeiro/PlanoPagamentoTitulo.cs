/*
 * Maps one row of the plano_pagamento_titulo table, pairing a payment plan id with a title id.
 * Each setter stores the value in a private backing property and then raises OnPropertyChanged
 * with the public property's name.
 */
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Financeiro
{
    [Table("plano_pagamento_titulo")]
    public class PlanoPagamentoTitulo : ModeloBase
    {
        [Column("plano_pagamento_id")]
        public int PlanoPagamentoId
        {
            get => _PlanoPagamentoId;
            set
            {
                _PlanoPagamentoId = value;
                OnPropertyChanged("PlanoPagamentoId");
            }
        }
        private int _PlanoPagamentoId { get; set; }

        [Column("titulo_id")]
        public int TituloId
        {
            get => _TituloId;
            set
            {
                _TituloId = value;
                OnPropertyChanged("TituloId");
            }
        }
        private int _TituloId { get; set; }
    }
}
