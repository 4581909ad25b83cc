/*
 * Adds root-selection and code generation to the data-entry window for chart-of-accounts records.
 * Incluir asks for a root in a dialog and stores it in _raiz, which GetCodigoPlano and Salvar
 * later read. Without a root (null or Id 0), the new code comes from a stored SQL query. With a
 * root, the code is built from the root's existing children.
 */
using Dapper;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Financeiro
{
    public partial class frmPlanoConta : JanelaDados
    {
        /// <summary>
        /// Set by Incluir when the dialog returns OK and never cleared, so a later save still sees
        /// the last chosen root.
        /// </summary>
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
                if (frmRaiz.ShowDialog() == DialogResult.OK)
                {
                    _raiz = frmRaiz.RaizSelecionada;

                    base.Incluir();
                }
                else
                {
                    // Closing the root dialog without OK cancels the inclusion rather than
                    // starting a record with no root.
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
            // A missing root or Id 0 means a top-level account: the stored query's first integer
            // is formatted, or 0 when it returns no rows.
            if (_raiz == null || _raiz.Id == 0)
            {
                string sql = Functions.GetTabelaTextual("frmPlanoConta.GetCodigoPlano.005.sql");
                int codigo = BDConexao.Connection.Query<int>(sql).FirstOrDefault();

                return Functions.FormatarCodigo(codigo);
            }
            else
            {
                int codigo = 0;

                // Reads the root's existing children from the database; if there are none, codigo
                // stays 0 and the suffix becomes 1.
                foreach (string codigoFilho in BDConexao.Connection.Query<string>("SELECT Codigo FROM plano_conta WHERE IdRaiz = @Id", new { Id = _raiz.Id }))
                {
                    int valor;
                    // Null or non-numeric last segments are skipped, so they never raise the
                    // maximum.
                    if (codigoFilho != null && int.TryParse(codigoFilho.Split('.').LastOrDefault(), out valor) && valor > codigo)
                        codigo = valor;
                }
                codigo += 1;

                // The new code is the root's own code plus a dot and the highest child's last segment
                // incremented; e.g. root "1.02" whose last child is "1.02.04" gives "1.02.05".
                return string.Concat(_raiz.Codigo, ".", Functions.FormatarCodigo(codigo));
            }
        }

        public override void Salvar()
        {
            PlanoConta planoConta = RegistroAtual<PlanoConta>();
            // Only a record with no code gets a generated one, so existing codes are kept.
            if (string.IsNullOrEmpty(planoConta.Codigo))
            {
                planoConta.Codigo = GetCodigoPlano();
            }

            // IdRaiz is linked only for new records whose chosen root has a positive Id.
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
