/*
 * Handles the fiscal-operation side of the invoice form. It locks fields by invoice status,
 * prints, and reapplies fiscal operations to the items when the company, invoice type, movement
 * type or series changes. The handlers for the type combo, the movement lookup and the series list
 * act only when the control that has focus is the one that changed. They go through
 * VerificarAjusteOperacaoFiscal, which does nothing unless the AjustarNumeroNota parameter is Sim.
 * Inserting a trailer or billing row first saves an invoice whose Id is 0, so the child row can
 * refer to a stored invoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Gestor.Enums;
using Gestor.Models.Fiscal;
using Gestor.Models.Outros;
using Gestor.Models.Sistema;

namespace Gestor.Views.Fiscal
{
    public partial class frmNotaFiscal : Core.JanelaDados
    {
        private void btnMontarNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // MontarNotasFiscais is passed as a lambda, so ExecutarComConfirmacao decides whether
            // it runs after the user answers the prompt.
            this.ExecutarComConfirmacao(() => MontarNotasFiscais(), "montar notas fiscais?");
        }

        /// <summary>
        /// The travar argument can only be forced to true here. Autorizada, Denegada and Cancelada
        /// invoices are locked whatever the caller passes, and for any other status the caller's
        /// value stands.
        /// </summary>
        public override void TravarDestravarCampos(bool travar)
        {
            var nota = RegistroAtual<NotaFiscal>();
            if (nota != null &&
                (nota.Status == StatusNotaFiscalEnum.Autorizada ||
                 nota.Status == StatusNotaFiscalEnum.Denegada ||
                 nota.Status == StatusNotaFiscalEnum.Cancelada))
            {
                travar = true;
            }

            lookupEmpresa.Properties.ReadOnly = travar;
            lookTipoMovimentacao.Properties.ReadOnly = travar;
            comboTipoNota.Properties.ReadOnly = travar;

            controleItens.ReadOnly = travar;

            this.TravarDestravarGrids(travar);

            // The ten total fields are set read-only on every call, including when travar is
            // false, so they can never be edited.
            campoTotal1.ReadOnly = true;
            campoTotal2.ReadOnly = true;
            campoTotal3.ReadOnly = true;
            campoTotal4.ReadOnly = true;
            campoTotal5.ReadOnly = true;
            campoTotal6.ReadOnly = true;
            campoTotal7.ReadOnly = true;
            campoTotal8.ReadOnly = true;
            campoTotal9.ReadOnly = true;
            campoTotal10.ReadOnly = true;
        }

        public override void Imprimir()
        {
            var nota = RegistroAtual<NotaFiscal>();
            // With no current record the method does nothing. A print failure is shown as an error
            // message and is not rethrown.
            if (nota != null)
            {
                try
                {
                    _notaFiscalLogica.Imprimir(nota);
                }
                catch (Exception ex)
                {
                    Mensagens.Erro("Erro ao imprimir nota fiscal", ex.Message);
                }
            }
        }

        /// <summary>
        /// Throws when no company is selected rather than returning an empty list. Otherwise it
        /// loads the SerieFiscal records for that company.
        /// </summary>
        private IEnumerable<SerieFiscal> ObterSeriesFiscais()
        {
            var empresa = ControlExt.GetObjetoSelecionado<Empresa>(lookupEmpresa);
            if (empresa == null)
            {
                throw CriarExcecao("Empresa não selecionada");
            }
            return _baseCrud.GetAll<SerieFiscal>("SerieFiscal", empresa);
        }

        /// <summary>
        /// With the defaults, the invoice's SerieFiscalId is left untouched. serieFiscalId is
        /// written only when definirSerie is true, and a null value clears it.
        /// </summary>
        private void VerificarAjusteOperacaoFiscal(bool definirSerie = false, int? serieFiscalId = null)
        {
            if (ControlExt.GetValorChave<Models.Sistema.Parametro>(ParametroEnum.AjustarNumeroNota.ToString()) == SimNaoEnum.Sim)
            {
                SelecionarOperacaoFiscal(definirSerie, serieFiscalId);
            }
        }

        private void SelecionarOperacaoFiscal(bool definirSerie = false, int? serieFiscalId = null)
        {
            try
            {
                var empresa = ControlExt.GetObjetoSelecionado<Empresa>(lookupEmpresa);
                if (empresa == null)
                {
                    throw CriarExcecao("Empresa não selecionada");
                }
                // The invoice type is taken from the first character of the combo's text, so an
                // edit value starting with "1" gives 1. A null value or a non-digit first
                // character throws, and the catch below reports it.
                var tipoNota = Convert.ToInt16(comboTipoNota.EditValue.ToString().Substring(0, 1));
                var tipoMovimentacao =
                    ControlExt.GetObjetoSelecionado<TipoMovimentacao>(lookTipoMovimentacao);
                if (tipoMovimentacao == null)
                {
                    throw CriarExcecao("Tipo movimentação não selecionado");
                }
                var nota = RegistroAtual<NotaFiscal>();
                if (nota != null)
                {
                    // The header is updated from the movement type and company before the item
                    // loop, so each per-item selection runs against the new model, movement type
                    // and company.
                    nota.Modelo = tipoMovimentacao.ModeloNota;
                    nota.TipoMovimentacaoId = tipoMovimentacao.Id;
                    nota.EmpresaId = empresa.Id;
                    if (definirSerie)
                    {
                        nota.SerieFiscalId = serieFiscalId;
                    }

                    // With an empty item list, only the header fields change.
                    foreach (var item in nota.ListaNotaFiscalItem)
                    {
                        _notaFiscalLogica.SelecionarOperacaoFiscal(
                            nota, item);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure here, including a missing company or movement type, is shown to the
                // user and not propagated.
                Mensagens.Erro("Falha ao selecionar operação fiscal",
                    ex.Message);
            }
        }

        /// <summary>
        /// The series list is rebound on every call. A default series is chosen only when the
        /// focused lookup is lookupSerie. The first series flagged Padrao is used, and if none is
        /// flagged a null Id is passed on.
        /// </summary>
        private void AtualizarSeries(object sender, EventArgs e)
        {
            var series = ObterSeriesFiscais();
            lookupSerie.Properties.DataSource = series;
            if (this.ObterControleAtivo() is LookUpEdit)
            {
                if ((this.ObterControleAtivo() as LookUpEdit).Properties.Name == "lookupSerie")
                {
                    var serie = series.FirstOrDefault(x => x.Padrao);
                    VerificarAjusteOperacaoFiscal(true,
                        serie?.Id);
                }
            }
        }

        private void btnAuxiliar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void comboTipoNota_EditValueChanged(object sender, EventArgs e)
        {
            var nota = RegistroAtual<NotaFiscal>();
            // TipoNotaTexto follows the combo on every change. The fiscal adjustment below happens
            // only when the combo itself has focus.
            if (nota != null) nota.TipoNotaTexto = comboTipoNota.EditValue?.ToString();
            if (this.ObterControleAtivo() is ComboBoxEdit)
            {
                if ((this.ObterControleAtivo() as ComboBoxEdit).Properties.Name == "comboTipoNota")
                {
                    VerificarAjusteOperacaoFiscal();
                }
            }
        }

        private void lookTipoMovimentacao_EditValueChanged(object sender, EventArgs e)
        {
            if (this.ObterControleAtivo() is LookUpEdit)
            {
                if ((this.ObterControleAtivo() as LookUpEdit).Properties.Name == "lookTipoMovimentacao")
                {
                    VerificarAjusteOperacaoFiscal();
                }
            }
        }

        private void gridNotaFiscalItem_RowStyle(object sender, RowStyleEventArgs e)
        {
            var item = gridNotaFiscalItem.GetRow(e.RowHandle) as NotaFiscalItem;
            if (item != null)
            {
                // The default form background is applied when any one of the three SEFAZ fields is
                // empty or whitespace. When all three hold text, the row keeps whatever appearance
                // the grid gave it.
                if (string.IsNullOrWhiteSpace(item.MensagemRetornoSefaz)
                    || string.IsNullOrWhiteSpace(item.StatusSefaz) ||
                    string.IsNullOrWhiteSpace(item.Justificativa))
                {
                    e.Appearance.BackColor = DefaultBackColor;
                }
            }
        }

        private void tabbedGroup_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // Trailers are loaded only when their tab is selected, not when the record loads.
            if (e.Page == tabReboques)
            {
                CarregarReboques();
            }
        }

        private void gridReboque_RowInserted(object sender, RowObjectEventArgs e)
        {
            var nota = RegistroAtual<NotaFiscal>();
            if (nota != null)
            {
                // A new invoice has its totals adjusted and is saved first, so it has an Id for
                // the trailer's NotaFiscalId. The trailer list is then reloaded from storage.
                if (nota.Id == 0)
                {
                    _notaFiscalLogica.AjustarTotaisNota(nota);
                    _baseCrud.Save(nota);
                }

                var reboque = e.Row as NotaFiscalReboque;
                reboque.NotaFiscalId = nota.Id;
                _baseCrud.Save(reboque);
                CarregarReboques();
            }
        }

        private void lookupAuxiliar_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This runs while the value is changing, before the lookup commits it, so the new series
        /// is read from e.NewValue. Nothing happens unless lookupSerie has focus.
        /// </summary>
        private void lookupSerie_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (lookupSerie.Focused)
            {
                var nota = RegistroAtual<NotaFiscal>();
                // The data source is used only when it is a List of SerieFiscal; otherwise the
                // series and print-type updates are skipped.
                var series = lookupSerie.Properties.DataSource as List<SerieFiscal>;
                if (nota != null)
                {
                    if (series != null)
                    {
                        // int.Equals here is the object overload, so it matches when NewValue is a
                        // boxed value equal to the series Id.
                        var serie = series.Where(x => int.Equals(x.Id, e.NewValue)).FirstOrDefault();
                        if (serie != null)
                        {
                            nota.Serie = serie.Serie;
                        }

                        // Fatura invoices print as DANFSeFatura and Servico invoices as
                        // DANFSeDetalhado. Other invoice types keep their current print type.
                        if (nota.TipoNotaFiscal == TipoNotaFiscalEnum.Fatura)
                        {
                            nota.TipoImpressao = TipoImpressaoEnum.DANFSeFatura;
                        }

                        if (nota.TipoNotaFiscal == TipoNotaFiscalEnum.Servico)
                        {
                            nota.TipoImpressao = TipoImpressaoEnum.DANFSeDetalhado;
                        }
                    }

                    // Taxes are recalculated only when the invoice has items and AjustarNumeroNota
                    // is Sim. The items are then reloaded and the grid refreshed, so the new
                    // values show before the message appears.
                    if (nota.ListaNotaFiscalItem.Count > 0)
                    {
                        if (ControlExt.GetValorChave<Models.Sistema.Parametro>(ParametroEnum.AjustarNumeroNota.ToString()) == SimNaoEnum.Sim)
                        {
                            _notaFiscalLogica.CarregarImpostoFiscal(nota);
                            RecarregarItens();
                            gridControlItens.RefreshDataSource();
                            Mensagens.Informacao("Impostos da nota fiscal recalculados.");
                        }
                    }
                }
            }
        }

        private void btnAuxiliar2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void gridFatura_RowInserted(object sender, RowObjectEventArgs e)
        {
            try
            {
                var nota = RegistroAtual<NotaFiscal>();
                // As with trailers, an unsaved invoice is stored first so the billing entry can be
                // linked to it. Any error goes to TratarErro.
                if (nota.Id == 0)
                {
                    _baseCrud.Save(nota);
                }

                var fatura = e.Row as NotaFiscalFatura;
                _notaFiscalLogica.AtualizarFaturaNotaFiscal(nota, fatura);
            }
            catch (Exception ex)
            {
                this.TratarErro(ex);
            }
        }
    }
}
