/*
 * Builds an installment simulation for a payable or receivable. The constructor sets defaults and
 * the origin type, and LoadLookupData fills the binding sources for counterparties, accounts,
 * charts of accounts, cost centers and titles from the NHibernate session. GenerateInstallments2
 * turns the entered total, count, first due date and interval into SimulacaoParcelamento rows
 * shown in simulacaoGrid. The simulacoes list is the shared state: OnGenerateClick builds it when
 * it is empty and clears it otherwise, and UpdateButtonState relabels btnConfirmar from its count.
 */
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmGerarParcelamento : JanelaSemDados
    {
        /// <summary>
        /// Origin passed to the constructor; LoadLookupData uses it to choose suppliers for
        /// CONTASPAGAR and customers for any other value.
        /// </summary>
        private TipoReceberPagarEnum paymentType;
        private IContainer components;
        private System.Windows.Forms.Label correntistaLabel;
        private SearchLookUpEdit correntistaLookup;
        private GridView correntistaView;
        private System.Windows.Forms.Label valorInicialLabel;
        private TextEdit valorInicialEdit;
        private ComboBoxEdit periodicidadeCombo;
        private System.Windows.Forms.Label valorParcelaLabel;
        private TextEdit valorParcelaEdit;
        private SimpleButton btnGerar;
        private SimpleButton btnCancelar;
        private GridControl simulacaoGrid;
        private GridView simulacaoView;
        private GridColumn colSimulacaoParcela;
        private GridColumn colSimulacaoVencimento;
        private System.Windows.Forms.Label simulacaoLabel;
        private SimpleButton btnConfirmar;
        private BindingSource correntistasSource;
        private GridColumn colCorrentistaCodigo;
        private GridColumn colCorrentistaNome;
        private GridColumn colCorrentistaDocumento;
        private TextEdit intervaloEdit;
        private System.Windows.Forms.Label typeLabel;
        private DateEdit dataPrimeiraParcelaEdit;
        private System.Windows.Forms.Label intervaloLabel;
        private BindingSource contasSource;
        private System.Windows.Forms.Label dataPrimeiraParcelaLabel;
        private ComboBoxEdit paymentTypeCombo;
        private XtraTabControl tabControl;
        private XtraTabPage parcelamentoTab;
        private XtraTabPage financeiroTab;
        private SearchLookUpEdit accountLookup;
        private GridView accountView;
        private System.Windows.Forms.Label accountLabel;
        private SearchLookUpEdit costCenterLookup;
        private GridView costCenterView;
        private System.Windows.Forms.Label costCenterLabel;
        private SearchLookUpEdit chartOfAccountLookup;
        private GridView chartOfAccountView;
        private System.Windows.Forms.Label chartOfAccountLabel;
        private BindingSource centrosCustoSource;
        private BindingSource planosContaSource;
        private GridColumn colConta;
        private GridColumn colCentroCusto;
        private GridColumn colPlanoConta;
        private System.Windows.Forms.Label titleLabel;
        private BindingSource titulosSource;
        private LookUpEdit titleLookup;
        /// <summary>
        /// One list instance is kept for the form's life and is cleared and refilled in place. A
        /// List&lt;T&gt; raises no change notifications, so the grid must be refreshed with
        /// RefreshDataSource after each change.
        /// </summary>
        private List<SimulacaoParcelamento> simulacoes = new List<SimulacaoParcelamento>();

        public frmGerarParcelamento(TipoReceberPagarEnum origem)
        {
            InitializeLayout();
            valorInicialEdit.EditValue = 0;
            // GenerateInstallments2 reads valorParcelaEdit as the installment count, so this
            // default yields two installments.
            valorParcelaEdit.EditValue = 2;
            // The default first due date is 30 days after the current moment.
            dataPrimeiraParcelaEdit.DateTime = DateTime.Now.AddDays(30);
            this.PopulaGrid(correntistaLookup);
            // Only LoadLookupData reads paymentType, so it must be set before that runs;
            // PopulaGrid above only refreshes the view and does not depend on it.
            this.paymentType = origem;
        }

        private void LoadLookupData(object sender, EventArgs e)
        {
            // Only counterparties not flagged as removed are listed, further narrowed by the
            // origin flag below.
            var CriterioPessoas = SessaoAtual.Instance.CreateCriteria<Correntista>()
                .Add(Restrictions.Eq("Removido", false));
            if (paymentType == TipoReceberPagarEnum.CONTASPAGAR)
            {
                CriterioPessoas.Add(Restrictions.Eq("Fornecedor", true));
            }
            else
            {
                CriterioPessoas.Add(Restrictions.Eq("Cliente", true));
            }
            correntistasSource.DataSource = CriterioPessoas.List<Correntista>();
            // Accounts are limited to cash and bank types; charts of accounts, cost centers and
            // titles below are loaded unfiltered.
            contasSource.DataSource = SessaoAtual.Instance.CreateCriteria<ContaCorrente>()
                .Add(Restrictions.Or(Restrictions.Eq("Tipo", TipoContaCorrenteEnum.CAIXA),
                                     Restrictions.Eq("Tipo", TipoContaCorrenteEnum.BANCO)))
                .List<ContaCorrente>();
            planosContaSource.DataSource = SessaoAtual.Instance.QueryOver<PlanoConta>().List<PlanoConta>();
            centrosCustoSource.DataSource = SessaoAtual.Instance.QueryOver<CentroCusto>().List<CentroCusto>();
            titulosSource.DataSource = SessaoAtual.Instance.QueryOver<Titulo>().List<Titulo>();
        }

        /// <summary>
        /// Atualiza a grade da pesquisa com o que a fonte de dados dela tem no momento.
        /// </summary>
        private void PopulaGrid(SearchLookUpEdit lookup)
        {
            lookup.Properties.View.RefreshData();
        }

        /// <summary>
        /// The label and icon of btnConfirmar follow whether a simulation exists, matching the
        /// generate-or-clear toggle in OnGenerateClick.
        /// </summary>
        private void UpdateButtonState()
        {
            if (simulacoes.Count == 0)
            {
                btnConfirmar.Text = "GERAR CONTAS AGRUPADAS";
                btnConfirmar.Image = global::Gestor.Properties.Resources.add_16x16;
                return;
            }
            btnConfirmar.Text = "GERAR PARCELAS AGRUPADAS";
            btnConfirmar.Image = global::Gestor.Properties.Resources.clear_16x16;
        }

        /// <summary>
        /// Validates the inputs and rebuilds simulacoes from scratch. paymentTypeCombo picks how
        /// due dates advance, and periodicidadeCombo picks whether the total is split across rows
        /// or repeated on each one.
        /// </summary>
        private void GenerateInstallments2()
        {
            int qtd = 0;
            decimal quantidade = default(decimal);
            decimal num = default(decimal);
            int item = default(int);
            SimulacaoParcelamento simulacoesIdentificator = default(SimulacaoParcelamento);
            DateTime dateTime = default(DateTime);
            try
            {
                if (string.IsNullOrEmpty(valorInicialEdit.Text))
                {
                    valorInicialEdit.Focus();
                    throw new Exception("Valor Total");
                }
                if (string.IsNullOrEmpty(valorParcelaEdit.Text))
                {
                    valorParcelaEdit.Focus();
                    throw new Exception("Juros");
                }
                qtd = 0;
                // A failed parse leaves qtd at 0. In monthly mode qtd is the due day of the month
                // and must be non-zero; in the other mode it is a day interval, and 0 puts every
                // installment on the first date.
                int.TryParse(intervaloEdit.Text, out qtd);
                if (paymentTypeCombo.SelectedIndex == 0 && qtd == 0)
                {
                    intervaloEdit.Focus();
                    throw new Exception("Se os juros existirem, deverá existir a quantidade de parcelas para calcula-los.");
                }
                UseWaitCursor = true;
                // The count is rounded to a whole number with the default to-even rule, so 2.5
                // becomes 2 and 3.5 becomes 4; a count below 1 makes the loop add no rows.
                quantidade = Math.Round(Convert.ToDecimal(valorParcelaEdit.EditValue), 0);
                // Index 0 splits the total: 100 over 3 gives 33.33 per row. Any other index
                // repeats the full total on each row. A count of zero in split mode throws
                // DivideByZeroException, which the catch reports.
                num = (periodicidadeCombo.SelectedIndex == 0)
                    ? Math.Round(Math.Round(Convert.ToDecimal(valorInicialEdit.EditValue), 2) / quantidade, 2)
                    : Math.Round(Convert.ToDecimal(valorInicialEdit.EditValue), 2);
                // Clearing first means regenerating never appends to an earlier simulation.
                simulacoes.Clear();
                item = 1;
                while (item <= quantidade)
                {
                    simulacoesIdentificator = new SimulacaoParcelamento();
                    simulacoesIdentificator.NumeroParcela = item;
                    if (item == 1)
                    {
                        // The first installment always falls on the chosen first date, whatever
                        // the mode.
                        simulacoesIdentificator.DataVencimento = dataPrimeiraParcelaEdit.DateTime;
                    }
                    else if (paymentTypeCombo.SelectedIndex == 0)
                    {
                        dateTime = dataPrimeiraParcelaEdit.DateTime;
                        int year = dateTime.Year;
                        dateTime = dataPrimeiraParcelaEdit.DateTime;
                        // Later monthly dates start from day 1 of the first date's month and add
                        // item - 1 months. Day qtd is then placed in that month, clamped to its
                        // last day: with a first date in March and qtd 31, item 2 lands on April
                        // 30.
                        dateTime = new DateTime(year, dateTime.Month, 1);
                        DateTime dateTime2 = dateTime.AddMonths(item - 1);
                        int day2 = DateTime.DaysInMonth(dateTime2.Year, dateTime2.Month);
                        simulacoesIdentificator.DataVencimento = new DateTime(dateTime2.Year, dateTime2.Month, (qtd <= day2) ? qtd : day2);
                    }
                    else
                    {
                        SimulacaoParcelamento item2 = simulacoesIdentificator;
                        dateTime = dataPrimeiraParcelaEdit.DateTime;
                        // In day-interval mode with qtd 15, item 3 falls 30 days after the first
                        // date.
                        item2.DataVencimento = dateTime.AddDays((item - 1) * qtd);
                    }
                    simulacoesIdentificator.Valor = num;
                    simulacoes.Add(simulacoesIdentificator);
                    item += 1;
                }
                // Reassigning the same list and then refreshing makes the grid show the new rows.
                simulacaoGrid.DataSource = simulacoes;
                simulacaoGrid.RefreshDataSource();
                UpdateButtonState();
                UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                // Each validation exception carries the text shown here, and this box is the only
                // feedback the user gets.
                MessageBox.Show(ex.Message, "Revise as informações", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Discards the current simulation and returns the button to its generate state.
        /// </summary>
        private void RefreshSimulation()
        {
            simulacoes.Clear();
            simulacaoGrid.RefreshDataSource();
            UpdateButtonState();
        }

        /// <summary>
        /// The same click either generates a simulation or, when one exists, clears it.
        /// </summary>
        private void OnGenerateClick(object sender, EventArgs e)
        {
            if (simulacoes.Count == 0)
            {
                GenerateInstallments2();
                return;
            }
            RefreshSimulation();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // Cancel to the caller.
            base.DialogResult = DialogResult.Cancel;
        }
    }
}
