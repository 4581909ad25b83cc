/*
 * Handles part of the invoice form's work: choosing a management code for the current invoice,
 * opening a chosen file in the import form, editing a grid item in a database transaction, and
 * saving. The invoice is always read from bsDados.Current, so each method acts on whichever record
 * the binding source points to. Every method logs its exception with the locals it has assigned so
 * far, then rethrows it to the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using NHibernate;
using Gestor.Modelos;
using Gestor.Padrao;
using Singletons;
using Cybevia.Utils;

namespace Gestor
{
    public partial class frmNotaFiscal : JanelaPadrao
    {
        private void ApplyTaxRules()
        {
            // These locals are declared before the try so the catch can pass whatever values were
            // assigned before the failure to the logger.
            string naturezaDaOperacao = null;
            NotaFiscal notaFiscal = null;
            string estado = null;

            try
            {
                naturezaDaOperacao = Convert.ToString(barEditItem01.EditValue);

                notaFiscal = bsDados.Current as NotaFiscal;

                // A code is taken as a substring of Destinatario only when Destinatario is longer
                // than the looked-up index; a missing or shorter Destinatario yields an empty
                // string.
                var codigo = !string.IsNullOrEmpty(notaFiscal.Destinatario) && notaFiscal.Destinatario.Length > IntConstants.GetIndex(200056)
                    ? notaFiscal.Destinatario.Substring(IntConstants.GetIndex(200060), IntConstants.GetIndex(200064))
                    : "";

                estado = codigo;

                // Only these two operation values change CodigoGestao, and any other value leaves
                // it untouched.
                if (naturezaDaOperacao == StringTable.GetString(303406))
                {
                    // The entry default is applied when there is no Destinatario or when the code
                    // matches none of the three listed values; a matching code keeps the current
                    // CodigoGestao.
                    if (string.IsNullOrEmpty(notaFiscal.Destinatario) || (estado != StringTable.GetString(32100) && estado != StringTable.GetString(303429) && estado != StringTable.GetString(303432)))
                        notaFiscal.CodigoGestao = AppInfo.Configuracao.COD_GEST_DEF_ENTRADA;
                }
                else if (naturezaDaOperacao == StringTable.GetString(303435))
                {
                    if (string.IsNullOrEmpty(notaFiscal.Destinatario) || (estado != StringTable.GetString(303454) && estado != StringTable.GetString(303457) && estado != StringTable.GetString(303460)))
                        notaFiscal.CodigoGestao = AppInfo.Configuracao.COD_GEST_DEF_SAIDA;
                }

                // The reload runs only when a Destinatario is set, whether or not CodigoGestao
                // changed.
                if (!string.IsNullOrEmpty(notaFiscal.Destinatario))
                    this.EventoCarregar(campoCodigo);
            }
            catch (Exception ex)
            {
                Logger.Registrar(ex, this, naturezaDaOperacao, notaFiscal, estado);
                throw;
            }
        }

        private void ImportFile(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog dialog = null;

            try
            {
                dialog = new OpenFileDialog();

                // If the user cancels the file dialog, no import form is opened.
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    DialogResult resultado = new frmImportarNotaFiscal(dialog.FileName).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.Registrar(ex, this, sender, e, dialog);
                throw;
            }
        }

        private void EditItem(object sender, EventArgs e)
        {
            NotaFiscalItem notaFiscalItem = null;
            frmAuxAdicionarProdutoNFe frmItem = null;
            ITransaction transacao = null;

            NotaFiscalItem novoItem = null;
            NotaFiscal notaFiscal = null;

            try
            {
                // With an empty grid the method does nothing, not even the refresh below.
                if (gridItems.RowCount > 0)
                {
                    // Closing the editor first moves any value still being typed in a cell into
                    // the row object before that row is read.
                    gridItems.CloseEditor();
                    // Only the first selected row is edited.
                    notaFiscalItem = (NotaFiscalItem)gridItems.GetRow(gridItems.GetSelectedRows()[0]);

                    frmItem = new frmAuxAdicionarProdutoNFe(notaFiscalItem);

                    frmItem.NotaFiscal = notaFiscalItem.NotaFiscal;

                    frmItem.MaskEditIcms.EditValue = null;
                    // The ICMS editor is set to null and then to the item's value, so this
                    // assignment is always a change from null.
                    frmItem.MaskEditIcms.EditValue = notaFiscalItem.ICMS;

                    // Changes are copied and saved only when the dialog returns OK.
                    if (frmItem.ShowDialog() == DialogResult.OK)
                    {
                        transacao = DAOHelper.ObterSessao(this).BeginTransaction();

                        try
                        {
                            novoItem = frmItem.Item as NotaFiscalItem;

                            // Fields are copied one by one onto the existing item, so the object
                            // already held by the grid and the invoice stays the same instance.
                            notaFiscalItem.Produto = novoItem.Produto;
                            notaFiscalItem.Descricao = novoItem.Descricao;
                            notaFiscalItem.CFOP = novoItem.CFOP;
                            notaFiscalItem.NCM = novoItem.NCM;
                            notaFiscalItem.CST = novoItem.CST;
                            notaFiscalItem.Unidade = novoItem.Unidade;
                            notaFiscalItem.Quantidade = novoItem.Quantidade;
                            // QuantidadeTributavel is set from Quantidade, not from any tributavel
                            // value on the edited item.
                            notaFiscalItem.QuantidadeTributavel = novoItem.Quantidade;
                            notaFiscalItem.ValorUnitario = novoItem.ValorUnitario;
                            notaFiscalItem.ValorDesconto = novoItem.ValorDesconto;
                            notaFiscalItem.ValorFrete = novoItem.ValorFrete;
                            notaFiscalItem.ICMS = novoItem.ICMS;
                            notaFiscalItem.IPI = novoItem.IPI;
                            notaFiscalItem.PIS = novoItem.PIS;
                            notaFiscalItem.COFINS = novoItem.COFINS;
                            notaFiscalItem.CEST = novoItem.CEST;

                            notaFiscal = bsDados.Current as NotaFiscal;

                            // With ValorManual set, item taxes and the invoice value are left as
                            // they are, and only CalcularTotais runs.
                            if (!notaFiscal.ValorManual)
                            {
                                notaFiscalItem.CalcularImpostos();

                                // The invoice value is the sum of ValorOperacao over all items,
                                // including the one just edited, passed through DecimalUtils.Set
                                // with 2 and true.
                                notaFiscal.Valor = Cybevia.Utils.DecimalUtils.Set(notaFiscal.Items.Sum(x => x.ValorOperacao), 2, true);
                            }

                            notaFiscal.CalcularTotais();

                            // The item and the invoice are saved in the same session, so the
                            // single commit covers both updates.
                            DAOHelper.ObterSessao(this).SaveOrUpdate(notaFiscalItem);
                            DAOHelper.ObterSessao(this).SaveOrUpdate(notaFiscal);

                            transacao.Commit();
                        }
                        catch (Exception)
                        {
                            // Any failure while copying, recalculating or saving is rethrown
                            // after the rollback, so the outer handler logs it.
                            if (!transacao.WasCommitted)
                                transacao.Rollback();
                            throw;
                        }
                    }

                    // The grid and the bound record are refreshed even when the dialog was
                    // cancelled.
                    gridItems.RefreshData();

                    bsDados.ResetCurrentItem();
                }
            }
            catch (Exception ex)
            {
                Logger.Registrar(ex, this, sender, e, notaFiscalItem, frmItem, transacao, novoItem, notaFiscal);
                throw;
            }
        }

        public override void Salvar()
        {
            NotaFiscal dados = null;

            try
            {
                dados = (NotaFiscal)bsDados.Current;

                // A null current record means the selected record is no longer there, so the user
                // is told and nothing is saved.
                if (dados != null)
                {
                    // After SalvarAdicionados, the form is cleared, cancelamentoPendente is set
                    // and carregarSenhaInicial runs, in that order.
                    dados.SalvarAdicionados(true, true, true);

                    SuperFormHelper.Limpar(this);

                    cancelamentoPendente = true;

                    carregarSenhaInicial();
                }
                else
                {
                    I18N.MsgBox(Frases.ITEM_SELECIONADO_FOI_REMOVIDO, Frases.ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
            }
            catch (Exception ex)
            {
                Logger.Registrar(ex, this, dados);
                throw;
            }
        }
    }
}
