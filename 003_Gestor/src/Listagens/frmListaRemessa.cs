/*
 * Lists bank remittance records. CarregarRegistros runs a Dapper query whose SQL wraps the base
 * select for TipoRegistro in strings from Lingua.Traduzir. A read-only, multi-select grid shows
 * nested fields such as oEmpresa.Nome, and double-clicking a row opens its detail dialog.
 */
using System;
using System.Linq;
using Dapper;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Models.Financeiro;
using Gestor.Views.Financeiro;

namespace Gestor.Listagens;

public class frmListaRemessa : Gestor.Views.Core.ListaPadrao
{
	private System.ComponentModel.IContainer components;

	private GridColumn olCODIGO;

	private GridColumn olBANCO;

	private GridColumn olADATA;

	private GridColumn olNOME;

	private GridColumn olTIPOPAGAMENTO;

	private GridColumn olNOSSONUMERO;

	private GridColumn olCODIGORETORNO;

	private GridColumn olDUPLICATA;

	private GridColumn olBANCODADOS;

	private GridColumn olOPERADORA;

	public frmListaRemessa()
	{
		InitializeComponent();
		// CarregarRegistros builds its select from this type, so it must be set before records
		// load.
		TipoRegistro = typeof(RemessaBoleto);
	}

	public override System.Collections.IList CarregarRegistros()
	{
		string text = Helper.Helpers.RetornarSelectBase(TipoRegistro, null, Gestor.Views.Arquitetura.Linguagens.Lingua.Traduzir(354303));
		string sql = string.Concat(Gestor.Views.Arquitetura.Linguagens.Lingua.Traduzir(12519), text, Gestor.Views.Arquitetura.Linguagens.Lingua.Traduzir(354318));
		// ToList materializes the rows so the result satisfies IList.
		return Dapper.SqlMapper.Query<RemessaBoleto>(Helper.Build.ConectarMySql(), sql).ToList();
	}

