using System;
using System.Collections.Generic;

namespace Gestor.Modelos
{
    /// <summary>
    /// Devolução (ou troca) de itens de uma venda, com o valor devolvido e o vale-crédito gerado
    /// (OrcamentoDevolucaoMap).
    /// </summary>
    public class OrcamentoDevolucao : Modelo
    {
        public OrcamentoDevolucao()
        {
            Items = new List<OrcamentoDevolucaoItem>();
        }

        public virtual DateTime DataDevolucao { get; set; }
        public virtual decimal ValorDevolucao { get; set; }
        public virtual Orcamento Orcamento { get; set; }
        public virtual Correntista Funcionario { get; set; }
        public virtual NotaFiscal NotaFiscal { get; set; }
        public virtual ValeCredito ValeCredito { get; set; }
        public virtual IList<OrcamentoDevolucaoItem> Items { get; set; }
    }
}
