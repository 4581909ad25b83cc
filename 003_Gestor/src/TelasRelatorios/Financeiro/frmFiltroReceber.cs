using System.Windows.Forms;

namespace Gestor.TelasRelatorios.Financeiro
{
    /// <summary>
    /// Classe responsável pela tela que chama relatório Contas a Receber.
    /// </summary>
    public partial class frmFiltroReceber : frmFiltroReceberPagarBase
    {
    }
}
