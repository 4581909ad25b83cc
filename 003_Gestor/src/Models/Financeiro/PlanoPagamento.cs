/*
 * Maps a payment plan to plano_pagamento, holding the installment count, the day interval, the
 * interval type and a condition text. A new instance sets these through their setters to zero,
 * zero and Nenhum, and starts with an empty ListaTitulosPermitidos. TipoIntervaloIndex converts
 * TipoIntervalo to and from a position counted from Dias. PreExcluir refuses deletion while any
 * Orcamento references the plan by plano_pagamento_id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Enums;
using Gestor.Models.Core;
using Gestor.Controllers;
using Gestor.Controllers.Core;

namespace Gestor.Models.Financeiro
{
    //Não tem campo data_cadastro porque não estamos estendendo de ModeloBase
    [Table("plano_pagamento")]
    public class PlanoPagamento : RegistroBasico
    {
        public PlanoPagamento()
        {
            this.QuantidadeParcelas = 0;
            this.IntervaloDias = 0;
            this.TipoIntervalo = TipoIntervaloPlanoPagamentoEnum.Nenhum;
            this.ListaTitulosPermitidos = new List<PlanoPagamentoTitulo>();
        }

        [Column("quantidade_parcelas")]
        public int QuantidadeParcelas
        {
            get { return m_QuantidadeParcelas; }
            set { m_QuantidadeParcelas = value; OnChanged("QuantidadeParcelas"); }
        }
        private int m_QuantidadeParcelas;
        [Column("intervalo_dias")]
        public int IntervaloDias
        {
            get { return m_IntervaloDias; }
            set { m_IntervaloDias = value; OnChanged("IntervaloDias"); }
        }
        private int m_IntervaloDias;
        [Column("tipo_intervalo")]
        public TipoIntervaloPlanoPagamentoEnum TipoIntervalo
        {
            get { return m_TipoIntervalo; }
            set { m_TipoIntervalo = value; OnChanged("TipoIntervalo"); }
        }
        private TipoIntervaloPlanoPagamentoEnum m_TipoIntervalo;
        [Column("condicao_pagamento")]
        public String CondicaoPagamento
        {
            get { return m_CondicaoPagamento; }
            set { m_CondicaoPagamento = value; OnChanged("CondicaoPagamento"); }
        }
        private String m_CondicaoPagamento;

        //propriedades adicionais
        public List<PlanoPagamentoTitulo> ListaTitulosPermitidos
        {
            get { return m_ListaTitulosPermitidos; }
            set { m_ListaTitulosPermitidos = value; }
        }
        private List<PlanoPagamentoTitulo> m_ListaTitulosPermitidos;

        /// <summary>
        /// The getter subtracts the numeric value of Dias, so Dias reads as 0, a member n above
        /// Dias reads as n, and any member below Dias reads as negative. The setter adds Dias back
        /// and assigns through TipoIntervalo, so OnChanged fires. Because C# enum casts accept any
        /// int, an index that matches no member still sets that numeric value.
        /// </summary>
        public int TipoIntervaloIndex
        {
            get { return (int)this.TipoIntervalo - (int)TipoIntervaloPlanoPagamentoEnum.Dias;}
            set { this.TipoIntervalo = (TipoIntervaloPlanoPagamentoEnum)(value + (int)TipoIntervaloPlanoPagamentoEnum.Dias); }
        }

        /// <summary>
        /// A null controller falls back to CRUDController.Instance(). A single matching Orcamento
        /// is enough to throw ControllerException.
        /// </summary>
        public override void PreExcluir(CRUDController controller = null)
        {
            if (controller == null) { controller = CRUDController.Instance(); }

            if (controller.ExisteRegistros<Gestor.Models.Venda.Orcamento>("plano_pagamento_id", this, ConsultaTextual.C_E_B))
            {
                throw new ControllerException("Plano de Pagamento não pode excluído, pois existem vendas realizadas com este registro.");
            }
        }

    }
}
