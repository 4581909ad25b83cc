/*
 * Shows a dialog for choosing the receivable title that pays a sale. On load it fills the lookup
 * with titles of type Receber or Ambos, preselects the configured default title and, when a sale
 * was given, shows its number, client, total, today's payments and Prazo. Typing an amount
 * refreshes the difference field. OK closes the dialog only once a title is chosen, and the caller
 * then reads it from Titulo.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmRecebimentoEntrada : Padrao.JanelaSemDados
    {
        /// <summary>
        /// May be null; Load and the amount handler then skip all sale-specific work.
        /// </summary>
        private Modelos.Orcamento venda;
        private Modelos.Titulo titulo;

        public frmRecebimentoEntrada(Modelos.Orcamento venda)
        {
            InitializeComponent();

            this.venda = venda;
        }

        public Modelos.Titulo Titulo
        {
            get
            {
                return titulo;
            }

            set
            {
                titulo = value;
            }
        }

        public DateTime DataPagamento { get { throw new NotSupportedException("frmRecebimentoEntrada.DataPagamento não está oculto, mas nada no código diz o que faz."); } }

        private void btnOk_Click(object sender, EventArgs e)
        {
            IniciarRecebimento();
        }

        private void IniciarRecebimento()
        {
            // With nothing chosen, the method warns, refocuses the lookup and returns without
            // setting DialogResult, so the dialog stays open.
            if (luContaReceber.EditValue == null)
            {
                DialogResult resposta = MessageBox.Show("Selecione uma conta ou marque a opção Criar nova conta.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                bool valida = luContaReceber.Focus();

                return;
            }

            Titulo = luContaReceber.EditValue as Modelos.Titulo;

            // Setting DialogResult closes the modal dialog after Titulo has been stored for the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void frmRecebimentoVenda_Load(object sender, EventArgs e)
        {
            tituloBindingSource.DataSource = SessionFactory.GetSession().CreateCriteria<Modelos.Titulo>()
                .Add(NHibernate.Criterion.Restrictions.Eq("Tipo", Enums.TipoTituloEnum.Receber) | NHibernate.Criterion.Restrictions.Eq("Tipo", Enums.TipoTituloEnum.Ambos)
                )
                .List<Modelos.Titulo>();

            // Runs after the data source is filled so the default value can match a listed title.
            luContaReceber.EditValue = AppInfo.Configuracao.TituloPadrao;

            if (venda != null)
            {
                lbValor.Text = (venda.Id.ToString());
                labelControl18.Text = venda.NomeCliente;
                labelControl19.Text = venda.ValorTotal.ToString("C2");
                // Only payments due today count: 10 due today plus 5 due tomorrow shows 10.
                var somaPagamentosVenda = venda.Pagamentos.Where(r => r.DataVencimento == DateTime.Today).Sum(r => r.ValorPago);
                txtDocRecebimento.Text = somaPagamentosVenda.ToString("c");
                labelControl6.Text = venda.Prazo.ToString("c");
            }
        }

        private void labelControl17_TextChanged(object sender, EventArgs e)
        {
            decimal doc = new decimal();

            Funcoes.RetDecimalSQL(txtDocumento.Text, out doc);

            if (doc != 0 && venda != null)
            {
                // With a total of 100, typing 60 shows -40; typing 150 falls through to the zero
                // text.
                if (doc <= venda.ValorTotal)
                {
                    txtDiferenca.Text = (doc - venda.ValorTotal).ToString("C");
                    return;
                }
            }

            // Reached when there is no sale, or the typed amount is zero or above the total.
            txtDiferenca.Text = "R$ 0,00";
        }
    }
}
