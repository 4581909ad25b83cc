using Dapper;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Financeiro
{
    public partial class frmPlanoConta : JanelaDados
    {
        private PlanoConta _raiz;

        public frmPlanoConta()
        {
            InitializeComponent();
        }

        public override void Incluir()
        {
            frmSelecaoRaizPlanoConta frmRaiz = new frmSelecaoRaizPlanoConta();
            try
            {
                // Without a chosen root, inclusion is cancelled and _raiz keeps its previous
                // value.
                if (frmRaiz.ShowDialog() == DialogResult.OK)
                {
                    _raiz = frmRaiz.RaizSelecionada;

                    base.Incluir();
                }
                else
                {
                    Cancelar();
                }
            }
            finally
            {
                if (frmRaiz != null)
                    frmRaiz.Dispose();
            }
        }

        private string GetCodigoPlano()
        {
            // With no root or an unsaved root (Id 0), the top-level code comes from the stored
            // query instead.
            if (_raiz == null || _raiz.Id == 0)
            {
                string sql = Functions.GetTabelaTextual("frmPlanoConta.GetCodigoPlano.005.sql");
                int codigo = BDConexao.Connection.Query<int>(sql).FirstOrDefault();

                return Functions.FormatarCodigo(codigo);
            }
            else
            {
                int codigo = 0;

                // Re-reads the root from the database; if it is gone, codigo stays 0 and the
                // suffix becomes 1.
                PlanoConta plano = BDConexao.Connection.Get<PlanoConta>("SELECT * FROM plano_conta WHERE Id = @Id", new { Id = _raiz.Id });
                if (plano != null)
                {
                    string[] partes = plano.Codigo.Split('.');
                    int.TryParse(partes.LastOrDefault(), out codigo);
                }
                codigo += 1;

                // The new code is the root's own code plus a dot and the incremented last segment;
                // e.g. root "1.02" whose stored code ends in "02" gives "1.02.03".
                return string.Concat(_raiz.Codigo, ".", Functions.FormatarCodigo(codigo));
            }
        }

        public override void Salvar()
        {
            PlanoConta planoConta = RegistroAtual<PlanoConta>();
            if (string.IsNullOrEmpty(planoConta.Codigo))
            {
                planoConta.Codigo = GetCodigoPlano();
            }

            // The root link is only set on new records, so editing never moves an existing
            // account.
            if (planoConta.Id == 0 && _raiz != null)
            {
                if (_raiz.Id > 0)
                {
                    planoConta.IdRaiz = _raiz.Id;
                }
            }

            base.Salvar();
        }
    }
}
