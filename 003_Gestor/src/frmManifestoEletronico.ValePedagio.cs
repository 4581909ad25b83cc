/*
 * Handles the vale-pedágio grid and toolbar events of the manifest form. It deletes a selected row
 * through an NHibernate transaction, validates rows before the grid accepts them, adds a clear
 * button to the search editor and closes editing after a confirmation. The handlers share the
 * current ManifestoEletronico from bsDados and the Sessao session. Each handler passes its
 * exception and local state to nsExtensoes.metGeraTratamentoExcessao and then rethrows.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmManifestoEletronico : Gestor.Padrao.JanelaPadrao
    {
        private void HandleKeyDown(object sender,
            System.Windows.Forms.KeyEventArgs e)
        {
            // These are declared outside the try so the outer catch can hand them to the exception
            // handler, still null if the failure came early.
            NHibernate.ITransaction trans = null;
            Gestor.Modelos.ManifestoEletronicoValePedagioDispositivo vpdLinha = null;
            Gestor.Modelos.ManifestoEletronico manifesto = null;

            try
            {
                // Delete is ignored while the form is in the Inclusao state, so unsaved new
                // records never open a transaction here.
                if(e.KeyCode == System.Windows.Forms.Keys.Delete
                   && SituacaoAtual != Gestor.Padrao.Situacao.Inclusao)
                {
                    if(gridManifestos.SelectedRowsCount > 0)
                    {
                        if(global::DevExpress.XtraEditors.XtraMessageBox.Show("Deseja Remover o(s) Vale(s) Pedágio(s) selecionado(a)?", "Pergunta",
                            System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The transaction begins only after the user answers Yes, so a No
                            // leaves the session untouched.
                            trans = Sessao.BeginTransaction();
                            try
                            {
                                // Only the first index from GetSelectedRows is used, so with
                                // several rows selected a single vale-pedágio is removed per key
                                // press.
                                vpdLinha = gridManifestos.GetRow(gridManifestos.GetSelectedRows()[0]) as Gestor.Modelos.ManifestoEletronicoValePedagioDispositivo;
                                manifesto = bsDados.Current as Gestor.Modelos.ManifestoEletronico;
                                var b = manifesto.ValesPedagio.Remove(vpdLinha);
                                // Merge applies the manifest, with its shortened ValesPedagio
                                // collection, to the session so that Commit writes the removal.
                                Sessao.Merge(manifesto);
                                trans.Commit();
                                // EndEdit runs after Commit, so a failure here reaches the catch
                                // with the transaction already committed.
                                bsDados.EndEdit();
                            }
                            catch (System.Exception erro)
                            {
                                // WasCommitted keeps Rollback from being called on a committed
                                // transaction, for example when EndEdit throws after Commit.
                                if(!trans.WasCommitted)
                                    trans.Rollback();

                                // The inner catch shows the error and absorbs it, so failed
                                // deletions never reach the outer handler or rethrow.
                                global::DevExpress.XtraEditors.XtraMessageBox.Show(erro.Message, "Pergunta",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                nsExtensoes.metGeraTratamentoExcessao(ex, (System.Object)this, (System.Object)sender, (System.Object)e, (System.Object)trans, (System.Object)vpdLinha, (System.Object)manifesto);
                throw;
            }
        }

        /// <summary>
        /// Missing supplier name, missing CNPJ or a zero code throws and rethrows out of the event
        /// instead of setting e.Valid. A zero value or empty Eixos only marks the row invalid
        /// through ErrorText.
        /// </summary>
        private void HandleValidateRow(object sender,
            DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            Gestor.Modelos.ManifestoEletronicoValePedagioDispositivo vPedagio = null;
            System.String metMensagem = null;

            try
            {
                vPedagio = (e.Row as Gestor.Modelos.ManifestoEletronicoValePedagioDispositivo);

                if(vPedagio != null)
                {
                    metMensagem = "";

                    if(nsUtilitario.UtilitarioGeral.metIsValorNulo(vPedagio.NomeFornecedor))
                    {
                        // The checks form an else-if chain, so only the first missing required
                        // field is reported.
                        throw new System.Exception("Obrigatório preencher o nome do Fornecedor do Serviço.");
                    }
                    else if(vPedagio.CnpjFornecedor == null || vPedagio.CnpjFornecedor.Length == 0)
                    {
                        throw new System.Exception("Obrigatório preencher o CNPJ do Fornecedor.");
                    }
                    else if(vPedagio.CodigoValePedagio == 0)
                    {
                        throw new System.Exception("Obrigatório preencher o código recibo vale pedágio.");
                    }

                    if(vPedagio.ValorValePedagio == 0)
                    {
                        //Se True, Exibe mensagem:
                        metMensagem = "Valor do vale pedágio não definido.";
                    }

                    // This check runs after the value check and overwrites its message. With
                    // ValorValePedagio 0 and Eixos empty, only the Eixos text is shown.
                    if(nsUtilitario.UtilitarioGeral.metIsValorNulo(vPedagio.Eixos))
                    {
                        metMensagem = "Preencher a quantidade de eixos do veículo para pagamento do vale pedágio.";
                    }

                    //Se houver mensagem, foi encontrado uma observação:
                    if(!nsUtilitario.UtilitarioGeral.metIsValorNulo(metMensagem))
                    {
                        e.ErrorText = metMensagem;
                        // This line runs only after metMensagem has passed the non-null test, so
                        // any text in it makes e.Valid false.
                        e.Valid = (metMensagem == "");
                    }
                }
            }
            catch (System.Exception ex)
            {
                nsExtensoes.metGeraTratamentoExcessao(ex, (System.Object)this, (System.Object)sender, (System.Object)e, (System.Object)vPedagio, (System.Object)metMensagem);
                throw;
            }
        }

        private void RefreshBarcodeField(object sender, EventArgs e)
        {
            try
            {
                // This re-applies the delete button to txtBusca.Properties each time the event
                // fires.
                nsUtilitario.Auxiliar.DevExpress.UtilitarioDevExpress.Grid.metAdicionarBotaoExcluir(this.txtBusca.Properties);
            }
            catch (System.Exception ex)
            {
                nsExtensoes.metGeraTratamentoExcessao(ex, (System.Object)this, (System.Object)sender, (System.Object)e);
                throw;
            }
        }

        /// <summary>
        /// When the current manifest is AguardandoCancelamento, the thrown exception is logged and
        /// rethrown, which blocks any change. With no current manifest, nothing happens.
        /// </summary>
        private void HandleItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Gestor.Modelos.ManifestoEletronico manifestoAtual = null;

            try
            {
                manifestoAtual = bsDados.Current as Gestor.Modelos.ManifestoEletronico;

                if(manifestoAtual != null)
                {
                    if(manifestoAtual.Status == Gestor.Modelo.ManifestoEletronico.Status.AguardandoCancelamento)
                    {
                        throw new System.Exception("O MDF-e entrou em um processo de cancelamento e aguarda seu cancelamento. Você não poderá mais altera-lo.");
                    }

                    // Se for vale pedágio, finaliza a edição direto.
                    if(manifestoAtual.EixosValePedagio)
                    {
                        System.Windows.Forms.DialogResult resultadoPergunta = global::DevExpress.XtraEditors.XtraMessageBox.Show("Após confirmar o preenchimento da tarja e quantidade de Eixos dos Vales Pedágios, daremos prosseguimento a emissão para não comprometer o processamento da superapp.\nVocê deseja concluir o preenchimento?", "Pergunta",
                            System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question);

                        if(resultadoPergunta == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Pending binding edits are pushed to the current manifest before
                            // metConsultar runs. Answering No leaves them pending.
                            bsDados.EndEdit();
                            metConsultar();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                nsExtensoes.metGeraTratamentoExcessao(ex, (System.Object)this, (System.Object)sender, (System.Object)e, (System.Object)manifestoAtual);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The components container is released only on an explicit dispose. Base cleanup
                // runs in both cases.
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }

                base.Dispose(disposing);
            }
            catch (System.Exception ex)
            {
                nsExtensoes.metGeraTratamentoExcessao(ex, (System.Object)this, (System.Object)disposing);
                throw;
            }
        }
    }
}
