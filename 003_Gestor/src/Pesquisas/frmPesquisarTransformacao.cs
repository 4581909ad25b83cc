using Gestor.Enums;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Windows.Forms;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisar Registro de Transformação - peso.
    /// </summary>
    public partial class frmPesquisarTransformacao : Padrao.JanelaPesquisa
    {
        #region Métodos da Classe

        public override IList CarregarRegistros()
        {
            #region Pesquisa

            // Parametros[0] must hold the entity Type passed by the caller; the query is built
            // against it under AliasTabela.
            ICriteria criteria = SessaoAtual.CreateCriteria(Parametros[0] as Type, AliasTabela);

            #region Por Status

            // With no status ticked, no status restriction is added and every status is returned.
            if (chkStatus.Properties.Items.GetCheckedValues().Count > 0)
            {
                Disjunction condicaoOu = Restrictions.Disjunction();

                // Checkbox positions map to enum values by index, so reordering or inserting items
                // in the designer list changes which status each box filters on.
                if (chkStatus.Properties.Items[0].CheckState == CheckState.Checked)
                    condicaoOu.Add(Restrictions.Eq("Status", StatusTransformacaoEnum.EmEspera));

                if (chkStatus.Properties.Items[1].CheckState == CheckState.Checked)
                    condicaoOu.Add(Restrictions.Eq("Status", StatusTransformacaoEnum.EmTransMetrologica));

                if (chkStatus.Properties.Items[2].CheckState == CheckState.Checked)
                    condicaoOu.Add(Restrictions.Eq("Status", StatusTransformacaoEnum.SucessoT));

                if (chkStatus.Properties.Items[3].CheckState == CheckState.Checked)
                    condicaoOu.Add(Restrictions.Eq("Status", StatusTransformacaoEnum.FalhouT));

                criteria = criteria.Add(condicaoOu);
            }

            #endregion

            #region Datas

            // A date filter applies only when the editor shows text; an empty editor leaves that
            // side of the range open.
            if (!string.IsNullOrEmpty(dtpDataInicio.Text))
                criteria.Add(Restrictions.Ge("Data", dtpDataInicio.DateTime.Date));

            // The end date is truncated to midnight, so if Data carries a time, records later on
            // that same day are excluded.
            if (!string.IsNullOrEmpty(dtpDataFim.Text))
                criteria.Add(Restrictions.Le("Data", dtpDataFim.DateTime.Date));

            #endregion

            // Descending by Data puts the newest records first.
            criteria.AddOrder(new NHibernate.Criterion.Order("Data", false));

            return criteria.List();

            #endregion
        }

        #endregion Métodos da Classe

        #region Métodos de Eventos

        /// <summary>
        /// Altera o texto do rótulo de status ao entrar na seleção.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbStatus_Enter(object sender, EventArgs e)
        {
            lblStatus.Text = "Status (selecione):";
        }

        /// <summary>
        /// Restaura o texto do rótulo de status.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbStatus_Leave(object sender, EventArgs e)
        {
            lblStatus.Text = "Status:";
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            PesquisarPorFiltros();
        }

        private void frmPesquisarTransformacao_Load(object sender, EventArgs e)
        {
            // Columns are generated from the bound data source at load time, then sized to their
            // content.
            grVwLista.PopulateColumns();
            grVwLista.BestFitColumns();
        }

        private void frmPesquisarTransformacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                PesquisarPorFiltros();
            }
            else if (e.KeyCode == Keys.F8)
            {
                this.chkStatus.Focus();
            }
            else if (e.KeyCode == Keys.F9)
            {
                this.Grid.Focus();
            }
        }

        #endregion Métodos de Eventos

        /// <summary>Parâmetros da pesquisa: o tipo do modelo pesquisado (o da janela de cadastro).</summary>
        private object[] Parametros { get { return new object[] { GetTypeModelo() }; } }

        /// <summary>Alias da tabela pesquisada na consulta (o nome do modelo).</summary>
        private string AliasTabela { get { return NomeTabela; } }

        private void PesquisarPorFiltros()
        {
            Pesquisar();
        }

        /// <summary>
        /// Modal ou não: quem abre a pesquisa decide (ShowDialog ou MDI); nada a ajustar na tela.
        /// </summary>
        private void ConfigurarModoModal(bool modal)
        {
        }
    }
}
