/*
 * Imports a manifesto from an XML file into the record currently selected in bsDados, and edits or
 * deletes the payment entries attached to that record inside NHibernate transactions. The import
 * loads the XML from a file dialog and checks, through Dapper, how many database rows share its
 * ChaveNFe. It then copies the XML values onto the bound record, marks the record as changed and
 * refreshes the bindings. Payment editing opens frmManifestoEletronicoInfomacaoPagamento: empty on
 * form load, or filled from the selected grid row on edit. It adds the returned entry to the
 * record, relinks every child to its parent and merges the record before committing. Errors are
 * shown in a message box and are not rethrown.
 */
using System;
using System.Windows.Forms;

namespace Gestor {
    
    
    public partial class frmManifestoEletronico : global::Gestor.Padrao.JanelaPadrao {

        private void OnImportXmlItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e) {
            var ofd = new global::System.Windows.Forms.OpenFileDialog();

            Gestor.Classes.XmlManifestoEletronico manifestoEletronicoXml = null;

            if (ofd.ShowDialog() == global::System.Windows.Forms.DialogResult.OK) {
                manifestoEletronicoXml = global::Gestor.Utils.XmlManifestoEletronicoUtil.CarregarXmlManifestoEletronico(ofd.FileName, true, 0);

                // A null result from the loader counts as nothing to import, so no message is
                // shown; a cancelled dialog likewise does nothing.
                if (manifestoEletronicoXml != null) {
                    SaveManifestoFromXml(manifestoEletronicoXml);
                }
            }
        }

