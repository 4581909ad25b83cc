/*
 * Validates and confirms the import of nota fiscal items from an XML in a modal window, and
 * colour-codes and recalculates the focused item against its linked product. On load, the grid
 * columns are fitted, two fields are made read-only depending on the cost-calculation setting, and
 * the active movement types are loaded for the lookup. ImportarItens refuses to close while any
 * grid item lacks a Produto, or while a movement type is required but not chosen. Otherwise it
 * flags each item whose values differ from its product, stores the chosen type on XML.EntradaSaida
 * and closes with OK. Escape and Enter on the form map to cancel and import.
 */
using Gestor.Classes;
using Gestor.Modelos;
using NFe.Servicos;
using NFe.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NFe.Classes;
using NHibernate.Criterion;
using Singletons;

namespace Gestor
{
    public partial class frmDadosImportacaoXML : DevExpress.XtraEditors.XtraForm
    {
        #region Eventos de clique dos botões
        /// <summary>
        /// Setting DialogResult closes the modal window as cancelled. Errors are logged with the
        /// sender and arguments and then rethrown so the caller still sees them.
        /// </summary>
        private void OnCancelarClick(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception Excecao)
            {
                ExceptionLogger.GravaEvento(Excecao, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Checks are done before anything is changed: a failed check only shows a message and
        /// leaves the window open with no item touched.
        /// </summary>
        private void ImportarItens()
        {
            List<XmlItemNotaFiscal> _Itens = null;

            List<XmlItemNotaFiscal>.Enumerator _Enumerador = default(List<XmlItemNotaFiscal>.Enumerator);

            XmlItemNotaFiscal _Item = null;

            bool _AlterouValorTotal = false, _AlterouValorUnitario = false, _AlterouPrecoVenda = false, _AlterouValorSeguro = false;

            try
            {
                _Itens = this.gridControlItens.DataSource as List<XmlItemNotaFiscal>;

                if (_Itens != null)
                {
                    // Any item without a linked Produto blocks the whole import, because the loop
                    // below reads values from each item's Produto.
                    if (_Itens.Where(_Entidade => _Entidade.Produto == null).Count() > 0)
                    {
                        System.Windows.Forms.MessageBox.Show(
                            Traduzir.MSGGER_7(), Traduzir.MSGGER_6(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // The movement type is mandatory only when the DeParaProdServFornec setting is on;
                // otherwise a null selection is allowed through.
                if (AppInfo.Configuracao.DeParaProdServFornec &&
                    this.searchLookUpTipoMovimentacao.EditValue == null)
                {
                    System.Windows.Forms.MessageBox.Show(
                        Traduzir.MSGGER_9(), Traduzir.MSGGER_6(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // An explicit enumerator, disposed in finally, is used instead of foreach so the
                // catch block can also log its state.
                _Enumerador = _Itens.GetEnumerator();

                try
                {
                    while (_Enumerador.MoveNext() == true)
                    {
                        _Item = _Enumerador.Current;

                        _AlterouValorTotal = _Item.Produto.ValorTotal != _Item.ValorTotal;

                        _AlterouValorUnitario = _Item.Produto.ValorUnitario != _Item.ValorUnitario;

                        _AlterouPrecoVenda = _Item.Produto.ValorVenda != _Item.PrecoVenda;

                        _AlterouValorSeguro = _Item.Produto.ValorSeguro != _Item.ValorSeguro;

                        // Atualiza is true when any of the four XML values differs from the
                        // product's stored value. For example, a product unit value of 10.00
                        // against an XML value of 10.50 flags the item even if the other three
                        // match.
                        _Item.Atualiza = _AlterouValorTotal || _AlterouValorUnitario || _AlterouPrecoVenda || _AlterouValorSeguro;
                    }
                }
                finally
                {
                    _Enumerador.Dispose();
                }

                // The as cast yields null when nothing is selected, so EntradaSaida can be null
                // here when the setting above is off.
                this.XML.EntradaSaida = this.searchLookUpTipoMovimentacao.EditValue as TipoMovimentacao;

                // Fecha a janela
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception Excecao)
            {
                // All locals are passed to the logger so the failing item and the comparison flags
                // can be seen in the log.
                ExceptionLogger.GravaEvento(Excecao, this, _Itens, _Enumerador, _Item, _AlterouValorTotal, _AlterouValorUnitario, _AlterouPrecoVenda, _AlterouValorSeguro);
                throw;
            }
        }
        #endregion

        #region Eventos dos controles da janela
        /// <summary>
        /// Escape returns right away so the Enter check never runs for it. Enter runs the same
        /// import as confirming, which keeps the window open if validation fails.
        /// </summary>
        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == (int)Keys.Escape)
                {
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }

                if (e.KeyValue == (int)Keys.Enter)
                {
                    this.ImportarItens();
                }
            }
            catch (Exception Excecao)
            {
                ExceptionLogger.GravaEvento(Excecao, this, sender, e);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// The movement types are queried once here. A type activated while the window is open will
        /// not appear in the lookup until it is reopened.
        /// </summary>
        private void OnFormLoad3(object sender, EventArgs e)
        {
            try
            {
                // Ajusta a largura das colunas
                gridItens.BestFitColumns();

                // When TipoCalculoCusto is 0, both textEditIi and secondTextEdit are made
                // read-only.
                this.textEditIi.Properties.ReadOnly =
                    (int)AppInfo.Configuracao.TipoCalculoCusto == 0;

                this.secondTextEdit.Properties.ReadOnly =
                    (int)AppInfo.Configuracao.TipoCalculoCusto == 0;

                // Only records whose Status is true are listed as choices.
                this.bindingSourceTipoMovimentacao.DataSource =
                    InternalHolder010.OpenSession().CreateCriteria<TipoMovimentacao>()
                                  .Add(Restrictions.Eq("Status", true))
                                  .List<TipoMovimentacao>();
            }
            catch (Exception Excecao)
            {
                ExceptionLogger.GravaEvento(Excecao, this, sender, e);
                throw;
            }
        }

        private void OnFormShown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Colours four fields by comparing the focused XML item with its product, so price changes
        /// are visible before importing.
        /// </summary>
        private void PreencherCamposItem()
        {
            XmlItemNotaFiscal _EntidadeXml = null;

            Color _CorMaior = default(Color), _CorIgual = default(Color), _CorMenor = default(Color);

            try
            {
                _EntidadeXml = this.gridItens.GetFocusedRow() as XmlItemNotaFiscal;

                if (_EntidadeXml != null && _EntidadeXml.Produto != null)
                {
                    // Tomato marks an XML value above the product's value, Yellow one below, and
                    // LightBlue an equal value. For example, an XML total of 120 against a product
                    // total of 100 gives Tomato.
                    _CorMaior = Color.Tomato;
                    _CorIgual = Color.LightBlue;
                    _CorMenor = Color.Yellow;

                    // The field pairing is set by the code, not by the control names:
                    // textEditTaxBase shows ValorTotal, secondTextEdit ValorUnitario,
                    // textEditFreight ValorSeguro and firstTextEdit PrecoVenda against ValorVenda.
                    if (_EntidadeXml.ValorTotal > _EntidadeXml.Produto.ValorTotal)
                    {
                        this.textEditTaxBase.Properties.Appearance.BackColor = _CorMaior;
                    }
                    else if (_EntidadeXml.ValorTotal < _EntidadeXml.Produto.ValorTotal)
                    {
                        this.textEditTaxBase.Properties.Appearance.BackColor = _CorMenor;
                    }
                    else
                    {
                        this.textEditTaxBase.Properties.Appearance.BackColor = _CorIgual;
                    }

                    if (_EntidadeXml.ValorUnitario > _EntidadeXml.Produto.ValorUnitario)
                    {
                        this.secondTextEdit.Properties.Appearance.BackColor = _CorMaior;
                    }
                    else if (_EntidadeXml.ValorUnitario < _EntidadeXml.Produto.ValorUnitario)
                    {
                        this.secondTextEdit.Properties.Appearance.BackColor = _CorMenor;
                    }
                    else
                    {
                        this.secondTextEdit.Properties.Appearance.BackColor = _CorIgual;
                    }

                    if (_EntidadeXml.ValorSeguro > _EntidadeXml.Produto.ValorSeguro)
                    {
                        this.textEditFreight.Properties.Appearance.BackColor = _CorMaior;
                    }
                    else if (_EntidadeXml.ValorSeguro < _EntidadeXml.Produto.ValorSeguro)
                    {
                        this.textEditFreight.Properties.Appearance.BackColor = _CorMenor;
                    }
                    else
                    {
                        this.textEditFreight.Properties.Appearance.BackColor = _CorIgual;
                    }

                    if (_EntidadeXml.PrecoVenda > _EntidadeXml.Produto.ValorVenda)
                    {
                        this.firstTextEdit.Properties.Appearance.BackColor = _CorMaior;
                    }
                    else if (_EntidadeXml.PrecoVenda < _EntidadeXml.Produto.ValorVenda)
                    {
                        this.firstTextEdit.Properties.Appearance.BackColor = _CorMenor;
                    }
                    else
                    {
                        this.firstTextEdit.Properties.Appearance.BackColor = _CorIgual;
                    }
                }
                else
                {
                    // With no focused item or no product, every field is reset to white so colours
                    // from a previously focused row do not linger.
                    this.firstTextEdit.Properties.Appearance.BackColor = Color.White;
                    this.textEditFreight.Properties.Appearance.BackColor = Color.White;
                    this.secondTextEdit.Properties.Appearance.BackColor = Color.White;
                    this.textEditTaxBase.Properties.Appearance.BackColor = Color.White;
                }
            }
            catch (System.Exception Excecao)
            {
                ExceptionLogger.GravaEvento(Excecao, this, _EntidadeXml, _CorMaior, _CorIgual, _CorMenor);
                throw;
            }
        }

        /// <summary>
        /// A null item or an item without a Produto is ignored entirely, and neither the cost nor
        /// the displayed fields change.
        /// </summary>
        private void CalcularValoresItem(XmlItemNotaFiscal Setor)
        {
            try
            {
                if (Setor != null)
                {
                    if (Setor.Produto != null)
                    {
                        // ValorCusto is recomputed only when both the freight and the total are
                        // positive. Otherwise it keeps its previous value, but the unit value and
                        // item total below are still refreshed.
                        if (Setor.ValorFrete > decimal.Zero)
                        {
                            if (Setor.ValorTotal > decimal.Zero)
                            {
                                if ((int)AppInfo.Configuracao.TipoCalculoCusto == 0)
                                {
                                    // In mode 0 the freight is added to the total, kept to 4
                                    // places: a total of 100 with freight 5 gives 105.
                                    Setor.ValorCusto =
                                        Util.FormataNumero(Setor.ValorTotal + Setor.ValorFrete, 4);
                                }
                                else if ((int)AppInfo.Configuracao.TipoCalculoCusto == 1)
                                {
                                    // In mode 1 the cost comes from
                                    // NFeServico.CalculaCustoEstoque, which receives the product
                                    // and the total but not the freight.
                                    Setor.ValorCusto =
                                        NFeServico.CalculaCustoEstoque(Setor.Produto, Setor.ValorTotal);
                                }
                                else
                                {
                                    // Any other mode uses the total alone with 2 places, ignoring
                                    // the freight.
                                    Setor.ValorCusto =
                                        Util.FormataNumero(Setor.ValorTotal, 2);
                                }
                            }
                        }

                        this.secondTextEdit.EditValue =
                            Util.FormataNumero(Setor.ValorUnitario, 2);

                        this.CalcularTotalItem(Setor);
                    }
                }
            }
            catch (Exception Excecao)
            {
                // Unlike the other handlers, this one logs through LogSetterError with the item,
                // and the exception is then rethrown.
                ExceptionLogger.LogSetterError(Excecao, this, Setor);
                throw;
            }
        }
    }
}
