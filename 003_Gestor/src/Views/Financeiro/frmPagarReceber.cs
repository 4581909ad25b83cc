/*
 * Drives the edit form for one receivable or payable record, read through
 * RegistroAtual<ReceberPagarBase>() each time it is needed rather than cached. All reads and
 * writes go through _controllerFin: the settlements grid, the plan-of-accounts picker, settling,
 * reversing and saving. The record's Status drives two things. TravarDestravarCampos locks the
 * fields, and AtualizarNavegador chooses which toolbar buttons are visible. Settling opens
 * frmBaixarReceberPagar as a modal dialog and then calls AtualizarNavegador, so the buttons and
 * field locks follow the new status. Errors in the settle and reverse handlers are caught and sent
 * to AppLog instead of being rethrown.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.ViewInfo;
using Gestor.Controles;
using Gestor.Controllers.Financeiro;
using Gestor.Enums;
using Gestor.Models.Financeiro;
using Gestor.Ferramentas;
using Gestor.Views.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor.Views.Financeiro
{
    public partial class frmPagarReceber : JanelaDados
    {
        /// <summary>
        /// Compared with typeof(Receber) to choose the root plan name for the picker; any other
        /// value, including null, selects the other root.
        /// </summary>
        Type _tipo;
        FiltroCliente _filtroCliente;
        /// <summary>
        /// Every data call in the form goes through this controller, so it must be assigned before
        /// any handler or override below runs.
        /// </summary>
        FinanceiroController _controllerFin;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Its DataSource is replaced on each CarregarBaixas call, with the current record's
        /// settlements or null.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdBaixas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// When this tab is selected, rateios are loaded through tabbedControl_Selected.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcgRateio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraEditors.ButtonEdit btePlanoConta;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.DateEdit dateEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// AtualizarNavegador shows this button only for records in Pendente or PagoParcial.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem baixarToolStripButton;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        /// <summary>
        /// AtualizarNavegador hides this button only for a Pendente record; it is visible in every
        /// other case, including when no record is loaded.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem estornarToolStripButton;

        /// <summary>
        /// Clearing the DataSource when no record is current keeps the previous record's
        /// settlements from staying on screen.
        /// </summary>
        public void CarregarBaixas()
        {
            var valor = RegistroAtual<ReceberPagarBase>();
            if (valor != null)
                grdBaixas.DataSource = _controllerFin.GetBaixas(valor);
            else
                grdBaixas.DataSource = null;
        }

        /// <summary>
        /// The travar argument is overridden for closed statuses, so those records stay read-only
        /// whatever the caller asks.
        /// </summary>
        public override void TravarDestravarCampos(bool travar)
        {
            var registro = RegistroAtual<ReceberPagarBase>();
            if (registro?.Status == FinanceiroEnum.StatusFinanceiroContaEnum.Cancelado ||
            registro?.Status == FinanceiroEnum.StatusFinanceiroContaEnum.Pago ||
            registro?.Status == FinanceiroEnum.StatusFinanceiroContaEnum.Parcelado)
            {
                // The early return also skips the plan-of-accounts step below, so btePlanoConta
                // stays in whatever state the base call leaves it.
                base.TravarDestravarCampos(true);
                return;
            }
            base.TravarDestravarCampos(travar);

            // The value is 1 only when a record exists and its Tipo is Paga. For example, a null
            // record gives 0 and a record of any other Tipo gives 0.
            int parcela = registro == null ? 0 : registro?.Tipo == FinanceiroEnum.TipoCaixaEnum.Paga ? 1 : 0;

            // This runs after the base call, so it decides the plan-of-accounts editor's enabled
            // state whatever base.TravarDestravarCampos set for it.
            HabilitarCampos(parcela != 0, new Control[] { btePlanoConta });
        }

        private void btePlanoConta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the editor's first button opens the picker; other buttons fall through and do
            // nothing.
            if (e.Button == btePlanoConta.Properties.Buttons[0])
            {
                var referencia = RegistroAtual<ReceberPagarBase>();
                if (referencia == null)
                {
                    return;
                }

                // Records that are split, cancelled or paid cannot have their plan of accounts
                // changed, which matches the locking in TravarDestravarCampos.
                if (referencia == null
                    || referencia?.Status == FinanceiroEnum.StatusFinanceiroContaEnum.Parcelado
                    || referencia?.Status == FinanceiroEnum.StatusFinanceiroContaEnum.Cancelado
                    || referencia?.Status == FinanceiroEnum.StatusFinanceiroContaEnum.Pago)
                    return;

                // For example, when _tipo is typeof(Receber) the picker is rooted at "RECEITAS",
                // and otherwise at "DESPESAS".
                var planoPai = _tipo == typeof(Receber) ? "RECEITAS" : "DESPESAS";

                // When the picker returns false, the editor is re-enabled and keeps its previous
                // value so the user can choose again.
                if (!_controllerFin.PegarPlanoContaPeloNome(planoPai, "Selecionar Conta", null, TipoPermissaoEnum.Selecionar, "", "", null, ""))
                {
                    HabilitarCampos(true, new Control[] { btePlanoConta });
                    var valorAnterior = btePlanoConta.EditValue;
                    btePlanoConta.EditValue = valorAnterior;
                }

            }
        }
        private void btePlanoConta_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// This override does not call base.Salvar; saving here consists only of
        /// PegarPlanoMapeamento.
        /// </summary>
        public override void Salvar()
        {
            var referencia = RegistroAtual<ReceberPagarBase>();
            PegarPlanoMapeamento();
        }
        /// <summary>
        /// The checks run in a fixed order: Valor, then PlanoContaId, then the Paga call, then
        /// Status. The first check that fails throws, and the catch below logs the message, so
        /// later steps are skipped.
        /// </summary>
        private void baixarToolStripButton_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                var doc = RegistroAtual<ReceberPagarBase>();
                // For example, a record with Valor 0 or -5 stops here, before any controller call.
                if (doc.Valor <= 0) throw new Exception("O campo Valor é não pode ser 0.");
                if (doc.PlanoContaId is null)
                    throw new Exception(doc is Receber ?
                        "Plano de conta é um campo obrigatório para baixar a conta a receber." :
                        "Plano de conta é um campo obrigatório para baixar a conta a pagar.");
                // For Tipo Paga this controller call runs before the Status check, so it has
                // already happened even if the status then rejects the settlement.
                if (doc.Tipo == FinanceiroEnum.TipoCaixaEnum.Paga)
                {
                    _controllerFin.ContaResolvida(doc, null, true);
                }
                // Only Pendente and PagoParcial may be settled, the same statuses for which
                // AtualizarNavegador shows the settle button.
                if (doc?.Status == FinanceiroEnum.StatusFinanceiroContaEnum.Pendente ||
                    doc?.Status == FinanceiroEnum.StatusFinanceiroContaEnum.PagoParcial)
                {
                    BaixarConta();
                }
                else throw new Exception($"Não é possível baixar uma conta cujo status é {doc?.Status}.");
            }
            catch (Exception ex)
            {
                // Validation failures above reach the user only through this log call, as
                // exception messages.
                AppLog.RecordException("Erro ao baixar conta a pagar.", ex);
            }
        }
        /// <summary>
        /// The dialog's result is not checked: the navigator is refreshed either way, so the grid
        /// data and button visibility follow whatever the dialog saved.
        /// </summary>
        private void BaixarConta()
        {
            var aBaixar = RegistroAtual<ReceberPagarBase>();
            if (aBaixar != null)
            {
                var f = new frmBaixarReceberPagar(aBaixar);
                try
                {
                    var result = f.ShowDialog();
                    AtualizarNavegador();
                }
                finally { f?.Dispose(); }
            }
        }
        /// <summary>
        /// There are two reversal paths. Records settled through NFC-e are reversed directly. Other
        /// records are saved first and reversed only if that save returns true.
        /// </summary>
        private void estornarToolStripButton_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                var doc = RegistroAtual<Receber>();
                if (doc != null)
                {
                    if (doc.BaixadoPorNfce)
                    {
                        // An NFC-e-settled record needs either a ContaCorrenteId or a non-empty
                        // ChaveNfce to count as having settlements; with neither, the throw below
                        // is logged.
                        if (doc.ContaCorrenteId.HasValue || !string.IsNullOrEmpty(doc.ChaveNfce))
                        {
                            _controllerFin.EstornarListaBaixas(new List<Receber>() { doc }, "Estorno");
                        }
                        else
                        {
                            throw new Exception("A conta selecionada não contém baixas.");
                        }
                    }
                    else
                    {
                        // Records of Tipo Paga are refused on this path before anything is saved.
                        if (doc.Tipo == FinanceiroEnum.TipoCaixaEnum.Paga)
                        {
                            throw new Exception("Não é possível estornar uma conta que foi cancelada.");
                        }
                        var contas = new List<Receber>() { doc };
                        ContaCorrente conta = null;
                        if (doc.ContaCorrenteId.HasValue)
                        {
                            // The account is loaded only when the record has an id; otherwise null
                            // is passed to Salvar.
                            conta = _controllerFin.Get<ContaCorrente>(doc.ContaCorrenteId.Value);
                        }
                        // If Salvar returns false, EstornarListaBaixas is not called and nothing
                        // is reported.
                        if (_controllerFin.Salvar(contas, conta, null))
                        {
                            _controllerFin.EstornarListaBaixas(contas, "Estorno");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.RecordException("Problema ao retornar conta à receber.", ex);
            }
        }
        private void cancelarToolStripButton_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void cbxPesCivil_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
        }
        private void cfCategoria_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rateios are loaded only when that tab becomes the selected one, and again each time it
        /// is selected.
        /// </summary>
        private void tabbedControl_Selected(object sender, LayoutTabPageChangedEventArgs e)
        {
            if (tabbedControlGroup1.SelectedTabPage == lcgRateio) { CarregarRateios(); }
        }
        public override void AtualizarNavegador()
        {
            // The base refresh runs first, so the visibility rules below read the record that is
            // current after it.
            base.AtualizarNavegador();

            var referencia = RegistroAtual<ReceberPagarBase>();
            // For example, a PagoParcial record shows both the settle and reverse buttons, while a
            // Pendente record shows only the settle button.
            baixarToolStripButton.Visibility =
            referencia != null
                && (referencia.Status == FinanceiroEnum.StatusFinanceiroContaEnum.Pendente
                || referencia.Status == FinanceiroEnum.StatusFinanceiroContaEnum.PagoParcial)
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            estornarToolStripButton.Visibility =
            referencia != null
                && referencia.Status == FinanceiroEnum.StatusFinanceiroContaEnum.Pendente
                ? BarItemVisibility.Never : BarItemVisibility.Always;
        }
    }
}
