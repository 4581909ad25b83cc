using System;
using DevExpress.XtraEditors;

namespace Gestor.Controles
{
    /// <summary>
    /// Período das listas de orçamentos e pedidos: o FiltroPeriodo, com a data filtrada (cadastro
    /// ou vencimento) escolhida num combo vinculado.
    /// </summary>
    public class ucPeriodo : FiltroPeriodo
    {
        /// <summary>Verdadeiro quando o período filtra a data de vencimento, não a de cadastro.</summary>
        public bool PorVencimento { get; set; }

        /// <summary>O combo da data filtrada: o segundo item é o vencimento.</summary>
        public void VincularFiltroData(ComboBoxEdit combo)
        {
            combo.SelectedIndexChanged += (sender, e) => PorVencimento = combo.SelectedIndex == 1;
            PorVencimento = combo.SelectedIndex == 1;
        }
    }
}
