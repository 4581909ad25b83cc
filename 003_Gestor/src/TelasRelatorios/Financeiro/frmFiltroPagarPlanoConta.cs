
namespace Gestor.TelasRelatorios.Financeiro
{
    /// <summary>
    /// Classe responsável pela Tela de Pagar Despesa do Query
    /// </summary> 

    public partial class frmFiltroPagarPlanoConta : Views.Core.frmFiltroRelatorio
    {
    }
}
