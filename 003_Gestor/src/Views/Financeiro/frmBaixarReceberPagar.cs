/*
 * Lets the user settle one or more receivable or payable documents. Both constructors fill
 * Documentos and then call Init, which builds the controls, fills the document and settlement
 * grids and shows the totals. Documentos and Baixas are shared by every calculation: the totals
 * and the suggested settlement amount come from the documents' values, the interest field and the
 * tariffs of the settlements. Changing the selected title resets the payment date and lookups,
 * selects the current user's checking account and refills the settlement amount.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Controles;
using Gestor.Enums;
using Gestor.Models;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Financeiro
{
    public partial class frmBaixarReceberPagar : JanelaSemDados
    {
        /// <summary>
        /// Set only in Init when more than one document is given; with a single document it keeps
        /// the enum's default value.
        /// </summary>
        private TipoDocumentoEnum _tipoDoc;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl grdBaixa;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBaixa;
        private DevExpress.XtraGrid.Columns.GridColumn cln_id;
        private DevExpress.XtraGrid.Columns.GridColumn cln_datahora;
        private DevExpress.XtraGrid.Columns.GridColumn cln_documento;
        private DevExpress.XtraGrid.Columns.GridColumn cln_juridica;
        private DevExpress.XtraGrid.Columns.GridColumn cln_conta_corrente;
        private DevExpress.XtraGrid.Columns.GridColumn cln_valor;
        private DevExpress.XtraGrid.Columns.GridColumn clVencto;
        private DevExpress.XtraEditors.GroupControl grpTitulo;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraGrid.GridControl grdTitulo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn cln_ModoCobrancaDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn clnValor;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.Label lblVlrBaixado;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblVlrBaixar;
        private DevExpress.XtraEditors.LookUpEdit cbTitulo;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txValorBaixa;
        private System.Windows.Forms.Label lblServicos;
        private DevExpress.XtraEditors.SimpleButton btnCarregarParcelas;
        private System.Windows.Forms.Label lblCaixa;
        private DevExpress.XtraEditors.LookUpEdit cbCCorrente;
        private DevExpress.XtraEditors.DateEdit dtPagto;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblJuros;
        private DevExpress.XtraEditors.TextEdit txJuros;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.SimpleButton btnAdicionar;
        private DevExpress.XtraEditors.TextEdit txTarifas;
        private System.Windows.Forms.Label lblTarifas;
        private DevExpress.XtraEditors.TextEdit txAcrescimo;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txDesconto;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txTotalDocumentos;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txQuantidade;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit reValorBaixar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit reVlrBaixar;
        private DevExpress.XtraEditors.GroupControl grpcontroles;
        private DevExpress.XtraEditors.CheckEdit ckPagarAReceber;
        private DevExpress.XtraEditors.CheckEdit ckPagarComChequePre;

        private Controllers.Pessoas.PessoaController _pessoaController
            = new Controllers.Pessoas.PessoaController();

        private Controllers.Financeiro.FinanceiroController _financeiroController
            = new Controllers.Financeiro.FinanceiroController();

        private Controllers.Financeiro.MovimentoController _movimentoController
            = new Controllers.Financeiro.MovimentoController();

        private Controllers.Permissao.PermissaoController _permissao
            = new Controllers.Permissao.PermissaoController();

        /// <summary>
        /// Starts as an empty list so the constructors can add to it before Init runs.
        /// </summary>
        private List<ReceberPagarBase> _documentos
            = new List<ReceberPagarBase>();

        /// <summary>
        /// Starts empty and no constructor fills it, so while Init runs the tariff sum used in the
        /// totals is zero.
        /// </summary>
        private List<ReceberPagarBaixaBase> _Baixas = new List<ReceberPagarBaixaBase>();

        /// <summary>
        /// Wraps a single document in the list so all later code works the same way as with
        /// several.
        /// </summary>
        public frmBaixarReceberPagar(ReceberPagarBase documento)
        {
            Documentos.Add(documento);
            Init();
        }

        public frmBaixarReceberPagar(List<ReceberPagarBase> documentos)
        {
            Documentos.AddRange(documentos);
            Init();
        }

        public List<ReceberPagarBase> Documentos
        {
            get
            {
                return _documentos;
            }

            set
            {
                _documentos = value;
            }
        }

        public List<ReceberPagarBaixaBase> Baixas
        {
            get
            {
                return _Baixas;
            }

            set
            {
                _Baixas = value;
            }
        }

        /// <summary>
        /// Must run after Documentos is filled, because the type check, the totals and the grid
        /// contents all read it.
        /// </summary>
        private void Init()
        {
            InitializeComponent();

            // Only the first document's type is checked: if it is Receber, the whole batch is
            // treated as receivable, otherwise as payable.
            if (Documentos.Count > 1)
                _tipoDoc = Documentos.FirstOrDefault().GetType() == typeof(Receber) ?
                                                    TipoDocumentoEnum.Receber : TipoDocumentoEnum.Pagar;

            CalcularTotais();

            grdBaixa.PreencherGrid(Documentos);
            grdTitulo.PreencherGrid(Baixas);
            CalcularTotais();
            // Rebinds the title grid to the financial controller and passes AtualizarBaixas as a
            // callback.
            grdTitulo.PreencherGrid(_financeiroController, null, new Action(AtualizarBaixas), null);

            // Only for receivables are the two grid editors tied to PermitirAlterarValorBaixa; for
            // payables they keep the state they were given by InitializeComponent.
            if (Documentos.FirstOrDefault() is Receber)
            {
                reValorBaixar.Enabled = PermitirAlterarValorBaixa;
                reVlrBaixar.Enabled = PermitirAlterarValorBaixa;
            }
        }

        /// <summary>
        /// Returns the sum of the document values plus the interest typed by the user, minus the
        /// settlement tariffs. For example, documents of 100 and 50, interest text "5" and tariffs
        /// of 2 give (150 + 5) - 2 = 153.
        /// </summary>
        private decimal AcrescentarValoresEDescontos()
        {
            decimal valor = txJuros.Text.TryParseDecimal();

            decimal único = Documentos.Sum(dc => dc.Valor);

            decimal tarifa = Baixas.Sum(b => b.Tarifa);

            return (único + valor) - tarifa;
        }

        /// <summary>
        /// Refreshes the summary fields from Documentos and Baixas, so call it again whenever
        /// either list or the interest field changes.
        /// </summary>
        private void CalcularTotais()
        {
            txQuantidade.Text = Documentos.Count.ToString();
            txTotalDocumentos.Text = Documentos.Sum(dc => dc.Valor).ToString("n2");
            // Discount and surcharge are shown with plain ToString, not the "n2" format used for
            // the other totals.
            txDesconto.Text = Documentos.Sum(dc => dc.Desconto).ToString();
            txAcrescimo.Text = Documentos.Sum(dc => dc.Acrescimo).ToString();
            txTarifas.Text = Documentos.Sum(dc => dc.Tarifa).ToString("n2");

            decimal diferenca =
                AcrescentarValoresEDescontos();

            lblVlrBaixado.Text = Baixas.Sum(b => b.ValorBaixa).ToString("n2");

            // A zero difference shows the ZeroReceberPagar caption, and the total prints as 0 * -1
            // = 0. Any other value shows the MenorReceberPagar caption and the difference exactly
            // as computed.
            if (diferenca == 0)
            {
                lblVlrBaixar.Text = Configs.ZeroReceberPagar;
                lblTotal.Text = (diferenca * decimal.MinusOne).ToString("n2");
            }
            else
            {
                lblVlrBaixar.Text = Configs.MenorReceberPagar;
                lblTotal.Text = diferenca.ToString("n2");
            }
        }

        /// <summary>
        /// Runs on every change of the title lookup, so the payment date is reset to now and both
        /// lookups are rebound each time.
        /// </summary>
        private void cbTitulo_EditValueChanged(object sender, System.EventArgs e)
        {
            dtPagto.EditValue = DateTime.Now;
            cbCCorrente.AsLookup(Lookup.GetLookupPadrao<ContaCorrente>(nameof(ContaCorrente.Descricao), nameof(ContaCorrente.Descricao)));
            cbTitulo.AsLookup<Titulo>(Lookup.Titulo);

            int? idTitulo = Servidor.Token.IdTitulo;

            // The token's title is applied only when one is set and the lookup has no value.
            // Otherwise the lookup keeps whatever value it has.
            if (idTitulo.HasValue && cbTitulo.EditValue == null)
                cbTitulo.EditValue = Servidor.Token.IdTitulo.Value;

            // The account is looked up by the logged-in user's id, not by the selected title.
            ContaCorrente ccorrente = _pessoaController.GetContaCorrente(Servidor.IdUsuario);

            // Without a checking account, the user sees a message and the form's DialogResult
            // becomes Cancel, which closes it when shown as a modal dialog.
            if (ccorrente == null)
            {
                MsgBox.Exibir(Resources.Strings.FalhaAoCarregarContaCorrente);
                DialogResult = DialogResult.Cancel;
            }
            else
                cbCCorrente.EditValue = ccorrente.Id;

            // Fills the settlement field with the same figure as the totals calculation, formatted
            // to two decimals.
            txValorBaixa.Text = AcrescentarValoresEDescontos().ToString("N2");
            ActiveControl = cbTitulo;
        }
    }
}
