/*
 * A DevExpress WinForms window that closes a sale for one Orcamento, which the constructor stores
 * in `budget` and which every method reads. The constructor binds the form to the budget, copies
 * its payments and totals into fields, optionally fills in an amount, runs RecalculateBalances and
 * applies a per-item adjustment when a configuration flag is set. OnFormLoad fills the lookup, the
 * labels and the amount editor, loads every Titulo through an NHibernate session, and shows or
 * hides controls by one value read from the budget. CanSavePayment checks a budget value and a
 * permission before a payment may be saved. Each method that catches exceptions logs them with its
 * local state and rethrows them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public partial class frmFechamentoVenda : JanelaSemDados
    {
        /// <summary>
        /// The Orcamento given to the constructor; RecalculateBalances, OnFormLoad, BindEditorValue
        /// and CanSavePayment all act on this same instance.
        /// </summary>
        private Orcamento budget;
        /// <summary>
        /// Holds the constructor's permitirPagamentoParcial argument, false unless the caller
        /// passes it.
        /// </summary>
        private bool PaymentConfirmed;
        private bool ForceClose;
        private decimal budgetTotal;
        private decimal balanceDue;
        /// <summary>
        /// Stays at its default of zero unless the constructor gets a non-zero valorReceberItens;
        /// OnFormLoad treats zero as "no preset amount".
        /// </summary>
        private decimal AmountPaid;
        private decimal AmountDue;
        /// <summary>
        /// Starts as an empty list so it is never null, even before the constructor replaces it
        /// with a copy.
        /// </summary>
        private List<OrcamentoPagamento> payments;
        private System.ComponentModel.IContainer components;
        private LabelControl totalLabel;
        private LabelControl paymentCountLabel;
        private LookUpEdit PaymentMethodLookup;
        private LabelControl valueLabel;
        private GroupControl PaymentGroup;
        private GroupControl paymentGroup;
        private DevExpress.XtraGrid.GridControl itemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView itemsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn totalColumn;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn;
        private TextEdit amountEdit;
        private LabelControl amountLabel;
        private Label statusLabel;
        private TextEdit messageEdit;
        private TextEdit AmountTextBox;
        private Label changeLabel;
        private SimpleButton confirmButton;
        private LabelControl installmentLabel;
        private LabelControl dueDateLabel;
        private LabelControl cardLabel;
        private LabelControl cashLabel;
        private LabelControl checkLabel;
        private LabelControl StatusLabel;
        private BindingSource titlesBindingSource;
        private SimpleButton addPaymentButton;
        private LabelControl totalAmountLabel;
        private LabelControl paidLabel;
        private LabelControl remainingLabel;
        private LabelControl receivedLabel;
        private LabelControl ValueLabel;
        private LabelControl noteLabel;
        private BindingSource paymentsBindingSource;
        private SimpleButton cashButton;
        private GroupControl cardGroup;
        private TextEdit ReceivedTextBox;
        private Label documentLabel;
        private Label holderLabel;
        private TextEdit DiscountTextBox;
        private LabelControl balanceLabel;
        private LabelControl itemsLabel;

        public frmFechamentoVenda(Orcamento orcamento, bool permitirPagamentoParcial = false, decimal valorReceberItens = 0)
        {
            // Assigned before InitializeComponents so the field already holds a list while the
            // controls are being built.
            payments = new List<OrcamentoPagamento>();

            // Must run before any control field is used, because the lines below set data sources
            // and texts on those controls.
            InitializeComponents();

            budget = orcamento;

            this.paymentsBindingSource.DataSource = orcamento;
            // ToList makes a new list, so adding to or removing from `payments` does not change
            // the sequence the helper returned.
            this.payments = StaticHolder0593.Invoke(orcamento).ToList();

            this.PaymentConfirmed = permitirPagamentoParcial;
            this.budgetTotal = SingletonHolder0574.Invoke(orcamento);
            this.balanceDue = SingletonHolder05012.Invoke(orcamento);

            // A zero argument skips this block, so both labels keep their designer state and
            // OnFormLoad later fills amountEdit from the budget.
            if (valorReceberItens != 0)
            {
                this.AmountPaid = valorReceberItens;
                ControlCheckedSetter.Invoke(itemsLabel, IntConstants.GetIndex(116348) != 0);
                ControlCheckedSetter.Invoke(balanceLabel, IntConstants.GetIndex(116352) != 0);
                // The balance label and the amount editor use the same format string, so they show
                // the same text for the preset value.
                balanceLabel.Text = valorReceberItens.ToString(StringTable.GetString(7402));
                amountEdit.Text = valorReceberItens.ToString(StringTable.GetString(7402));
            }

            decimal total = InstanceHolder063.Invoke(orcamento);
            this.totalAmountLabel.Text = total.ToString(StringTable.GetString(7402));

            // Runs after the budget and the total label are set, because RecalculateBalances reads
            // and writes values on `budget`.
            RecalculateBalances();

            SingletonHolder243.Invoke(orcamento);

            // Items where both checked values are zero are skipped. Every other item runs the same
            // calls with the same arguments, so the form and the budget end in the same state
            // whether one item or many qualify.
            if (InstanceHolder0466.Invoke(AppInfo.Configuracao))
            {
                foreach (OrcamentoItem item in Holder0615.Invoke(orcamento))
                {
                    if (SingletonHolder05425.Invoke(Holder1326.Invoke(item)) == 0 && SingletonHolder0414.Invoke(item) == 0)
                    {
                        continue;
                    }

                    Holder1274.Invoke(this.AmountTextBox, IntConstants.GetIndex(116356) != 0);
                    Holder1274.Invoke(this.messageEdit, IntConstants.GetIndex(116360) != 0);
                    InstanceHolder1008.Invoke(orcamento, 0M);
                    BudgetCommissionSetter.Invoke(orcamento, 0M);
                    Holder1064.Invoke(orcamento, IntConstants.GetIndex(116364) != 0);
                    SingletonHolder07925.Run(this, IntConstants.GetIndex(116368) != 0);
                }
            }
        }

        /// <summary>
        /// Does nothing when the budget has no correntista or when both of its read values are
        /// zero. Otherwise exactly one branch writes two values back to the budget, each built from
        /// `restante` and constants.
        /// </summary>
        private void RecalculateBalances()
        {
            try
            {
                var correntista = Holder1048.Invoke(budget);
                if (correntista != null)
                {
                    decimal saldoUtilizado = SelfInstanceHolder0192.Invoke(correntista);
                    decimal saldoParcelado = ProbeGrid.Invoke(correntista);
                    if (saldoUtilizado != 0 || saldoParcelado != 0)
                    {
                        // `restante` is computed once from two budget values and used by both
                        // branches below.
                        decimal restante = SingletonHolder03312.Run(InstanceHolder063.Invoke(budget), SelfHolder79.Invoke(budget));

                        if (saldoUtilizado != 0)
                        {
                            Holder0846.Invoke(budget, InstanceHolder06210.Run(MarkerSlot110.Run(SingletonHolder01724.Run(saldoUtilizado, new decimal(IntConstants.GetIndex(114304))), restante), IntConstants.GetIndex(114308), IntConstants.GetIndex(114312) != 0));
                            SingletonHolder11224.Invoke(budget, saldoUtilizado);
                            // The early return keeps the saldoParcelado branch from running when
                            // saldoUtilizado is non-zero, even if saldoParcelado is non-zero too.
                            return;
                        }

                        Holder0846.Invoke(budget, saldoParcelado);
                        SingletonHolder11224.Invoke(budget, InstanceHolder06210.Run(SingletonHolder01724.Run(MarkerSlot110.Run(saldoParcelado, new decimal(IntConstants.GetIndex(114316))), restante), IntConstants.GetIndex(114320), IntConstants.GetIndex(114324) != 0));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                // A bare throw rethrows the same exception with its stack trace, so callers still
                // see the failure after it is logged.
                throw;
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Declared outside the try so the catch can log them; they stay at their defaults if
            // the failure happens before they are assigned.
            int formasDePagamentoId = default(int);
            decimal valorRestante = default(decimal);
            try
            {
                this.PaymentMethodLookup.CustomDisplayText += this.Formasdepagamentoid_CustomDisplayText;
                // Opens a session and lists all Titulo rows with no filter; that list becomes the
                // binding source's data.
                this.titlesBindingSource.DataSource = InternalHolder010.OpenSession().QueryOver<Titulo>().List<Titulo>();
                LabelControl labelControl = this.paymentCountLabel;
                formasDePagamentoId = SharedHolder127.Invoke(this.budget);
                // Pads the number read from the budget to a length and with a character that both
                // come from constants.
                labelControl.Text = StringPadder.Invoke(formasDePagamentoId.ToString(), IntConstants.GetIndex(114328), (char)IntConstants.GetIndex(114332));
                this.UpdatePaymentControls();
                InstanceHolder0972.Invoke(this.PaymentMethodLookup, Utopia.Invoke(AppInfo.Configuracao));
                // The constructor's preset amount takes priority; without one, the editor shows a
                // value read from the budget.
                if (this.AmountPaid != 0)
                {
                    this.amountEdit.Text = this.AmountPaid.ToString(StringTable.GetString(7402));
                }
                else
                {
                    TextEdit textBox = this.amountEdit;
                    valorRestante = InstanceHolder1133.Invoke(this.budget);
                    textBox.Text = valorRestante.ToString(StringTable.GetString(7402));
                }
                SingletonHolder08524.Invoke(this.amountEdit);
                // All four visibility or state calls test the same value read from the budget,
                // each against its own constant, so which controls are active depends only on that
                // one value.
                Holder1274.Invoke(this.cashButton, (int)Sentinel0832.Invoke(this.budget) == IntConstants.GetIndex(114336));
                Holder1274.Invoke(this.cardGroup, (int)Sentinel0832.Invoke(this.budget) == IntConstants.GetIndex(114340));
                SingletonHolder07224.Invoke(Holder0043.Invoke(this.valueColumn), (int)Sentinel0832.Invoke(this.budget) == IntConstants.GetIndex(114344));
                SingletonHolder07224.Invoke(Holder0043.Invoke(this.totalColumn), (int)Sentinel0832.Invoke(this.budget) == IntConstants.GetIndex(114348));
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e, formasDePagamentoId, valorRestante);
                throw;
            }
        }

        /// <summary>
        /// Binds `control` to a property of `budget` by name. The bound control property comes from
        /// one string entry, and a different entry is used for TextEdit.
        /// </summary>
        private void BindEditorValue(Control control, string propriedadeModelo, string formato)
        {
            string text = default(string);
            try
            {
                text = StringTable.GetString(11322);
                if (control is TextEdit)
                {
                    text = StringTable.GetString(9992);
                }
                // Clearing the bindings first leaves the control with only one binding, so calling
                // this again for the same control replaces the old binding instead of adding a
                // second one.
                control.DataBindings.Clear();
                // Formatting is enabled or disabled by comparing whether `formato` is empty with a
                // constant, and the update mode is also cast from a constant.
                control.DataBindings.Add(new Binding(text, this.budget, propriedadeModelo, (string.IsNullOrEmpty(formato) ? 1 : 0) == IntConstants.GetIndex(114352), (DataSourceUpdateMode)IntConstants.GetIndex(114356), null, formato));
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, control, propriedadeModelo, formato, text);
                throw;
            }
        }

        /// <summary>
        /// The try block is empty, so this handler does nothing when the form is shown.
        /// </summary>
        private void OnFormShown(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Returns a constant-derived bool. The first failing check writes its message to
        /// messageEdit and returns at once, so at most one error is shown per call.
        /// </summary>
        private bool CanSavePayment()
        {
            // Declared outside the try so the catch can log which correntista was used for the
            // permission check.
            Correntista funcionario = default(Correntista);
            try
            {
                // Clears any error left from an earlier call before the checks run.
                Marker039.Invoke(this.messageEdit, "");
                if (SingletonHolder05012.Invoke(this.budget) != new decimal(IntConstants.GetIndex(114360)))
                {
                    ShowEditError(messageEdit, StringTable.GetString(192997));
                    return IntConstants.GetIndex(114364) != 0;
                }
                funcionario = AppInfo.Funcionario;
                // When this configuration flag is set, the correntista taken from the budget
                // replaces the logged-in employee for the comparison and the permission request.
                if (InstanceHolder0304.Invoke(AppInfo.Configuracao))
                    funcionario = MarkerSlot092.Invoke(this.budget);
                // The permission request is made only when the budget value differs from the
                // correntista's value, so when the two values are equal the method returns without
                // asking for permission.
                if (SingletonHolder05012.Invoke(this.budget) != Holder090.Invoke(funcionario))
                {
                    if (!SentinelHolder02.Invoke(InstanceHolder1313.Run(StringTable.GetString(193104), funcionario, (TipoPermissaoEnum)IntConstants.GetIndex(114368), "", IntConstants.GetIndex(114372) != 0)))
                    {
                        ShowEditError(messageEdit, StringTable.GetString(193125));
                        return IntConstants.GetIndex(114376) != 0;
                    }
                }
                return IntConstants.GetIndex(114380) != 0;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, funcionario);
                throw;
            }
        }
    }
}
