using Gestor.Views.Core;

namespace Gestor.Views.Estoque {
    public partial class frmAjusteEstoque : JanelaDados {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (c46daad05ad3ba9af8afd01f665d6baa0 != null)
                {
                    c46daad05ad3ba9af8afd01f665d6baa0.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