        /// <summary>
        /// The imported data goes into the record already bound to bsDados, not a new one; nothing
        /// here writes to the database, as the record is only marked as changed and rebound.
        /// </summary>
        private void SaveManifestoFromXml(global::Gestor.Classes.XmlManifestoEletronico manifestoEletronicoXml) {
            global::Gestor.Modelos.ManifestoEletronico me = null;

            try {
                me = bsDados.Current as global::Gestor.Modelos.ManifestoEletronico;

                global::System.Data.IDbConnection conn = SessionManager.OpenSession().Connection;

                // A null key becomes an empty string, so the query parameter is never null.
                var chave = manifestoEletronicoXml.ChaveNFe ?? string.Empty;

                var sql = @"
                    SELECT * FROM
                        ManifestoEletronico
                    WHERE ChaveNFe = @chave
                ";

                // The import is refused only when two or more rows share the key; a single
                // existing row, such as the same note saved once before, gives a count of 1 and
                // passes.
                if (System.Linq.Enumerable.Count(global::Dapper.SqlMapper.Query<global::Gestor.Modelos.ManifestoEletronico>(conn, sql, new { chave })) > 1) {
                    throw new global::System.Exception("Não é permitido mais de um registro abertos");
                }
                // When the record already has an id, both ids are compared as integers; TryParse
                // leaves 0 for non-numeric text, so two non-numeric ids both become 0 and pass.
                if (!string.IsNullOrEmpty(me.Id_ManifestoEletronico)) {
                    var newId = 0; var loadedId = 0;
                    global::System.Int32.TryParse(me.Id_ManifestoEletronico, out newId);
                    global::System.Int32.TryParse(manifestoEletronicoXml.Id, out loadedId);

                    if (newId != loadedId) {
                        throw new global::System.Exception("Os IDs dos Manifestos Eletronicos não são Iguais");
                    }
                } else {
                    // With no id yet, the record takes the XML id normalized through int parsing:
                    // "007" is stored as "7", and non-numeric text as "0".
                    var id = 0;
                    global::System.Int32.TryParse(manifestoEletronicoXml.Id, out id);
                    me.Id_ManifestoEletronico = id.ToString();
                }

                me.ChaveNFe = MesclarValor(manifestoEletronicoXml.ChaveNFe, me.ChaveNFe);
                // An empty value in the XML keeps the record's value; otherwise Convert.ToInt32
                // throws on non-numeric text, which ends in the catch below.
                me.AjusteNotaEntrada = string.IsNullOrEmpty(manifestoEletronicoXml.AjusteNotaEntrada) ? me.AjusteNotaEntrada : Convert.ToInt32(manifestoEletronicoXml.AjusteNotaEntrada);
                me.CpfCnpjFornecedor = MesclarValor(manifestoEletronicoXml.CpfCnpjFornecedor, me.CpfCnpjFornecedor);
                me.RazaoSocialFornecedor = MesclarValor(manifestoEletronicoXml.RazaoSocialFornecedor, me.RazaoSocialFornecedor);
                var dataEmissao = manifestoEletronicoXml.DataEmissaoNFe;
                // Only the date part is kept, so an emission at 14:30 is stored as midnight of
                // that day.
                me.DataEmissaoNFe = dataEmissao.Date;
                me.CpfCnpjTomador = MesclarValor(manifestoEletronicoXml.CpfCnpjTomador, me.CpfCnpjTomador);
                if (manifestoEletronicoXml.IdentificacaoXml.StartsWith(string.Empty)) {
                    me.IdentificacaoXml = manifestoEletronicoXml.IdentificacaoXml;
                } else {
                    me.IdentificacaoXml = string.Concat(string.Empty, manifestoEletronicoXml.IdentificacaoXml);
                }
                // Each import sets the status to Digitada and clears ProdutosRemovidos, whatever
                // they held before.
                me.StatusNotaFiscalEnum = Gestor.Enums.StatusNotaFiscalEnum.Digitada;
                me.AjusteNotaEntrada = 0;
                me.ProdutosRemovidos = string.Empty;
                me.MarcarAlterado(true);

                // Passing false means only values changed, not the list's schema, so the bound
                // controls just reread the current data.
                bsDados.ResetBindings(false);

                MessageBox.Show("Arquivo Xml Importado Com Sucesso", "Nova Sistemas", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception ex) {
                // This also reports the duplicate-key and id checks above; fields assigned before
                // the failing step stay assigned on the record.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Nova Sistemas", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// On load the payment dialog opens with no data, offering a new payment entry for the
        /// current record.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e) {
            SavePaymentInfo();
        }

        /// <summary>
        /// me is null for a new entry and the selected grid row for an edit. The transaction is
        /// opened before the current record is checked, so the early return must dispose it.
        /// </summary>
        private void SavePaymentInfo(Gestor.Modelos.ManifestoEletronicoInfoPagamento me = null) {
            NHibernate.ITransaction transacao = null;

            Gestor.Modelos.ManifestoEletronico manifestoEletronico = null;

            frmManifestoEletronicoInfomacaoPagamento frm = null;

            Gestor.Modelos.ManifestoEletronicoInfoPagamento manifestoEletronicoInfoPagamento = null;

            transacao = SessionManager.GetSession(this).BeginTransaction();

            manifestoEletronico = bsDados.Current as Gestor.Modelos.ManifestoEletronico;

            if (manifestoEletronico == null) {
                transacao.Dispose();
                return;
            }

            // The return value of Merge is not used; the code keeps working on the instance bound
            // to bsDados.
            SessionManager.GetSession(this).Merge(manifestoEletronico);

            frm = new frmManifestoEletronicoInfomacaoPagamento();

            try {
                if (me != null) {
                    frm.CarregarDados(me);
                }

                if (frm.ShowDialog() == global::System.Windows.Forms.DialogResult.OK) {
                    // A cancelled dialog or a null RetornoForm ends without a commit, and the
                    // finally block disposes the open transaction.
                    if (frm.RetornoForm != null) {
                        try {
                            manifestoEletronicoInfoPagamento = frm.RetornoForm as Gestor.Modelos.ManifestoEletronicoInfoPagamento;

                            // Contains stops an edited entry that is already in the collection
                            // from being added twice; a new entry is appended.
                            if (!manifestoEletronico.ManifestoEletronicoInfoPagamento.Contains(manifestoEletronicoInfoPagamento)) {
                                manifestoEletronico.ManifestoEletronicoInfoPagamento.Add(manifestoEletronicoInfoPagamento);
                            }

                            // Every entry, with its payment components and terms, gets its parent
                            // references set and is marked changed, not only the returned one, so
                            // the merge sees the whole graph linked.
                            foreach (var infoPagamento in manifestoEletronico.ManifestoEletronicoInfoPagamento) {
                                infoPagamento.ManifestoEletronico = manifestoEletronico;
                                infoPagamento.MarcarAlterado(true);

                                foreach (var componentesPagamento in infoPagamento.ManifestoEletronicoComponentesPagamento) {
                                    componentesPagamento.ManifestoEletronicoInfoPagamento = infoPagamento;
                                    componentesPagamento.MarcarAlterado(true);
                                }

                                foreach (var Prazo in infoPagamento.ManifestoEletronicoInfoPagamentoPrazo) {
                                    Prazo.ManifestoEletronicoInfoPagamento = infoPagamento;
                                    Prazo.MarcarAlterado(true);
                                }
                            }

                            SessionManager.GetSession(this).Merge(manifestoEletronico);

                            transacao.Commit();
                            bsDados.ResetCurrentItem();
                        } catch (Exception ex) {
                            // The rollback is skipped when the commit already succeeded and a
                            // later step, such as the binding refresh, threw.
                            if (!transacao.WasCommitted)
                                transacao.Rollback();
                            System.Windows.Forms.MessageBox.Show(ex.Message, "Nova Sistemas", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
                        }
                    }
                }
            } finally {
                // Runs on every way out of the try, including cancel, so the transaction and the
                // dialog are released.
                transacao.Dispose();
                if (frm != null) {
                    frm.Dispose();
                }
            }
        }

        private void OnPaymentGridKeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e) {
            NHibernate.ITransaction transacao = null;

            Gestor.Modelos.ManifestoEletronicoInfoPagamento manifestoEletronicoInfo = null;

            Gestor.Modelos.ManifestoEletronico manifestoEletronico = null;

            // Delete is ignored while the window is only viewing or when no row is focused
            // (negative handle). Confirmation comes before the transaction opens, so cancelling
            // starts nothing.
            if (e.KeyCode == global::System.Windows.Forms.Keys.Delete && SituacaoAtual != global::Gestor.Padrao.SituacaoJanela.Visualizando) {
                if (paymentInfoGridView.FocusedRowHandle >= 0) {
                    if (global::System.Windows.Forms.MessageBox.Show("Deseja excluir o item pelo qual vc selecionou ?", "Nova Sistemas", global::System.Windows.Forms.MessageBoxButtons.OKCancel, global::System.Windows.Forms.MessageBoxIcon.Exclamation) == global::System.Windows.Forms.DialogResult.OK) {
                        transacao = SessionManager.GetSession(this).BeginTransaction();
                        try {
                            // The entry removed is the first selected row, not necessarily the
                            // focused row checked above.
                            manifestoEletronicoInfo = paymentInfoGridView.GetRow(paymentInfoGridView.GetSelectedRows()[0]) as Gestor.Modelos.ManifestoEletronicoInfoPagamento;

                            manifestoEletronico = bsDados.Current as Gestor.Modelos.ManifestoEletronico;

                            // The removal reaches the database through merging the parent record
                            // and committing; the returned flag is not checked.
                            var removido = manifestoEletronico.ManifestoEletronicoInfoPagamento.Remove(manifestoEletronicoInfo);

                            SessionManager.GetSession(this).Merge(manifestoEletronico);

                            transacao.Commit();
                            bsDados.ResetCurrentItem();
                        } catch (Exception exc) {
                            if (!transacao.WasCommitted)
                                transacao.Rollback();
                            System.Windows.Forms.MessageBox.Show(exc.Message, "Nova Sistemas", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Editing reuses SavePaymentInfo with the first selected row, so the same dialog,
        /// relinking and commit apply; with no selection no dialog opens.
        /// </summary>
        private void OnEditPaymentInfo(object sender, EventArgs e) {
            Gestor.Modelos.ManifestoEletronicoInfoPagamento manifestoEletronicoInfo = null;

            var linhasSelecionadas = paymentInfoGridView.GetSelectedRows();
            if (linhasSelecionadas == null || linhasSelecionadas.Length == 0) {
                return;
            }
            manifestoEletronicoInfo = paymentInfoGridView.GetRow(linhasSelecionadas[0]) as Gestor.Modelos.ManifestoEletronicoInfoPagamento;

            SavePaymentInfo(manifestoEletronicoInfo);
        }
    }
}
