using System;
using System.Collections.Generic;
using Gestor.Enums;

namespace Gestor.Modelos
{
    /// <summary>
    /// Reserva de estoque feita para um orçamento, com os seus itens (OrcamentoReservaMap).
    /// </summary>
    public class OrcamentoReserva : Modelo
    {
        public OrcamentoReserva()
        {
            Items = new List<OrcamentoReservaItem>();
        }

        public virtual StatusReservaEnum Status { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual Orcamento Orcamento { get; set; }
        public virtual Correntista Cliente { get; set; }
        public virtual IList<OrcamentoReservaItem> Items { get; set; }
    }
}
