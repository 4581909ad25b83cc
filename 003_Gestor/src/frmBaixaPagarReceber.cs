/*
 * Runs the settlement of a payable or receivable. The caller passes a gross amount plus fine and
 * interest, and the user can lower each of these through editable fields. Payments are added as
 * ReceberPagarParcela rows in ListaParcelas, which the grid shows. Every edit and every added
 * payment ends in RecalcularValores, which rebuilds the due total and the remaining balance kept
 * in TotalDescontos. A payment with the title whose code matches a set constant is drawn from a
 * credit voucher; the voucher is marked, may produce a change voucher for its unused part, and is
 * tracked so that cancelling can revert it. FinalizarBaixa confirms the settlement, requires an
 * account, and fills ContaCorrente, DataBaixa and DialogResult, while ValorPago holds the sum
 * tendered.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate.Criterion;
using Singletons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmBaixaPagarReceber : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Gross amount from the constructor. CalcularTotalAtual subtracts the three reductions
        /// from it, and txtDesconto's entry is measured against it.
        /// </summary>
        private decimal ValorBruto;

        /// <summary>
        /// Despite its name, this holds the remaining balance from CalcularTotalGridParcelas: the
        /// due total minus every ValorPago in the grid. It goes negative once more than the total
        /// has been tendered.
        /// </summary>
        private decimal TotalDescontos;

        /// <summary>
        /// Its default value selects one wording in the messages; any other value selects the other
        /// wording.
        /// </summary>
        private TipoReceberPagarEnum tipoDoc;

        /// <summary>
        /// Gap between ValorBruto and the amount typed into txtDesconto, so typing 90 against a
        /// gross of 100 gives 10.
        /// </summary>
        public decimal Desconto;

        /// <summary>
        /// Interest total from the constructor; txtJurosTotal starts with this value, and
        /// ValorJuros is measured from it.
        /// </summary>
        private decimal ValorAcrescimo;

        private decimal ValorMulta;

        /// <summary>
        /// Part of ValorAcrescimo that the user removed; CalcularTotalAtual subtracts it from the
        /// due total.
        /// </summary>
        private decimal ValorJuros;

        /// <summary>
        /// Part of ValorMulta removed through txtDescontoMulta; it is also subtracted from the due
        /// total.
        /// </summary>
        public decimal DescontoMulta;

        private ContaCorrente contaCorrente;

        /// <summary>
        /// Running sum of the amounts tendered, including any excess over the balance;
        /// FinalizarBaixa compares it with the due total.
        /// </summary>
        private decimal valorPago;

        private DateTime dataBaixa;

        /// <summary>
        /// Change vouchers created during this form's session, kept so that both cancel paths can
        /// delete them.
        /// </summary>
        private List<ValeCredito> listaValesTroco = new List<ValeCredito>();

        public frmBaixaPagarReceber(TipoReceberPagarEnum tipoDoc, decimal valorBruto, decimal totalMulta, decimal totalJuros)
        {
            this.InitializeComponent();
            // The grid shows the same list object that the payment handlers append to.
            this.gridControl1.DataSource = this.ListaParcelas;
            this.tipoDoc = tipoDoc;
            this.ValorBruto = valorBruto;
            this.ValorMulta = totalMulta;
            this.ValorAcrescimo = totalJuros;
            // Assigning these texts runs the TextChanged handlers wired in InitializeComponent.
            // When the text parses back to the same amount, DescontoMulta and ValorJuros start at
            // zero, so nothing is removed until the user edits these fields.
            this.txtDescontoMulta.Text = this.ValorMulta.ToString(StringTable.GetString(7402));
            this.txtJurosTotal.Text = this.ValorAcrescimo.ToString(StringTable.GetString(7402));
            this.RecalcularValores();
        }

        public ContaCorrente ContaCorrente
        {
            get
            {
                return this.contaCorrente;
            }
            set
            {
                this.contaCorrente = value;
            }
        }

        public decimal ValorPago
        {
            get
            {
                return this.valorPago;
            }
            set
            {
                this.valorPago = value;
            }
        }

        public DateTime DataBaixa
        {
            get
            {
                return this.dataBaixa;
            }
            set
            {
                this.dataBaixa = value;
            }
        }

        private decimal CalcularTotalAtual()
        {
            // Due total. Example: gross 100, Desconto 10, ValorJuros 0 and DescontoMulta 2 give
            // 88.
            return ((this.ValorBruto - this.Desconto) - this.ValorJuros) - this.DescontoMulta;
        }

        private decimal CalcularTotalGridParcelas()
        {
            decimal total = 0m;
            total = this.ListaParcelas.Sum((ReceberPagarParcela pp) => pp.ValorPago);
            // Only ValorPago, the amount actually tendered, is subtracted, so an overpayment
            // drives the result below zero: a total of 88 with 100 tendered gives -12.
            return this.CalcularTotalAtual() - total;
        }

        public void RecalcularValores()
        {
            decimal outrosValores = 0m;
            this.TotalDescontos = 0m;
            // Sum of the capped Valor amounts, shown in lblTroco.
            outrosValores = this.ListaParcelas.Sum((ReceberPagarParcela pp) => pp.Valor);
            TotalDescontos = CalcularTotalGridParcelas();

            this.lblValor.Text = CalcularTotalAtual().ToString(StringTable.GetString(7402));
            this.lblTroco.Text = outrosValores.ToString(StringTable.GetString(7402));
            // The sign of the balance picks label4's wording, while lblValTroco always shows the
            // magnitude; a balance of -12 shows 12 under the alternate text.
            this.label4.Text = (TotalDescontos >= 0m) ? StringTable.GetString(171253) : StringTable.GetString(171240);
            this.lblValTroco.Text = ((TotalDescontos >= 0m) ? TotalDescontos : (TotalDescontos * -1m)).ToString(StringTable.GetString(7402));
        }

        private void frmBaixaPagarReceber_Load(object sender, EventArgs e)
        {
            this.dentDataPagamento.EditValue = DateTime.Today;
            // Loads every Titulo as an option for lueTitulo.
            this.bindingSource1.DataSource = Db.Session.QueryOver<Titulo>().List<Titulo>();
            UsuarioUtil.AtribuirVariavelBruna(Db.Session, AppInfo.Funcionario);
            // Only accounts active for the logged-in employee are offered, and that employee's
            // ContaCorrenteEmitirPg is preselected.
            this.bindingContaCorrente.DataSource = FuncionarioContaCorrenteDAO.ObterAtivos(AppInfo.Funcionario).Select((FuncionarioContaCorrente x) => x.ContaCorrente).ToList();
            this.lueContaCorrente.EditValue = AppInfo.Funcionario.ContaCorrenteEmitirPg;
        }

        private void ConsultarValeCredito(string codigoVale, decimal valorPagarLocal)
        {
            // Looks up the voucher by its code. A missing voucher, or one whose status is not the
            // default, falls through to the exception at the end.
            ValeCredito valeCredito = Db.Session.CreateCriteria<ValeCredito>().Add(Restrictions.Eq(StringTable.GetString(14330), codigoVale)).SetMaxResults(IntConstants.GetIndex(94860))
                .UniqueResult<ValeCredito>();
            if (valeCredito != null && valeCredito.StatusValeCredito == default(StatusValeCreditoEnum))
            {
                this.listaVales.Add(valeCredito);
                // A voucher worth more than the whole gross amount pays the gross amount, or the
                // remaining balance when that is smaller.
                if (valeCredito.ValorVale > this.ValorBruto)
                {
                    valorPagarLocal = Math.Min(this.ValorBruto, this.TotalDescontos);
                    valeCredito.StatusValeCredito = (StatusValeCreditoEnum)IntConstants.GetIndex(94864);
                }
                else if (valeCredito.ValorVale < valorPagarLocal)
                {
                    valorPagarLocal = valeCredito.ValorVale;
                    valeCredito.StatusValeCredito = (StatusValeCreditoEnum)IntConstants.GetIndex(94868);
                    MessageBox.Show(StringTable.GetString(171410), StringTable.GetString(117639), (MessageBoxButtons)IntConstants.GetIndex(94872), (MessageBoxIcon)IntConstants.GetIndex(94876));
                }
                // Whichever branch ran above, this is the status that gets saved.
                valeCredito.StatusValeCredito = (StatusValeCreditoEnum)IntConstants.GetIndex(94880);
                Db.Session.SaveOrUpdate(valeCredito);

                // Unused part of the voucher. A 50 voucher paying 30 leaves 20, which becomes a
                // new voucher from the same correntista to the logged-in employee; a 20 voucher
                // against 30 leaves nothing.
                decimal decDiferenca = valeCredito.ValorVale - valorPagarLocal;
                if (decDiferenca > 0m)
                {
                    Correntista remetente = valeCredito.Correntista;
                    string codigoTroco = StringTable.GetString(36019);
                    int idEmpresa = valeCredito.IdEmpresa;
                    UsuarioUtil.AtribuirVariavelBruna(Db.Session, AppInfo.Funcionario);
                    ValeCredito valeTroco = this.GerarValeCreditoTroco(decDiferenca, remetente, AppInfo.Funcionario, codigoTroco, idEmpresa);
                    Db.Session.Save(valeTroco);
                    // Tracked so that cancelling deletes it.
                    this.listaValesTroco.Add(valeTroco);
                }

                ReceberPagarParcela receberPagarParcela = new ReceberPagarParcela();
                receberPagarParcela.DataReceberPagar = DateTime.Today;
                receberPagarParcela.Titulo = (Titulo)lueTitulo.GetSelectedDataRow();
                // Voucher payments record the same amount as Valor and ValorPago, so no excess
                // arises on this path.
                receberPagarParcela.Valor = valorPagarLocal;
                receberPagarParcela.ValorPago = valorPagarLocal;
                ListaParcelas.Add(receberPagarParcela);
                // Rebinding to null and then back to the list makes the grid show the new row.
                gridControl1.DataSource = null;
                gridControl1.DataSource = ListaParcelas;
                this.ValorPago = this.ValorPago + valorPagarLocal;
                this.RecalcularValores();
                return;
            }
            // Reached when no voucher matched the code or the voucher was not in its default
            // status.
            throw new DescisionException(StringTable.GetString(171272));
        }

        private ValeCredito GerarValeCreditoTroco(decimal decValorVale, Correntista remetente, Correntista destinatario, string codigoVale, int idEmpresa)
        {
            ValeCredito valeCredito = new ValeCredito(decValorVale, remetente, destinatario);
            valeCredito.CodigoVale = codigoVale;
            valeCredito.IdEmpresa = idEmpresa;
            Db.Session.Save(valeCredito);
            return valeCredito;
        }

        private void tedCondicaoPgto_Click(object sender, EventArgs e)
        {
            decimal decDiferenca = 0m;
            decimal valorAVista = 0m;
            // When the entry yields zero, the voucher path below uses the remaining balance
            // instead, and the plain path rejects it.
            bdValorPago.String2Money(txtValorPago.Text, out valorAVista);
            if (lueTitulo.GetSelectedDataRow() == null)
            {
                MessageBox.Show(StringTable.GetString(171692), StringTable.GetString(171753), (MessageBoxButtons)IntConstants.GetIndex(94884), (MessageBoxIcon)IntConstants.GetIndex(94888));
                lueTitulo.Focus();
                return;
            }
            Titulo titulo = (Titulo)lueTitulo.GetSelectedDataRow();
            string strMsg = "";
            // For the title whose code equals this constant, payment comes from a credit voucher
            // whose code is asked for in frmDadosValeCredito. Other titles skip to the plain
            // payment below.
            if ((int)titulo.Codigo == IntConstants.GetIndex(94892))
            {
                if (valorAVista == 0m)
                {
                    valorAVista = TotalDescontos;
                }
                if (valorAVista <= 0m)
                {
                    MessageBox.Show(string.Format(StringTable.GetString(171810), (tipoDoc == default(TipoReceberPagarEnum)) ? StringTable.GetString(171892) : StringTable.GetString(171883)), StringTable.GetString(171753), (MessageBoxButtons)IntConstants.GetIndex(94900), (MessageBoxIcon)IntConstants.GetIndex(94904));
                    txtValorPago.Focus();
                    return;
                }
                using (frmDadosValeCredito selectvale = new frmDadosValeCredito())
                {
                    if (selectvale.ShowDialog() != (DialogResult)IntConstants.GetIndex(94896))
                    {
                        return;
                    }
                    // An empty code lets the method continue as a plain payment.
                    strMsg = selectvale.Codigo;
                }
            }
            if (!string.IsNullOrEmpty(strMsg))
            {
                this.ConsultarValeCredito(strMsg, valorAVista);
                return;
            }
            // Caps the recorded Valor at the balance, while ValorPago keeps the full tender.
            // Example: a balance of 80 with 100 tendered gives Valor 80 and ValorPago 100, leaving
            // a balance of -20 that is shown as 20.
            decDiferenca = ((valorAVista > TotalDescontos) ? TotalDescontos : valorAVista);
            if (decDiferenca <= 0m)
            {
                MessageBox.Show(string.Format(StringTable.GetString(171810), (tipoDoc == default(TipoReceberPagarEnum)) ? StringTable.GetString(171892) : StringTable.GetString(171883)), StringTable.GetString(171753), (MessageBoxButtons)IntConstants.GetIndex(94900), (MessageBoxIcon)IntConstants.GetIndex(94904));
                txtValorPago.Focus();
                return;
            }
            ReceberPagarParcela receberPagarParcela = new ReceberPagarParcela();
            receberPagarParcela.DataReceberPagar = DateTime.Today;
            receberPagarParcela.Titulo = (Titulo)lueTitulo.GetSelectedDataRow();
            receberPagarParcela.Valor = decDiferenca;
            receberPagarParcela.ValorPago = valorAVista;
            ListaParcelas.Add(receberPagarParcela);
            this.ValorPago = this.ValorPago + valorAVista;
            gridControl1.RefreshDataSource();
            this.RecalcularValores();
            this.LimparCampoTitulo();
            lueTitulo.Focus();
            // Once the balance reaches zero or below, confirmation is offered without the button
            // being pressed.
            if (this.TotalDescontos <= 0m)
            {
                this.FinalizarBaixa();
            }
        }

        private void LimparCampoTitulo()
        {
            lueTitulo.EditValue = null;
            txtValorPago.Text = "";
        }

        private void btnConfirmarVenda_Click(object sender, EventArgs e)
        {
            this.FinalizarBaixa();
        }

        private void FinalizarBaixa()
        {
            if (ListaParcelas.Count == 0)
            {
                MessageBox.Show(StringTable.GetString(171909), StringTable.GetString(172026), (MessageBoxButtons)IntConstants.GetIndex(94908), (MessageBoxIcon)IntConstants.GetIndex(94912));
                return;
            }
            string tipo = (tipoDoc != default(TipoReceberPagarEnum)) ? StringTable.GetString(172069) : StringTable.GetString(172088);
            string mensagem = string.Empty;
            // Paying less than the due total selects the partial-settlement wording.
            if (this.ValorPago < this.CalcularTotalAtual())
            {
                mensagem = string.Format(StringTable.GetString(172111), tipo);
            }
            else
            {
                mensagem = string.Format(StringTable.GetString(172289), tipo);
            }
            if (MessageBox.Show(mensagem, StringTable.GetString(171753), (MessageBoxButtons)IntConstants.GetIndex(94916), (MessageBoxIcon)IntConstants.GetIndex(94920), (MessageBoxDefaultButton)IntConstants.GetIndex(94924)) == (DialogResult)IntConstants.GetIndex(94928))
            {
                if (lueContaCorrente.GetSelectedDataRow() == null)
                {
                    string nomeConta = (tipoDoc == default(TipoReceberPagarEnum)) ? StringTable.GetString(172337) : StringTable.GetString(172320);
                    MessageBox.Show(string.Format(StringTable.GetString(172356), nomeConta), StringTable.GetString(171753), (MessageBoxButtons)IntConstants.GetIndex(94932), (MessageBoxIcon)IntConstants.GetIndex(94936));
                    lueContaCorrente.Focus();
                    return;
                }
                this.ContaCorrente = lueContaCorrente.GetSelectedDataRow() as ContaCorrente;
                this.DataBaixa = dentDataPagamento.DateTime;
                // Setting DialogResult closes the form when it was opened with ShowDialog;
                // ContaCorrente and DataBaixa are filled just before this.
                this.DialogResult = (DialogResult)IntConstants.GetIndex(94940);
            }
        }

        private void lblValTroco_TextChanged(object sender, EventArgs e)
        {
        }

        private void frmBaixaPagarReceber_KeyDown(object sender, KeyEventArgs e)
        {
            // One key undoes the voucher work the same way btnCondicaoPagto_Click does: used
            // vouchers get the status written here and change vouchers are deleted before the form
            // closes. A second key runs FinalizarBaixa instead.
            if (e.KeyCode == (Keys)IntConstants.GetIndex(94944))
            {
                foreach (ValeCredito vale in listaVales)
                {
                    vale.StatusValeCredito = (StatusValeCreditoEnum)IntConstants.GetIndex(94948);
                    Db.Session.SaveOrUpdate(vale);
                }
                listaVales.Clear();
                foreach (ValeCredito valeTroco in listaValesTroco)
                {
                    Db.Session.Delete(valeTroco);
                }
                listaValesTroco.Clear();
                this.DialogResult = (DialogResult)IntConstants.GetIndex(94952);
                return;
            }
            if (e.KeyCode == (Keys)IntConstants.GetIndex(94956))
            {
                this.FinalizarBaixa();
            }
        }

        private void btnCondicaoPagto_Click(object sender, EventArgs e)
        {
            // Gives each voucher used in this session the status written here and deletes the
            // generated change vouchers before closing.
            foreach (ValeCredito vale in listaVales)
            {
                vale.StatusValeCredito = (StatusValeCreditoEnum)IntConstants.GetIndex(94960);
                Db.Session.SaveOrUpdate(vale);
            }
            listaVales.Clear();
            foreach (ValeCredito valeTroco in listaValesTroco)
            {
                Db.Session.Delete(valeTroco);
            }
            listaValesTroco.Clear();
            this.DialogResult = (DialogResult)IntConstants.GetIndex(94964);
        }

        private void txtDesconto_TextChanged(object sender, EventArgs e)
        {
            if (bdValorPago.CheckIfNumeric(txtDesconto.Text))
            {
                decimal itemVal = default(decimal);
                bdValorPago.String2Money(txtDesconto.Text, out itemVal);
                // The field holds the amount to charge, not the discount: a gross of 100 with 90
                // typed gives Desconto 10. A negative entry makes Desconto exceed the gross and
                // flags an error.
                this.Desconto = ValorBruto - itemVal;
                // Errors are cleared on every numeric edit, so txtDesconto_Leave holds focus only
                // while the latest value is flagged.
                dxErrorValorPago.ClearErrors();
                if (Desconto > ValorBruto)
                {
                    dxErrorValorPago.SetError(txtDesconto, StringTable.GetString(172483));
                }
                this.RecalcularValores();
            }
        }

        private void txtDescontoMulta_TextChanged(object sender, EventArgs e)
        {
            if (bdValorPago.CheckIfNumeric(txtDescontoMulta.Text))
            {
                decimal itemVal = default(decimal);
                bdValorPago.String2Money(txtDescontoMulta.Text, out itemVal);
                // A fine of 5 with 3 typed gives DescontoMulta 2, which lowers the due total by 2.
                this.DescontoMulta = ValorMulta - itemVal;
                this.RecalcularValores();
            }
        }

        private void txtJurosTotal_TextChanged(object sender, EventArgs e)
        {
            if (bdValorPago.CheckIfNumeric(txtJurosTotal.Text))
            {
                decimal itemVal = default;
                bdValorPago.String2Money(txtJurosTotal.Text, out itemVal);
                // Interest of 4 with 1 typed gives ValorJuros 3, which lowers the due total by 3.
                this.ValorJuros = ValorAcrescimo - itemVal;
                this.RecalcularValores();
            }
        }

        private void txtDesconto_Leave(object sender, EventArgs e)
        {
            // Keeps the cursor in txtDesconto while the error set in txtDesconto_TextChanged
            // remains.
            if (dxErrorValorPago.HasErrors)
            {
                txtDesconto.Focus();
            }
        }
    }
}
