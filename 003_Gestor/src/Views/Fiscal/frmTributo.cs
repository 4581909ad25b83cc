/*
 * Edits a tax record (Tributo) together with its rules by movement type (TributoTipoMov) in a
 * master grid, and each rule's inbound and outbound settings in two detail grids. Loading a record
 * or starting a new one fills the master grid. Moving focus in the master grid reloads both detail
 * grids for the focused rule. Each finished row is saved through Local.Salvar as soon as the grid
 * reports it updated, so edits are written row by row. The focused master row links new detail
 * rows to their rule.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Gestor.Views.Core;

using Gestor.Models.Fiscal;

namespace Gestor.Views.Fiscal
{
    public partial class frmTributo : JanelaDados
    {
        /// <summary>
        /// Set after the first outbound edit form is formatted, so the percent or currency
        /// formatting runs once for the form's lifetime rather than on every edit form opening.
        /// </summary>
        bool _carregado = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit descricaoTextEdit;
        private DevExpress.XtraEditors.CheckEdit ativoCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAtivo;
        private DevExpress.XtraGrid.GridControl gcRegra;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRegra;
        private DevExpress.XtraGrid.GridControl gcTributoTipoMovSai;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRegraSai;
        private DevExpress.XtraGrid.GridControl gcTributoTipoMovEnt;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRegraEnt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private System.Windows.Forms.BindingSource tipoMovimentacaoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTipoMovimentacao;
        private System.Windows.Forms.BindingSource tributoTipoMovBindingSource;
        private System.Windows.Forms.BindingSource tributoTipoMovEntBindingSource;
        private System.Windows.Forms.BindingSource tributoTipoMovSaiBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTipoMovimentacaoEnt;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTipoMovimentacaoSai;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxAplicarInterestadualSaida;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxAplicarInterestadualEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repRegraFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAplicarICMSConsumidor;
        private System.Windows.Forms.BindingSource regraFiscalBindingSource;
        private System.Windows.Forms.BindingSource aplicarICMSConsumidorBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;

        public frmTributo()
        {
            InitializeComponent();

            // Lookup sources are loaded once here and are not refreshed when another record is
            // opened.
            bsTipoMovimentacao.DataSource = Local.GetAll<Modelos.TipoMovimentacao>();
            // Rules are read once and split into two lists: rules applying to outbound operations,
            // and rules flagged AplicarICMSConsumidor. A rule with both flags appears in both
            // lists.
            var regras = Local.GetAll<RegraFiscal>();
            bsRegraFiscal.DataSource = regras.Where(x => x.AplicaOperacaoSaida).ToList();
            bsRegraFiscalAux.DataSource = regras.Where(x => x.AplicarICMSConsumidor).ToList();

            Ferramentas.LayoutUtil.ConfigurarCombo(cbxAplicarInterestadualEntrada, true);
            Ferramentas.LayoutUtil.ConfigurarCombo(cbxAplicarInterestadualSaida, true);

            // Outbound and inbound grids are edited only while the screen edits or includes (PodeEditar).
            ConfiguraGrid(grdTipoMovSai, Local, PodeEditar, null, null);
            ConfiguraGrid(grdTipoMovEnt, Local, PodeEditar, null, null);
        }

        public override void SetObjeto(object objeto)
        {
            base.SetObjeto(objeto);
            // The current record is passed as the parameter source for @Id, so only movement-type
            // rules belonging to this tax are listed.
            bsTipoMov.DataSource = Local.GetAll<TributoTipoMov>("tributo_id = @Id", objeto);
        }

        public override void Incluir()
        {
            base.Incluir();
            // A new tax starts with an empty rule list, so rows left from the previously shown
            // record do not remain in the grid.
            bsTipoMov.DataSource = new List<TributoTipoMov>();
        }

        /// <summary>
        /// Saves a master-grid rule as soon as the grid commits the row, saving the tax header
        /// first when it is new.
        /// </summary>
        private void gvRegra_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            var item = e.Row as TributoTipoMov;
            var tributo = RegistroAtual<Tributo>();

            if (item != null)
            {
                // A new header has Id 0. It is saved before the rule so the rule's TributoId can
                // be read from the current record afterwards. For example, adding the first rule
                // to an unsaved tax saves the tax, copies its Id into the rule's TributoId, and
                // then saves the rule.
                if (tributo.Id == 0)
                {
                    Local.Salvar(tributo, null, false);
                }

                // The Id is read from the current record again rather than from the local
                // variable. Rules that already have a TributoId keep it.
                if (item.TributoId == 0)
                    item.TributoId = RegistroAtual<Tributo>().Id;

                Local.Salvar(item, null, false);
            }
        }

        private void gvRegra_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetRow gives null for handles that are not data rows, such as no focus or a group
            // row. That leaves both detail grids disabled and unbound.
            var row = gridTipoMov.GetRow(e.FocusedRowHandle) as TributoTipoMov;

            IEnumerable<TributoTipoMovEnt> tributoTipoMovEntSource = null;
            IEnumerable<TributoTipoMovSai> tributoTipoMovSaiSource = null;

            // Both detail grids are disabled first and re-enabled only for a real rule row. Detail
            // rows therefore cannot be entered without a rule to link them to.
            grdTipoMovSai.Enabled = false;
            grdTipoMovEnt.Enabled = false;

            if (row != null)
            {
                grdTipoMovSai.Enabled = true;
                grdTipoMovEnt.Enabled = true;

                tributoTipoMovEntSource = Local.GetAll<TributoTipoMovEnt>("tributo_tipo_mov_id = @Id", row);
                tributoTipoMovSaiSource = Local.GetAll<TributoTipoMovSai>("tributo_tipo_mov_id = @Id", row);
            }

            // Assigning null when no rule is focused clears the detail grids instead of leaving
            // the previous rule's settings visible.
            bsTipoMovEnt.DataSource = tributoTipoMovEntSource;
            bsTipoMovSai.DataSource = tributoTipoMovSaiSource;
        }

        /// <summary>
        /// Shared by both detail grids because inbound and outbound settings derive from
        /// TributoTipoMovBase and link to a rule the same way.
        /// </summary>
        private void salvar(TributoTipoMovBase tributoTipoMovBase)
        {
            // The settings are linked to whichever rule has focus in gridTipoMov when the row is
            // saved.
            var tributoTipoMov = this.gridTipoMov.GetFocusedRow() as TributoTipoMov;

            // Nothing is saved if the row is not a settings row or no rule is focused.
            if (tributoTipoMovBase != null && tributoTipoMov != null)
            {
                // Only unlinked rows (TributoTipoMovId 0) take the focused rule's Id, so editing
                // an existing row keeps its original link.
                if (tributoTipoMovBase.TributoTipoMovId == 0)
                {
                    tributoTipoMovBase.TributoTipoMovId = tributoTipoMov.Id;
                }

                Local.Salvar(tributoTipoMovBase, null, false);
            }
        }

        private void gvRegraEnt_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            salvar(e.Row as TributoTipoMovBase);
        }

        private void gvRegraSai_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            salvar(e.Row as TributoTipoMovBase);
        }

        private void gvRegraSai_EditFormPrepared(object sender, DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventArgs e)
        {
            // The bindable controls are formatted only on the first preparation. This relies on
            // the grid reusing the same edit form controls on later openings.
            if (!_carregado)
            {
                e.BindableControls.ForEach(c => Ferramentas.LayoutUtil.AplicarFormatoPercentOuMoeda(c));

                _carregado = true;
            }
        }

        /// <summary>
        /// Releases designer components before the base class disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