	private void gvRegistros_DoubleClick(object sender, EventArgs e)
	{
		object focusedRow = gvRegistros.GetFocusedRow();
		// A null focused row, as when the grid is empty, fails the type test and nothing opens.
		if (focusedRow is RemessaBoleto remessaBoleto)
		{
			using (frmRemessaBancariaDados frmDados = new frmRemessaBancariaDados(remessaBoleto))
			{
				frmDados.ShowDialog();
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gestor.Listagens.frmListaRemessa));
		this.olCODIGO = new DevExpress.XtraGrid.Columns.GridColumn();
		this.olOPERADORA = new DevExpress.XtraGrid.Columns.GridColumn();
		this.olBANCO = new DevExpress.XtraGrid.Columns.GridColumn();
		this.olADATA = new DevExpress.XtraGrid.Columns.GridColumn();
		this.olNOME = new DevExpress.XtraGrid.Columns.GridColumn();
		this.olTIPOPAGAMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
		this.olBANCODADOS = new DevExpress.XtraGrid.Columns.GridColumn();
		this.olNOSSONUMERO = new DevExpress.XtraGrid.Columns.GridColumn();
		this.olCODIGORETORNO = new DevExpress.XtraGrid.Columns.GridColumn();
		this.olDUPLICATA = new DevExpress.XtraGrid.Columns.GridColumn();
		((System.ComponentModel.ISupportInitialize)this.gridRegistros).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.gvRegistros).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.bsDados).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.barManager1).BeginInit();
		base.SuspendLayout();
		this.gridRegistros.EmbeddedNavigator.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
		this.gridRegistros.Location = new System.Drawing.Point(4, 53);
		this.gridRegistros.Size = new System.Drawing.Size(887, 323);
		this.gvRegistros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[10] { this.olDUPLICATA, this.olCODIGO, this.olBANCO, this.olADATA, this.olNOME, this.olTIPOPAGAMENTO, this.olBANCODADOS, this.olNOSSONUMERO, this.olCODIGORETORNO, this.olOPERADORA });
		this.gvRegistros.DetailHeight = 284;
		this.gvRegistros.FixedLineWidth = 3;
		this.gvRegistros.MinRowHeight = 35;
		this.gvRegistros.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
		this.gvRegistros.OptionsBehavior.Editable = false;
		this.gvRegistros.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
		this.gvRegistros.OptionsSelection.InvertSelection = true;
		this.gvRegistros.OptionsSelection.MultiSelect = true;
		this.gvRegistros.OptionsView.AllowCellMerge = true;
		this.gvRegistros.OptionsView.ColumnAutoWidth = false;
		this.gvRegistros.OptionsView.EnableAppearanceEvenRow = true;
		this.gvRegistros.OptionsView.EnableAppearanceOddRow = true;
		this.gvRegistros.OptionsView.ShowDetailButtons = false;
		this.gvRegistros.OptionsView.ShowGroupPanel = false;
		this.gvRegistros.PaintStyleName = "UltraFlat";
		this.gvRegistros.RowHeight = 35;
		this.gvRegistros.DoubleClick += new System.EventHandler(gvRegistros_DoubleClick);
		this.bsDados.DataSource = typeof(Gestor.Models.Financeiro.RemessaBoleto);
		this.bar2.Visible = false;
		this.btnIncluir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnIncluir.ImageOptions.Image");
		this.btnEditar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEditar.ImageOptions.Image");
		this.btnExcluir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnExcluir.ImageOptions.Image");
		resources.ApplyResources(this.olCODIGO, "olCODIGO");
		this.olCODIGO.FieldName = "oEmpresa.Nome";
		this.olCODIGO.Name = "olCODIGO";
		resources.ApplyResources(this.olOPERADORA, "olOPERADORA");
		this.olOPERADORA.FieldName = "oEmpresa.Operadora.Nome";
		this.olOPERADORA.Name = "olOPERADORA";
		resources.ApplyResources(this.olBANCO, "olBANCO");
		this.olBANCO.FieldName = "nCodigoBanco";
		this.olBANCO.Name = "olBANCO";
		resources.ApplyResources(this.olADATA, "olADATA");
		this.olADATA.FieldName = "dData";
		this.olADATA.Name = "olADATA";
		resources.ApplyResources(this.olNOME, "olNOME");
		this.olNOME.FieldName = "oBanco.Nome";
		this.olNOME.Name = "olNOME";
		resources.ApplyResources(this.olTIPOPAGAMENTO, "olTIPOPAGAMENTO");
		this.olTIPOPAGAMENTO.FieldName = "cTipoPagamento";
		this.olTIPOPAGAMENTO.Name = "olTIPOPAGAMENTO";
		resources.ApplyResources(this.olBANCODADOS, "olBANCODADOS");
		this.olBANCODADOS.FieldName = "oEmpresa.Banco.Nome";
		this.olBANCODADOS.Name = "olBANCODADOS";
		resources.ApplyResources(this.olNOSSONUMERO, "olNOSSONUMERO");
		this.olNOSSONUMERO.FieldName = "oContaBancaria.ProximoNossoNumero";
		this.olNOSSONUMERO.Name = "olNOSSONUMERO";
		resources.ApplyResources(this.olCODIGORETORNO, "olCODIGORETORNO");
		this.olCODIGORETORNO.FieldName = "nCodigoRetorno";
		this.olCODIGORETORNO.Name = "olCODIGORETORNO";
		resources.ApplyResources(this.olDUPLICATA, "olDUPLICATA");
		this.olDUPLICATA.Name = "olDUPLICATA";
		resources.ApplyResources(this, "$this");
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.Name = "frmListaRemessa";
		((System.ComponentModel.ISupportInitialize)this.gridRegistros).EndInit();
		((System.ComponentModel.ISupportInitialize)this.gvRegistros).EndInit();
		((System.ComponentModel.ISupportInitialize)this.bsDados).EndInit();
		((System.ComponentModel.ISupportInitialize)this.barManager1).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
