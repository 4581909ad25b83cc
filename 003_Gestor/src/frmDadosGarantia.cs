/*
 * Dialog that shows a quote item read-only and lets the user edit its warranty day count and
 * notes. OK or F5 writes both values back into the item passed to the constructor and sets
 * DialogResult to OK, while Cancel or Escape sets Cancel and leaves the item unchanged. The
 * designer part lays out the controls and wires the click, load and key handlers.
 */
using System;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmDadosGarantia : Padrao.JanelaSemDados
    {
        private Modelos.OrcamentoItem orcamentoItem;

        public frmDadosGarantia(Modelos.OrcamentoItem orcamentoItem)
            : base()
        {
            this.InitializeComponent();

            this.item.Text = String.Concat(orcamentoItem.Produto.Codigo.ToString(), " - ", orcamentoItem.Descricao);
            // Only a positive day count is shown, so otherwise the box keeps the text the designer
            // gave it.
            if (orcamentoItem.GarantiaDias > 0)
                this.quantidadeDias.Text = orcamentoItem.GarantiaDias.ToString();
            this.orcamentoItem = orcamentoItem;
            this.observacoes.Text = orcamentoItem.GarantiaObservacoes;
        }

        public int QuantidadeDias
        {
            get
            {
                Int32 value = 0;
                // Empty or non-numeric text, such as "abc", fails to parse and leaves value at 0,
                // so saving then stores 0 days.
                Int32.TryParse(this.quantidadeDias.Text, out value);
                return value;
            }
        }

        public String Observacoes
        {
            get { return this.observacoes.Text; }
        }

        private void frmDadosGarantia_Load(Object sender, EventArgs e)
        {
        }

        private void btnCancelar_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Writes straight into the item passed to the constructor, so the caller's own object
        /// holds the new values.
        /// </summary>
        private void Salvar()
        {
            this.orcamentoItem.GarantiaDias = this.QuantidadeDias;
            this.orcamentoItem.GarantiaObservacoes = this.Observacoes;
            this.DialogResult = DialogResult.OK;
        }

        private void btnOK_Click(Object sender, EventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form from whichever editor
        /// has focus, and Escape returns before the F5 check.
        /// </summary>
        private void frmDadosGarantia_KeyUp(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5) Salvar();
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                if (components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
