/*
 * Validates the ConhecimentoTransporte record that is current in bsDados, then saves it.
 * SalvarConhecimento checks the required fields, the optional percentage and deadline boxes and
 * each vehicle's Tara in a fixed order. The first failure switches to the right tab page, focuses
 * the field and throws, and the catch block shows that message in a warning box. When every check
 * passes, it recalculates taxes, logs, calls Salvar and refreshes the form, and CodigoRetorno then
 * decides whether the record becomes Autorizada or has its Partida cleared.
 * PrimaryActionItem.Enabled is set at the start and set again in finally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Modelos;
using Singletons;

namespace Gestor
{
    public partial class frmConhecimentoTransporte : Padrao.JanelaPadrao
    {
        /// <summary>
        /// Each check throws as soon as it fails, so the order of the checks decides which field
        /// the user is sent to. Convert.ToDecimal throws FormatException on text that is not a
        /// number, and that exception reaches the same catch block and warning box as the
        /// validation messages.
        /// </summary>
        private void SalvarConhecimento()
        {
            try
            {
                // The flag comes from comparing an IntConstants value with zero. The finally block
                // assigns a second such value on every exit, success or failure.
                PrimaryActionItem.Enabled = IntConstants.GetIndex(29680) != 0;

                // The checks below read the binding source's current item. The catch block casts
                // the same current item again to clear Partida.
                var cte = this.bsDados.Current as Gestor.Modelos.ConhecimentoTransporte;

                // Valida campos obrigatórios antes de salvar
                if (cte.TipoServico == null)
                {
                    // The combo box gets focus before the throw, because the throw skips
                    // everything after it.
                    cboTipoServico.Focus();

                    throw new Exception(StringTable.GetString(58077));
                }

                if (cte.Remetente == null)
                {
                    // Remetente sits on a nested tab, so the outer and the inner tab pages are
                    // both selected before its combo box is focused.
                    tabControl.SelectedTabPage = tpParticipantes;
                    tabParticipantes.SelectedTabPage = tpRemetente;
                    cboRemetente.Focus();

                    throw new Exception(StringTable.GetString(58114));
                }

                if (string.IsNullOrEmpty(cte.NaturezaOperacao))
                {
                    txtNaturezaOperacao.Focus();

                    throw new Exception(StringTable.GetString(58181));
                }

                if (cte.Cfop == null)
                {
                    cboCfop.Focus();

                    throw new Exception(StringTable.GetString(58234));
                }

                if (string.IsNullOrEmpty(cte.ProdutoPredominante))
                {
                    txtProdutoPredominante.Focus();

                    throw new Exception(StringTable.GetString(58295));
                }

                if (cte.Origem == null)
                {
                    cboOrigem.Focus();

                    throw new Exception(StringTable.GetString(58342));
                }

                if (string.IsNullOrEmpty(cte.UfCarga))
                {
                    cboUFCarga.Focus();

                    throw new Exception(StringTable.GetString(58397));
                }

                if (cte.Destino == null)
                {
                    cboDestino.Focus();

                    throw new Exception(StringTable.GetString(58440));
                }

                // The modal fields are required only when the modality combo is at the index taken
                // from IntConstants. ValidateRequiredFields receives the group, its tab page and
                // the controls to check.
                if (cboModalidade.SelectedIndex == IntConstants.GetIndex(29684))
                {
                    ValidateRequiredFields(grpModalidade, tpModal, new Control[] { txtRntrc, txtPrazoEntrega });
                }

                // TipoServico cannot be null here because the first check would already have
                // thrown. When its description matches this string, the document date and the
                // document key become mandatory.
                if (cte.TipoServico.Descricao == StringTable.GetString(58018))
                {
                    // DateTime.MinValue in the date editor counts as no date entered.
                    if (dtpDataDocumento.DateTime == DateTime.MinValue)
                        throw new Exception(StringTable.GetString(58491));

                    if (string.IsNullOrEmpty(txtChaveDocumento.Text))
                        throw new Exception(StringTable.GetString(58556));
                }

                // The redespacho and subcontratação groups go through the same helper, each with
                // its partner combo box and percentage box.
                ValidateRequiredFields(grpRedespacho, tpRedespacho, new Control[] { cboRedespachante, txtPercentualRedespacho });
                ValidateRequiredFields(grpSubcontratacao, tpSubcontratacao, new Control[] { cboSubcontratado, txtPercentualSubcontratacao });

                // This pattern repeats for each numeric box below: the box is checked only when it
                // has text, and its parsed value must lie between an upper and a lower bound from
                // IntConstants. A value outside that range selects the box's tab, focuses it and
                // throws that box's own message.
                if (!string.IsNullOrEmpty(txtPercentualSubcontratacao.Text))
                {
                    if (Convert.ToDecimal(txtPercentualSubcontratacao.Text) > IntConstants.GetIndex(29724) || Convert.ToDecimal(txtPercentualSubcontratacao.Text) < IntConstants.GetIndex(29728))
                    {
                        tabControl.SelectedTabPage = tpSubcontratacao;
                        txtPercentualSubcontratacao.Focus();

                        throw new Exception(StringTable.GetString(58621));
                    }
                }

                if (!string.IsNullOrEmpty(txtPercentualComponentes.Text))
                {
                    if (Convert.ToDecimal(txtPercentualComponentes.Text) > IntConstants.GetIndex(29732) || Convert.ToDecimal(txtPercentualComponentes.Text) < IntConstants.GetIndex(29736))
                    {
                        tabControl.SelectedTabPage = tpComponentes;
                        txtPercentualComponentes.Focus();

                        throw new Exception(StringTable.GetString(58714));
                    }
                }

                // The delivery deadline uses the same range check and lives on the modal tab,
                // where it may also have been required above.
                if (!string.IsNullOrEmpty(txtPrazoEntrega.Text))
                {
                    if (Convert.ToDecimal(txtPrazoEntrega.Text) > IntConstants.GetIndex(29740) || Convert.ToDecimal(txtPrazoEntrega.Text) < IntConstants.GetIndex(29744))
                    {
                        tabControl.SelectedTabPage = tpModal;
                        txtPrazoEntrega.Focus();

                        throw new Exception(StringTable.GetString(58801));
                    }
                }

                if (!string.IsNullOrEmpty(txtPercentualRedespacho.Text))
                {
                    if (Convert.ToDecimal(txtPercentualRedespacho.Text) > IntConstants.GetIndex(29748) || Convert.ToDecimal(txtPercentualRedespacho.Text) < IntConstants.GetIndex(29752))
                    {
                        tabControl.SelectedTabPage = tpRedespacho;
                        txtPercentualRedespacho.Focus();

                        throw new Exception(StringTable.GetString(58884));
                    }
                }

                if (!string.IsNullOrEmpty(txtPercentualSeguro.Text))
                {
                    if (Convert.ToDecimal(txtPercentualSeguro.Text) > IntConstants.GetIndex(29756) || Convert.ToDecimal(txtPercentualSeguro.Text) < IntConstants.GetIndex(29760))
                    {
                        tabControl.SelectedTabPage = tpSeguro;
                        txtPercentualSeguro.Focus();

                        throw new Exception(StringTable.GetString(58971));
                    }
                }

                // This key is required unconditionally, whatever the service type, and the user is
                // sent to the nested previous-documents tab.
                if (string.IsNullOrEmpty(cte.ChaveReferenciada))
                {
                    tabControl.SelectedTabPage = tpDocumentos;
                    tabDocumentos.SelectedTabPage = tpDocumentosAnteriores;
                    txtChaveReferenciada.Focus();

                    throw new Exception(StringTable.GetString(59058));
                }

                // Because || short-circuits, an empty Lotacao throws without being parsed. A
                // non-empty value must lie within the two bounds.
                if (string.IsNullOrEmpty(cte.Lotacao) || (Convert.ToDecimal(cte.Lotacao) < IntConstants.GetIndex(29764) || Convert.ToDecimal(cte.Lotacao) > IntConstants.GetIndex(29768)))
                {
                    tabControl.SelectedTabPage = tpVeiculos;
                    txtLotacao.Focus();

                    throw new Exception(StringTable.GetString(59135));
                }

                // The traction vehicle and the three trailer slots are collected so one loop can
                // check them all. Empty slots and vehicles without a Tara are skipped.
                var veiculos = new List<Gestor.Modelos.Veiculo>();

                veiculos.Add(cte.VeiculoTracao);
                veiculos.Add(cte.Carreta);
                veiculos.Add(cte.Carreta2);
                veiculos.Add(cte.Carreta3);

                foreach (var veiculo in veiculos)
                {
                    if (veiculo == null || string.IsNullOrEmpty(veiculo.Tara))
                        continue;

                    // When a Tara is below the minimum, Codigo is compared with each slot in turn
                    // to choose which lookup to focus. Every slot throws the same message,
                    // formatted with a newline and the plate.
                    if (Convert.ToDecimal(veiculo.Tara) < IntConstants.GetIndex(29772))
                    {
                        tabControl.SelectedTabPage = tpVeiculos;
                        tabVeiculos.SelectedTabPage = tpTracaoReboques;

                        if (veiculo.Codigo == cte.VeiculoTracao.Codigo)
                        {
                            ClearableLookUpA.Focus();
                            throw new Exception(string.Format(StringTable.GetString(59311), Environment.NewLine, veiculo.Placa));
                        }

                        if (veiculo.Codigo == cte.Carreta.Codigo)
                        {
                            ClearableLookUpD.Focus();
                            throw new Exception(string.Format(StringTable.GetString(59311), Environment.NewLine, veiculo.Placa));
                        }

                        if (veiculo.Codigo == cte.Carreta2.Codigo)
                        {
                            ClearableLookUpC.Focus();
                            throw new Exception(string.Format(StringTable.GetString(59311), Environment.NewLine, veiculo.Placa));
                        }

                        if (veiculo.Codigo == cte.Carreta3.Codigo)
                        {
                            ClearableLookUpB.Focus();
                            throw new Exception(string.Format(StringTable.GetString(59311), Environment.NewLine, veiculo.Placa));
                        }
                    }
                }

                // When the service type matches this description, at least one previous document
                // is required. An empty list opens the previous-documents tab and throws.
                if (cte.TipoServico != null)
                {
                    if (cte.TipoServico.Descricao == StringTable.GetString(20189))
                    {
                        if (cte.DocumentosAnteriores.Count == 0)
                        {
                            tabControl.SelectedTabPage = tpDocumentos;
                            tabDocumentos.SelectedTabPage = tpDocumentosAnteriores;

                            throw new Exception(StringTable.GetString(59625));
                        }
                    }
                }

                // Taxes are recomputed from ValorPrestacao only after every check has passed, and
                // ExecuteAfterSave is set before Salvar is called.
                RecalculateTaxes(cte.ValorPrestacao);
                this.ExecuteAfterSave = true;
                RegistrarLog(StringTable.GetString(59808));
                cte.Salvar();
                AtualizarFormulario();

                // CodigoRetorno is read after Salvar. On the matching code, the message shows
                // Codigo, Serie, Status and Numero, and Status still holds its value from before
                // it is set to Autorizada below.
                if (cte.CodigoRetorno == IntConstants.GetIndex(29780))
                {
                    string msg = StringTable.GetString(59847);
                    object[] parameters = { cte.Codigo, cte.Serie, cte.Status, cte.Numero };

                    MessageBox.Show(string.Format(msg, parameters), StringTable.GetString(59956), MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    // The secondary action is hidden and the primary one shown before the status
                    // changes.
                    SecondaryActionItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    PrimaryActionItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    cte.Status = Gestor.Enums.StatusNotaFiscalEnum.Autorizada;

                    // btnSalvar's click handler runs with the record already marked Autorizada,
                    // and the buttons are then refreshed from that status.
                    btnSalvar.PerformClick();

                    AtualizarBotoesPorStatus();
                }
                else
                {
                    // On any other return code, Partida is cleared and ResetCurrentItem makes the
                    // bound controls reread the current item.
                    cte.Partida = String.Empty;
                    this.bsDados.ResetCurrentItem();
                }
            }
            catch (Exception ex)
            {
                (this.bsDados.Current as Gestor.Modelos.ConhecimentoTransporte).Partida = String.Empty;
                // Every exception, validation or otherwise, takes this path: Partida is cleared,
                // the bindings and the form are refreshed, and ex.Message is shown as a warning.
                this.bsDados.ResetCurrentItem();
                AtualizarFormulario();
                DialogResult dlgResult = MessageBox.Show(ex.Message, StringTable.GetString(60027), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // This runs after success and failure alike, so PrimaryActionItem.Enabled always
                // ends with this value.
                PrimaryActionItem.Enabled = IntConstants.GetIndex(29832) != 0;
            }
        }
    }
}
