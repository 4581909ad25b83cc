/*
 * Shows one stock movement item in a modal dialog, lets the user edit its quantities, costs and
 * taxes, and collects a list of fiscal adjustment entries alongside it. The constructor copies the
 * item's values into the editors, and a separate lookup loader fills the movement type,
 * return-only operation nature and adjustment type lists from the current NHibernate session.
 * Saving parses every editor's text and writes it back into the same item object the caller passed
 * in, then closes the dialog with OK. While either quantity editor changes, the balance editor is
 * recomputed from them.
 */
namespace Gestor
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using NHibernate;
    using NHibernate.Criterion;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class frmMovimentacaoEstoqueItemComplementar : Padrao.JanelaSemDados
    {
        /// <summary>
        /// The caller's own item instance, not a copy; saving assigns to its properties directly,
        /// so the caller sees the edits once the dialog returns.
        /// </summary>
        private Modelos.MovimentacaoEstoqueItem movementItem;
        private IContainer components;
        private Label labelHeader;
        private Label labelProductName;
        private Label labelDescription;
        private TextEdit textQuantityIn;
        private TextEdit textBalance;
        private Label labelQuantityIn;
        private TextEdit textUnitCost;
        private Label labelUnitCost;
        private TextEdit textTotalCost;
        private Label labelTotalCost;
        private TextEdit textEditTributo;
        private Label labelItemCode;
        private TextEdit textTaxValue;
        private Label labelTaxValue;
        private TextEdit textOtherTax;
        private Label labelOtherTax;
        private TextEdit textFreight;
        private Label labelFreight;
        private TextEdit textQuantityOut;
        private Label labelQuantityOut;
        private SimpleButton buttonConfirm;
        private SimpleButton buttonCancel;
        private TextEdit textNotes;
        private Label labelNotes;
        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage tabPageDetails;
        private DevExpress.XtraTab.XtraTabPage tabPageFiscal;
        private SearchLookUpEdit searchLookUpNature;
        private GridView gridViewNature;
        private Label labelNature;
        private Label labelMovementType;
        private LookUpEdit lookUpMovementType;
        private BindingSource bindingMovementTypes;
        private BindingSource bindingNatures;
        private DevExpress.XtraGrid.Columns.GridColumn columnNatureCode;
        private DevExpress.XtraGrid.Columns.GridColumn columnNatureName;
        private DevExpress.XtraGrid.GridControl gridControlFiscal;
        private GridView gridViewAjustes;
        private DevExpress.XtraGrid.Columns.GridColumn columnAjusteTipo;
        private DevExpress.XtraGrid.Columns.GridColumn columnFiscalDescription;
        private DevExpress.XtraGrid.Columns.GridColumn columnBase;
        private DevExpress.XtraGrid.Columns.GridColumn columnCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn columnFiscalBase;
        private DevExpress.XtraGrid.Columns.GridColumn columnFiscalTax;
        private BindingSource bindingFiscalTypes;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositorySearchLookUp;
        private GridView gridViewRepository;
        private DevExpress.XtraGrid.Columns.GridColumn columnRepositoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn columnObservacao;
        private BindingSource bindingFiscalItems;
        private BindingSource bindingMovement;

        /// <summary>
        /// Starts as an empty list and is bound to the fiscal adjustments grid in the constructor,
        /// so rows added through that binding source land in this list object; the caller reads it
        /// after the dialog closes with OK.
        /// </summary>
        public List<Modelos.AjusteFiscalItem> Lancamentos = new List<Modelos.AjusteFiscalItem>();

        public frmMovimentacaoEstoqueItemComplementar(Modelos.MovimentacaoEstoqueItem item)
        {
            // The layout has to be built first, since LoadItemData and the binding assignment
            // below write into the editors and binding sources.
            BuildLayout();
            movementItem = item;
            LoadItemData();
            bindingFiscalItems.DataSource = Lancamentos;
        }

        private void LoadItemData()
        {
            try
            {
                // With a null item the editors keep their empty state, but a later save would fail
                // when it assigns to the item.
                if (movementItem != null)
                {
                    // Throws if the item has no product, which the catch reports and rethrows, so
                    // the constructor fails.
                    labelProductName.Text = movementItem.Produto.Descricao;
                    textEditTributo.EditValue = movementItem.Tributo;
                    textQuantityIn.EditValue = movementItem.QuantidadeEntrada;
                    textQuantityOut.EditValue = movementItem.QuantidadeSaida;
                    textBalance.EditValue = movementItem.Saldo;
                    textUnitCost.EditValue = movementItem.CustoUnitario;
                    textTotalCost.EditValue = movementItem.CustoTotal;
                    textTaxValue.EditValue = movementItem.ValorTributo;
                    textFreight.EditValue = movementItem.Frete;
                    textOtherTax.EditValue = movementItem.OutrosTributos;
                    // The notes editor shows and edits the item's OutrosValores property, not a
                    // separate notes field.
                    textNotes.EditValue = movementItem.OutrosValores;
                }
            }
            catch (Exception erro)
            {
                Excessoes.ExibirMensagemRuntimeExceptionGUI(erro, this);
                throw;
            }
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Runs the same save path as the F2 key.
                SaveAdjustments();
            }
            catch (Exception erro)
            {
                Excessoes.ExibirMensagemRuntimeExceptionGUI(erro, this, sender, e);
                throw;
            }
        }

        private void SaveAdjustments()
        {
            decimal quantidadeEntrada = 0.0M;
            decimal quantidadeSaida = 0.0M;
            decimal saldo = 0.0M;
            decimal custoUnitario = 0.0M;
            decimal custoTotal = 0.0M;
            decimal valorTributo = 0.0M;
            decimal frete = 0.0M;
            decimal outrosTributos = 0.0M;

            try
            {
                try
                {
                    // Every editor is parsed from its displayed Text, not its EditValue, so
                    // whatever the user typed is what gets converted.
                    Global.Conversor.TentarConverter(textQuantityIn.Text, out quantidadeEntrada);
                    Global.Conversor.TentarConverter(textQuantityOut.Text, out quantidadeSaida);
                    Global.Conversor.TentarConverter(textBalance.Text, out saldo);
                    Global.Conversor.TentarConverter(textUnitCost.Text, out custoUnitario);
                    Global.Conversor.TentarConverter(textTotalCost.Text, out custoTotal);
                    Global.Conversor.TentarConverter(textTaxValue.Text, out valorTributo);
                    Global.Conversor.TentarConverter(textFreight.Text, out frete);
                    Global.Conversor.TentarConverter(textOtherTax.Text, out outrosTributos);

                    // All assignments happen only after all eight conversions, so the item is
                    // changed only when every parse call returns without throwing.
                    movementItem.QuantidadeEntrada = quantidadeEntrada;
                    movementItem.QuantidadeSaida = quantidadeSaida;
                    movementItem.Saldo = saldo;
                    movementItem.CustoUnitario = custoUnitario;
                    movementItem.CustoTotal = custoTotal;
                    movementItem.ValorTributo = valorTributo;
                    movementItem.Frete = frete;
                    movementItem.OutrosTributos = outrosTributos;
                    // The tax code is stored as the raw editor text, with no conversion.
                    movementItem.Tributo = textEditTributo.Text;

                    // The as cast yields null if the binding source's DataSource was replaced by
                    // something other than a list of AjusteFiscalItem, and the caller would then
                    // see a null Lancamentos.
                    Lancamentos = bindingFiscalItems.DataSource as List<Modelos.AjusteFiscalItem>;
                    // Setting DialogResult on a modally shown form closes it; when a step above
                    // throws, this line is skipped and the dialog stays open.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                catch (Exception erro)
                {
                    // Failures during parsing or assignment end here as a message box and are not
                    // rethrown, so the user can correct the values and try again.
                    XtraMessageBox.Show(erro.PrimeiraMensagem(), "Gestor - ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception erro)
            {
                // The partly parsed values are passed along so the report shows how far conversion
                // got.
                Excessoes.ExibirMensagemRuntimeExceptionGUI(erro, this, quantidadeEntrada, quantidadeSaida, saldo, custoUnitario, custoTotal, valorTributo, frete, outrosTributos);
                throw;
            }
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            try
            {
                // Only closes the dialog; the item and Lancamentos are left as they were, although
                // edits already made through the grid stay in that list.
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            catch (Exception erro)
            {
                Excessoes.ExibirMensagemRuntimeExceptionGUI(erro, this, sender, e);
                throw;
            }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F2)
                {
                    // F2 behaves like the confirm button, including staying open if the save
                    // fails.
                    SaveAdjustments();
                    return;
                }
                else if (e.KeyCode == Keys.F4)
                {
                    // F4 closes with OK without calling SaveAdjustments, so edited editor values
                    // are not written back to the item even though the caller sees an OK result.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception erro)
            {
                Excessoes.ExibirMensagemRuntimeExceptionGUI(erro, this, sender, e);
                throw;
            }
        }

        private void OnNoopClick(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception erro)
            {
                Excessoes.ExibirMensagemRuntimeExceptionGUI(erro, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Example: quantity in 10 and quantity out 3 put 7 in the balance editor; a save then
        /// stores that 7 as Saldo unless the user overwrites it.
        /// </summary>
        private void CalculateBalance()
        {
            decimal quantidadeEntrada = 0.0M;
            decimal quantidadeSaida = 0.0M;

            try
            {
                Global.Conversor.TentarConverter(textQuantityIn.Text, out quantidadeEntrada);
                Global.Conversor.TentarConverter(textQuantityOut.Text, out quantidadeSaida);

                // The balance is the quantity in less the quantity out, recomputed on every edit;
                // text that does not parse counts as zero.
                textBalance.EditValue = quantidadeEntrada - quantidadeSaida;
            }
            catch (Exception erro)
            {
                Excessoes.ExibirMensagemRuntimeExceptionGUI(erro, this, quantidadeEntrada, quantidadeSaida);
                throw;
            }
        }

        /// <summary>
        /// Both this handler and the text-changed one route to the same recalculation, so the
        /// balance follows the quantities whichever event an editor raises.
        /// </summary>
        private void OnQuantityEditChanged(object sender, EventArgs e)
        {
            try
            {
                CalculateBalance();
            }
            catch (Exception erro)
            {
                Excessoes.ExibirMensagemRuntimeExceptionGUI(erro, this, sender, e);
                throw;
            }
        }

        private void OnQuantityTextChanged(object sender, EventArgs e)
        {
            try
            {
                CalculateBalance();
            }
            catch (Exception erro)
            {
                Excessoes.ExibirMensagemRuntimeExceptionGUI(erro, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Has the event handler signature and reads from the database, so the lists are filled
        /// when the handler fires rather than in the constructor.
        /// </summary>
        private void LoadLookups(object sender, EventArgs e)
        {
            try
            {
                // All movement types are loaded with no filter.
                bindingMovementTypes.DataSource = NHibernateHelper.Instancia.CurrentSession.CreateCriteria<Modelos.TipoMovimentacao>().List();

                // Only operation natures whose DestinadaDevolucao property is true are offered;
                // the property is named by string, so renaming it on the model breaks this query
                // at run time instead of at compile time.
                bindingNatures.DataSource = NHibernateHelper.Instancia.CurrentSession.CreateCriteria<Modelos.NaturezaOperacao>()
                    .Add(Restrictions.Eq("DestinadaDevolucao", true)).List();

                // Fills the list of adjustment types offered for the fiscal grid rows.
                bindingFiscalTypes.DataSource = NHibernateHelper.Instancia.CurrentSession.CreateCriteria<Modelos.AjusteFiscalItemTipo>().List();
                // The item is bound here in addition to the manual copy done by LoadItemData, so
                // bound editors also read from and write to the same instance.
                bindingMovement.DataSource = movementItem;
                // Puts the cursor on the quantity-in editor once the lookups are in place.
                bool F = textQuantityIn.Focus();
            }
            catch (Exception erro)
            {
                Excessoes.ExibirMensagemRuntimeExceptionGUI(erro, this, sender, e);
                throw;
            }
        }

    }
}
