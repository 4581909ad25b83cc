/*
 * Lets the user search NCM records by description and level, pick one from a read-only grid, and
 * hand it back to the caller. Pressing Enter in the search box runs PesquisarNCM, which builds a
 * FiltroSQL, loads the matching records through the CRUD controller and binds them to the grid.
 * Enter or a double-click on the grid stores the focused record in NCM and closes the dialog with
 * DialogResult.OK.
 */
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Controllers.Fiscal;
using Gestor.Utilitarios;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor.Views.Fiscal
{
  public class frmSelecionarNCM : Core.JanelaSemDados
  {
    /// <summary>
    /// Set only by SelecionarNCM, so it stays null unless a row was chosen.
    /// </summary>
    private Models.Fiscal.NCM _ncm;
    private System.ComponentModel.IContainer components = null;
    private GroupControl grpPesquisa;
    private TextEdit txtPesquisa;
    private Label lblPesquisa;
    private DevExpress.XtraGrid.GridControl gcNCM;
    private DevExpress.XtraGrid.Views.Grid.GridView gvNCM;
    private DevExpress.XtraGrid.Columns.GridColumn colID;
    private DevExpress.XtraGrid.Columns.GridColumn colNumero;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
    private DevExpress.XtraGrid.Columns.GridColumn colAliquotaNacional;
    private DevExpress.XtraGrid.Columns.GridColumn colAliquotaImportado;
    private DevExpress.XtraGrid.Columns.GridColumn colAliquotaEstadual;
    private Label lblNiveis;
    private CheckedComboBoxEdit cbNCM;
    private Controllers.Core.CRUDController _controller = new Controllers.Core.CRUDController();

    public frmSelecionarNCM()
    {
      InitializeComponent();
    }

    public Models.Fiscal.NCM NCM
    {
      get { return _ncm; }
      set { _ncm = value; }
    }

    private void PesquisarNCM()
    {
      FiltroSQL wFiltroSQL = new FiltroSQL();

      if (!string.IsNullOrEmpty(txtPesquisa.Text))
      {
        wFiltroSQL.AdicionarFiltro("ncm.nome LIKE @nome");
      }

      // The indexes 0–2 below map to the three items added in InitializeComponent: Capítulo,
      // Classificação and Item. The checked levels are OR-ed together and then added to the main
      // filter as one group.
      if (((IEnumerable<CheckedListBoxItem>)cbNCM.Properties.Items).AsList().Count > 0)
      {
        FiltroSQL wFiltroSQLPosicoes = new FiltroSQL();

        if (cbNCM.Properties.Items[0].CheckState == CheckState.Checked)
        {
          wFiltroSQLPosicoes.AdicionarFiltroOr("(formatar_numero(ncm.numero, 'ENCONTRAR', '', '.')) = 1");
        }

        if (cbNCM.Properties.Items[1].CheckState == CheckState.Checked)
        {
          wFiltroSQLPosicoes.AdicionarFiltroOr(" (formatar_numero(ncm.numero, 'ENCONTRAR', '', '.')) = 3");
        }

        if (cbNCM.Properties.Items[2].CheckState == CheckState.Checked)
        {
          wFiltroSQLPosicoes.AdicionarFiltroOr(" (formatar_numero(ncm.numero, 'ENCONTRAR', '', '.')) = 5");
        }

        wFiltroSQL.AdicionarFiltro(wFiltroSQLPosicoes);
      }

      // The nome parameter is always passed but is used only when the text filter was added. For
      // example, "gado" becomes "%gado%".
      gcNCM.DataSource = _controller.GetAll<Models.Fiscal.NCM>(wFiltroSQL.ObterFiltro(), new { nome = "%" + txtPesquisa.Text + "%" });
    }

    private void Com_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        PesquisarNCM();
        return;
      }

      if (e.KeyCode == Keys.Down)
      {
        // DataSource is null before the first search, so Down does nothing until results exist.
        IList wDados = gcNCM.DataSource as IList;
        if (wDados != null && wDados.Count > 0)
        {
          gcNCM.Focus();
        }
      }
    }

    private void SelecionarNCM()
    {
      // Data rows have non-negative handles, so without a focused data row the dialog stays open.
      if (gvNCM.FocusedRowHandle > -1)
      {
        NCM = gvNCM.GetFocusedRow() as Models.Fiscal.NCM;
        DialogResult = DialogResult.OK;
      }
    }

    private void gvNCM_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Up)
      {
        // Up returns to the search box only when the grid is empty.
        if (gvNCM.RowCount == 0)
        {
          txtPesquisa.Focus();
          return;
        }
      }
      else if (e.KeyCode == Keys.Return)
      {
        SelecionarNCM();
      }
    }

    private void gvNCM_DoubleClick(object sender, System.EventArgs e)
    {
      this.SelecionarNCM();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// cbNCM starts with Capítulo checked, so the first search is limited to that level.
    /// </summary>
    private void InitializeComponent()
    {
      this.grpPesquisa = new GroupControl();
      this.lblNiveis = new Label();
      this.cbNCM = new CheckedComboBoxEdit();
      this.txtPesquisa = new TextEdit();
      this.lblPesquisa = new Label();
      this.gcNCM = new DevExpress.XtraGrid.GridControl();
      this.gvNCM = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAliquotaNacional = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAliquotaImportado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAliquotaEstadual = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.grpPesquisa)).BeginInit();
      this.grpPesquisa.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbNCM.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPesquisa.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcNCM)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvNCM)).BeginInit();
      this.SuspendLayout();
      // 
      // grpPesquisa
      // 
      this.grpPesquisa.Controls.Add(this.lblNiveis);
      this.grpPesquisa.Controls.Add(this.cbNCM);
      this.grpPesquisa.Controls.Add(this.txtPesquisa);
      this.grpPesquisa.Controls.Add(this.lblPesquisa);
      this.grpPesquisa.Dock = DockStyle.Top;
      this.grpPesquisa.Location = new System.Drawing.Point(0, 0);
      this.grpPesquisa.Name = "grpPesquisa";
      this.grpPesquisa.Size = new System.Drawing.Size(784, 70);
      this.grpPesquisa.TabIndex = 0;
      this.grpPesquisa.Text = "Pesquisar";
      // 
      // lblNiveis
      // 
      this.lblNiveis.AutoSize = true;
      this.lblNiveis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.lblNiveis.Location = new System.Drawing.Point(560, 36);
      this.lblNiveis.Name = "lblNiveis";
      this.lblNiveis.Size = new System.Drawing.Size(40, 14);
      this.lblNiveis.TabIndex = 3;
      this.lblNiveis.Text = "Nível:";
      // 
      // cbNCM
      // 
      this.cbNCM.EditValue = "";
      this.cbNCM.Location = new System.Drawing.Point(606, 33);
      this.cbNCM.Name = "cbNCM";
      this.cbNCM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.cbNCM.Properties.Appearance.Options.UseFont = true;
      this.cbNCM.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)});
      this.cbNCM.Properties.Items.AddRange(new CheckedListBoxItem[] {
        new CheckedListBoxItem(null, "Capítulo", CheckState.Checked),
        new CheckedListBoxItem(null, "Classificação"),
        new CheckedListBoxItem(null, "Item")});
      this.cbNCM.Size = new System.Drawing.Size(166, 20);
      this.cbNCM.TabIndex = 2;
      // 
      // txtPesquisa
      // 
      this.txtPesquisa.Location = new System.Drawing.Point(76, 33);
      this.txtPesquisa.Name = "txtPesquisa";
      this.txtPesquisa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txtPesquisa.Properties.Appearance.Options.UseFont = true;
      this.txtPesquisa.Size = new System.Drawing.Size(470, 20);
      this.txtPesquisa.TabIndex = 1;
      this.txtPesquisa.KeyDown += new KeyEventHandler(this.Com_KeyDown);
      // 
      // lblPesquisa
      // 
      this.lblPesquisa.AutoSize = true;
      this.lblPesquisa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.lblPesquisa.Location = new System.Drawing.Point(10, 36);
      this.lblPesquisa.Name = "lblPesquisa";
      this.lblPesquisa.Size = new System.Drawing.Size(60, 14);
      this.lblPesquisa.TabIndex = 0;
      this.lblPesquisa.Text = "Descrição:";
      // 
      // gcNCM
      // 
      this.gcNCM.Dock = DockStyle.Fill;
      this.gcNCM.Location = new System.Drawing.Point(0, 70);
      this.gcNCM.MainView = this.gvNCM;
      this.gcNCM.Name = "gcNCM";
      this.gcNCM.Size = new System.Drawing.Size(784, 391);
      this.gcNCM.TabIndex = 1;
      this.gcNCM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvNCM});
      this.gcNCM.KeyDown += new KeyEventHandler(this.gvNCM_KeyDown);
      // 
      // gvNCM
      // 
      this.gvNCM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colID,
        this.colNumero,
        this.colDescricao,
        this.colAliquotaNacional,
        this.colAliquotaImportado,
        this.colAliquotaEstadual});
      this.gvNCM.GridControl = this.gcNCM;
      this.gvNCM.Name = "gvNCM";
      this.gvNCM.OptionsBehavior.Editable = false;
      this.gvNCM.OptionsBehavior.ReadOnly = true;
      this.gvNCM.OptionsView.ShowGroupPanel = false;
      this.gvNCM.DoubleClick += new System.EventHandler(this.gvNCM_DoubleClick);
      // 
      // colID
      // 
      this.colID.Caption = "ID";
      this.colID.FieldName = "ID";
      this.colID.MinWidth = 25;
      this.colID.Name = "colID";
      this.colID.Visible = true;
      this.colID.VisibleIndex = 0;
      this.colID.Width = 60;
      // 
      // colNumero
      // 
      this.colNumero.Caption = "Número";
      this.colNumero.FieldName = "Numero";
      this.colNumero.MinWidth = 25;
      this.colNumero.Name = "colNumero";
      this.colNumero.Visible = true;
      this.colNumero.VisibleIndex = 1;
      this.colNumero.Width = 100;
      // 
      // colDescricao
      // 
      this.colDescricao.Caption = "Descrição";
      this.colDescricao.FieldName = "Descricao";
      this.colDescricao.MinWidth = 25;
      this.colDescricao.Name = "colDescricao";
      this.colDescricao.Visible = true;
      this.colDescricao.VisibleIndex = 2;
      this.colDescricao.Width = 350;
      // 
      // colAliquotaNacional
      // 
      this.colAliquotaNacional.Caption = "Alíquota Nacional";
      this.colAliquotaNacional.FieldName = "AliquotaNacional";
      this.colAliquotaNacional.MinWidth = 25;
      this.colAliquotaNacional.Name = "colAliquotaNacional";
      this.colAliquotaNacional.Visible = true;
      this.colAliquotaNacional.VisibleIndex = 3;
      this.colAliquotaNacional.Width = 90;
      // 
      // colAliquotaImportado
      // 
      this.colAliquotaImportado.Caption = "Alíquota Importado";
      this.colAliquotaImportado.FieldName = "AliquotaImportado";
      this.colAliquotaImportado.MinWidth = 25;
      this.colAliquotaImportado.Name = "colAliquotaImportado";
      this.colAliquotaImportado.Visible = true;
      this.colAliquotaImportado.VisibleIndex = 4;
      this.colAliquotaImportado.Width = 90;
      // 
      // colAliquotaEstadual
      // 
      this.colAliquotaEstadual.Caption = "Alíquota Estadual";
      this.colAliquotaEstadual.FieldName = "AliquotaEstadual";
      this.colAliquotaEstadual.MinWidth = 25;
      this.colAliquotaEstadual.Name = "colAliquotaEstadual";
      this.colAliquotaEstadual.Visible = true;
      this.colAliquotaEstadual.VisibleIndex = 5;
      this.colAliquotaEstadual.Width = 90;
      // 
      // frmSelecionarNCM
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(784, 461);
      this.Controls.Add(this.gcNCM);
      this.Controls.Add(this.grpPesquisa);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmSelecionarNCM";
      this.Text = "Selecionar NCM";
      this.Controls.SetChildIndex(this.grpPesquisa, 0);
      this.Controls.SetChildIndex(this.gcNCM, 0);
      ((System.ComponentModel.ISupportInitialize)(this.grpPesquisa)).EndInit();
      this.grpPesquisa.ResumeLayout(false);
      this.grpPesquisa.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbNCM.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPesquisa.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcNCM)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvNCM)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
