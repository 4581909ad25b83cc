/*
 * Lets the user choose, for each item of a budget (Orcamento), how much to return or exchange, and
 * collects the result in the OrcamentoDevolucao exposed as Devolucao. The constructor stores the
 * budget, then LoadItems creates one return item per non-cancelled budget item and binds those
 * with a positive balance to the grid. When a return quantity is typed, OnItemCellValueChanged
 * checks it through IsRowValid and writes a proportional value into the reason column.
 * OnValidateRow refuses to commit a row whose quantity is too large, and OnFormShown fills the
 * footer labels. Each handler passes its locals to Error.Tratar and rethrows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmTrocaDevolucao : Gestor.Padrao.JanelaSemDados
    {
        /// <summary>
        /// Correntista received through the constructor's funcionario parameter.
        /// </summary>
        private Correntista customer;
        private bool generateNewSale;

        private System.ComponentModel.IContainer components;
        private GroupControl groupItems;
        private Label labelBudgetNumber;
        private TextEdit textBudgetNumber;
        private Label labelCustomer;
        private TextEdit textCustomer;
        private Label labelDate;
        private TextEdit textDate;
        private Label labelTotal;
        private TextEdit textTotal;
        private Label labelReturnValue;
        private TextEdit textReturnValue;
        private Label labelExchangeValue;
        private TextEdit textExchangeValue;
        private SimpleButton buttonCancel;
        private Label labelItems;
        private DevExpress.XtraGrid.GridControl gridItems;
        private GridView gridViewItems;
        private GridColumn colProductCode;
        private GridColumn colQuantity;
        private GridColumn colUnitPrice;
        private GridColumn colReturn;
        private GridColumn colReason;
        private GridView gridViewReturns;
        private Panel panelMain;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabExchange;
        private DevExpress.XtraTab.XtraTabPage tabReturn;
        private GroupControl groupOptions;
        private RadioGroup optionGroup;
        private CheckEdit checkNewSale;
        private SimpleButton buttonConfirm;
        private Panel panelExchange;
        private Panel panelReturn;
        private SimpleButton buttonPrint;
        private Label labelSaleType;
        private Label labelCheck;
        private Label labelSeller;
        private Label labelStatus;
        private Label labelTotalValue;
        private Label labelFooter;
        private RepositoryItemTextEdit repositoryQuantityEdit;

        public frmTrocaDevolucao(Gestor.Modelos.Orcamento orcamento, Gestor.Modelos.Correntista funcionario)
        {
            BuildLayout();

            // Orcamento must be assigned before LoadItems runs, because LoadItems reads
            // Orcamento.Items and would hit a null reference otherwise.
            this.Orcamento = orcamento;
            this.customer = funcionario;

            LoadItems();

            // With KeyPreview on, the form receives key events before the focused control does.
            this.KeyPreview = true;

            // Limits what can be typed into the quantity editor to 10 characters.
            this.repositoryQuantityEdit.MaxLength = 10;

            // The new-sale check box starts checked or unchecked according to the configuration
            // flag.
            this.checkNewSale.Checked = AppInfo.PossuiFiscalAvancado(AppInfo.Configuracao);
        }

        public bool GerarNovaVenda
        {
            get { return generateNewSale; }
            set { generateNewSale = value; }
        }

        public Orcamento Orcamento
        {
            get;
            private set;
        }

        /// <summary>
        /// Replaced by every LoadItems call; the grid's rows are objects taken from its Items.
        /// </summary>
        public OrcamentoDevolucao Devolucao
        {
            get;
            private set;
        }

        private void LoadItems()
        {
            // These locals are declared outside the try so the catch can hand their current values
            // to Error.Tratar, showing which item was being processed when something failed.
            IEnumerator<OrcamentoItem> enumerator = null;
            OrcamentoItem item = null;
            OrcamentoDevolucaoItem itemTroca = null;

            try
            {
                this.Devolucao = new OrcamentoDevolucao();
                this.Devolucao.Orcamento = this.Orcamento;

                IList<OrcamentoItem> itensOrcamento = this.Orcamento.Items;

                try
                {
                    // Cancelled items get no return item at all; the explicit enumerator with
                    // Dispose in finally does what a foreach would do.
                    enumerator = itensOrcamento
                        .Where(i =>
                            i.Situacao != SituacaoOrcamentoItemEnum.Cancelado)
                        .GetEnumerator();

                    while (enumerator.MoveNext())
                    {
                        item = enumerator.Current;
                        itemTroca = new OrcamentoDevolucaoItem();

                        itemTroca.ItemPedido = item;
                        itemTroca.Customizada = item.Customizada;
                        itemTroca.Quantidade = item.Quantidade;
                        // Every item starts as a return carrying the full budget quantity, e.g. a
                        // budget item of quantity 3 yields a return item of quantity 3.
                        itemTroca.TipoDevolucaoTroca = TipoDevolucaoTrocaEnum.Devolucao;

                        this.Devolucao.Items.Add(itemTroca);
                    }
                }
                finally
                {
                    if (enumerator != null) enumerator.Dispose();
                }

                // Only items with a positive exchange/return balance are shown, so items already
                // fully exchanged or returned stay in Devolucao.Items but are not listed. The
                // filter runs once here and the grid binds the resulting list, whose rows are
                // the same objects as in Devolucao.Items.
                this.gridItems.DataSource = this.Devolucao.Items
                    .Where(i => i.SaldoTroOuDev > 0).ToList();
            }
            catch (Exception ex)
            {
                Error.Tratar(this, ex, enumerator, item, itemTroca);
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Compares the return column of the first selected row with that row's quantity column.
        /// Example: quantity 3 and return 5 sets a column error, focuses the return cell and gives
        /// false; return 2 clears errors and gives true.
        /// </summary>
        private bool IsRowValid()
        {
            int idItem = default(int);
            decimal quantidade = default(decimal);

            try
            {
                // With no rows there is nothing to check, so the method reports valid.
                if (this.gridViewItems.RowCount > 0)
                {
                    idItem = this.gridViewItems.GetSelectedRows()[0];
                    // Convert.ToDecimal turns a null cell into 0, so an empty return cell never
                    // exceeds the quantity.
                    quantidade = Convert.ToDecimal(this.gridViewItems.GetRowCellValue(idItem, this.colQuantity));

                    //verifica se a quantidade digitada é maior que a quantidade do item
                    if (Convert.ToDecimal(this.gridViewItems.GetRowCellValue(idItem, this.colReturn)) > quantidade)
                    {
                        this.gridViewItems.SetColumnError(
                            this.colReturn,
                            "Quantidade excede o saldo disponível para troca ou devolução.");
                        // Focus moves to the offending cell so the user can correct it in place.
                        this.gridViewItems.FocusedRowHandle = idItem;
                        this.gridViewItems.FocusedColumn = this.colReturn;
                        return false;
                    }

                    // Any earlier error mark is removed once the quantity fits again.
                    this.gridViewItems.ClearColumnErrors();
                    this.gridViewItems.FocusedRowHandle = idItem;
                    this.gridViewItems.FocusedColumn = this.colReturn;
                }

                return true;
            }
            catch (Exception ex)
            {
                Error.Tratar(this, ex, idItem, quantidade);
                throw;
            }

        }

        /// <summary>
        /// Reacts only to edits in the return column: validates, derives the money value of the
        /// typed quantity, then calls HandleLoad.
        /// </summary>
        private void OnItemCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            OrcamentoDevolucaoItem itemTroOuDev = default(OrcamentoDevolucaoItem);
            decimal valorDigitado = 0, valorDevolucao = 0;

            try
            {
                if (e.Column == this.colReturn)
                {
                    // Called for the error mark and focus it sets on the grid; its result is not
                    // used here.
                    bool resultado = IsRowValid();

                    // An empty entry skips the value calculation, but HandleLoad still runs.
                    if (!string.IsNullOrEmpty(Convert.ToString(e.Value)))
                    {
                        itemTroOuDev = (this.gridViewItems.GetRow(this.gridViewItems.GetSelectedRows()[0]) as OrcamentoDevolucaoItem);

                        valorDigitado = Convert.ToDecimal(Convert.ToString(e.Value));

                        // Unit value times typed quantity: ValorTotal 90 over Quantidade 3 gives
                        // 30, and 2 typed gives 60.00. Math.Round uses banker's rounding, so 2.345
                        // becomes 2.34.
                        valorDevolucao = Math.Round(decimal.Multiply(decimal.Divide(itemTroOuDev.ValorTotal, itemTroOuDev.Quantidade), valorDigitado), 2);

                        // N2 formats with two decimals and the current culture's separators, so
                        // the cell holds text, not a decimal.
                        this.gridViewItems.SetRowCellValue(e.RowHandle, this.colReason, valorDevolucao.ToString("N2"));
                    }

                    HandleLoad();
                }
            }
            catch (Exception ex)
            {
                Error.Tratar(this, ex, sender, e, itemTroOuDev,
                    valorDigitado, valorDevolucao);
                throw;
            }
        }

        private void OnValidateEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Error.Tratar(this, ex, sender, e);
                throw;
            }
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            int numero = default(int);
            decimal subTotal = default(decimal);

            try
            {
                // Columns are sized once the form is visible and the grid already holds its bound
                // rows.
                this.gridViewItems.BestFitColumns();

                numero = this.Orcamento.Id;
                // The budget id is shown zero-padded to six digits, e.g. 42 becomes 000042; longer
                // ids are shown unchanged.
                this.labelFooter.Text = numero.ToString().PadLeft(6, '0');

                subTotal = this.Orcamento.TotalItens;
                this.labelTotalValue.Text = subTotal.ToString("N2");
            }
            catch (Exception ex)
            {
                Error.Tratar(this, ex, sender, e, numero, subTotal);
                throw;
            }
        }

        private void OnReturnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Error.Tratar(this, ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Setting e.Valid to false keeps the grid from committing the row and shows ErrorText to
        /// the user.
        /// </summary>
        private void OnValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                if (!IsRowValid())
                {
                    e.Valid = false;
                    e.ErrorText = "Quantidade excede o saldo disponível para troca ou devolução.";
                    return;
                }
            }
            catch (Exception ex)
            {
                Error.Tratar(this, ex, sender, e);
                throw;
            }
        }

        private void OnFocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            try
            {
                // Re-runs the check whenever focus moves between columns so the error mark follows
                // the current quantity; the result is discarded.
                bool resultado = IsRowValid();
            }
            catch (Exception ex)
            {
                Error.Tratar(this, ex, sender, e);
                throw;
            }
        }
    }
}
