/*
 * A report form for products by tax list. On load, it reads every Tributo record from the current
 * session and groups them by name or description, depending on the configured regime. It then
 * fills the checked combo with one item per distinct key. GerarRelatorio turns the regime text and
 * the checked lists into filter entries (Parametros) and caption entries (ParametrosNome), then
 * calls CarregarRelatorio.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios
{
    public partial class frmRelListaProdutosTributacao : frmGerarRelatorio
    {
        /// <summary>
        /// Regime: Simples Nacional; Lucro Real; Lucro Presumido
        /// </summary>
        public string Regime
        {
            get
            {
                try
                {
                    // The regime is read from the configuration on every access and is not cached,
                    // so Label and the load handler each repeat this lookup.
                    return Configuracao.GetConfiguracao(AppInfo.Configuracao).Regime;
                }
                catch (Exception ex)
                {
                    AnalisadorExcecoes.TratarErros(ex, this);
                    throw;
                }            
            }
        }
        public string Label
        {
            get
            {
                try
                {
                    // Every other value, including null, falls to IBS/CBS. The leading spaces
                    // become part of the label text and the report caption.
                    if (Regime == "SIMPLES NACIONAL" ||
                        Regime == "LUCRO PRESUMIDO")
                        return "  PIS/COFINS";
                    else
                        return "  IBS/CBS";
                }
                catch (Exception ex)
                {
                    AnalisadorExcecoes.TratarErros(ex, this);
                    throw;
                }         
            }
        }
        public frmRelListaProdutosTributacao()
        {
            InitializeComponent();
        }

        public override void GerarRelatorio()
        {
            List<string> ParametrosNome = null;
            try
            {
                ParametrosNome = GetParametrosNome();

                if (!string.IsNullOrEmpty(edtRegime.Text))
                {
                    ParametrosNome.Add(string.Format("Regime: {0}", edtRegime.Text));
                    Parametros.Add(string.Format("Regime={0}", edtRegime.EditValue));
                }

                // The checked values come back joined into one object. When nothing is checked its
                // text is empty, so no list filter is added.
                if (!string.IsNullOrEmpty(cboListas.Properties.GetCheckedItems().ToString()))
                {
                    Parametros.Add(string.Format("Listas={0}", cboListas.Properties.GetCheckedItems()));
                    // Label is spliced into the format string, giving for example "  PIS/COFINS:
                    // {0}" before the checked values are inserted.
                    ParametrosNome.Add(string.Format(string.Concat(this.Label, ": {0}"), cboListas.Properties.GetCheckedItems()));
                }

                CarregarRelatorio();
            }
            catch (Exception ex)
            {
                // ParametrosNome is still null here if GetParametrosNome itself threw.
                AnalisadorExcecoes.TratarErros(ex, this, ParametrosNome);
                throw;
            }
        }

        #region Eventos
        private void frmRelListaProdutosTributacao_Load(object sender, EventArgs e)
        {
            try
            {
                // The key is Nome for Simples Nacional or Lucro Presumido and Descricao otherwise.
                // Three tributes sharing one key collapse into a single combo item.
                var listasTributacao = Sessao.ObterSessaoAtual().QueryOver<Gestor.Modelos.Tributo>()
               .List().GroupBy(item => Regime == "SIMPLES NACIONAL" || Regime == "LUCRO PRESUMIDO" ? item.Nome : item.Descricao)
               .Select(item => new { Descricao = item.Key });

                foreach (var lista in listasTributacao)
                {
                    var itensCollection = cboListas.Properties.Items;
                    var checkedListBoxItem = new DevExpress.XtraEditors.Controls.CheckedListBoxItem
                    {
                        Description = lista.Descricao,
                        Value = lista.Descricao
                    };
                    itensCollection.Add(checkedListBoxItem);
                }
                lblRegime.Text = this.Label;
            }
            catch (Exception ex)
            {
                AnalisadorExcecoes.TratarErros(ex, this);
                throw;
            }
        }

        #endregion
    }
}
