using System.Windows.Forms;

namespace Gestor.TelasRelatorios.Financeiro
{
    /// <summary>
    /// Classe responsável pela tela que chama relatório Contas a Pagar.
    /// </summary>
    public partial class frmFiltroPagar : frmFiltroReceberPagarBase
    {
    }
}
