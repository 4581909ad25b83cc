/*
 * Drives the table (mesa) screen of the quote form. The shared state is the form's current record,
 * read through RegistroAtual<Orcamento>() and refilled with FillControls. A typed table number is
 * validated and either loads the open quote for that table or starts a new one. Other handlers
 * finalize the quote through a closing dialog, unlock it for editing, delete items and load each
 * tab's grid when the tab is selected. Items are rebound to the grid after any change.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Gestor.Enums;
using Gestor.Models.Core;
using Gestor.Models.Outros;
using Gestor.Models.Venda;

namespace Gestor.Views.Venda
{
    public partial class frmOrcamento : Views.Core.JanelaDados
    {
        private void Finalizar()
        {
            try
            {
                Orcamento Orcamento = RegistroAtual<Orcamento>();

                // A quote with Id 0 has not been saved, so it skips the reload and goes straight
                // to the CanEdit check.
                if (Orcamento.Id > 0)
                {
                    // The quote is read again from the database so that the checks see its stored
                    // status and not the copy the form holds.
                    Orcamento atualizado = CRUDExtensions.Get<Orcamento>(Globals.Conexao, Orcamento.Id);

                    if (atualizado == null)
                        throw new Exception("Orçamento inválido! Recarregue os dados, prossiga com cautela e informe ao suporte.");
                    else if (atualizado.IdStatusOrcamento == StatusOrcamentoEnum.Efetivado)
                        throw new Exception("Orçamento já possui uma venda associada! Recarregue os dados, prossiga com cautela e informe ao suporte.");

                    // Runs on the reloaded record only after both checks pass, so a missing or
                    // already Efetivado quote is never passed to Cancelar.
                    c8136ed2ab978861ff502d6c5bcec81fe.Cancelar(atualizado, null, null);

                    FillControls(this, atualizado);
                    // The record is taken again after FillControls so that CanEdit and the closing
                    // dialog use what the form now holds.
                    Orcamento = RegistroAtual<Orcamento>();
                }
                if (CanEdit(Orcamento))
                {
                    using (frmFechamentoVenda fechamentoVenda = new frmFechamentoVenda(Orcamento, true, 0.00M))
                    {
                        // The movement type chosen in the combo is passed to the dialog; it is
                        // null when nothing is selected.
                        fechamentoVenda.TipoVenda = cbxTipoMovimentacao.GetSelectedDataRow() as TipoMovimentacao;

                        if (fechamentoVenda.ShowDialog() == DialogResult.OK)
                        {
                            // Discount handling runs only when the dialog returns OK and the
                            // discount is nonzero in either sign.
                            if (Orcamento.Desconto != 0.00M)
                                Invoke(new Action(DescontosAcrescimosManual), "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Field error markers are cleared before the error is shown, so no leftover
                // markers stay on the form.
                ErrorProvider.ClearErrors();
                this.ShowError(ex, true);
            }
        }

        private void EditarLinha()
        {
            try
            {
                Orcamento Orcamento = RegistroAtual<Orcamento>();

                // The permission check runs only after the user confirms. Any exception, including
                // one from the permission call, ends as a warning that shows only its message.
                if (Question("Editar orçamento", "Deseja editar o orçamento?") == DialogResult.Yes)
                {
                    if (c8136ed2ab978861ff502d6c5bcec81fe.HasPermission("PERMITIR_ENTRAR_CAD_VENDA", null, TipoPermissaoEnum.NAOSUPERVISOR, "", "", 0, "", true).Permitido)
                    {
                        c8136ed2ab978861ff502d6c5bcec81fe.HandleEditingOrEditRelease(Orcamento, null);

                        // EditRelease and the notice follow HandleEditingOrEditRelease only when
                        // the permission result is Permitido.
                        EditRelease();
                        Notify("Agora você pode editar o orçamento.", null, null);
                    }
                }
            } catch (Exception ex)
            {
                Warning("Erro ao tentar editar/encaminhar o orçamento.", ex.Message);
            }
        }

        private void cbxTipoMovimentacao_SelectedIndexChanged(Object sender, EventArgs e)
        {
            TipoMovimentacao tipoMovimentacao = cbxTipoMovimentacao.GetSelectedDataRow() as TipoMovimentacao;

            // A null selection hides the layout item, the same as a type without
            // IsVendaComRemessa.
            lciVendaComRemessa.Visibility = tipoMovimentacao != null && tipoMovimentacao.IsVendaComRemessa ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void InicializarMesa(String numeroMesa, Boolean exibirConfirmacao = true)
        {
            // The blank check reads the combo's text, not the numeroMesa argument.
            if (!Validation.IsNullOrWhiteSpace(cbxNumeroMesa.Text))
            {
                // The number is padded to three digits: "7" becomes "007" and "12" becomes "012".
                // Longer values such as "1234" are left unchanged.
                numeroMesa = numeroMesa.PadLeft(3, '0');
                Orcamento Orcamento = c8136ed2ab978861ff502d6c5bcec81fe.Get<Orcamento>("NumeroMesa = @NumeroMesa", new { NumeroMesa = numeroMesa });

                if (Orcamento == null)
                {
                    // The flag is reset before the question because cbxNumeroMesa_Validated only
                    // reacts when IsModified is set, so the same number does not prompt again.
                    cbxNumeroMesa.IsModified = false;
                    if (!exibirConfirmacao || Question("Mesa", $"A mesa não está aberta. Deseja abrir a mesa {numeroMesa}?") == DialogResult.Yes)
                    {
                        // Opening a table reuses the form's current record and only sets its
                        // number. HabilitarNumeroMesa then locks the field.
                        Orcamento = RegistroAtual<Orcamento>();
                        Orcamento.NumeroMesa = numeroMesa;

                        FillControls(this, Orcamento);
                        HabilitarNumeroMesa();
                        txtPesquisaProduto.Focus();
                        return;
                    }

                    // Declining clears the typed number and returns focus so that another table
                    // can be entered.
                    cbxNumeroMesa.ResetText();
                    cbxNumeroMesa.Focus();
                    return;
                }

                FillControls(this, Orcamento);
                txtPesquisaProduto.Focus();
            }
        }

        private void cbxNumeroMesa_Validated(Object sender, EventArgs e)
        {
            // Errors are cleared on every validation, even when the text did not change.
            cb970be69cbd5ad986b95e84367a4997c.ClearErrors();

            if (cbxNumeroMesa.IsModified)
            {
                InicializarMesa(cbxNumeroMesa.Text, true);
            }
        }

        private void HabilitarNumeroMesa()
        {
            Orcamento Orcamento = RegistroAtual<Orcamento>();

            if (Orcamento != null)
            {
                // The field is editable only for an unsaved quote (Id 0) with no table number.
                // Once a table is opened or saved, it stays locked.
                cbxNumeroMesa.Enabled = Validation.IsNullOrWhiteSpace(Orcamento.NumeroMesa) && Orcamento.Id == 0;
            }
        }

        private void cbxNumeroMesa_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtPesquisaProduto.Focus();
            }
        }

        private void GridViewItens_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // An item is deleted only if every guard passes: the form is not in CONSULTA mode,
                // the status is Orcado, a row is focused, the user confirms and the permission is
                // granted.
                if (_tipoOrcamento != TipoOrcamentoEnum.CONSULTA)
                {
                    if (RegistroAtual<Orcamento>().IdStatusOrcamento == StatusOrcamentoEnum.Orcado)
                    {
                        OrcamentoItem orcamentoItem = gridViewItens.GetFocusedRow() as OrcamentoItem;

                        if (orcamentoItem != null && Question("Excluir item", $"Excluir o item {orcamentoItem.Produto}?") == DialogResult.Yes)
                        {
                            if (c8136ed2ab978861ff502d6c5bcec81fe.HasPermission("PERMITIR_EXCLUIR_ITEM_ORCAMENTO", cf3c1d3355b766a4751a911748dc00e66, TipoPermissaoEnum.NAOSUPERVISOR, "", "", 0, "", true).Permitido)
                            {
                                c8136ed2ab978861ff502d6c5bcec81fe.ExcluirItem(RegistroAtual<Orcamento>(), orcamentoItem);

                                // Rebinding the grid and then calling ItemMudou makes the form
                                // show the list without the deleted item.
                                Ordenar();

                                ItemMudou();

                                Notify("Item deletado com sucesso.", null, null);
                            }
                        }
                    }
                }
            }
        }

        private void txtCodigo_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!Validation.IsNullOrWhiteSpace(txtPesquisaProduto.Text))
                {
                    // Enter adds an item only when the search, price and
                    // c1d03eec2c9a258c5512f6b70b667a5cd fields all have text. Otherwise the key
                    // does nothing.
                    if (!Validation.IsNullOrWhiteSpace(txtPrecoProduto.Text) && !Validation.IsNullOrWhiteSpace(c1d03eec2c9a258c5512f6b70b667a5cd.Text))
                    {
                        AdicionarItem();
                    }
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 opens the product search only when the PesquisaProduto parameter is on.
                if (Globals.Parametros.PesquisaProduto)
                {
                    Invoke(new Action(PesquisarProduto), "");
                }
            }
        }

        private void TabbedControlGroup_SelectedPageChanged(Object sender, LayoutTabPageChangedEventArgs e)
        {
            Orcamento Orcamento = RegistroAtual<Orcamento>();

            // Each tab's grid is loaded when the tab is selected, so totals, references and
            // payments are read fresh every time.
            if ((Object)e.Page == layTotais)
            {
                // The sign of Desconto chooses the label. For example, -10.00 shows "Desconto
                // (%):" with 10.00 formatted as C2, while 10.00 shows "Desconto:".
                if (Orcamento.Desconto >= 0.00M)
                {
                    lblDesconto.Text = "Desconto:";
                    lblValorDesconto.Text = Orcamento.Desconto.ToString("C2");
                }
                else
                {
                    lblDesconto.Text = "Desconto (%):";
                    lblValorDesconto.Text = (Orcamento.Desconto * -1.00M).ToString("C2");
                }

                // Totals are computed on the record before its Totais list is bound to the grid.
                c8136ed2ab978861ff502d6c5bcec81fe.CalcularTotais(Orcamento);
                gridControlTotais.DataSource = Orcamento.Totais;
            }
            else if ((Object)e.Page == layReferencias)
            {
                gridControlReferencias.DataSource = c8136ed2ab978861ff502d6c5bcec81fe.GetReferencias(Orcamento.Id);
            }
            else if ((Object)e.Page == layPagamentos)
            {
                gridControlPagamentos.DataSource = c8136ed2ab978861ff502d6c5bcec81fe.FiltrarPagamentos(Orcamento.Id, false);
            }
        }

        /// <summary>
        /// Rebinds the items grid to the current record's OrcamentoItens, or clears the grid when
        /// there is no current record.
        /// </summary>
        private void Ordenar()
        {
            Orcamento Orcamento = RegistroAtual<Orcamento>();

            if (Orcamento != null)
            {
                gridControlItens.DataSource = Orcamento.OrcamentoItens;
                return;
            }

            gridControlItens.DataSource = null;
        }

        private void btnAtualizar_Click(Object sender, EventArgs e)
        {
            // Controls are reloaded first so that the items grid is rebound to the refreshed
            // record.
            AtualizarControles();
            Ordenar();
        }
    }
}
