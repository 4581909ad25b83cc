/*
 * Keeps the tax-rule screen's classification pickers in step with the CST codes typed or chosen in
 * two combo editors, and fills the maximum-rate fields from the chosen classification.
 * CarregarGridClassificacoesTributarias caches every ClassificacaoTributaria from the NHibernate
 * session in ListaClassificacoesTributarias. The filtering and rate lookups then run in memory
 * over that cache, so it should be loaded before them. The TributoTipoMovimentacaoRegra under
 * bsRegraTributaria is the shared record that the controls read from and write to. Each method
 * logs its locals through NLogHelper and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NHibernate;
using NHibernate.Criterion;

using Gestor.Modelos;

using static Gestor.Funcoes.Fiscal.FiscalHelper;

namespace Gestor.Forms.Tributos
{
    public partial class frmRegraTributariaAvancada : Padrao.JanelaSemDados
    {
        /// <summary>
        /// Moves the combo texts into the current rule and rebinds both classification grids to the
        /// classifications whose Cst contains the leading digits of each text.
        /// </summary>
        private void ObterRegistroTributoTipoMovimentacaoRegra(object sender, EventArgs e)
        {
            TributoTipoMovimentacaoRegra registroParaSalvar = default;
            String _cst = default;
            IList<ClassificacaoTributaria> csts = default;
            String _cstDI = default;
            IList<ClassificacaoTributaria> cstsDI = default;

            try
            {
                registroParaSalvar = bsRegraTributaria.Current as TributoTipoMovimentacaoRegra;

                if (registroParaSalvar == null)
                    return;

                // Stores the full combo text, not only the extracted digits, so the record keeps
                // exactly what the editor shows.
                registroParaSalvar.CstsSelecionados = cbeCstsSelecionados.Text;

                _cst = ObterCstSelecionado(cbeCstsSelecionados.Text);

                csts = CarregarDadosClassificacaoTributaria(_cst);

                cgClassificacoes.Properties.DataSource = csts;

                _cstDI = ObterCstSelecionado(cbeCstsSelecionadosDespesaImportacao.Text);

                cstsDI = CarregarDadosClassificacaoTributaria(_cstDI);

                cgClassificacaoesDespesaImportacao.Properties.DataSource = cstsDI;

                // With NFeInterop set, the earlier selection is kept even if the refiltered list
                // no longer holds it. Otherwise the user must pick again.
                if (!NFeInterop)
                    cgClassificacoes.EditValue = null;
            }
            catch (Exception ex)
            {
                // Passing the locals shows how far the method got before failing, and the bare
                // throw keeps the original stack trace.
                NLogHelper.GerarLogErro(ex, this, sender, e, registroParaSalvar, _cst, csts, _cstDI, cstsDI);
                throw;
            }
        }

        private void CarregarGridClassificacoesTributarias()
        {
            IList<ClassificacaoTributaria> listaClassificacaoTributaria = default;

            try
            {
                // Loads the table with no criteria, so later filtering is done in memory over the
                // full list.
                listaClassificacaoTributaria = NHSessao.Sessao(this).CreateCriteria<ClassificacaoTributaria>().List<ClassificacaoTributaria>();

                ListaClassificacoesTributarias = listaClassificacaoTributaria;
            }
            catch (Exception ex)
            {
                NLogHelper.GerarLogErro(ex, this, listaClassificacaoTributaria);
                throw;
            }
        }

        /// <summary>
        /// Runs the other way from ObterRegistroTributoTipoMovimentacaoRegra: it pushes the saved
        /// CST text and IbsCbs value from the current rule into the editors.
        /// </summary>
        private void ObterRegistroClassificacoesTributaririas()
        {
            TributoTipoMovimentacaoRegra registroParaSalvar = default;
            String _cst = default;
            IList<ClassificacaoTributaria> csts = default;

            try
            {
                registroParaSalvar = bsRegraTributaria.Current as TributoTipoMovimentacaoRegra;

                if (registroParaSalvar == null)
                    return;

                if (!EhVarioOuVazio(registroParaSalvar.CstsSelecionados))
                {
                    cbeCstsSelecionados.EditValue = registroParaSalvar.CstsSelecionados;

                    _cst = ObterCstSelecionado(registroParaSalvar.CstsSelecionados);

                    csts = CarregarDadosClassificacaoTributaria(_cst);

                    cgClassificacoes.Properties.DataSource = csts;

                    // Refresh redraws the grid so the new data source shows at once.
                    cgClassificacoes.Refresh();
                }

                // This check is separate from the CST one, so IbsCbs is applied even when no CST
                // is stored, against whatever data source the grid already has.
                if (!EhVarioOuVazio(registroParaSalvar.IbsCbs))
                {
                    cgClassificacoes.EditValue = registroParaSalvar.IbsCbs;
                }
            }
            catch (Exception ex)
            {
                NLogHelper.GerarLogErro(ex, this, registroParaSalvar, _cst, csts);
                throw;
            }
        }

        /// <summary>
        /// An empty CST or an empty cache falls back to NegListaGenerica.Listar. Otherwise it keeps
        /// the entries whose Cst contains the code anywhere, so "01" matches both "010" and "101".
        /// </summary>
        private IList<ClassificacaoTributaria> CarregarDadosClassificacaoTributaria(string _cst)
        {
            try
            {
                if (EhVarioOuVazio(_cst))
                    return NegListaGenerica.Listar<ClassificacaoTributaria>();

                if (ListaClassificacoesTributarias == null || !(ListaClassificacoesTributarias.Any()))
                    return NegListaGenerica.Listar<ClassificacaoTributaria>();

                return ListaClassificacoesTributarias.Where(w => w.Cst.Contains(_cst)).ToList();
            }
            catch (Exception ex)
            {
                NLogHelper.GerarLogErro(ex, this, _cst);
                throw;
            }
        }

        /// <summary>
        /// Keeps only the run of digits at the start. "060 - text" gives "060", and "A10" gives an
        /// empty string, which sends CarregarDadosClassificacaoTributaria to its fallback list.
        /// </summary>
        private string ObterCstSelecionado(string valor)
        {
            try
            {
                if (EhVarioOuVazio(valor))
                    return string.Empty;

                return new String(valor.TakeWhile(Char.IsDigit).ToArray());
            }
            catch (Exception ex)
            {
                NLogHelper.GerarLogErro(ex, this, valor);
                throw;
            }
        }

        /// <summary>
        /// Every field starts at zero or unchecked, so an empty value or an unmatched
        /// classification clears the previous limits instead of leaving them in place.
        /// </summary>
        private void CarregarRegrasAplicacaoTributos(String novoValor)
        {
            Decimal limiteIcms = default;
            Decimal limitePisCofins = default;
            Decimal limiteIpi = default;
            Boolean percentualLimiteIcms = default;
            Boolean percentualPisCofins = default;
            ClassificacaoTributaria entidade = default;

            try
            {
                limiteIcms = Decimal.Zero;
                limitePisCofins = Decimal.Zero;
                limiteIpi = Decimal.Zero;
                percentualLimiteIcms = false;
                percentualPisCofins = false;

                if (!EhVarioOuVazio(novoValor))
                {
                    // Takes the first cached classification whose Cst contains the value, in the
                    // cache's order.
                    entidade = ListaClassificacoesTributarias.Where(w => w.Cst.Contains(novoValor)).FirstOrDefault();

                    if (entidade != null)
                    {
                        limiteIcms = entidade.AliquotaMaximaIcms;
                        limitePisCofins = entidade.AliquotaMaximaPisCofins;
                        limiteIpi = entidade.AliquotaMaximaIpi;

                        if (entidade.AplicarAliquotaMaximaIcmsPercentual)
                        {
                            percentualLimiteIcms = ConstantesTela.VERDADE;
                        }

                        if (entidade.AplicarAliquotaMaximaPisCofinsPercentual)
                        {
                            percentualPisCofins = ConstantesTela.VERDADE;
                        }
                    }
                }

                txtAliquotaMaximaIcms.EditValue = limiteIcms;
                txtAliquotaMaximaPisCofins.EditValue = limitePisCofins;
                txtAliquotaMaximaIpi.EditValue = limiteIpi;
                chbPercentualLimiteICMS.Checked = percentualLimiteIcms;
                chbPercentualLimitePisCofins.Checked = percentualPisCofins;
                // No IPI or IBS/CBS flag is read here. Both of these boxes take the PIS/COFINS
                // flag.
                chbPercentualLimiteIpi.Checked = percentualPisCofins;
                chbPercentualLimiteIbsCbs.Checked = percentualPisCofins;
            }
            catch (Exception ex)
            {
                NLogHelper.GerarLogErro(ex, this, novoValor, limiteIcms, limitePisCofins, limiteIpi, percentualLimiteIcms, percentualPisCofins, entidade);
                throw;
            }
        }

        /// <summary>
        /// Runs before the grid commits the new value, so the limits are filled from e.NewValue. An
        /// empty cache, a null value or a blank value returns early and leaves the current limit
        /// fields as they are.
        /// </summary>
        private void cgClassificacoes_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            String _cst = default;

            try
            {
                if (ListaClassificacoesTributarias == null || !(ListaClassificacoesTributarias.Any()))
                    return;

                if (e == null || e.NewValue == null)
                    return;

                _cst = e.NewValue.ToString();

                if (String.IsNullOrWhiteSpace(_cst))
                    return;

                CarregarRegrasAplicacaoTributos(_cst);
            }
            catch (Exception ex)
            {
                NLogHelper.GerarLogErro(ex, this, sender, e, _cst);
                throw;
            }
        }

        /// <summary>
        /// Hands saving to DoSalvar and only adds logging around it.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                DoSalvar();
            }
            catch (Exception ex)
            {
                NLogHelper.GerarLogErro(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Hands record creation to DoNovo and, like the save button, logs and rethrows any
        /// failure.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                DoNovo();
            }
            catch (Exception ex)
            {
                NLogHelper.GerarLogErro(ex, this, sender, e);
                throw;
            }
        }
    }
}
