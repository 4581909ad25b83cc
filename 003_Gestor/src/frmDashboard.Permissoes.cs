using Gestor;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmDashboard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Aplica as permissões da janela.
        /// </summary>
        private void ApplyPermissions()
        {
            // No permission is checked here; the whole window is always enabled.
            this.Enabled = true;
        }
    }
}
