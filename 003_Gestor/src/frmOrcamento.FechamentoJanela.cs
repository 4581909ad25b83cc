/*
 * Reacts to the form closing: when the bound Orcamento's Id exceeds a threshold from
 * Singletons.IntConstants, it is reloaded through a new DAO session and, if linked to an
 * OrdemServico, passed to frmMDI.Gerencial.ObterOS.
 */
using System.Windows.Forms;
using Gestor.Controles;
using Gestor.Modelos;

namespace Gestor
{
    public partial class frmOrcamento : Gestor.Padrao.JanelaPadrao
    {
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // The as cast gives null for an empty or non-Orcamento binding.
            Orcamento orcamento = bsDados.DataSource as Orcamento;

            if (orcamento == null) return;
            if (orcamento.Id > Singletons.IntConstants.GetIndex(144372))
            {
                var session = DAO.ObterNovaSessao();
                var persistente = session.Get<Orcamento>(orcamento.Id);

                // Stops when no stored row has this Id.
                if (persistente is null) return;

                orcamento = persistente;

                if (orcamento.OrdemServico != null)
                {
                    // The flag is true when that constant is nonzero.
                    OrdemServico os = frmMDI.Gerencial.ObterOS(orcamento, Singletons.IntConstants.GetIndex(144376) != 0);
                }
            }
        }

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
