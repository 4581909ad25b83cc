/*
 * A checkout form for closing a sale on an Orcamento. The constructor binds the order, picks a
 * default payment plan (the order's own, else the system-wide one), fills the header labels and
 * passes the order to the controller's Save. It also switches partial-payment mode on or off from
 * its arguments. The helper methods then read the shared order, _management, _valorFaltaReceber
 * and _valorRecebido to lock the plan lookup and to refresh the total, remaining and change
 * labels. Outside partial mode every amount shown comes from the order's own totals.
 */
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Venda;
using Gestor.Enums;
using Gestor.Models.Financeiro;
using Gestor.Models.Outros;
using Gestor.Models.Pessoas;
using Gestor.Models.Venda;
using Gestor.Views.Core;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Gestor.Controles;

namespace Gestor.Views.Venda
{
    public partial class frmFechamentoVenda : JanelaSemDados
    {
        #region (-) Atributos
        /// <summary>
        /// Loaded in the constructor through the order controller from the order's CodigoPessoa.
        /// </summary>
        private Pessoa _pessoa;
        private Orcamento _orcamento;
        private OrcamentoController _ctrlOrcamento;
        private PlanoPagamentoController _ctrlPlanoPagamento;
        /// <summary>
        /// Set from pagamentoParcial. When true, amounts come from _valorFaltaReceber minus
        /// _valorRecebido instead of the order totals.
        /// </summary>
        private bool _management;
        /// <summary>
        /// Amount handed in as valorReceber. Only read in partial mode, where it is the total to
        /// receive.
        /// </summary>
        private decimal _valorFaltaReceber;
        /// <summary>
        /// Subtracted from _valorFaltaReceber in partial mode. For example, 100.00 to receive with
        /// 30.00 received leaves 70.00.
        /// </summary>
        private decimal _valorRecebido;
        private TipoMovimentacao _tipoMovimentacao;
        private List<OrcamentoPagamento> _orcamentoPagamentos;
        #endregion

        #region (-) Controles
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblSubTotal;
        private DevExpress.XtraEditors.LabelControl lblValorFalta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblTotalServicos;
        private DevExpress.XtraEditors.LabelControl lblTotalProdutos;
        private DevExpress.XtraEditors.LabelControl lblDescricaoFalta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.GridControl gcTipoPagamento;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTipoPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn colValorVenda;
        private DevExpress.XtraGrid.Columns.GridColumn colValorJuroAditivado;
        private DevExpress.XtraEditors.SimpleButton btSalvarMovimentacao;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private DevExpress.Utils.VisualEffects.Guide pecGuiaInformacoesFechamento;
        private DevExpress.Utils.VisualEffects.Badge nbgSimularCartao;
        private System.Windows.Forms.BindingSource _bsOrcamento;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton sbEditarTipoPagamento;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LookUpEdit cbTipoPagamento;
        private DevExpress.XtraEditors.LookUpEdit cbPlanoPagamento;
        private DevExpress.XtraEditors.GroupControl grpPagamentos;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ritValor;
        private DevExpress.XtraEditors.SimpleButton btAdicionarPagamento;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl lblValorVenda;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl lblTotalReceber;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl lblDescricaoRestante;
        private DevExpress.XtraEditors.LabelControl lblValorRestante;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckEdit checkBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        #endregion

        #region (-) Construtor
        /// <summary>
        /// Both optional arguments default to a full payment, so a plain call leaves _management
        /// false and _valorFaltaReceber at zero.
        /// </summary>
        public frmFechamentoVenda(Orcamento orcamento, bool pagamentoParcial = false, decimal valorReceber = 0m)
        {
            _ctrlOrcamento = new OrcamentoController();
            _ctrlPlanoPagamento = new PlanoPagamentoController();
            _orcamentoPagamentos = new List<OrcamentoPagamento>();

            this._orcamento = orcamento;

            // Runs before any control is touched, because _bsOrcamento, cbPlanoPagamento and the
            // labels are used right after it.
            InitializeComponent();
            _bsOrcamento.DataSource = _orcamento;
            // Fills the lookup first, so its DataSource can be read back below as the list of
            // plans to match against.
            cbPlanoPagamento.AsLookup<PlanoPagamento>(Lookup.PlanoPagamento);
            var planos = cbPlanoPagamento.Properties.DataSource as List<PlanoPagamento>;
            var planoPagamentoPadrao = _orcamento.CodigoPlanoPagamento;
            if (planoPagamentoPadrao is not null)
            {
                // SingleOrDefault leaves the lookup empty when no plan has that Codigo, and throws
                // if two plans share it.
                var plano = planos.SingleOrDefault(x => x.Codigo == planoPagamentoPadrao);
                cbPlanoPagamento.EditValue = plano;
            }
            else
            {
                // Fallback used only when the order carries no plan of its own.
                planoPagamentoPadrao = SistemaWinformFacader.Instance.RetornaCodigoPlanoPagamento();

                if (planoPagamentoPadrao is not null)
                {
                    var planos2 = cbPlanoPagamento.Properties.DataSource as List<PlanoPagamento>;
                    var plano2 = planos2.SingleOrDefault(x => x.Codigo == planoPagamentoPadrao);
                    cbPlanoPagamento.EditValue = plano2;
                }
            }
            

            // Zero-pads the code to six characters, so 42 shows as 000042. Longer codes are shown
            // unchanged.
            lblCodigo.Text = _orcamento.Codigo.ToString().PadLeft(6, '0');
            lblCliente.Text = _orcamento.NomeCliente;
            MontarLabelValoresOrcamento();
            // Runs on every opening of the form, after the labels are filled from the order.
            _ctrlOrcamento.Save(_orcamento);
            // Gives the grid's value editor a monetary mask with two decimal places.
            ritValor.AplicarMascara(TipoMascaraEnum.Monetario, 2m);
            _pessoa = _ctrlOrcamento.Get<Pessoa>(_orcamento.CodigoPessoa);
            _management = pagamentoParcial;
            _valorFaltaReceber = valorReceber;
            // In partial mode the sale-value and added-interest columns become read-only, so only
            // the amount being paid can change.
            if (_management)
            {
                colValorJuroAditivado.OptionsColumn.AllowEdit = false;
                colValorVenda.OptionsColumn.AllowEdit = false;
            }

            // Consignment orders start with the check box ticked. If the sale value is still zero,
            // the box is relabelled to offer generating the consignment.
            if (_orcamento.CodigoTipoOperacao is (int)TipoOperacao.Consignado)
            {
                checkBoxEdit1.Checked = true;
                if (_orcamento.ValorVenda == decimal.Zero)
                {
                    checkBoxEdit1.Text = "Gerar consignado";
                }
            }
        }

