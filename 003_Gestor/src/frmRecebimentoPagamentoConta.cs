/*
 * Lists a set of payable or receivable accounts in a grid and totals their amounts for settlement.
 * Both constructors pass a list to InicializarRecebimentoPagamento. It sorts the list by due date,
 * takes the account kind from the first entry, and recalculates each entry's balance and interest
 * before filling a typed binding list. ConfigureGridColumns then sets captions for that kind. On
 * load the list is bound to the grid, and UpdateTotals sums the entries into the summary labels,
 * so initialization must finish before the load handler runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmRecebimentoPagamentoConta : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds either a BindingList&lt;Pagar&gt; or a BindingList&lt;Receber&gt;, depending on
        /// the account kind; it is typed as IList so the same code can add, count and iterate
        /// either one.
        /// </summary>
        private IList dataSource;
        /// <summary>
        /// Set once from the first sorted entry; the column setup and the interest branch during
        /// initialization both read it.
        /// </summary>
        private TipoReceberPagarEnum tipoReceberPagar;
        private bool isInitialized;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label accountTypeLabel;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;

        /// <summary>
        /// Wraps a single account in a one-item list so both constructors share the same
        /// initialization.
        /// </summary>
        public frmRecebimentoPagamentoConta(ReceberPagar recPag)
        {
            InitializeComponent();
            List<ReceberPagar> listaRecPag = new List<ReceberPagar>();
            listaRecPag.Add(recPag);
            this.InicializarRecebimentoPagamento(listaRecPag);
        }
        public frmRecebimentoPagamentoConta(List<ReceberPagar> listaRecPag)
        {
            InitializeComponent();
            this.InicializarRecebimentoPagamento(listaRecPag);
        }

        public void InicializarRecebimentoPagamento(List<ReceberPagar> listaRecPag)
        {
            // Every catch in this form logs the exception with the form and its inputs as context,
            // then rethrows so the caller still sees the failure.
            try
            {
                // Because sorting runs first, the grid shows the earliest due date first, and the
                // kind is taken from the earliest-due entry.
                listaRecPag = listaRecPag.OrderBy(x => x.dataVencimento).ToList();

                if (listaRecPag.Count == 0)
                {
                    MessageBox.Show("Nenhuma conta selecionada" + Environment.NewLine + "Favor selecionar alguma conta", "Nenhuma conta selecionada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The constructor still returns normally here, so a caller can check
                    // DialogResult for Abort and skip showing an empty form.
                    this.DialogResult = DialogResult.Abort;
                    return;
                }
                else if (listaRecPag[0] is Pagar)
                {
                    tipoReceberPagar = TipoReceberPagarEnum.Pagar;
                }
                else
                {
                    tipoReceberPagar = TipoReceberPagarEnum.Receber;
                }
                if (tipoReceberPagar == TipoReceberPagarEnum.Pagar)
                {
                    dataSource = new BindingList<Pagar>();
                }
                else
                {
                    dataSource = new BindingList<Receber>();
                }
                foreach (ReceberPagar recPag in listaRecPag)
                {
                    // The new balance is recalculated first, and then the total interest is stored
                    // on the entry before it is listed.
                    recPag.CalcNovoSaldo();

                    if (tipoReceberPagar == TipoReceberPagarEnum.Pagar)
                    {
                        CTRFinanceiroPagar.ValorJurosTotal(recPag as Pagar, CTRFinanceiroPagar.ValorJuros(recPag));
                    }
                    else
                    {
                        CTRFinanceiroReceber.ValorJurosTotal(recPag as Receber, CTRFinanceiroReceber.ValorJuros(recPag));
                    }
                    // All entries must match the first entry's kind, because a BindingList<T>
                    // rejects an item of another type added through IList.
                    dataSource.Add(recPag);
                }

                ConfigureGridColumns();
            }
            catch (Exception excp) { Error.Log(excp, this, listaRecPag); throw; }
        }

        private void ConfigureGridColumns()
        {
            try
            {
                // The caption and the bound field both switch by kind: payables show the supplier
                // description column and receivables show the client one.
                descriptionColumn.Caption = tipoReceberPagar != TipoReceberPagarEnum.Pagar ? "Cliente" : "Fornecedor";
                descriptionColumn.FieldName = tipoReceberPagar == TipoReceberPagarEnum.Pagar ? ReceberPagar.NameColunaDescFornecedor : ReceberPagar.NameColunaDescCliente;
                accountTypeLabel.Text = tipoReceberPagar == TipoReceberPagarEnum.Pagar ? "Pagar" : "Receber";
                detailsButton.Text = tipoReceberPagar == TipoReceberPagarEnum.Pagar ? "Receber" : "Pagar";
            }
            catch (Exception excp) { Error.Log(excp, this); throw; }
        }

        /// <summary>
        /// Runs on load, so the grid receives a list that initialization has already filled.
        /// </summary>
        private void RefreshGridOnLoad(object sender, EventArgs e)
        {
            try
            {
                gridControl.DataSource = dataSource;
                UpdateTotals();
                gridView.RefreshData();
            }
            catch (Exception excp) { Error.Log(excp, this, sender, e); throw; }
        }

        private void UpdateTotals()
        {
            try
            {
                // Shows the number of listed entries; for example, three selected accounts display
                // "3".
                countLabel.Text = Convert.ToString(dataSource.Count);

                decimal valorTotal = 0, valorJuros = 0, valorMora = 0, valorJurosCalculado = 0;
                decimal valorAReceberPagar = 0, valorDesconto = 0, valorFiscalizado = 0;

                // Each pass also recalculates the entry's balance and stored interest, so repeated
                // calls keep the entries current as well as the sums.
                foreach (ReceberPagar recPag in dataSource)
                {
                    valorTotal += recPag.novoValorTotal;
                    valorJuros += recPag.informado.valorJuros;
                    valorMora += recPag.informado.valorMulta;
                    recPag.CalcNovoSaldo();
                    valorJurosCalculado += CTRFinanceiroPagar.ValorJuros(recPag);
                    valorDesconto += recPag.informado.valorDesconto;
                    valorFiscalizado += recPag.novoValorFiscalizado;

                    if (recPag is Receber)
                    {
                        valorAReceberPagar += CTRFinanceiroReceber.ValorReceberTotal(recPag as Receber);
                        CTRFinanceiroReceber.ValorJurosTotal(recPag as Receber, CTRFinanceiroReceber.ValorJuros(recPag));
                    }
                    else if (recPag is Pagar)
                    {
                        valorAReceberPagar += CTRFinanceiroPagar.ValorPagarTotal(recPag as Pagar);
                        CTRFinanceiroPagar.ValorJurosTotal(recPag as Pagar, CTRFinanceiroPagar.ValorJuros(recPag));
                    }
                }
                // "C" formats with the current culture's currency; for example, rows with
                // novoValorTotal 100 and 50 give valorTotal 150, displayed as a currency amount.
                totalAmountLabel.Text = valorTotal.ToString("C");
                totalInterestLabel.Text = valorDesconto.ToString("C");
                totalPrincipalLabel.Text = valorJuros.ToString("C");
                totalDiscountLabel.Text = valorMora.ToString("C");
                totalPaidLabel.Text = valorJurosCalculado.ToString("C");
                totalFineLabel.Text = valorAReceberPagar.ToString("C");
                totalBalanceLabel.Text = valorFiscalizado.ToString("C");
            }
            catch (Exception excp) { Error.Log(excp, this); throw; }
        }

        private void HandleRecalculateClick(object sender, EventArgs e)
        {
            try
            {
                // Delegates to SettleSelected; any exception it raises is logged with the sender
                // and event arguments, then rethrown.
                SettleSelected();
            }
            catch (Exception excp) { Error.Log(excp, this, sender, e); throw; }
        }
    }
}
