/*
 * Edits a Tributo's rules per movement type. The top grid is bound to bsDados, and focusing one of
 * its rows rebinds the entry and exit grids to that row's RegrasEntrada and RegrasSaida. The
 * movement-type lookup and the two UF combos are filled only when the form is shown, not in the
 * constructor. Salvar commits pending edits and passes the current Tributo, each of its
 * RegrasTipoMovimentacao and their exit rules to HelperGestor.TratarGridControlAntesSalvar. Every
 * event handler is attached in InitializeComponent, so none of them runs before the constructor
 * has called it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Modelos;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace Gestor
{
    public class frmTributoAvancado : Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// Container that owns the three BindingSource instances created in InitializeComponent;
        /// Dispose releases it together with them.
        /// </summary>
        private IContainer components = null;
        private TextEdit txtDescricao;
        private Label lblDescricao;
        private GroupControl grpTipoMovimentacao;
        private GridControl gcTipoMovimentacao;
        private GridView gvTipoMovimentacao;
        private GridColumn colTipoMovimentacao;
        private GroupControl grpEntrada;
        private GridControl gcTributoTipoMovimentacaoEnt;
        private GridView gvTributoTipoMovimentacaoEnt;
        private GridColumn colEntUf;
        private GridColumn colEnt3;
        private GridColumn colEnt4;
        private GridColumn colEnt5;
        private GridColumn colEnt6;
        private GridColumn colEnt7;
        private GridColumn colEnt8;
        private GridColumn colEnt9;
        private GroupControl grpSaida;
        private GridControl gcTributoTipoMovimentacaoSai;
        private GridView gvTributoTipoMovimentacaoSai;
        private GridColumn colSaiUf;
        private GridColumn colSai3;
        private GridColumn colSai4;
        private GridColumn colSai5;
        private GridColumn colSai6;
        private GridColumn colSai7;
        private GridColumn colSai8;
        private GridColumn colSai9;
        private RepositoryItemLookUpEdit lkpTipoMovimentacao;
        private BindingSource bsTipoMovimentacao;
        private BindingSource bsTributoTipoMovimentacaoEnt;
        private BindingSource bsTributoTipoMovimentacaoSai;
        private RepositoryItemComboBox cbIcmsEntUf;
        private RepositoryItemComboBox cbIcmsSaiUf;
        private GridColumn colEnt2;
        private GridColumn colSai2;
        private GridColumn colEnt10;
        private GridColumn colSai10;

        #region Eventos Form
        public frmTributoAvancado()
        {
            InitializeComponent();
        }

        private void bsDados_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the whole TipoMovimentacao list through Sessao as the lookup's source, so the
        /// lookup reflects what is stored at the moment the form appears.
        /// </summary>
        private void frmTributoAvancado_Shown(object sender, EventArgs e)
        {
            // Alimentando os dos combos
            bsTipoMovimentacao.DataSource = Sessao.CreateCriteria<TipoMovimentacao>().List<TipoMovimentacao>();

            // Each combo is cleared before filling so a repeated call cannot duplicate entries,
            // then receives an empty first item followed by Cidade.ListaUF, which leaves a blank
            // choice above the UF values.
            cbIcmsEntUf.Items.Clear();
            int id = cbIcmsEntUf.Items.Add("");
            cbIcmsEntUf.Items.AddRange(Cidade.ListaUF);

            cbIcmsSaiUf.Items.Clear();
            int IndexCbIcmsEntUf = cbIcmsSaiUf.Items.Add("");
            cbIcmsSaiUf.Items.AddRange(Cidade.ListaUF);
        }

        /// <summary>
        /// The focused row is cast to TributoTipoMovimentacao; when the cast fails or no row is
        /// focused, both detail grids are unbound rather than left showing the previous row's
        /// rules.
        /// </summary>
        private void gvTipoMovimentacao_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            TributoTipoMovimentacao tribTipoMov = gvTipoMovimentacao.GetFocusedRow() as TributoTipoMovimentacao;
            if (tribTipoMov != null)
            {
                bsTributoTipoMovimentacaoEnt.DataSource = tribTipoMov.RegrasEntrada;
                bsTributoTipoMovimentacaoSai.DataSource = tribTipoMov.RegrasSaida;

                // InitializeComponent never gives the detail grids a data source, so this is where
                // they first get bound, and each focus change points them at the new row's lists.
                gcTributoTipoMovimentacaoEnt.DataSource = bsTributoTipoMovimentacaoEnt;
                gcTributoTipoMovimentacaoSai.DataSource = bsTributoTipoMovimentacaoSai;
            }
            else
            {
                gcTributoTipoMovimentacaoSai.DataSource = null;
                gcTributoTipoMovimentacaoEnt.DataSource = null;
            }
        }
        #endregion

        #region Eventos Grid
        private void gvTributoTipoMovimentacaoSai_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Runs as the grid creates a row: a null or whitespace IcmsOpDevPerc_Cst becomes
            // string.Empty, so a new row never holds null in that field.
            TributoTipoMovimentacaoSai tributoEnt = gvTributoTipoMovimentacaoSai.GetRow(e.RowHandle) as TributoTipoMovimentacaoSai;
            if (tributoEnt != null)
            {
                if (string.IsNullOrWhiteSpace(tributoEnt.IcmsOpDevPerc_Cst))
                    tributoEnt.IcmsOpDevPerc_Cst = string.Empty;
            }
        }

        private void gvTributoTipoMovimentacaoEnt_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Same normalization as the exit grid, applied to new entry rows.
            TributoTipoMovimentacaoEnt tributoEnt = gvTributoTipoMovimentacaoEnt.GetRow(e.RowHandle) as TributoTipoMovimentacaoEnt;
            if (tributoEnt != null)
            {
                if (string.IsNullOrWhiteSpace(tributoEnt.IcmsOpDevPerc_Cst))
                    tributoEnt.IcmsOpDevPerc_Cst = string.Empty;
            }
        }


        private void gvTributoTipoMovimentacaoSai_ShownEditor(object sender, EventArgs e)
        {
        }

        private void gvTributoTipoMovimentacaoSai_ShowingEditor(object sender, CancelEventArgs e)
        {
        }
        #endregion

        #region Eventos Botões
        /// <summary>
        /// Does nothing when AppInfo.Configuracao is null or bsDados has no current Tributo.
        /// </summary>
        public override void Salvar()
        {
            Configuracoes AppConfig = new Configuracoes(this);
            if (AppInfo.Configuracao != null)
            {
                // EndEdit runs first so a value still open in an editor is written to the Tributo
                // before the helper sees it.
                bsDados.EndEdit();
                Tributo tributo = bsDados.Current as Tributo;
                if (tributo != null)
                {
                    List<Tributo> ListaTributo = new List<Tributo>();
                    ListaTributo.Add(tributo);
                    HelperGestor.TratarGridControlAntesSalvar(ListaTributo);
                    if (tributo.RegrasTipoMovimentacao != null)
                    {
                        foreach (TributoTipoMovimentacao tttm in tributo.RegrasTipoMovimentacao)
                        {
                            // Each rule goes through Sessao.Refresh before being wrapped in a
                            // one-item list, since the helper takes lists rather than single
                            // objects.
                            Sessao.Refresh(tttm);

                            List<TributoTipoMovimentacao> ListaTTMov = new List<TributoTipoMovimentacao>();
                            ListaTTMov.Add(tttm);
                            HelperGestor.TratarGridControlAntesSalvar(ListaTTMov);

                            // Exit rules are copied with ToList because the helper expects a List.
                            if (tttm.RegrasSaida != null)
                            {
                                HelperGestor.TratarGridControlAntesSalvar(tttm.RegrasSaida.ToList());
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposing the container also disposes the binding sources it owns; base disposal runs
        /// whether or not components is null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are configured between BeginInit/SuspendLayout and EndInit/ResumeLayout so
        /// their properties apply together without intermediate layout passes. Binding sources
        /// receive a type as DataSource only to describe columns until real lists are assigned at
        /// runtime.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            txtDescricao = new TextEdit();
            lblDescricao = new Label();
            grpTipoMovimentacao = new GroupControl();
            gcTipoMovimentacao = new GridControl();
            gvTipoMovimentacao = new GridView();
            colTipoMovimentacao = new GridColumn();
            lkpTipoMovimentacao = new RepositoryItemLookUpEdit();
            bsTipoMovimentacao = new BindingSource(components);
            grpEntrada = new GroupControl();
            gcTributoTipoMovimentacaoEnt = new GridControl();
            gvTributoTipoMovimentacaoEnt = new GridView();
            colEntUf = new GridColumn();
            cbIcmsEntUf = new RepositoryItemComboBox();
            colEnt2 = new GridColumn();
            colEnt3 = new GridColumn();
            colEnt4 = new GridColumn();
            colEnt5 = new GridColumn();
            colEnt6 = new GridColumn();
            colEnt7 = new GridColumn();
            colEnt8 = new GridColumn();
            colEnt9 = new GridColumn();
            grpSaida = new GroupControl();
            gcTributoTipoMovimentacaoSai = new GridControl();
            gvTributoTipoMovimentacaoSai = new GridView();
            colSaiUf = new GridColumn();
            cbIcmsSaiUf = new RepositoryItemComboBox();
            colSai2 = new GridColumn();
            colSai3 = new GridColumn();
            colSai4 = new GridColumn();
            colSai5 = new GridColumn();
            colSai6 = new GridColumn();
            colSai7 = new GridColumn();
            colSai8 = new GridColumn();
            colSai9 = new GridColumn();
            bsTributoTipoMovimentacaoEnt = new BindingSource(components);
            bsTributoTipoMovimentacaoSai = new BindingSource(components);
            colEnt10 = new GridColumn();
            colSai10 = new GridColumn();
            ((ISupportInitialize)bsDados).BeginInit();
            ((ISupportInitialize)barra).BeginInit();
            ((ISupportInitialize)txtDescricao.Properties).BeginInit();
            ((ISupportInitialize)grpTipoMovimentacao).BeginInit();
            grpTipoMovimentacao.SuspendLayout();
            ((ISupportInitialize)gcTipoMovimentacao).BeginInit();
            ((ISupportInitialize)gvTipoMovimentacao).BeginInit();
            ((ISupportInitialize)lkpTipoMovimentacao).BeginInit();
            ((ISupportInitialize)bsTipoMovimentacao).BeginInit();
            ((ISupportInitialize)grpEntrada).BeginInit();
            grpEntrada.SuspendLayout();
            ((ISupportInitialize)gcTributoTipoMovimentacaoEnt).BeginInit();
            ((ISupportInitialize)gvTributoTipoMovimentacaoEnt).BeginInit();
            ((ISupportInitialize)cbIcmsEntUf).BeginInit();
            ((ISupportInitialize)grpSaida).BeginInit();
            grpSaida.SuspendLayout();
            ((ISupportInitialize)gcTributoTipoMovimentacaoSai).BeginInit();
            ((ISupportInitialize)gvTributoTipoMovimentacaoSai).BeginInit();
            ((ISupportInitialize)cbIcmsSaiUf).BeginInit();
            ((ISupportInitialize)bsTributoTipoMovimentacaoEnt).BeginInit();
            ((ISupportInitialize)bsTributoTipoMovimentacaoSai).BeginInit();
            SuspendLayout();

            bsDados.DataSource = typeof(Tributo);
            bsDados.CurrentChanged += new EventHandler(bsDados_CurrentChanged);

            grpTipoMovimentacao.Controls.Add(gcTipoMovimentacao);

            gcTipoMovimentacao.DataSource = bsDados;
            gcTipoMovimentacao.MainView = gvTipoMovimentacao;
            gcTipoMovimentacao.MenuManager = barra;
            gcTipoMovimentacao.RepositoryItems.AddRange(new RepositoryItem[] { lkpTipoMovimentacao });
            gcTipoMovimentacao.ViewCollection.AddRange(new BaseView[] { gvTipoMovimentacao });

            gvTipoMovimentacao.Columns.AddRange(new GridColumn[] { colTipoMovimentacao });
            gvTipoMovimentacao.GridControl = gcTipoMovimentacao;
            gvTipoMovimentacao.FocusedRowChanged += new FocusedRowChangedEventHandler(gvTipoMovimentacao_FocusedRowChanged);

            colTipoMovimentacao.ColumnEdit = lkpTipoMovimentacao;

            lkpTipoMovimentacao.DataSource = bsTipoMovimentacao;

            bsTipoMovimentacao.DataSource = typeof(TipoMovimentacao);

            grpEntrada.Controls.Add(gcTributoTipoMovimentacaoEnt);

            gcTributoTipoMovimentacaoEnt.MainView = gvTributoTipoMovimentacaoEnt;
            gcTributoTipoMovimentacaoEnt.MenuManager = barra;
            gcTributoTipoMovimentacaoEnt.RepositoryItems.AddRange(new RepositoryItem[] { cbIcmsEntUf });
            gcTributoTipoMovimentacaoEnt.ViewCollection.AddRange(new BaseView[] { gvTributoTipoMovimentacaoEnt });

            gvTributoTipoMovimentacaoEnt.Columns.AddRange(new GridColumn[] {
                colEntUf,
                colEnt2,
                colEnt3,
                colEnt4,
                colEnt5,
                colEnt6,
                colEnt7,
                colEnt8,
                colEnt9,
                colEnt10});
            gvTributoTipoMovimentacaoEnt.GridControl = gcTributoTipoMovimentacaoEnt;
            gvTributoTipoMovimentacaoEnt.InitNewRow += new InitNewRowEventHandler(gvTributoTipoMovimentacaoEnt_InitNewRow);

            colEntUf.ColumnEdit = cbIcmsEntUf;

            grpSaida.Controls.Add(gcTributoTipoMovimentacaoSai);

            gcTributoTipoMovimentacaoSai.MainView = gvTributoTipoMovimentacaoSai;
            gcTributoTipoMovimentacaoSai.MenuManager = barra;
            gcTributoTipoMovimentacaoSai.RepositoryItems.AddRange(new RepositoryItem[] { cbIcmsSaiUf });
            gcTributoTipoMovimentacaoSai.ViewCollection.AddRange(new BaseView[] { gvTributoTipoMovimentacaoSai });

            gvTributoTipoMovimentacaoSai.Columns.AddRange(new GridColumn[] {
                colSaiUf,
                colSai2,
                colSai3,
                colSai4,
                colSai5,
                colSai6,
                colSai7,
                colSai8,
                colSai9,
                colSai10});
            gvTributoTipoMovimentacaoSai.GridControl = gcTributoTipoMovimentacaoSai;
            gvTributoTipoMovimentacaoSai.ShowingEditor += new CancelEventHandler(gvTributoTipoMovimentacaoSai_ShowingEditor);
            gvTributoTipoMovimentacaoSai.InitNewRow += new InitNewRowEventHandler(gvTributoTipoMovimentacaoSai_InitNewRow);
            gvTributoTipoMovimentacaoSai.ShownEditor += new EventHandler(gvTributoTipoMovimentacaoSai_ShownEditor);

            colSaiUf.ColumnEdit = cbIcmsSaiUf;

            bsTributoTipoMovimentacaoEnt.DataSource = typeof(TributoTipoMovimentacaoSai);
            bsTributoTipoMovimentacaoSai.DataSource = typeof(TributoTipoMovimentacaoSai);

            Controls.Add(grpSaida);
            Controls.Add(grpEntrada);
            Controls.Add(grpTipoMovimentacao);
            Controls.Add(txtDescricao);
            Controls.Add(lblDescricao);
            Shown += new EventHandler(frmTributoAvancado_Shown);

            ((ISupportInitialize)bsDados).EndInit();
            ((ISupportInitialize)barra).EndInit();
            ((ISupportInitialize)txtDescricao.Properties).EndInit();
            ((ISupportInitialize)grpTipoMovimentacao).EndInit();
            grpTipoMovimentacao.ResumeLayout(false);
            ((ISupportInitialize)gcTipoMovimentacao).EndInit();
            ((ISupportInitialize)gvTipoMovimentacao).EndInit();
            ((ISupportInitialize)lkpTipoMovimentacao).EndInit();
            ((ISupportInitialize)bsTipoMovimentacao).EndInit();
            ((ISupportInitialize)grpEntrada).EndInit();
            grpEntrada.ResumeLayout(false);
            ((ISupportInitialize)gcTributoTipoMovimentacaoEnt).EndInit();
            ((ISupportInitialize)gvTributoTipoMovimentacaoEnt).EndInit();
            ((ISupportInitialize)cbIcmsEntUf).EndInit();
            ((ISupportInitialize)grpSaida).EndInit();
            grpSaida.ResumeLayout(false);
            ((ISupportInitialize)gcTributoTipoMovimentacaoSai).EndInit();
            ((ISupportInitialize)gvTributoTipoMovimentacaoSai).EndInit();
            ((ISupportInitialize)cbIcmsSaiUf).EndInit();
            ((ISupportInitialize)bsTributoTipoMovimentacaoEnt).EndInit();
            ((ISupportInitialize)bsTributoTipoMovimentacaoSai).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
