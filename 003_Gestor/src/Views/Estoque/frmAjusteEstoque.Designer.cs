using Gestor.Views.Core;

namespace Gestor.Views.Estoque {
    public partial class frmAjusteEstoque : JanelaDados {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
