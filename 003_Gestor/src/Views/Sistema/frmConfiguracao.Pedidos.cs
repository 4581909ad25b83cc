/*
 * Keeps the order settings of the configuration form consistent. Two checkboxes rebuild the list
 * of order types that can be chosen, and opening the tablet tab loads the branches that have
 * tablets. The production print choice is written into the Configuracao object bound to the form,
 * and disposal releases the designer's component container before the base form.
 */
using Dapper;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTab;
using Gestor.Enums;
using Gestor.Models;
using Gestor.Models.Fiscal;
using Gestor.Models.Financeiro;
using Gestor.Models.Sistema;
using Gestor.Properties;
using Gestor.Services;
using Gestor.Utilitarios;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Serilog;
using SKGL;
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using static Gestor.Controller.PlanoContaController;
using static Gestor.Services.GerarBoletoService;

namespace Gestor.Views.Sistema
{
    public partial class frmConfiguracao : DevExpress.XtraEditors.XtraForm
    {
        private void txtAutorizacaoNFeAutomatica_CheckedChanged(object sender, EventArgs e)
        {
            // Both checkbox handlers share one rebuild, so the order type list reflects the state
            // of the two options together.
            DetalhesTipoPedidoOrcamento();
        }

        private void txtAutoSeparacaoPedido_CheckedChanged(object sender, EventArgs e)
        {
            DetalhesTipoPedidoOrcamento();
        }

        /// <summary>
        /// Rebuilds the order type choices from scratch, adding Orcamento first so that index 0 is
        /// the fallback. Example: with NFe checked and automatic separation unchecked, the list
        /// holds Orcamento and OrcamentoNFeNFCeAutomatico. A previously chosen
        /// PedidoSeparacaoAutomatico is then no longer listed, so the selection drops to Orcamento.
        /// </summary>
        private void DetalhesTipoPedidoOrcamento()
        {
            cbxTipoPedido.Properties.Items.Clear();
            cbxTipoPedido.Properties.Items.Add(TipoPedidoOrcamentoEnum.Orcamento);

            if (cbxNFeAutomatica.Checked)
            {
                cbxTipoPedido.Properties.Items.Add(TipoPedidoOrcamentoEnum.OrcamentoNFeNFCeAutomatico);
            }


            if (cbxSeparacaoAutomaticaPedido.Checked)
            {
                cbxTipoPedido.Properties.Items.Add(TipoPedidoOrcamentoEnum.PedidoSeparacaoAutomatico);
            }

            // A null or removed EditValue is not in Items, so the selection is reset instead of
            // pointing at an option that cannot be chosen.
            if (!cbxTipoPedido.Properties.Items.Contains(cbxTipoPedido.EditValue))
            {
                cbxTipoPedido.SelectedIndex = 0;
            }
        }

        private void cbxImpressaoProdução_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tabConfiguracao_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Branches are loaded only when the tablet page is opened, not on every page change.
            if (tabConfiguracao.SelectedTabPage == tabPageTablet)
            {
                CarregarFiliaisComTablet();
            }
        }

        private void cbxTipoImpressaoProducao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is cast straight to the enum, so the order of the combo items
            // must match the enum's underlying values. Indexes below PedidoDiretamente leave the
            // configuration unchanged.
            if ((TipoImpressaoProducaoEnum)cbxTipoImpressaoProducao.SelectedIndex >= TipoImpressaoProducaoEnum.PedidoDiretamente)
            {
                // Nothing is written unless the binding source currently holds a Configuracao.
                if (configuracaoBindingSource.DataSource is Configuracao configuracao)
                {
                    switch ((TipoImpressaoProducaoEnum)cbxTipoImpressaoProducao.SelectedIndex)
                    {
                        case TipoImpressaoProducaoEnum.PedidoDiretamente:
                            configuracao.TipoImpressaoProducao = TipoImpressaoProducaoEnum.PedidoDiretamente;
                            break;
                        case TipoImpressaoProducaoEnum.AoFinalizarSeparacao:
                            configuracao.TipoImpressaoProducao = TipoImpressaoProducaoEnum.AoFinalizarSeparacao;
                            break;
                        case TipoImpressaoProducaoEnum.ParaSeparacao:
                            configuracao.TipoImpressaoProducao = TipoImpressaoProducaoEnum.ParaSeparacao;
                            break;
                    }
                }
            }
        }
        private void chkAutoOrcamentoEnderacavel_CheckedChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization; the base call runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
