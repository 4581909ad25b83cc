/*
 * Settles a batch of receivable or payable entries in one operation and handles the grid and
 * keyboard events around it. SettleSelected sums the gross value, discount and interest of every
 * entry in dataSource and shows the settlement dialog with those totals. It passes the dialog's
 * choices to BaixaGeral.BaixarVarios, then on success offers to print a receipt and closes the
 * form with OK. The form-wide isInitialized flag blocks a second settlement once one has
 * succeeded. Edits in descriptionColumn are checked against each entry's net value before totals
 * refresh, and toggling the interest option asks for confirmation before every entry is
 * recalculated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Enums;
using Singletons;

namespace Gestor
{
    public partial class frmRecebimentoPagamentoConta : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Excuta a baixa dos lançamentos em lote
        /// </summary>
        private void SettleSelected()
        {
            // Somente enquanto nenhuma baixa foi efetivada nesta tela
            if (!isInitialized)
            {
                // Falha caso nenhuma conta seja selecionada
                if (gridView.IsEmpty)
                {
                    // An empty grid stops here, before the settlement dialog opens.
                    MessageBox.Show("Nenhuma conta foi selecionada a baixa", "Confirmar baixa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Totals start at zero and accumulate over all entries; for example, two entries
                // with discounts 5 and 3 give desconto 8.
                var valorBruto = 0M;
                var desconto = 0M;
                var juros = 0M;

                // ValorBruto is read through the concrete type: the cast takes Receber when the
                // entry is one, and Pagar otherwise.
                foreach (ReceberPagar _conta in dataSource)
                {
                    desconto += _conta.Desconto;
                    juros += _conta.Juros;
                    if (_conta is Receber)
                        valorBruto += (_conta as Receber).ValorBruto;
                    else
                        valorBruto += (_conta as Pagar).ValorBruto;
                }

                // The dialog gets the entry kind and the three totals, and its properties supply
                // every settlement input used below.
                var f = frmBaixaPagarReceber.Instanciar(tipoReceberPagar, valorBruto, desconto, juros);

                // Any result other than OK leaves isInitialized false, so F5 can start the
                // settlement again.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Notifica o usuário aguarde
                        Retorno.espere(this, StringTable.GetString(264277));

                        // All entries are settled in a single call with the dialog's installments,
                        // date, bank account, note, posting flag, discount and origin. The
                        // returned record's ID later identifies the receipt.
                        var baixa = BaixaGeral.BaixarVarios(dataSource.OfType<ReceberPagar>().ToList(),
                                f.ListaParcelas,
                                f.DataBaixa,
                                f.ContaBancaria,
                                f.ObservacaoBaixa,
                                f.GerarLcto,
                                f.Desconto,
                                0,
                                f.OrigemBaixa);

                        // The wait notice is stopped before any message box, so it does not stay
                        // over the prompt.
                        Retorno.espereStop(this);

                        // A null result is turned into an exception, so the catch below reports it
                        // the same way as other failures.
                        if (baixa != null)
                        {
                            // Sinaliza que houve baixa
                            isInitialized = true;

                            // Pergunta se o usuário deseja imprimir o comprovante
                            if (MessageBox.Show("Baixa realizada com sucesso! Deseja imprimir o comprovante?", "Confirmar baixa", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The receipt report is looked up by a different name for
                                // receivables and for payables.
                                var relatorio = Relatorio.BuscarPorNome(tipoReceberPagar == TipoReceberPagarEnum.Receber ? StringTable.GetString(264485) : StringTable.GetString(264470));

                                if (relatorio != null)
                                {
                                    byte[] arquivo = relatorio.Arquivo;
                                    string[] parametros = new string[1];
                                    // The report's only parameter is built from the settlement ID,
                                    // tying the printout to this settlement.
                                    parametros[0] = string.Format(StringTable.GetString(264500), (object)baixa.ID);

                                    // Imprime o comprovante
                                    Relatorio.Imprimir(arquivo, parametros, "", false, "", false, "", 1, null);
                                }
                                else
                                {
                                    // A missing report only warns; the settlement already stands
                                    // and the form still closes with OK.
                                    MessageBox.Show(StringTable.GetString(264519), "Confirmar baixa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }

                            // Setting DialogResult closes the modal form and tells the caller that
                            // a settlement happened, whether or not a receipt was printed.
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            throw new Exception(StringTable.GetString(264588));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from settling or printing are shown here. The wait notice is
                        // stopped again in case the exception came before it was stopped above.
                        MessageBox.Show(ex.Message, "Confirmar baixa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Retorno.espereStop(this);
                    }
                }
            }
        }

        private void HandleCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        private void ValidateCellValue(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only edits in descriptionColumn are validated; other columns pass through untouched.
            if (e.Column == descriptionColumn)
            {
                // Previous errors are cleared first, so a corrected value removes the mark.
                gridView.ClearColumnErrors();

                var receber = gridView.GetRow(e.RowHandle) as ReceberPagar;

                decimal valor = 0;
                // An unparsable value leaves valor at 0, which passes the check below whenever
                // ValorLiquido is not negative.
                decimal.TryParse(Convert.ToString(e.Value), out valor);

                // A value above the net amount marks the column as critical and skips the total
                // update. With a net of 100, typing 120 flags an error, while typing 80 refreshes
                // the totals.
                if (valor > receber.ValorLiquido)
                {
                    var titulo = tipoReceberPagar == TipoReceberPagarEnum.Receber ?
                    StringTable.GetString(171883) : StringTable.GetString(171892);

                    gridView.SetColumnError(e.Column, string.Format(StringTable.GetString(264687), titulo), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return;
                }

                // Atualiza o valor total da baixa
                UpdateTotals();
            }
        }

        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            // F5 runs the same settlement path as the confirm action.
            if (e.KeyCode == Keys.F5)
            {
                SettleSelected();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape sets DialogResult to Cancel, which closes the modal form without
                // settling.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void ValidateSelectionChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            bool marcado = false;
            // The new checkbox state is read here; anything that does not parse as a boolean
            // counts as unchecked.
            bool.TryParse(Convert.ToString(e.NewValue), out marcado);

            // Every toggle must be confirmed. Answering No cancels the change, so the checkbox
            // keeps its old value.
            if (MessageBox.Show(StringTable.GetString(264800), StringTable.GetString(264861), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (marcado)
                {
                    // Turning the option on also requires the ModificarColuna permission; if it is
                    // denied, the change is cancelled.
                    if (ReceberPagarVincular.TelaPermissao(StringTable.GetString(264902), null, TipoPermissaoEnum.ModificarColuna, "", false).Permitido)
                    {
                        // dataSource is cast to the list type matching tipoReceberPagar, each
                        // entry recalculates with true, and totals are refreshed once at the end.
                        if (tipoReceberPagar == TipoReceberPagarEnum.Receber)
                        {
                            foreach (Receber _item in (dataSource as List<Receber>))
                            {
                                _item.CalcularJurosMulta(true);
                            }
                            UpdateTotals();
                            return;
                        }

                        foreach (Pagar _item in (dataSource as List<Pagar>))
                        {
                            // Calcula as taxas e a multa caso tenha, senão não faz nada
                            _item.CalcularJurosMulta(true);
                        }
                        UpdateTotals();
                        return;
                    }
                    e.Cancel = true;
                    return;
                }

                // Turning the option off recalculates each entry with false and needs no
                // permission check.
                if (tipoReceberPagar == TipoReceberPagarEnum.Receber)
                {
                    foreach (Receber _item in (dataSource as List<Receber>))
                    {
                        _item.CalcularJurosMulta(false);
                    }
                    UpdateTotals();
                    return;
                }

                foreach (Pagar _item in (dataSource as List<Pagar>))
                {
                    _item.CalcularJurosMulta(false);
                }
                UpdateTotals();
                return;
            }
            e.Cancel = true;
        }
    }
}