        public TipoMovimentacao TipoMovimentacao { get => _tipoMovimentacao; set => _tipoMovimentacao = value; }

        #endregion

        #region (-) Metodos

        /// <summary>
        /// Reads the order's own payment list, not _orcamentoPagamentos. The plan can be changed
        /// only while the order has no payments, and the lookup locks once one exists.
        /// </summary>
        private void ControlarLabelPlanoPagamento()
        {
            cbPlanoPagamento.Enabled = _orcamento.OrcamentoPagamentos.Count == 0;
        }

        /// <summary>
        /// All values use "N2", the current culture's number format with two decimals.
        /// </summary>
        private void MontarLabelValoresOrcamento()
        {
            lblTotalProdutos.Text = _orcamento.TotalProdutos.ToString("N2");
            lblTotalServicos.Text = _orcamento.TotalServicos.ToString("N2");
            lblSubTotal.Text = _orcamento.SubTotalVenda.ToString("N2");
            // Initial value of subtotal minus discount, e.g. 150.00 - 10.00 = 140.00.
            // ObterValoresFaltaReceber overwrites this label when it runs.
            lblValorFalta.Text = (_orcamento.SubTotalVenda - _orcamento.ValorDesconto).ToString("N2");
            lblValorVenda.Text = _orcamento.ValorVenda.ToString("N2");
        }

        /// <summary>
        /// In partial mode returns what is still owed on the handed-in amount. Otherwise returns
        /// the order's TotalVenda as it stands.
        /// </summary>
        private decimal obterValorFaltaPagar()
        {
            if(_management)
            {
                return _valorFaltaReceber - _valorRecebido;
            }    
            
            return _orcamento.TotalVenda;
        }

        private void ObterValoresFaltaReceber()
        {
            // Payment entry is enabled only while the order still has a positive TotalVenda.
            grpPagamentos.Enabled = _orcamento.TotalVenda > decimal.Zero;
            decimal totalReceber = default(decimal);
            decimal totalPagar = default(decimal);
            // Partial mode shows the handed-in amount as the total and subtracts what was
            // received. Otherwise SubTotalVenda is the total and TotalVenda is what remains to
            // pay.
            if (_management)
            {
                totalReceber = _valorFaltaReceber;
                totalPagar = _valorFaltaReceber - _valorRecebido;
            }
            else
            {
                totalReceber = _orcamento.SubTotalVenda;
                totalPagar = _orcamento.TotalVenda;
            }
            lblTotalReceber.Text = totalReceber.ToString("N2");

            // A positive balance is shown as still to receive. Zero or negative is shown as change
            // with the sign flipped, so -12.50 displays as 12.50 and zero displays as 0.00.
            if (totalPagar > decimal.Zero)
            {
                lblDescricaoFalta.Text = "Falta receber:";
                lblValorFalta.Text = totalPagar.ToString("N2");
            }
            else
            {
                lblDescricaoFalta.Text = "Troco:";
                lblDescricaoRestante.Text = "Troco:";
                lblValorFalta.Text = (totalPagar * decimal.MinusOne).ToString("N2");
            }

            // Uses the order's TotalVenda in both modes. A negative value is shown as an excess
            // with its sign flipped.
            if (_orcamento.TotalVenda > decimal.Zero)
            {
                lblDescricaoRestante.Text = "Valor restante:";
                lblValorRestante.Text = _orcamento.TotalVenda.ToString("N2");
            }
            else
            {
                lblDescricaoRestante.Text = "Valor excedente:";
                lblValorRestante.Text = (_orcamento.TotalVenda * decimal.MinusOne).ToString("N2");
            }

            // Moves focus to the save button once nothing is left to pay, including the
            // exact-payment case of zero.
            if (totalPagar <= decimal.Zero)
            {
                btSalvarMovimentacao.Focus();
            }

            // Refreshes the sale value so it matches the order after payments change.
            lblValorVenda.Text = _orcamento.ValorVenda.ToString("N2");
        }
        #endregion
    }
}
