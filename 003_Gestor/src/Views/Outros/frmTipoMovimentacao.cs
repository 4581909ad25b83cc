/*
 * Edit form whose check boxes and text fields bind to TipoMovimentacao through bsDados.
 */
using Gestor.Views.Core;

namespace Gestor.Views.Outros
{
    public partial class frmTipoMovimentacao : JanelaDados
    {
        public frmTipoMovimentacao()
        {
            // Creates the editors and their bindings to bsDados.
            InitializeComponent();
        }
    }
}
