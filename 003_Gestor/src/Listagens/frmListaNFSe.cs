/*
 * Lists NFSe records, filtered by the period, id, number, company, fiscal series, customer and
 * status chosen on screen. The constructor binds the lookup editors, and the search button
 * triggers the inherited AtualizarLista. CarregarRegistros reads every filter control and builds a
 * FiltroSQL. It appends that filter after WHERE to the select generated for NFSe, and runs the
 * query through Dapper on a connection from FrameworkExt. Status choices are built as a separate
 * sub-filter, joined with AND only when at least one status is checked.
 */
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraLayout;
using Gestor.Controles;
using Gestor.Models.Fiscal;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;
using Gestor.Utilitarios;
using Gestor.Views.Core;
using Gestor.Views.Fiscal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Listagens
{
    /// <summary>
    /// Lista NFSe
    /// </summary>
    public partial class frmListaNFSe : ListaPadrao
    {
        /// <summary>
        /// Container for designer-created components, released in Dispose when the form is
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Supplies the emission date range, which is always applied, so the WHERE clause is never
        /// empty.
        /// </summary>
        private FiltroPeriodo filtroPeriodo;
        private LookUpEdit lkpEmpresa;
        private LookUpEdit lkpSerieFiscal;
        private TextEdit txtNumero;
        private TextEdit txtId;
        private SimpleButton btnPesquisar;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        /// <summary>
        /// Its EditValue is tested as a Pessoa object, unlike the company and series lookups, whose
        /// EditValue is converted to an int through ToString().
        /// </summary>
        private GridLookUpEdit lkpCliente;
        private TileView tileView;
        private TileViewColumn tileViewColumn1;
        private TileViewColumn tileViewColumn2;
        private TileViewColumn tileViewColumn3;
        private TileViewColumn tileViewColumn4;
        private TileViewColumn tileViewColumn5;
        private TileViewColumn tileViewColumn6;
        private TileViewColumn tileViewColumn7;
        private TileViewColumn tileViewColumn8;
        private TileViewColumn tileViewColumn9;
        private TileViewColumn tileViewColumn10;
        private TileViewColumn tileViewColumn11;
        private TileViewColumn tileViewColumn12;
        private TileViewColumn tileViewColumn13;
        private TileViewColumn tileViewColumn14;
        private TileViewColumn tileViewColumn15;
        private TileViewColumn tileViewColumn16;
        private TileViewColumn tileViewColumn17;
        private TileViewColumn tileViewColumn18;
        private TileViewColumn tileViewColumn19;
        private TileViewColumn tileViewColumn20;
        private TileViewColumn tileViewColumn21;
        private TileViewColumn tileViewColumn22;
        private TileViewColumn tileViewColumn23;
        private TileViewColumn tileViewColumn24;
        private TileViewColumn tileViewColumn25;
        private TileViewColumn tileViewColumn26;
        private TileViewColumn tileViewColumn27;
        private TileViewColumn tileViewColumn28;
        private TileViewColumn tileViewColumn29;
        private TileViewColumn tileViewColumn30;
        private TileViewColumn tileViewColumn31;
        private TileViewColumn tileViewColumn32;
        private TileViewColumn tileViewColumn33;
        private TileViewColumn tileViewColumn34;
        private TileViewColumn tileViewColumn35;
        private TileViewColumn tileViewColumn36;
        private TileViewColumn tileViewColumn37;
        private TileViewColumn tileViewColumn38;
        private TileViewColumn tileViewColumn39;
        private TileViewColumn tileViewColumn40;
        private TileViewColumn tileViewColumn41;
        private TileViewColumn tileViewColumn42;
        private TileViewColumn tileViewColumn43;
        private TileViewColumn tileViewColumn44;
        private TileViewColumn tileViewColumn45;
        private TileViewColumn tileViewColumn46;
        private TileViewColumn tileViewColumn47;
        private TileViewColumn tileViewColumn48;
        private TileViewColumn tileViewColumn49;
        private TileViewColumn tileViewColumn50;
        private TileViewColumn tileViewColumn51;
        private TileViewColumn tileViewColumn52;
        private TileViewColumn tileViewColumn53;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// CarregarRegistros reads items 0 to 3 by index, so this editor must hold at least four
        /// items in that order.
        /// </summary>
        private CheckedComboBoxEdit cboStatus;
        private TileViewColumn tileViewColumn54;

        /// <summary>
        /// Construtor
        /// </summary>
        public frmListaNFSe()
        {
            // Must run first, because the lookup editors used below are created inside
            // InitializeComponent.
            InitializeComponent();
            // Stores the edit form type and the listed model type in fields inherited from
            // ListaPadrao.
            this.cFormOrigem = typeof(frmNFSe);
            this.cModelListada = typeof(NFSe);
            // Each lookup is bound to its own Lookup source; the fiscal series lookup uses the
            // NFSe-specific series list.
            lkpCliente.AsLookup<Pessoa>(Lookup.Cliente);
            lkpEmpresa.AsLookup<Empresa>(Lookup.Empresa);
            lkpSerieFiscal.AsLookup<SerieFiscal>(Lookup.SerieFiscalNFSe);
        }

        /// <summary>
        /// Faz a query para buscar os dados no banco
        /// </summary>
        /// <returns></returns>
        public override IList CarregarRegistros()
        {
            // Every condition added here ends up in a single filter that is appended to the select
            // after WHERE.
            var cFiltro = new FiltroSQL();
            cFiltro.Add(NFSe.Coluna.DtEmissao, Condicao.MaiorIgual, filtroPeriodo.DataInicial.Date);
            // The upper bound is the day after the final date, compared with "less than", so the
            // whole final day is included. For example, a period from day 1 to day 3 keeps
            // emissions from day 1 at 00:00 up to, but not including, day 4 at 00:00.
            cFiltro.Add(NFSe.Coluna.DtEmissao, Condicao.Menor, filtroPeriodo.DataFinalDate().Date.AddDays(1));
            // Id and number are only filtered when their text boxes are non-empty; an empty box
            // adds no condition.
            if (!txtId.Text.Empty())
            {
                cFiltro.Add(NFSe.Coluna.Id, Condicao.Igual, txtId.Int());
            }
            if (!txtNumero.Text.Empty())
            {
                cFiltro.Add(NFSe.Coluna.Numero, Condicao.Igual, txtNumero.Int());
            }
            // A null EditValue means no company is chosen and adds no condition.
            if (lkpEmpresa.EditValue != null)
            {
                cFiltro.Add(NFSe.Coluna.IdEmpresa, Condicao.Igual, lkpEmpresa.EditValue.ToString().Int());
            }
            if (lkpSerieFiscal.EditValue != null)
            {
                cFiltro.Add(NFSe.Coluna.IdSerieFiscal, Condicao.Igual, lkpSerieFiscal.EditValue.ToString().Int());
            }
            // The customer condition is added only when the lookup holds a Pessoa, using the id
            // read by GetID.
            if (lkpCliente.EditValue is Pessoa)
            {
                cFiltro.Add(NFSe.Coluna.IdCliente, Condicao.Igual, lkpCliente.GetID<Pessoa>());
            }
            // Status conditions are collected apart from the main filter, so they can be added to
            // it as one composite group.
            var cFiltroStatus = new FiltroSQL();
            // Each checked item maps to one Autorizada value: item 0 to 1, item 1 to 0, item 2 to
            // 2 and item 3 to 3.
            if (cboStatus.Properties.Items[0].CheckState == CheckState.Checked)
            {
                cFiltroStatus.Add(NFSe.Coluna.Autorizada, Condicao.Igual, 1, TipoValor.Inteiro);
            }
            if (cboStatus.Properties.Items[1].CheckState == CheckState.Checked)
            {
                cFiltroStatus.Add(NFSe.Coluna.Autorizada, Condicao.Igual, 0, TipoValor.Inteiro);
            }
            if (cboStatus.Properties.Items[2].CheckState == CheckState.Checked)
            {
                cFiltroStatus.Add(NFSe.Coluna.Autorizada, Condicao.Igual, 2, TipoValor.Inteiro);
            }
            if (cboStatus.Properties.Items[3].CheckState == CheckState.Checked)
            {
                cFiltroStatus.Add(NFSe.Coluna.Autorizada, Condicao.Igual, 3, TipoValor.Inteiro);
            }
            // When no status is checked, the group is skipped and records of every status are
            // returned.
            if (cboStatus.Properties.Items.Cast<CheckedListBoxItem>().Count(o => o.CheckState == CheckState.Checked) > 0)
            {
                cFiltro.AddFiltroComposto(cFiltroStatus.ToString(), Concatenar.AND);
            }

            //Concatena
            string cSQL = FrameworkExt.MontaConsultaSelectSQL(typeof(NFSe));            
            // The base select and the filter text are joined with the WHERE keyword.
            cSQL = FrameworkExt.Concat(cSQL, cFiltro.ToString(), "WHERE");
            IDbConnection cConexao = FrameworkExt.Conexao();
            string cQuery = cSQL;
            DateTime cDtInicial = filtroPeriodo.DataInicialDate();
            DateTime cDtFinal = filtroPeriodo.DataFinalDate();
            string cNumero = txtNumero.Text;
            string cId = txtId.Text;
            object cIdEmpresa = lkpEmpresa.EditValue;
            // The customer id is taken from the selected Pessoa, or is null when no customer is
            // chosen.
            int? cIdCliente = lkpCliente.EditValue as Pessoa != null ? ((Pessoa)lkpCliente.EditValue).Id : (int?)null;
            // Dapper maps each row to NFSe. The anonymous object supplies named parameters for any
            // placeholders with those names in the query text.
            var cRetorno = cConexao.Query<NFSe>(cQuery, new { DtInicial = cDtInicial, DtFinal = cDtFinal, Numero = cNumero, Id = cId, IdEmpresa = cIdEmpresa, IdCliente = cIdCliente, IdSerie = lkpSerieFiscal.EditValue });

            // The result is materialised into a list and returned as IList to the base class.
            return cRetorno.ToList();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // The inherited AtualizarLista performs the refresh.
            AtualizarLista();
        }

        /// <summary>
        /// Standard disposal: designer components are released only on explicit disposal, then the
        /// base class disposes the form.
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
