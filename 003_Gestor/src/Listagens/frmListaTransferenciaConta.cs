/*
 * Shows a read-only grid of account transfers (TransferenciaConta) that the user narrows by origin
 * account, destination account and a date period. The constructor builds two status colour
 * settings, lays out the controls, then links those settings to the grid's status column. The
 * search button calls CarregarRegistros under a wait cursor and binds the returned list to the
 * grid. CarregarRegistros turns the filled-in filters into a parameterised SQL query run through
 * Dapper.
 */
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Gestor.Classes;
using Gestor.Controles;
using Gestor.Models.Financeiro;
using Gestor.Utilitarios;
using Gestor.Views.Financeiro;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gestor.Views.Core;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Gestor.Listagens
{
  public class frmListaTransferenciaConta : ListaPadrao
  {
    /// <summary>
    /// Holds the colours for the Confirmado and Cancelado status values, read by the status column
    /// of gvRegistros.
    /// </summary>
    private ConfiguracaoStatusGrid[] configuracoesStatus;

    public frmListaTransferenciaConta()
    {
        ConfiguracaoStatusGrid[] aStatus = new ConfiguracaoStatusGrid[2]
      {
        new ConfiguracaoStatusGrid(Mensagem.Cadastros.Confirmado, (Color) ColorTranslator.FromOle(11327930), (Color) ColorTranslator.FromOle(11524328), true),
        new ConfiguracaoStatusGrid(Mensagem.Cadastros.Cancelado, (Color) ColorTranslator.FromOle(4408319), (Color) ColorTranslator.FromOle(11524328), true)
      };
      this.configuracoesStatus = aStatus;
      // Must run before DefinirColunaStatusGrid below, because colunaStatus3 is only created
      // inside InitializeComponent.
      this.InitializeComponent();
      this.FormularioCadastro = typeof (frmTransferenciaConta);
      this.TipoRegistro = typeof (TransferenciaConta);
      ColunaStatus.DefinirColunaStatusGrid<ConfiguracaoStatusGrid>(this.gvRegistros, this.colunaStatus3, this.configuracoesStatus);
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
      // Replaces the grid's data source with a fresh query result each click; the period filter is
      // always applied, while the two account filters apply only when set.
      ControleCursor.Aguardar(this, (Action) (() => this.gridRegistros.DataSource = (object) this.CarregarRegistros()), "");
    }

    private Label backLabel;

    private SearchLookUpEdit searchLookUpEdit1;
    private GridView searchLookUpEdit1View;
    private Label backLabel1;

    /// <summary>
    /// Adds each account condition only when its editor has a value, and always adds the date
    /// range. For example, with only searchLookUpEdit2 set, the filter holds the ContaOrigemID
    /// condition and the DataEmissao range, and the destination is ignored.
    /// </summary>
    public override IList CarregarRegistros()
    {
        FiltroSQL filtroSql = new FiltroSQL();

        if (this.searchLookUpEdit2.EditValue != null)
        {
            filtroSql.Add("ContaOrigemID = @ContaOrigemID");
        }

        if (this.searchLookUpEdit1.EditValue != null)
        {
            filtroSql.Add("ContaDestinoID = @ContaDestinoID");
        }

        filtroSql.Add("DataEmissao between @DataInicial and @DataFinal");

        string sql = "Select * from " + typeof(TransferenciaConta).ObterNomeTabela();
        string filtro = filtroSql.ObterSQL();
        if (!string.IsNullOrEmpty(filtro))
        {
            sql = sql + Environment.NewLine + "where " + filtro;
        }

        // The anonymous object always carries all four values, even when a condition was left out
        // of the SQL text; buffered is true, so every row is read before ToList.
        return Conexao.ObterConexao().Query<TransferenciaConta>(sql, (object) new
        {
            ContaOrigemID = searchLookUpEdit2.EditValue,
            ContaDestinoID = searchLookUpEdit1.EditValue,
            DataInicial = filtroPeriodo1.DataInicial,
            DataFinal = filtroPeriodo1.DataFinal
        }, (IDbTransaction) null, true, new int?(), new CommandType?()).ToList<TransferenciaConta>();
    }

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

    private System.ComponentModel.IContainer components;
    private FiltroPeriodo filtroPeriodo1;
    private GroupControl groupControl1;
    private SimpleButton simpleButton1;
    private GridColumn colunaData1;
    private GridColumn colunaString4;
    private GridColumn colunaString5;
    private GridColumn colunaMoeda1;
    private GridColumn colunaMoeda2;
    private GridColumn colunaMoeda3;
    private GridColumn colunaString6;
    private GridColumn colunaString7;
    private GridColumn colunaStatus3;
    private GridColumn colunaString1;
    private GridColumn colunaCodigo1;
    private GridColumn colunaString2;
    private GridColumn colunaStatus6;
    private GridColumn colunaStatus7;
    private GridColumn colunaString8;
    private GridColumn colunaString9;

    private SearchLookUpEdit searchLookUpEdit2;
    private GridView searchLookUpEdit2View;

    /// <summary>
    /// Adds the filter button, account group and period control to the inherited pnlFiltro and sets
    /// up the transfer grid columns.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof (frmListaTransferenciaConta));
      this.filtroPeriodo1 = new FiltroPeriodo();
      this.groupControl1 = new GroupControl();
      this.backLabel = new Label();
      this.searchLookUpEdit1 = new SearchLookUpEdit();
      this.searchLookUpEdit1View = new GridView();
      this.colunaStatus6 = new GridColumn();
      this.backLabel1 = new Label();
      this.searchLookUpEdit2 = new SearchLookUpEdit();
      this.searchLookUpEdit2View = new GridView();
      this.colunaStatus7 = new GridColumn();
      this.simpleButton1 = new SimpleButton();
      this.colunaData1 = new GridColumn();
      this.colunaString4 = new GridColumn();
      this.colunaString5 = new GridColumn();
      this.colunaMoeda1 = new GridColumn();
      this.colunaMoeda2 = new GridColumn();
      this.colunaMoeda3 = new GridColumn();
      this.colunaString6 = new GridColumn();
      this.colunaString7 = new GridColumn();
      this.colunaStatus3 = new GridColumn();
      this.colunaString1 = new GridColumn();
      this.colunaCodigo1 = new GridColumn();
      this.colunaString2 = new GridColumn();
      this.colunaString8 = new GridColumn();
      this.colunaString9 = new GridColumn();
      this.pnlFiltro.SuspendLayout();
      ((ISupportInitialize) this.gridRegistros).BeginInit();
      ((ISupportInitialize) this.gvRegistros).BeginInit();
      ((ISupportInitialize) this.bsDados).BeginInit();
      ((ISupportInitialize) this.barManager1).BeginInit();
      ((ISupportInitialize) this.groupControl1).BeginInit();
      this.groupControl1.SuspendLayout();
      ((ISupportInitialize) this.searchLookUpEdit1.Properties).BeginInit();
      ((ISupportInitialize) this.searchLookUpEdit1View).BeginInit();
      ((ISupportInitialize) this.searchLookUpEdit2.Properties).BeginInit();
      ((ISupportInitialize) this.searchLookUpEdit2View).BeginInit();
      this.SuspendLayout();
      this.pnlFiltro.Controls.Add((Control) this.simpleButton1);
      this.pnlFiltro.Controls.Add((Control) this.groupControl1);
      this.pnlFiltro.Controls.Add((Control) this.filtroPeriodo1);
      this.pnlFiltro.Size = new Size(1478, 72);
      this.pnlFiltro.Visible = true;
      this.gridRegistros.EmbeddedNavigator.Margin = new Padding(0, 0, 0, 0);
      this.gridRegistros.Location = new Point(0, 0);
      this.gridRegistros.Size = new Size(1478, 360);
      this.gvRegistros.Columns.AddRange(new GridColumn[]
      {
        this.colunaCodigo1,
        this.colunaData1,
        this.colunaString4,
        this.colunaString5,
        this.colunaMoeda1,
        this.colunaMoeda2,
        this.colunaMoeda3,
        this.colunaString6,
        this.colunaString7,
        this.colunaStatus3,
        this.colunaString1,
        this.colunaString2,
        this.colunaString8,
        this.colunaString9
      });
      this.gvRegistros.DetailHeight = 22;
      this.gvRegistros.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
      this.gvRegistros.OptionsBehavior.Editable = false;
      this.gvRegistros.OptionsBehavior.ReadOnly = true;
      this.gvRegistros.OptionsLayout.Columns.StoreAllOptions = true;
      this.gvRegistros.OptionsLayout.Columns.StoreAppearance = true;
      this.gvRegistros.OptionsLayout.StoreAllOptions = true;
      this.gvRegistros.OptionsLayout.StoreAppearance = true;
      this.gvRegistros.OptionsLayout.StoreFormatRules = true;
      this.gvRegistros.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.False;
      this.bsDados.DataSource = typeof (TransferenciaConta);
      this.btnIncluir.ImageOptions.Image = (Image) resources.GetObject("btnIncluir.Glyph");
      this.btnEditar.ImageOptions.Image = (Image) resources.GetObject("btnEditar.Glyph");
      this.btnExcluir.ImageOptions.Image = (Image) resources.GetObject("btnExcluir.Glyph");
      this.filtroPeriodo1.PeriodoPadrao = 2;
      this.filtroPeriodo1.Location = new Point(0, 0);
      this.filtroPeriodo1.Margin = new Padding(0);
      this.filtroPeriodo1.Name = "filtroPeriodo1";
      this.filtroPeriodo1.Size = new Size(0, 0);
      this.filtroPeriodo1.TabIndex = 0;
      this.filtroPeriodo1.Text = resources.GetString("filtroPeriodo1.Text");
      this.groupControl1.Controls.Add((Control) this.backLabel);
      this.groupControl1.Controls.Add((Control) this.searchLookUpEdit1);
      this.groupControl1.Controls.Add((Control) this.backLabel1);
      this.groupControl1.Controls.Add((Control) this.searchLookUpEdit2);
      this.groupControl1.Location = new Point(0, 34);
      this.groupControl1.Margin = new Padding(0, 0, 0, 0);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new Size(0, 38);
      this.groupControl1.TabIndex = 0;
      this.groupControl1.Text = resources.GetString("groupControl1.Text");
      this.backLabel.AutoSize = true;
      this.backLabel.Location = new Point(0, 0);
      this.backLabel.Name = "backLabel";
      this.backLabel.Size = new Size(0, 0);
      this.backLabel.TabIndex = 0;
      this.backLabel.Text = resources.GetString("backLabel.Text");
      this.searchLookUpEdit1.Location = new Point(0, 0);
      this.searchLookUpEdit1.Margin = new Padding(4, 0, 0, 0);
      this.searchLookUpEdit1.MenuManager = this.barManager1;
      this.searchLookUpEdit1.Name = "searchLookUpEdit1";
      EditorButtonCollection editorCollection = this.searchLookUpEdit1.Properties.Buttons;
      EditorButton[] items = new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      };
      editorCollection.AddRange(items);
      this.searchLookUpEdit1.Properties.DisplayMember = resources.GetString("searchLookUpEdit.Properties.DisplayMember");
      this.searchLookUpEdit1.Properties.NullText = "";
      this.searchLookUpEdit1.Properties.NullValuePrompt = resources.GetString("searchLookUpEdit.Properties.NullValuePrompt");
      this.searchLookUpEdit1.Properties.PopupView = this.searchLookUpEdit1View;
      this.searchLookUpEdit1.Properties.ValueMember = resources.GetString("searchLookUpEdit.Properties.ValueMember");
      this.searchLookUpEdit1.Size = new Size(0, 0);
      this.searchLookUpEdit1.TabIndex = 0;
      GridColumnCollection columnCollection1 = this.searchLookUpEdit1View.Columns;
      GridColumn[] gridColumns1 = new GridColumn[1]
      {
        this.colunaStatus6
      };
      columnCollection1.AddRange(gridColumns1);
      this.searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
      this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      this.colunaStatus6.Caption = resources.GetString("colunaStatus6.Caption");
      this.colunaStatus6.FieldName = resources.GetString("colunaStatus6.FieldName");
      this.colunaStatus6.Name = "colunaStatus6";
      this.colunaStatus6.Visible = true;
      this.colunaStatus6.VisibleIndex = 0;
      this.backLabel1.AutoSize = true;
      this.backLabel1.Location = new Point(0, 0);
      this.backLabel1.Name = "backLabel1";
      this.backLabel1.Size = new Size(0, 0);
      this.backLabel1.TabIndex = 0;
      this.backLabel1.Text = resources.GetString("backLabel1.Text");
      this.searchLookUpEdit2.Location = new Point(0, 0);
      this.searchLookUpEdit2.Margin = new Padding(0, 0, 0, 0);
      this.searchLookUpEdit2.MenuManager = this.barManager1;
      this.searchLookUpEdit2.Name = "searchLookUpEdit2";
      EditorButtonCollection editorButtonCollection = this.searchLookUpEdit2.Properties.Buttons;
      EditorButton[] items1 = new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      };
      editorButtonCollection.AddRange(items1);
      this.searchLookUpEdit2.Properties.DisplayMember = resources.GetString("searchLookUpEdit.Properties.DisplayMember");
      this.searchLookUpEdit2.Properties.NullText = "";
      this.searchLookUpEdit2.Properties.NullValuePrompt = resources.GetString("searchLookUpEdit.Properties.NullValuePrompt");
      this.searchLookUpEdit2.Properties.PopupView = this.searchLookUpEdit2View;
      this.searchLookUpEdit2.Properties.ValueMember = resources.GetString("searchLookUpEdit.Properties.ValueMember");
      this.searchLookUpEdit2.Size = new Size(0, 0);
      this.searchLookUpEdit2.TabIndex = 0;
      GridColumnCollection columnCollection2 = this.searchLookUpEdit2View.Columns;
      GridColumn[] gridColumns2 = new GridColumn[1]
      {
        this.colunaStatus7
      };
      columnCollection2.AddRange(gridColumns2);
      this.searchLookUpEdit2View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      this.searchLookUpEdit2View.Name = "searchLookUpEdit2View";
      this.searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
      this.colunaStatus7.Caption = resources.GetString("colunaStatus7.Caption");
      this.colunaStatus7.FieldName = resources.GetString("colunaStatus7.FieldName");
      this.colunaStatus7.Name = "colunaStatus7";
      this.colunaStatus7.Visible = true;
      this.colunaStatus7.VisibleIndex = 0;
      this.simpleButton1.ImageOptions.Image = Properties.Resources.Pesquisar;
      this.simpleButton1.Location = new Point(644, 11);
      this.simpleButton1.Margin = new Padding(11, 11, 0, 0);
      this.simpleButton1.Name = "simpleButton1";
      this.simpleButton1.Size = new Size(117, 38);
      this.simpleButton1.TabIndex = 0;
      this.simpleButton1.Text = resources.GetString("simpleButton1.Text");
      this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
      this.colunaData1.Caption = resources.GetString("colunaData1.Caption");
      this.colunaData1.FieldName = resources.GetString("colunaData1.FieldName");
      this.colunaData1.MinWidth = 25;
      this.colunaData1.Name = "colunaData1";
      this.colunaData1.Visible = true;
      this.colunaData1.VisibleIndex = 1;
      this.colunaData1.Width = 28;
      this.colunaString4.FieldName = resources.GetString("colunaString4.FieldName");
      this.colunaString4.MinWidth = 25;
      this.colunaString4.Name = "colunaString4";
      this.colunaString4.Visible = true;
      this.colunaString4.VisibleIndex = 2;
      this.colunaString4.Width = 28;
      this.colunaString5.FieldName = resources.GetString("colunaString5.FieldName");
      this.colunaString5.MinWidth = 25;
      this.colunaString5.Name = "colunaString5";
      this.colunaString5.Width = 10;
      this.colunaMoeda1.Caption = resources.GetString("colunaMoeda1.Caption");
      this.colunaMoeda1.FieldName = resources.GetString("colunaMoeda1.FieldName");
      this.colunaMoeda1.MinWidth = 25;
      this.colunaMoeda1.Name = "colunaMoeda1";
      this.colunaMoeda1.Visible = true;
      this.colunaMoeda1.VisibleIndex = 3;
      this.colunaMoeda1.Width = 35;
      this.colunaMoeda2.Caption = resources.GetString("colunaMoeda2.Caption");
      this.colunaMoeda2.FieldName = resources.GetString("colunaMoeda2.FieldName");
      this.colunaMoeda2.MinWidth = 25;
      this.colunaMoeda2.Name = "colunaMoeda2";
      this.colunaMoeda2.Visible = true;
      this.colunaMoeda2.VisibleIndex = 4;
      this.colunaMoeda2.Width = 35;
      this.colunaMoeda3.FieldName = resources.GetString("colunaMoeda3.FieldName");
      this.colunaMoeda3.MinWidth = 25;
      this.colunaMoeda3.Name = "colunaMoeda3";
      this.colunaMoeda3.Width = 35;
      this.colunaString6.FieldName = resources.GetString("colunaString6.FieldName");
      this.colunaString6.MinWidth = 25;
      this.colunaString6.Name = "colunaString6";
      this.colunaString6.Width = 35;
      this.colunaString7.FieldName = resources.GetString("colunaString7.FieldName");
      this.colunaString7.MinWidth = 25;
      this.colunaString7.Name = "colunaString7";
      this.colunaString7.Width = 35;
      this.colunaStatus3.Caption = resources.GetString("colunaStatus3.Caption");
      this.colunaStatus3.FieldName = resources.GetString("colunaStatus3.FieldName");
      this.colunaStatus3.MinWidth = 25;
      this.colunaStatus3.Name = "colunaStatus3";
      this.colunaStatus3.Visible = true;
      this.colunaStatus3.VisibleIndex = 5;
      this.colunaStatus3.Width = 34;
      this.colunaString1.FieldName = resources.GetString("colunaString1.FieldName");
      this.colunaString1.MinWidth = 25;
      this.colunaString1.Name = "colunaString1";
      this.colunaString1.OptionsColumn.ShowInCustomizationForm = false;
      this.colunaString1.Width = 34;
      this.colunaCodigo1.Caption = resources.GetString("colunaCodigo1.Caption");
      this.colunaCodigo1.FieldName = resources.GetString("colunaCodigo1.FieldName");
      this.colunaCodigo1.MinWidth = 25;
      this.colunaCodigo1.Name = "colunaCodigo1";
      this.colunaCodigo1.Visible = true;
      this.colunaCodigo1.VisibleIndex = 0;
      this.colunaCodigo1.Width = 34;
      this.colunaString2.FieldName = resources.GetString("colunaString2.FieldName");
      this.colunaString2.MinWidth = 25;
      this.colunaString2.Name = "colunaString2";
      this.colunaString2.Width = 34;
      this.colunaString8.Caption = resources.GetString("colunaString8.Caption");
      this.colunaString8.FieldName = resources.GetString("colunaString8.FieldName");
      this.colunaString8.MinWidth = 25;
      this.colunaString8.Name = "colunaString8";
      this.colunaString8.Visible = true;
      this.colunaString8.VisibleIndex = 6;
      this.colunaString8.Width = 35;
      this.colunaString9.Caption = resources.GetString("colunaString9.Caption");
      this.colunaString9.FieldName = resources.GetString("colunaString9.FieldName");
      this.colunaString9.MinWidth = 25;
      this.colunaString9.Name = "colunaString9";
      this.colunaString9.Visible = true;
      this.colunaString9.VisibleIndex = 7;
      this.colunaString9.Width = 35;
      this.AutoScaleDimensions = new SizeF(4F, 4F);
      this.ClientSize = new Size(1477, 426);
      this.Name = "frmListaTransferenciaConta";
      this.Text = resources.GetString("$this.Text");
      this.pnlFiltro.ResumeLayout(false);
      ((ISupportInitialize) this.gridRegistros).EndInit();
      ((ISupportInitialize) this.gvRegistros).EndInit();
      ((ISupportInitialize) this.bsDados).EndInit();
      ((ISupportInitialize) this.barManager1).EndInit();
      ((ISupportInitialize) this.groupControl1).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((ISupportInitialize) this.searchLookUpEdit1.Properties).EndInit();
      ((ISupportInitialize) this.searchLookUpEdit1View).EndInit();
      ((ISupportInitialize) this.searchLookUpEdit2.Properties).EndInit();
      ((ISupportInitialize) this.searchLookUpEdit2View).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
