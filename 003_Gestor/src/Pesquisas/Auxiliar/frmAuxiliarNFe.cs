/*
 * A modal dialog for editing one invoice item. The constructor binds the item into BindingSource1,
 * loads the item's Produto through NFeController and sets up the movement-type and unit lookups.
 * Edits to the numeric fields recompute txtValorTotal and txtCustoEntrada. Some of those edits,
 * and changes of movement type, also ask the controller to recalculate the whole NotaFiscal from
 * the bound item. The save button and F9 share one validation routine that sets DialogResult to
 * Yes only when every check passes; cancel, Escape and a unit-loading failure close the dialog
 * with Cancel, No or Abort.
 */
namespace Gestor.Pesquisas.Auxiliar
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using Gestor.Controllers.Fiscal;
    using Gestor.Controles;
    using Gestor.Models.Estoque;
    using Gestor.Models.Fiscal;
    using Gestor.Models.Outros;
    using Serilog;

    public partial class frmAuxiliarNFe : XtraForm
    {
        /// <summary>
        /// Holds the constructor's uf argument, which is an empty string when the caller omits it.
        /// </summary>
        private string _uf;
        /// <summary>
        /// The invoice that owns the item; every recalculation passes it to the controller together
        /// with the bound item.
        /// </summary>
        private NotaFiscal _nfe;
        /// <summary>
        /// Loaded once in the constructor from item.ProdutoId; the unit handler reads its
        /// UnidadeId.
        /// </summary>
        private Produto _produto;
        private System.ComponentModel.IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private LookUpEdit cbTipoMovimentacao;
        private Label label1;
        private TextEdit txtPisTotal;
        private TextEdit txtValorTotal;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextEdit txtCustoEntrada;
        private LookUpEdit cbUnidade;
        private Label label5;
        private TextEdit txtPis;
        private Label label6;
        private TextEdit txtIpi;
        private Label label7;
        private TextEdit txtCodigoBarra;
        private Label label8;
        private XtraTabPage xtraTabPage2;
        private Label lblNaturezaOperacao;
        private Label label9;
        private GroupControl groupControl1;
        private TextEdit textEdit1;
        private Label label10;
        private TextEdit textEdit2;
        private Label label11;
        private TextEdit textEdit3;
        private Label label12;
        private TextEdit textEdit4;
        private Label label13;
        private TextEdit textEdit5;
        private Label label14;
        private GroupControl groupControl2;
        private TextEdit textEdit6;
        private Label label15;
        private TextEdit textEdit7;
        private Label label16;
        private TextEdit textEdit8;
        private Label label17;
        private TextEdit textEdit9;
        private Label label18;
        private TextEdit textEdit10;
        private Label label19;
        private Label label20;
        private TextEdit textEdit11;
        private Label label21;
        private TextEdit textEdit12;
        private Label label22;
        private Label label23;
        private TextEdit textEdit13;
        private Label label24;
        private TextEdit textEdit14;
        private Label label25;
        private Label label26;
        private TextEdit textEdit15;
        private Label label27;
        private Label label28;
        private BindingSource BindingSource1;
        private TextEdit txtCofinsTotal;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private BindingSource BindingSource2;
        private SimpleButton btnSalvar;
        private SimpleButton btnCancelar;
        /// <summary>
        /// A single controller per dialog, used to load Produto and TipoMovimentacao records and to
        /// recalculate the invoice.
        /// </summary>
        private NFeController _nfeController = new NFeController();


        /// <summary>
        /// The item argument must not be null, because the constructor reads item.ProdutoId.
        /// InitializeComponent runs first so that the controls exist before CarregarLocalizacoes
        /// and the lookup setup use them.
        /// </summary>
        public frmAuxiliarNFe(NotaFiscal nfe, NotaFiscalItem item, string uf = "")
        {
            InitializeComponent();
            this.CarregarLocalizacoes(item);

            this._nfe = nfe;
            this._uf = uf;
            this._produto = this._nfeController.Get<Produto>(item.ProdutoId);

            cbTipoMovimentacao.AsLookup<TipoMovimentacao>(Lookup.GetLookupPadrao<TipoMovimentacao>("Nome", "Nome"));
            // After this Add, BindingSource1.Current is this item, which is what the
            // NotaFiscalItem property returns.
            BindingSource1.Add(item);
            // The lookup is configured on the line before this assignment, so the stored
            // TipoMovimentacaoId can resolve against the lookup list.
            cbTipoMovimentacao.EditValue = item.TipoMovimentacaoId;

            cbUnidade.AsLookup<Unidade>(Lookup.Unidade);
        }


        /// <summary>
        /// The getter returns null when the binding list is empty or its current entry is not a
        /// NotaFiscalItem. The setter appends to the list rather than replacing the current entry.
        /// </summary>
        public NotaFiscalItem NotaFiscalItem
        {
            get { return BindingSource1.Current as NotaFiscalItem; }
            set { BindingSource1.Add(value); }
        }

        /// <summary>
        /// Text that does not parse counts as 0. For example, txtIpi "2" and txtPis "3" put 6,
        /// formatted to four decimals, into txtValorTotal. The method then refreshes the entry cost
        /// and has the controller recalculate the invoice from the bound item.
        /// </summary>
        private void CalcularPercentuais()
        {
            decimal.TryParse(txtIpi.Text, out decimal valorIpi);
            decimal.TryParse(txtPis.Text, out decimal valorPis);

            txtValorTotal.EditValue = (valorIpi * valorPis).ToString(ConfiguracaoApp.FormatoDecimalQuatroCasas);

            this.CalcularTotalCustoEntrada();

            this._nfeController.RecalcularNfeApartirDeItem(this._nfe, this.NotaFiscalItem, true, true, true);
        }

        /// <summary>
        /// Computes entry cost as txtIpi times txtPis, plus txtPisTotal, minus txtCofinsTotal. For
        /// example, 2 × 3 + 1.5 − 0.5 gives 7.0000, and any blank field counts as 0.
        /// </summary>
        private void CalcularTotalCustoEntrada()
        {
            decimal.TryParse(txtIpi.Text, out decimal percentualIpi);
            decimal.TryParse(txtPis.Text, out decimal outrasDespesasTotal);
            decimal.TryParse(txtPisTotal.Text, out decimal pisTotal);
            decimal.TryParse(txtCofinsTotal.Text, out decimal cofinsTotal);

            decimal x = percentualIpi * outrasDespesasTotal;
            txtCustoEntrada.EditValue = (x + pisTotal - cofinsTotal).ToString(ConfiguracaoApp.FormatoDecimalQuatroCasas);
        }

        #region Eventos

        /// <summary>
        /// This handler and the next one also trigger an invoice recalculation through
        /// CalcularPercentuais; the two after them only refresh the entry cost.
        /// </summary>
        private void cuVtoTotal_TextChanged(object sender, System.EventArgs e)
        {
            this.CalcularPercentuais();
        }

        private void cuOutrasDespesas_TextChanged(object sender, System.EventArgs e)
        {
            this.CalcularPercentuais();
        }

        private void cuIPI_TextChanged(object sender, System.EventArgs e)
        {
            this.CalcularTotalCustoEntrada();
        }

        private void cuPisTotal_TextChanged(object sender, System.EventArgs e)
        {
            this.CalcularTotalCustoEntrada();
        }

        /// <summary>
        /// Takes the movement type from the selected lookup row and falls back to loading it by
        /// EditValue when no row is available. If neither gives a type, nothing changes. Otherwise
        /// the label is updated, the id is written to the item and the invoice is recalculated.
        /// </summary>
        private void cbTipoMovimentacao_SelectedValueChanged()
        {
            TipoMovimentacao tipoMovimentacao = this.cbTipoMovimentacao.GetSelectedDataRow() as TipoMovimentacao;
            if (tipoMovimentacao == null)
            {
                if (cbTipoMovimentacao.EditValue != null)
                {
                    tipoMovimentacao = this._nfeController.Get<TipoMovimentacao>(cbTipoMovimentacao.EditValue.ToInt());
                }
            }

            if (tipoMovimentacao != null)
            {
                lblNaturezaOperacao.Text = tipoMovimentacao.Nome;
                this.NotaFiscalItem.TipoMovimentacaoId = cbTipoMovimentacao.EditValue.ToInt();

                this._nfeController.RecalcularNfeApartirDeItem(this._nfe, this.NotaFiscalItem, true, true, true);
            }
        }

        /// <summary>
        /// Responds only while the combo has focus. Value changes made in code, such as the
        /// constructor's assignment, therefore do not trigger a recalculation here.
        /// </summary>
        private void cbTipoMovimentacao_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbTipoMovimentacao.Focused)
            {
                this.cbTipoMovimentacao_SelectedValueChanged();
            }
        }

        /// <summary>
        /// Runs the save checks in this order and stops at the first failure. Only when every check
        /// passes is DialogResult set to Yes, which closes a modal dialog. A failure is logged
        /// and shown to the user, and the dialog stays open.
        /// </summary>
        private void cbUnidade_SelectedValueChanged()
        {
            try
            {
                if (cbTipoMovimentacao.EditValue == null)
                {
                    throw new Exception("Selecione uma TIPO DE MOVIMENTAÇÃO");
                }
                if (cbUnidade.EditValue == null || cbUnidade.EditValue.ToInt() <= 0)
                {
                    throw new Exception("Selecione uma UNIDADE");
                }
                // Zero values in txtIpi and txtPis are rejected before saving.
                if (txtIpi.EditValue.ToDecimal() == 0)
                {
                    throw new Exception("MULTIPLICADOR NÃO PODE SER ZERO");
                }
                if (txtPis.EditValue.ToDecimal() == 0)
                {
                    throw new Exception("DIVISOR NÃO PODE SER ZERO");
                }
                // Items flagged with a kit, either on the product or on the unit, cannot be saved
                // from this dialog.
                if (this.NotaFiscalItem.ProdutoPossuiKit.ValorOuPadrao())
                {
                    throw new Exception("É PRODUTO > CRIADO NA ENTRADA QUE POSSUI KIT");
                }
                if (this.NotaFiscalItem.UnidadePossuiKit.ValorOuPadrao())
                {
                    throw new Exception("UNIDADE POSSUI > CODIGO KIT");
                }
                else
                {
                    DialogResult = DialogResult.Yes;
                }
            }
            catch (Exception ex)
            {
                // The exception message is written to the log and shown to the user.
                Log.Error("cbUnidade_SelectedValueChanged: {Mensagem}", ex.Message);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clicking save runs the same validation routine as pressing F9.
        /// </summary>
        private void btnSalvar_Click(object sender, System.EventArgs e)
        {
            this.cbUnidade_SelectedValueChanged();
        }

        private void btnCancelar_Click(object sender, System.EventArgs e)
        {
            // Cancel closes a modal dialog without running any validation.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Copies the product's unit into cbUnidade. A product without a unit throws here, which
        /// logs the message and closes the dialog with Abort. When the item's Cfop is 0, the
        /// movement-type routine also runs, which recalculates the invoice.
        /// </summary>
        private void cbUnidade_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                var unidadeProdutoId = this._produto.UnidadeId;
                if (!unidadeProdutoId.HasValue)
                {
                    throw new Exception("Unidade-Sem-informação");
                }
                cbUnidade.EditValue = unidadeProdutoId.Value;


                if (this.NotaFiscalItem.Cfop == 0)
                {
                    this.cbTipoMovimentacao_SelectedValueChanged();
                }

                // Moves focus to the barcode field once the unit is set.
                txtCodigoBarra.Focus();
            }
            catch (Exception ex)
            {
                Log.Error("cbUnidade_SelectedValueChanged", ex.Message);
                // Abort is the only result this handler sets, and only on failure.
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// F9 saves through the validation routine and returns, so the Escape check is skipped.
        /// Escape closes with No, which differs from the Cancel set by the cancel button.
        /// </summary>
        private void frmAuxiliarNFe_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                this.cbUnidade_SelectedValueChanged();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.No;
            }
        }
        #endregion

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, not from a finalizer,
        /// before the base form is disposed.
        /// </summary>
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
