/*
 * Sets up the stock movement form and imports purchase invoice XML into the current movement.
 * LoadForm links the holder and product lookups to their registration forms, loads the lookup
 * data, and sets editor visibility, editability and number formats from the configured Sistema and
 * decimal places. ImportXmlNota asks for an XML file, parses it, and stops if a cancelled movement
 * with the same key exists. Otherwise it fills the current bsDados record from the file.
 * ApplyItemValues uses the same Sistema setting to derive an item's adjusted quantity and cost.
 */
using DevExpress.XtraBars;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using NHibernate.Criterion;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmMovimentacaoEstoque : JanelaPadrao
    {
        private void LoadForm(object sender, EventArgs e)
        {
            try
            {
                SearchLookUpEditEdicao(correntistaLookUp, typeof(frmCorrentista), LoadHolders, new object[] { IntConstants.GetIndex(128084) != 0, IntConstants.GetIndex(128092) != 0, IntConstants.GetIndex(128100) != 0 }, null);

                // itemSearch is registered twice, once through the cadastro helper and once
                // through the edição helper, and both registrations reload with LoadProducts.
                SearchLookUpEditCadastro(itemSearch, typeof(frmProduto), LoadProducts, new object[] { IntConstants.GetIndex(128112) != 0 }, null);

                SearchLookUpEditEdicao(itemSearch, typeof(frmProduto), LoadProducts, new object[] { IntConstants.GetIndex(128124) != 0 }, null);

                LoadProducts();
                LoadHolders();
                LoadTitles();

                // Each of these flags is true only when Sistema equals that editor's own constant,
                // so the set of editors that is visible or editable depends on the Sistema value.
                textFilterDescription.Visible = (int)AppInfo.Configuracao.Sistema == IntConstants.GetIndex(128128);
                textDetailName.Visible = (int)AppInfo.Configuracao.Sistema == IntConstants.GetIndex(128132);
                colUnitPrice.OptionsColumn.AllowEdit = (int)AppInfo.Configuracao.Sistema == IntConstants.GetIndex(128136);
                colDiscountPercent.OptionsColumn.AllowEdit = (int)AppInfo.Configuracao.Sistema == IntConstants.GetIndex(128140);
                colTotal.OptionsColumn.AllowEdit = (int)AppInfo.Configuracao.Sistema == IntConstants.GetIndex(128144);

                // Every column uses the same format template with CasasDecimais, except
                // colSelected, which uses CasasDecimaisQuantidade.
                columnProdutoDescricao.DisplayFormat.FormatString = string.Format(StringTable.GetString(213044), AppInfo.Configuracao.CasasDecimais);
                colQuantity.DisplayFormat.FormatString = string.Format(StringTable.GetString(213044), AppInfo.Configuracao.CasasDecimais);
                colSelected.DisplayFormat.FormatString = string.Format(StringTable.GetString(213044), AppInfo.Configuracao.CasasDecimaisQuantidade);
                columnMovementQuantity.DisplayFormat.FormatString = string.Format(StringTable.GetString(213044), AppInfo.Configuracao.CasasDecimais);
                colUnitPrice.DisplayFormat.FormatString = string.Format(StringTable.GetString(213044), AppInfo.Configuracao.CasasDecimais);
                colDiscountPercent.DisplayFormat.FormatString = string.Format(StringTable.GetString(213044), AppInfo.Configuracao.CasasDecimais);
                colTotal.DisplayFormat.FormatString = string.Format(StringTable.GetString(213044), AppInfo.Configuracao.CasasDecimais);
                colCost.DisplayFormat.FormatString = string.Format(StringTable.GetString(213044), AppInfo.Configuracao.CasasDecimais);

                ConfigurarTextEdit(textDetailStock);
                ConfigurarTextEdit(textChaveAcesso);
                ConfigurarTextEdit(textCategoryDescription);
                ConfigurarTextEdit(textFilterDescription);
                ConfigurarTextEdit(textDetailBarcode);
                ConfigurarTextEdit(textDetailName);
                ConfigurarTextEdit(referenceText);
                ConfigurarTextEditNumerico(textDetailMinimum);

                // A value of DateTime.MinValue counts as no date and is shown as empty text, so a
                // cleared date appears blank instead of showing the minimum date.
                dateEnd.Properties.NullDate = DateTime.MinValue;
                dateEnd.Properties.NullText = string.Empty;

                dateEmissao.Properties.NullDate = DateTime.MinValue;
                dateEmissao.Properties.NullText = string.Empty;
                
                // The movement type list offers only types flagged UtilizarCompra.
                bindingItens.DataSource = NHibernateHelper.CreateSession().QueryOver<TipoMovimentacao>().Where(x => x.UtilizarCompra).List<TipoMovimentacao>();

                SearchLookUpEditPesquisa(itemSearch, "Descrição", StringTable.GetString(213053));
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown, so the caller still sees the failure.
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }

        private void ImportXmlNota(object sender, ItemClickEventArgs e)
        {
            frmDadosImportacaoXMLArquivo xmlArquivo = null;
            MovimentacaoEstoque dadosNota = null;
            string fileName = null;
            XmlNotaFiscal xmlNotaFis = null;

            try
            {
                // Errors inside this block are shown to the user and not rethrown. The outer catch
                // therefore runs only if showing that message fails.
                try
                {
                    xmlArquivo = frmDadosImportacaoXMLArquivo.criarFormBindingRepository();

                    // The using block disposes the import dialog when it ends, whether it ends
                    // normally or by an exception.
                    using (xmlArquivo)
                    {
                        // Nothing is imported unless the user confirmed the dialog with OK.
                        if (xmlArquivo.DialogResult == DialogResult.OK)
                        {
                            // If the current bsDados item is not a MovimentacaoEstoque, dadosNota
                            // is null. The call below then throws, and the inner catch reports
                            // that as a message.
                            dadosNota = bsDados.Current as MovimentacaoEstoque;
                            fileName = string.Concat(xmlArquivo.FileNameXML);
                            xmlNotaFis = XmlNotaFiscal.XmlParaObjetoNota(fileName, true, IntConstants.GetIndex(128164));

                            // This looks for any stored movement that has the parsed access key
                            // and the status Cancelada. If one exists, the user is prompted and
                            // the method returns before the record is filled.
                            if (NHibernateHelper.CreateSession().CreateCriteria<MovimentacaoEstoque>().Add(Expression.Eq(nameof(MovimentacaoEstoque.Chave), xmlNotaFis.Chave)).Add(Expression.Eq(nameof(MovimentacaoEstoque.StatusMovimentacaoEstoque), StatusMovimentacaoEstoqueEnum.Cancelada)).List<MovimentacaoEstoque>().Count > 0)
                            {
                                var continuar = MessageBox.Show("Sim - Cancelar a movimentação e Importar\nNão - Salvar a movimentação e Cancelar a Nota\n\nDeseja criar uma nova venda com os dados da movimentação cancelada já existente na devolução?", "Cancelada", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                bool gerarNovaVenda = inputTextEdit.Enabled;

                                return; // para o codigo
                            }

                            // The dialog's options decide whether the XML exit/entry date goes
                            // into the movement date and the delivery date, and whether identical
                            // products are merged into one item.
                            if (dadosNota.PreencherDadosPeloXmlCompra(fileName, IntConstants.GetIndex(128184) != 0, xmlArquivo.UtilizarDataSaidaEntradaNaDataMovimentacao, xmlArquivo.UtilizarDataSaidaEntradaNaDataEntrega, xmlArquivo.AgruparProdutosIguais))
                            {
                                // Pending edits are committed to the binding source only when
                                // filling from the XML reports success.
                                bsDados.EndEdit();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    var error = MessageBox.Show(ExceptionHandler.RecuperarMensagemErro(ex), "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, xmlArquivo, dadosNota, fileName, xmlNotaFis);
                throw;
            }
        }

        /// <summary>
        /// Derives QuantidadeAjustada first and then ValorCustoItem, because the cost calculation
        /// depends on the adjusted quantity.
        /// </summary>
        private void ApplyItemValues(MovimentacaoEstoqueItem movimentacaoEstoqueItem)
        {
            try
            {
                // When NumeroLote is positive and Sistema matches neither branch below,
                // QuantidadeAjustada is left at whatever value it already had.
                if (movimentacaoEstoqueItem.NumeroLote > 0)
                {
                    if ((int)AppInfo.Configuracao.Sistema == 0)
                    {
                        // The quantity is rounded against the lot size NumeroLote, using
                        // XmlNotaFiscal.ArredondamentoMultiploUnidade.
                        movimentacaoEstoqueItem.QuantidadeAjustada = XmlNotaFiscal.ArredondamentoMultiploUnidade(movimentacaoEstoqueItem.Quantidade, movimentacaoEstoqueItem.NumeroLote);
                    }
                    else if ((int)AppInfo.Configuracao.Sistema == IntConstants.GetIndex(128200))
                    {
                        movimentacaoEstoqueItem.QuantidadeAjustada = XmlNotaFiscal.ArredondamentoGestor(movimentacaoEstoqueItem.Unidade, movimentacaoEstoqueItem.Quantidade);
                    }
                }
                else
                {
                    // With no positive lot number, the quantity is used unchanged. For example,
                    // Quantidade 7 gives QuantidadeAjustada 7.
                    movimentacaoEstoqueItem.QuantidadeAjustada = movimentacaoEstoqueItem.Quantidade;
                }

                if ((int)AppInfo.Configuracao.Sistema == 0)
                {
                    // Cost is adjusted quantity times unit value. For example, 7 × 3.00 gives
                    // 21.00.
                    movimentacaoEstoqueItem.ValorCustoItem = movimentacaoEstoqueItem.QuantidadeAjustada * movimentacaoEstoqueItem.ValorUnitarioItem;
                }
                else
                {
                    // Any other Sistema delegates the cost to CalcularValorCusto, which also
                    // receives the item's Unidade.
                    movimentacaoEstoqueItem.ValorCustoItem = XmlNotaFiscal.CalcularValorCusto(movimentacaoEstoqueItem.Unidade, movimentacaoEstoqueItem.QuantidadeAjustada, movimentacaoEstoqueItem.ValorUnitarioItem);
                }
            }
            catch (Exception exception)
            {
                // The failure is logged with the item that was being set, then rethrown.
                ExceptionLogger.LogSetterError(exception, this, movimentacaoEstoqueItem);
                throw;
            }
        }
    }
}
