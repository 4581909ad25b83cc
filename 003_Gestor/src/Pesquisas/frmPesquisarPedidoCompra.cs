/*
 * Drives a purchase-order search window. The user picks a period in filtroPeriodo1, may type text
 * and choose a scope in cmbDadosPesquisa, and CarregarRegistros turns those inputs into one
 * NHibernate criteria query over PedidoCompra. Inicializar builds the controls, and the full
 * constructor hands dgvPedidos to the base JanelaPesquisa through Grid. The button, the form's
 * Enter key and the text box's Enter key all start a search through the base Pesquisar. Each call
 * to CarregarRegistros opens its own session, and sessaoPesquisa holds it until a later call
 * succeeds or the form is disposed.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Gestor.Controles;
using Gestor.Modelos;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using Singletons;

namespace Gestor.Pesquisas
{
  /// <summary>
  /// A JanelaPesquisa for PedidoCompra; the base class supplies Grid, Pesquisar and barManager1,
  /// and this class supplies the layout and the query.
  /// </summary>
  public class frmPesquisarPedidoCompra : Gestor.Padrao.JanelaPesquisa
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panelParteFixaTopPesquisar;
    private System.Windows.Forms.Panel panelBocaVaziaPesquisa;
    private DevExpress.XtraEditors.GroupControl grcPesquisa;
    private System.Windows.Forms.Panel panel17;
    private DevExpress.XtraEditors.SimpleButton btnPesquisar;
    private DevExpress.XtraEditors.TextEdit txtPesquisa;
    private System.Windows.Forms.Panel panel13;
    private Gestor.Controles.FiltroPeriodo filtroPeriodo1;
    private System.Windows.Forms.Panel panel10;
    private System.Windows.Forms.Panel panelCorLinhaMenu;
    private DevExpress.XtraEditors.GroupControl panel12;
    private DevExpress.XtraEditors.ComboBoxEdit cmbDadosPesquisa;
    private DevExpress.XtraGrid.GridControl dgvPedidos;
    private DevExpress.XtraGrid.Views.Grid.GridView gvPedidos;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colQtd;
    private DevExpress.XtraGrid.Columns.GridColumn colValor;
    private DevExpress.XtraGrid.Columns.GridColumn colEmissao;
    private DevExpress.XtraGrid.Columns.GridColumn colValidade;
    private DevExpress.XtraGrid.Columns.GridColumn colFornecedor;
    private DevExpress.XtraGrid.Columns.GridColumn colProduto;
    private DevExpress.XtraGrid.Columns.GridColumn colMarca;
    /// <summary>
    /// Session behind the list from the last successful CarregarRegistros. The form owns it: it is
    /// replaced only after a new query succeeds and is disposed in Dispose.
    /// </summary>
    private ISession sessaoPesquisa;

    /// <summary>
    /// Only builds the controls; unlike the other constructor it does not set Grid, the period
    /// index or KeyPreview.
    /// </summary>
    public frmPesquisarPedidoCompra()
    {
      Inicializar();

    }

    public frmPesquisarPedidoCompra(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
        : base(tpJanela, nomeTabela, null)
    {
      // Must come first, because the next lines read dgvPedidos and filtroPeriodo1, which only
      // exist after Inicializar creates them.
      Inicializar();
      // Gives the base search window the grid that displays the results.
      Grid = dgvPedidos;
      // Opens the form with the period filter on index 0.
      filtroPeriodo1.IndicePeriodo = 0;
      // KeyPreview lets the form's KeyDown see keys before the focused control, so Enter starts a
      // search from any field.
      KeyPreview = true;
    }


    /// <summary>
    /// Builds one criteria on PedidoCompra from the search text, the scope choice and the period,
    /// runs it and returns the raw IList. For example, "ACME" with scope "Fornecedor" gives
    /// (Fornecedor.RazaoSocial LIKE '%ACME%' OR Fornecedor.NomeFantasia LIKE '%ACME%') AND
    /// DataPedido BETWEEN DataInicial AND DataFinal.
    /// </summary>
    public override System.Collections.IList CarregarRegistros()
    {
      // Declared outside the try so the catch block can dispose the session and pass the partial
      // criteria and disjunction to the logger.
      ICriteria criteria = null;
      Disjunction disjunction = null;
      ISession sessao = null;
      try
      {
        // A new session is opened on each search and kept until the next search or the form's
        // dispose; the returned list is bound to the grid, so lazy paths such as
        // "Produto.Descricao" load through that session.
        sessao = InternalHolder010.OpenSession();
        criteria = sessao.CreateCriteria<PedidoCompra>();
        // With empty text no name filter is built, so only the period restriction applies.
        if(!string.IsNullOrEmpty(txtPesquisa.Text))
        {
          disjunction = new Disjunction();
          // If the combo text matches neither item, no disjunction is added to the criteria and
          // only the period filters the rows.
          if(cmbDadosPesquisa.Text.Equals("Todas Propriedades"))
          {
            // GetProperty(...).Name yields "Fornecedor". If the property did not exist,
            // GetProperty would return null and .Name would throw at run time. MatchMode.Anywhere
            // turns the text into a %text% pattern.
            disjunction.Add(Restrictions.Like(typeof(PedidoCompra).GetProperty("Fornecedor").Name.ToString() + ".RazaoSocial", txtPesquisa.Text.ToString(), MatchMode.Anywhere));
            // Observacoes is a property of PedidoCompra itself, so this path needs no alias.
            disjunction.Add(Restrictions.Like(typeof(PedidoCompra).GetProperty("Observacoes").Name.ToString(), txtPesquisa.Text.ToString(), MatchMode.Anywhere));
            // CreateAlias joins the association under the alias "Fornecedor" so the
            // "Fornecedor.RazaoSocial" path resolves. The default join is inner, so orders without
            // a supplier are left out whenever text is given.
            criteria.CreateAlias(typeof(PedidoCompra).GetProperty("Fornecedor").Name.ToString(), typeof(PedidoCompra).GetProperty("Fornecedor").Name.ToString());
            // Members of a Disjunction are ORed, so a row matches if either LIKE holds. Added to
            // the criteria, the disjunction is ANDed with the period restriction below.
            criteria.Add(disjunction);
          }
          else if(cmbDadosPesquisa.Text.Equals("Fornecedor"))
          {
            // In this scope the text may match either the company name or the trade name of the
            // supplier.
            disjunction.Add(Restrictions.Like(typeof(PedidoCompra).GetProperty("Fornecedor").Name.ToString() + ".RazaoSocial", txtPesquisa.Text.ToString(), MatchMode.Anywhere));
            disjunction.Add(Restrictions.Like(typeof(PedidoCompra).GetProperty("Fornecedor").Name.ToString() + ".NomeFantasia", txtPesquisa.Text.ToString(), MatchMode.Anywhere));
            // Same alias as in the first branch; only one branch runs, so the alias is created
            // once per query.
            criteria.CreateAlias(typeof(PedidoCompra).GetProperty("Fornecedor").Name.ToString(), typeof(PedidoCompra).GetProperty("Fornecedor").Name.ToString());
            criteria.Add(disjunction);
          }
        }

        // The date range applies in every case, with or without search text; Between includes both
        // ends, and DataFinal is the end of its day, so orders later on that last day are listed.
        criteria.Add(Restrictions.Between(typeof(PedidoCompra).GetProperty("DataPedido").Name.ToString(), filtroPeriodo1.DataInicial, filtroPeriodo1.DataFinal));
        // List runs the SQL here. That happens before the old session is touched, so a failing
        // query leaves the previous session and results in place.
        System.Collections.IList lista = criteria.List();
        // The previous session is released only now, once the new list exists, and the new session
        // takes its place.
        if(sessaoPesquisa != null)
          sessaoPesquisa.Dispose();
        sessaoPesquisa = sessao;
        return lista;
      }
      catch(Exception ex)
      {
        // Disposes the session that just failed. The comparison keeps sessaoPesquisa alive, since
        // it still backs the results already shown.
        if(sessao != null && sessao != sessaoPesquisa)
          sessao.Dispose();
        ExceptionLogger.LogError(ex, this, criteria, disjunction);
        // A bare throw rethrows the same exception with its original stack trace after logging.
        throw;
      }
    }

    /// <summary>
    /// Fires through KeyPreview for keys pressed anywhere on the form.
    /// </summary>
    private void frmPesquisarPedidoCompra_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      try
      {
        // Keys.Return and Keys.Enter have the same value, so this is the Enter key.
        if(e.KeyCode == Keys.Return)
          Pesquisar();
      }
      catch (Exception ex)
      {
        ExceptionLogger.LogError(ex, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// Wired to txtPesquisa in Inicializar; starts a search when Enter is pressed in the text box.
    /// </summary>
    private void txtPesquisa_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      try
      {
        if(e.KeyCode == Keys.Enter)
        {
          Pesquisar();
        }
      }
      catch (Exception ex)
      {
        ExceptionLogger.LogError(ex, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// Despite its name, this handler is wired to btnPesquisar.Click in Inicializar.
    /// </summary>
    private void simpleButton1_Click(object sender, EventArgs e)
    {
      try
      {
        Pesquisar();
      }
      catch (Exception ex)
      {
        ExceptionLogger.LogError(ex, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// Managed resources, including the search session, are released only when disposing is true;
    /// on the finalizer path they are not touched.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing && (components != null))
        {
          components.Dispose();
        }
        if (disposing && sessaoPesquisa != null)
        {
          sessaoPesquisa.Dispose();
          // Clearing the field means a second Dispose call does not dispose the session again.
          sessaoPesquisa = null;
        }
        // The base cleanup runs after this form's own resources are released.
        base.Dispose(disposing);
      }
      catch (Exception ex)
      {
        ExceptionLogger.LogSetterError(ex, this, disposing);
        throw;
      }
    }

    /// <summary>
    /// Creates every control, suspends layout and begins init, sets properties and nesting, then
    /// ends init and resumes layout. Both constructors call it before reading any control field.
    /// </summary>
    private void Inicializar()
    {
      try
      {
        this.panelParteFixaTopPesquisar = new System.Windows.Forms.Panel();
        this.panelBocaVaziaPesquisa = new System.Windows.Forms.Panel();
        this.grcPesquisa = new DevExpress.XtraEditors.GroupControl();
        this.panel17 = new System.Windows.Forms.Panel();
        this.btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
        this.txtPesquisa = new DevExpress.XtraEditors.TextEdit();
        this.panel13 = new System.Windows.Forms.Panel();
        this.filtroPeriodo1 = new Gestor.Controles.FiltroPeriodo();
        this.panel10 = new System.Windows.Forms.Panel();
        this.panelCorLinhaMenu = new System.Windows.Forms.Panel();
        this.panel12 = new DevExpress.XtraEditors.GroupControl();
        this.cmbDadosPesquisa = new DevExpress.XtraEditors.ComboBoxEdit();
        this.dgvPedidos = new DevExpress.XtraGrid.GridControl();
        this.gvPedidos = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colQtd = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colValidade = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colFornecedor = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colProduto = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
        // Each SuspendLayout here is paired with a ResumeLayout at the end, so layout is not
        // recalculated after every property change.
        this.panelParteFixaTopPesquisar.SuspendLayout();
        this.panelBocaVaziaPesquisa.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grcPesquisa)).BeginInit();
        this.grcPesquisa.SuspendLayout();
        this.panel17.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtPesquisa.Properties)).BeginInit();
        this.panelCorLinhaMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panel12)).BeginInit();
        this.panel12.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbDadosPesquisa.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvPedidos)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvPedidos)).BeginInit();
        this.SuspendLayout();
        // Nesting order: panelParteFixaTopPesquisar holds panelBocaVaziaPesquisa, which holds the
        // search box, the period filter and the scope group.
        this.panelParteFixaTopPesquisar.Controls.Add(this.panelBocaVaziaPesquisa);
        this.panelParteFixaTopPesquisar.Dock = System.Windows.Forms.DockStyle.Left;
        this.panelParteFixaTopPesquisar.Location = new System.Drawing.Point(0, 0);
        this.panelParteFixaTopPesquisar.Name = "panelParteFixaTopPesquisar";
        this.panelParteFixaTopPesquisar.Padding = new System.Windows.Forms.Padding(5, 8, 5, 8);
        this.panelParteFixaTopPesquisar.Size = new Size(65, 445);
        this.panelParteFixaTopPesquisar.TabIndex = 14;
        this.panelBocaVaziaPesquisa.Controls.Add(this.grcPesquisa);
        this.panelBocaVaziaPesquisa.Controls.Add(this.panel13);
        this.panelBocaVaziaPesquisa.Controls.Add(this.filtroPeriodo1);
        this.panelBocaVaziaPesquisa.Controls.Add(this.panel10);
        this.panelBocaVaziaPesquisa.Controls.Add(this.panelCorLinhaMenu);
        this.panelBocaVaziaPesquisa.Dock = System.Windows.Forms.DockStyle.Left;
        this.panelBocaVaziaPesquisa.Location = new System.Drawing.Point(65, 0);
        this.panelBocaVaziaPesquisa.Name = "panelBocaVaziaPesquisa";
        this.panelBocaVaziaPesquisa.Size = new Size(24, 445);
        this.panelBocaVaziaPesquisa.TabIndex = 15;
        this.grcPesquisa.CaptionImage = Gestor.Properties.Resources.webdev__23_;
        this.grcPesquisa.Controls.Add(this.panel17);
        this.grcPesquisa.Controls.Add(this.txtPesquisa);
        this.grcPesquisa.Dock = System.Windows.Forms.DockStyle.Top;
        this.grcPesquisa.Location = new System.Drawing.Point(0, 0);
        this.grcPesquisa.Name = "grcpesquisa";
        this.grcPesquisa.Padding = new System.Windows.Forms.Padding(5, 8, 5, 8);
        this.grcPesquisa.Size = new Size(622, 89);
        this.grcPesquisa.TabIndex = 0;
        this.grcPesquisa.Text = "Pesquisar";
        this.panel17.Controls.Add(this.btnPesquisar);
        this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel17.Location = new System.Drawing.Point(213, 48);
        this.panel17.Name = "panel17";
        this.panel17.Size = new Size(406, 39);
        this.panel17.TabIndex = 0;
        this.btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnPesquisar.Image = Gestor.Properties.Resources.webdev__23_;
        this.btnPesquisar.Location = new System.Drawing.Point(357, 0);
        this.btnPesquisar.Name = "btnPesquisar";
        this.btnPesquisar.Size = new Size(49, 39);
        this.btnPesquisar.TabIndex = 3;
        this.btnPesquisar.Text = "simpleButton1";
        // The button's click runs the same search path as the Enter key.
        this.btnPesquisar.Click += new System.EventHandler(simpleButton1_Click);
        this.txtPesquisa.Dock = System.Windows.Forms.DockStyle.Left;
        this.txtPesquisa.Location = new System.Drawing.Point(0, 0);
        this.txtPesquisa.MenuManager = barManager1;
        this.txtPesquisa.Name = "txtPesquisa";
        this.txtPesquisa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.txtPesquisa.Properties.Appearance.Options.UseFont = true;
        // Typed text is upper-cased, so the LIKE patterns always carry upper-case values.
        this.txtPesquisa.Properties.CharacterCasing = CharacterCasing.Upper;
        this.txtPesquisa.Size = new Size(348, 22);
        this.txtPesquisa.TabIndex = 2;
        this.txtPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(txtPesquisa_KeyDown);
        this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel13.Location = new System.Drawing.Point(213, 29);
        this.panel13.Name = "panel13";
        this.panel13.Size = new Size(406, 19);
        this.panel13.TabIndex = 0;
        this.filtroPeriodo1.Dock = System.Windows.Forms.DockStyle.Top;
        this.filtroPeriodo1.IndicePeriodo = 0;
        this.filtroPeriodo1.Location = new System.Drawing.Point(213, 0);
        this.filtroPeriodo1.Name = "filtroPeriodo1";
        this.filtroPeriodo1.Size = new Size(406, 29);
        this.filtroPeriodo1.TabIndex = 7;
        this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
        this.panel10.Location = new System.Drawing.Point(203, 0);
        this.panel10.Name = "panel10";
        this.panel10.Size = new Size(10, 87);
        this.panel10.TabIndex = 0;
        this.panelCorLinhaMenu.Controls.Add(this.panel12);
        this.panelCorLinhaMenu.Dock = System.Windows.Forms.DockStyle.Left;
        this.panelCorLinhaMenu.Location = new System.Drawing.Point(193, 0);
        this.panelCorLinhaMenu.Name = "panelCorLinhaMenu";
        this.panelCorLinhaMenu.Size = new Size(10, 87);
        this.panelCorLinhaMenu.TabIndex = 0;
        this.panel12.CaptionImage = Gestor.Properties.Resources.webdev__23_;
        this.panel12.Controls.Add(this.cmbDadosPesquisa);
        this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel12.Location = new System.Drawing.Point(0, 0);
        this.panel12.Name = "panel12";
        this.panel12.Size = new Size(317, 94);
        this.panel12.TabIndex = 0;
        this.panel12.Text = "Filtro";
        // The default scope equals the first string compared in CarregarRegistros, so a new form
        // searches supplier name and notes.
        this.cmbDadosPesquisa.EditValue = "Todas Propriedades";
        this.cmbDadosPesquisa.Location = new System.Drawing.Point(12, 24);
        this.cmbDadosPesquisa.MenuManager = barManager1;
        this.cmbDadosPesquisa.Name = "cmbDadosPesquisa";
        this.cmbDadosPesquisa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.cmbDadosPesquisa.Properties.Appearance.Options.UseFont = true;
        this.cmbDadosPesquisa.Properties.Appearance.Options.UseTextOptions = true;
        this.cmbDadosPesquisa.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.cmbDadosPesquisa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)
        });
        // These two strings must stay identical to the ones tested in CarregarRegistros; a changed
        // spelling would drop the text filter.
        this.cmbDadosPesquisa.Properties.Items.AddRange(new object[]
        {
        "Todas Propriedades",
        "Fornecedor"
        });
        // With text editing disabled, the user can only pick a listed item, which keeps Text equal
        // to one of the strings CarregarRegistros compares.
        this.cmbDadosPesquisa.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cmbDadosPesquisa.Size = new Size(302, 22);
        this.cmbDadosPesquisa.TabIndex = 1;
        this.cmbDadosPesquisa.TabStop = false;
        this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgvPedidos.Location = new System.Drawing.Point(0, 93);
        this.dgvPedidos.MainView = this.gvPedidos;
        this.dgvPedidos.MenuManager = barManager1;
        this.dgvPedidos.Name = "dgvPedidos";
        this.dgvPedidos.Size = new Size(721, 381);
        this.dgvPedidos.TabIndex = 10;
        this.dgvPedidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
        {
        this.gvPedidos
        });
        this.gvPedidos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
        {
        this.colCodigo,
        this.colQtd,
        this.colValor,
        this.colEmissao,
        this.colValidade,
        this.colFornecedor,
        this.colProduto,
        this.colMarca
        });
        this.gvPedidos.GridControl = this.dgvPedidos;
        this.gvPedidos.Name = "gvPedidos";
        // With the view not editable and read-only, the grid only displays results and never
        // writes back to the session's entities.
        this.gvPedidos.OptionsBehavior.Editable = false;
        this.gvPedidos.OptionsBehavior.ReadOnly = true;
        this.gvPedidos.OptionsView.ShowGroupPanel = false;
        this.colCodigo.Caption = "Pedido";
        // Each FieldName is a property path on the list items; a dotted name such as
        // "Produto.Descricao" reads through the associated object.
        this.colCodigo.FieldName = "Id";
        this.colCodigo.Name = "colCodigo";
        this.colCodigo.Visible = true;
        this.colCodigo.VisibleIndex = 0;
        this.colCodigo.Width = 70;
        this.colQtd.Caption = "Qtd. Itens";
        this.colQtd.FieldName = "QtdItens";
        this.colQtd.Name = "colQtd";
        this.colQtd.Visible = true;
        this.colQtd.VisibleIndex = 1;
        this.colQtd.Width = 80;
        this.colValor.Caption = "Valor";
        this.colValor.FieldName = "ValorTotal";
        this.colValor.Name = "colValor";
        this.colValor.Visible = true;
        this.colValor.VisibleIndex = 2;
        this.colValor.Width = 90;
        // No Visible flag is set on this column, so it starts hidden; colFornecedor below is
        // hidden in the same way.
        this.colEmissao.Caption = "Emissão";
        this.colEmissao.FieldName = "DataEmissao";
        this.colEmissao.Name = "colEmissao";
        this.colValidade.Caption = "Validade";
        this.colValidade.FieldName = "DataValidade";
        this.colValidade.Name = "colValidade";
        this.colValidade.Visible = true;
        this.colValidade.VisibleIndex = 3;
        this.colValidade.Width = 90;
        this.colFornecedor.Caption = "Fornecedor";
        // The grid shows Fornecedor.Nome, while the query matches RazaoSocial and NomeFantasia.
        this.colFornecedor.FieldName = "Fornecedor.Nome";
        this.colFornecedor.Name = "colFornecedor";
        this.colProduto.Caption = "Prod. Procurado";
        this.colProduto.FieldName = "Produto.Descricao";
        this.colProduto.Name = "colProduto";
        this.colProduto.Visible = true;
        this.colProduto.VisibleIndex = 4;
        this.colProduto.Width = 200;
        this.colMarca.Caption = "Marca";
        this.colMarca.FieldName = "Marca.Descricao";
        this.colMarca.Name = "colMarca";
        this.colMarca.Visible = true;
        this.colMarca.VisibleIndex = 5;
        this.colMarca.Width = 120;
        this.AutoScaleDimensions = new SizeF(8F, 16F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(721, 474);
        this.Controls.Add(this.dgvPedidos);
        this.Controls.Add(this.panelParteFixaTopPesquisar);
        this.Name = "frmPesquisarPedidoCompra";
        base.Text = "Pesquisar - Pedido Compra";
        this.KeyDown += new KeyEventHandler(frmPesquisarPedidoCompra_KeyDown);
        // Docking is applied in reverse z-order. Putting dgvPedidos at index 0 last lets the
        // left-docked panel claim its strip first, and the Fill grid then takes the remaining
        // space.
        this.Controls.SetChildIndex(this.panelParteFixaTopPesquisar, 0);
        this.Controls.SetChildIndex(this.dgvPedidos, 0);
        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
        this.panelParteFixaTopPesquisar.ResumeLayout(false);
        this.panelBocaVaziaPesquisa.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grcPesquisa)).EndInit();
        this.grcPesquisa.ResumeLayout(false);
        this.panel17.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtPesquisa.Properties)).EndInit();
        this.panelCorLinhaMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panel12)).EndInit();
        this.panel12.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cmbDadosPesquisa.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvPedidos)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvPedidos)).EndInit();
        // Passing false resumes layout without forcing an immediate layout pass; the form lays out
        // when it is shown.
        this.ResumeLayout(false);
      }
      catch (Exception ex)
      {
        // Any failure while building the controls is handed to ExceptionLogger and rethrown, so
        // the constructor fails rather than leaving a half-built form.
        ExceptionLogger.LogGetterError(ex, this);
        throw;
      }
    }
  }
}
