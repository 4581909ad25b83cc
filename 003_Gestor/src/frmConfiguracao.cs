/*
 * Edits the application configuration. The constructor fills the UF list once, and picking a UF
 * reloads the cities shown for it. LoadConfiguracao binds the first stored Configuracao, or a new
 * one when none exists, and fills the lookup lists from Session. It then restores several editors
 * from ConfigEx values in the Configuracao, NotaFiscal and Financeiro sections. Both handlers pass
 * any exception to AlertaErro.Create and then rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Enums;

namespace Gestor
{
    public partial class frmConfiguracao : DevExpress.XtraEditors.XtraForm
    {
        public frmConfiguracao()
        {
            InitializeComponent();

            // FilterCidadesByUf reads comboBox02.Text, so this list is what drives the city
            // filter.
            comboBox02.Properties.Items.AddRange(Gestor.Modelos.Cidade.ListaUF);
        }

        private void FilterCidadesByUf(object sender, EventArgs e)
        {
            try
            {
                #region [ FilterCidadesByUf ]
                // An empty UF returns early without touching bindingSource02, so the cities
                // already listed stay on screen.
                if (string.IsNullOrEmpty(comboBox02.Text))
                    return;

                IList<Cidade> lstCidade = Session.QueryOver<Cidade>()
                   .Where(f => f.UF == comboBox02.Text)
                   .List<Cidade>();

                bindingSource02.DataSource = lstCidade;
                #endregion
            }
            catch (Exception ex)
            {
                AlertaErro.Create(ex, this, sender, e);
                // A bare throw keeps the original stack trace, so the caller still gets the
                // exception after it has been reported.
                throw;
            }
        }

        private void LoadConfiguracao(object sender, EventArgs e)
        {
            try
            {
                #region [ LoadConfiguracao ]
                var filtroSerie = new NotaSerieFilter();

                // Only the first row is used. When the table is empty, a new instance is bound so
                // the form still has an object to edit.
                var Configuracao = Session.QueryOver<Modelos.Configuracao>().List<Modelos.Configuracao>().FirstOrDefault();

                if (Configuracao == null)
                    Configuracao = new Modelos.Configuracao();

                TipoComissaoEntregaEnum tipoComissaoEnum = Configuracao.TipoComissaoEntrega;

                // An enum value not handled here leaves comboBox11 showing whatever text it
                // already had.
                switch (tipoComissaoEnum)
                {
                    case TipoComissaoEntregaEnum.Nenhum:
                        comboBox11.Text = "Nenhum";
                        break;
                    case TipoComissaoEntregaEnum.ValorFixo:
                        comboBox11.Text = "Valor Fixo";
                        break;
                    case TipoComissaoEntregaEnum.ValorEntrega:
                        comboBox11.Text = "Valor de Entrega";
                        break;
                    case TipoComissaoEntregaEnum.ValorFixoValorEntrega:
                        comboBox11.Text = "Valor Fixo + Valor de Entrega";
                        break;
                }

                // The company name is filled in before binding, so the bound editor shows it.
                if (string.IsNullOrEmpty(Configuracao.Empresa))
                    Configuracao.Empresa = AppInfo.Empresa;

                bindingSource.DataSource = Configuracao;

                RunPlaceholder();
                // Clearing first keeps repeated loads from listing each UF twice.
                comboBox04.Properties.Items.Clear();
                comboBox04.Properties.Items.AddRange(Cidade.ListaUF);

                bindingSource04.DataSource = Session.QueryOver<ContaCorrente>().List<ContaCorrente>();
                bindingSource05.DataSource = Session.QueryOver<Correntista>()
                    .Where(p=>p.Cliente && !p.Inativo).List<Correntista>();

                // Only series whose Modelo is the string "65" are offered in the lookup.
                bindingSource06.DataSource = Session.QueryOver<NotaFiscalSerie>()
                   .Where(n => n.Modelo == "65")
                   .List<NotaFiscalSerie>();

                // The flag is stored as text and compared ordinally and case-sensitively, so
                // "True" checks the box while "true" or an empty value leaves it unchecked.
                ativoCheckEdit.Checked = string.Equals(ConfigEx.GetString("Ativo", "Configuracao"), "True");

                comboBox15.Text = ConfigEx.GetString("Opcao", "Configuracao");
                regimeComboBox.Text = ConfigEx.GetString("Regime", "Configuracao");
                descricaoTextEdit.Text = ConfigEx.GetString("Descricao", "Configuracao");
                comboBox13.Text = ConfigEx.GetString("Tipo", "Configuracao");

                // The match runs against the list bound to bindingSource06 above, so that list
                // must be loaded first. An empty key or no match leaves the lookup without a
                // selection.
                filtroSerie.expectedValue = ConfigEx.GetString("SerieModelo", "NotaFiscal");
                if (!string.IsNullOrEmpty(filtroSerie.expectedValue))
                {
                    NotaFiscalSerie serie = (bindingSource06.DataSource as IList<NotaFiscalSerie>)
                        .Where(filtroSerie.Matches)
                        .Take(1)
                        .FirstOrDefault();

                    if (serie != null)
                        notaFiscalSerieLookUpEdit.EditValue = serie;
                }

                string usarTituloTransferidoString = ConfigEx.GetString("UsarTituloTransferido", "Financeiro");

                // Same rule as above: only the exact text "True" checks the box.
                checkBox18.Checked = string.Equals(usarTituloTransferidoString, "True");
                
                bindingSource07.DataSource = Session.QueryOver<NaturezaOperacao>().List();

                bindingSource09.DataSource = Session.QueryOver<Modelos.Estoque.Unidade>().List();
                bindingSource10.DataSource = Session.QueryOver<Titulo>().List();
                bindingSource11.DataSource = Session.QueryOver<NotaFiscalMensagem>().List();
                bindingSource12.DataSource = Session.CreateCriteria<TipoMovimentacao>().List<TipoMovimentacao>();

                // The flag becomes true only when both UsinaSolar and UsinaSolarNovaGeracao are
                // non-empty; if either one is empty, it is false. When AppInfo.Configuracao is
                // null, the field is not changed.
                if (AppInfo.Configuracao != null)
                    this.hasRestrictedConfig = !(string.IsNullOrEmpty(AppInfo.Configuracao.UsinaSolar) ||
                                                 string.IsNullOrEmpty(AppInfo.Configuracao.UsinaSolarNovaGeracao));
                #endregion
            }
            catch (Exception ex)
            {
                AlertaErro.Create(ex, this, sender, e);
                throw;
            }
        }
    }
}
