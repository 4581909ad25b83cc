/*
 * Shows, for an active account holder whose user name is neither null nor empty, two lists: menus
 * on the left, taken from AppInfo.ListaMenuFavorito, and that holder's saved MenuFavorito records
 * on the right. Picking a holder in the lookup reloads both lists and turns the list and button
 * controls on or off. Favoritar and Remover each run all their inserts or deletes in one
 * transaction, then reload the lists. Redefinir closes the window with OK after a Yes answer,
 * while Cancelar or Escape closes it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using Gestor.Menus;
using Gestor.Modelos;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Gestor
{
  public class frmGerenciarMenu : Padrao.JanelaSemDados
  {
    IContainer components = null;
    ListBoxControl lstMenus;
    GroupControl groupControl1;

    GroupControl groupControl2;
    ListBoxControl lstFavoritos;
    SimpleButton cmdFavoritar;
    SimpleButton cmdRemover;
    SimpleButton cmdRedefinir;
    Label label1;
    SearchLookUpEdit cboCorrentistas;
    BindingSource correntistaModelBindingSource;
    GridView gridView1;
    GridColumn columnCorrentista;
    SimpleButton cmdCancelar;

    public frmGerenciarMenu()
    {
      // HabilitarControles runs while nothing is selected, so the lists and the Favoritar and
      // Remover buttons start disabled until a holder is picked.
      InitializeComponent();
      HabilitarControles();
      // Only active holders with a user name that is neither empty nor null are offered.
      correntistaModelBindingSource.DataSource = SessionManager.OpenSession().CreateCriteria<Correntista>()
                                                                .Add(Expression.Eq("Inativo", false))
                                                                .Add(Expression.Not(Expression.Eq("Usuario", "")))
                                                                .Add(Expression.Not(Expression.IsNull("Usuario")))
                                                                .List<Correntista>();
    }

    /// <summary>
    /// Returns null when nothing is selected or when the selected row is not a Correntista.
    /// </summary>
    private Correntista ObterCorrentistaSelecionado()
    {
      return cboCorrentistas.GetSelectedDataRow() as Correntista;
    }

    private void PreencherMenusFavoritos()
    {
      // With no holder, both lists keep whatever they showed before.
      if (ObterCorrentistaSelecionado() == null)
        return;
      // AppInfo.ListaMenuFavorito is set to null and then read back for the left list, after the
      // right list is loaded for the selected holder.
      AppInfo.ListaMenuFavorito = null;
      lstFavoritos.DataSource = SessionManager.OpenSession().CreateCriteria<MenuFavorito>()
                                                             .Add(Expression.Eq("Usuario", ObterCorrentistaSelecionado()))
                                                             .List<MenuFavorito>();
      lstMenus.DataSource = AppInfo.ListaMenuFavorito;
    }

    private void HabilitarControles()
    {
      bool habilitar;

      // A null row and a DBNull row both count as no selection. Redefinir and Cancelar are never
      // touched here, so they stay enabled.
      habilitar = ((cboCorrentistas.GetSelectedDataRow() != null) && (cboCorrentistas.GetSelectedDataRow() != DBNull.Value));

      lstMenus.Enabled = habilitar;
      lstFavoritos.Enabled = habilitar;
      cmdFavoritar.Enabled = habilitar;
      cmdRemover.Enabled = habilitar;
    }

    private void frmGerenciarMenu_Load(object sender, EventArgs e)
    {
      PreencherMenusFavoritos();
    }

    private void cmdCancelar_Click(object sender, EventArgs e)
    {
      Alerta.OperacaoConcluidaComSucesso(this, DialogResult.Cancel);
    }

    private void cmdFavoritar_Click(object sender, EventArgs e)
    {
      try
      {
        // An empty selection raises MSG177, which the outer catch shows in a message box instead
        // of letting it escape.
        if (lstMenus.SelectedItems.Count <= 0)
          throw new Exception(AppMsg.MSG177);

        ISession session = SessionManager.OpenSession();
        ITransaction transaction = session.BeginTransaction();
        try
        {
          foreach (object item in lstMenus.SelectedItems)
          {
            ItemMenuFavorito itemMenuFavorito = item as ItemMenuFavorito;

            // Looks up the same code for the same holder, so a menu that is already a favourite is
            // skipped. For example, with two items selected and one already saved, only one row is
            // inserted.
            MenuFavorito menuFavoritoSalvo = session.CreateCriteria<MenuFavorito>()
                                                    .Add(Expression.Eq("Codigo", itemMenuFavorito.Codigo))
                                                    .Add(Expression.Eq("Usuario", ObterCorrentistaSelecionado()))
                                                    .SetMaxResults(1)
                                                    .UniqueResult<MenuFavorito>();

            if (menuFavoritoSalvo == null)
            {
              menuFavoritoSalvo = new MenuFavorito();
              menuFavoritoSalvo.Usuario = ObterCorrentistaSelecionado();
              menuFavoritoSalvo.Codigo = itemMenuFavorito.Codigo;

              session.Save(menuFavoritoSalvo);
            }
          }
          // The commit comes before the reload so the refreshed list includes the new rows.
          transaction.Commit();
          PreencherMenusFavoritos();
        }
        catch
        {
          // Rolls back only if the commit has not happened yet. A failure during the reload after
          // a commit leaves the saved rows in place, and either way the rethrow reaches the
          // message box.
          if (!transaction.WasCommitted)
            transaction.Rollback();
          throw;
        }
      }
      catch (Exception ex)
      {
        Alerta.Informacao(ex.Message, AppMsg.MSG178, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    private void cmdRemover_Click(object sender, EventArgs e)
    {
      try
      {
        if (lstFavoritos.SelectedItems.Count <= 0)
          throw new Exception(AppMsg.MSG177);

        ISession session = SessionManager.OpenSession();
        ITransaction transaction = session.BeginTransaction();
        try
        {
          foreach (object item in lstFavoritos.SelectedItems)
          {
            MenuFavorito menuFavoritoSalvo = item as MenuFavorito;

            // Each record is fetched again by code and holder within this session, and a record
            // that no longer exists is skipped without error.
            MenuFavorito menuFavoritoExiste = session.CreateCriteria<MenuFavorito>()
                                                     .Add(Expression.Eq("Codigo", menuFavoritoSalvo.Codigo))
                                                     .Add(Expression.Eq("Usuario", ObterCorrentistaSelecionado()))
                                                     .SetMaxResults(1)
                                                     .UniqueResult<MenuFavorito>();

            if (menuFavoritoExiste != null)
            {
              session.Delete(menuFavoritoExiste);
            }
          }
          transaction.Commit();
          PreencherMenusFavoritos();
        }
        catch
        {
          if (!transaction.WasCommitted)
            transaction.Rollback();
          throw;
        }
      }
      catch (Exception ex)
      {
        DialogResult e2 = Alerta.Informacao(ex.Message, AppMsg.MSG178, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    private void cmdRedefinir_Click(object sender, EventArgs e)
    {
      // The window closes with OK only when the user answers Yes.
      DialogResult resposta = Alerta.Informacao(AppMsg.MSG188, AppMsg.MSG178, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

      if (resposta == DialogResult.Yes)
        Alerta.OperacaoConcluidaComSucesso(this, DialogResult.OK);
    }

    /// <summary>
    /// This works because InitializeComponent sets KeyPreview, so the form sees keys before the
    /// focused control. F11 acts like Redefinir, including its Yes/No prompt.
    /// </summary>
    private void frmGerenciarMenu_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F11)
      {
        cmdRedefinir_Click(sender, e);
      }
      else if (e.KeyCode == Keys.Escape)
      {
        Alerta.OperacaoConcluidaComSucesso(this, DialogResult.Cancel);
      }
    }

    private void cboCorrentistas_EditValueChanged(object sender, EventArgs e)
    {
      // The lists are reloaded before the controls are enabled, so they already show the new
      // holder's data when they become usable.
      PreencherMenusFavoritos();
      HabilitarControles();
    }

    protected override void Dispose(bool disposing)
    {
      // components owns the binding source created in InitializeComponent.
      if (disposing && components != null)
        components.Dispose();

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      lstMenus = new ListBoxControl();
      groupControl1 = new GroupControl();
      groupControl2 = new GroupControl();
      lstFavoritos = new ListBoxControl();
      cmdRedefinir = new SimpleButton();
      cmdFavoritar = new SimpleButton();
      cmdRemover = new SimpleButton();
      label1 = new Label();
      cboCorrentistas = new DevExpress.XtraEditors.SearchLookUpEdit();
      correntistaModelBindingSource = new System.Windows.Forms.BindingSource(components);
      gridView1 = new GridView();
      columnCorrentista = new GridColumn();
      cmdCancelar = new SimpleButton();
      ((ISupportInitialize)imgLogo).BeginInit();
      ((ISupportInitialize)lstMenus).BeginInit();
      ((ISupportInitialize)groupControl1).BeginInit();
      groupControl1.SuspendLayout();
      ((ISupportInitialize)groupControl2).BeginInit();
      groupControl2.SuspendLayout();
      ((ISupportInitialize)lstFavoritos).BeginInit();
      ((ISupportInitialize)cboCorrentistas.Properties).BeginInit();
      ((ISupportInitialize)correntistaModelBindingSource).BeginInit();
      ((ISupportInitialize)gridView1).BeginInit();
      SuspendLayout();
      imgLogo.Size = new Size(595, 60);
      lstMenus.Dock = DockStyle.Fill;
      lstMenus.Location = new Point(3, 21);
      lstMenus.Name = "lstMenus";
      lstMenus.Size = new Size(242, 276);
      lstMenus.TabIndex = 0;
      groupControl1.Controls.Add(lstMenus);
      groupControl1.Location = new Point(12, 95);
      groupControl1.Name = "groupControl1";
      groupControl1.Size = new Size(248, 300);
      groupControl1.TabIndex = 2;
      groupControl1.Text = "Menus";
      groupControl2.Controls.Add(lstFavoritos);
      groupControl2.Location = new Point(335, 95);
      groupControl2.Name = "groupControl2";
      groupControl2.Size = new Size(248, 300);
      groupControl2.TabIndex = 5;
      groupControl2.Text = "Favoritos";
      lstFavoritos.Dock = DockStyle.Fill;
      lstFavoritos.Location = new Point(3, 21);
      lstFavoritos.Name = "lstFavoritos";
      lstFavoritos.Size = new Size(242, 276);
      lstFavoritos.TabIndex = 0;
      cmdRedefinir.Location = new Point(427, 405);
      cmdRedefinir.Name = "cmdRedefinir";
      cmdRedefinir.Size = new Size(75, 23);
      cmdRedefinir.TabIndex = 6;
      cmdRedefinir.Text = "Redefinir";
      cmdRedefinir.Click += cmdRedefinir_Click;
      cmdFavoritar.Location = new Point(266, 166);
      cmdFavoritar.Name = "cmdFavoritar";
      cmdFavoritar.Size = new Size(63, 23);
      cmdFavoritar.TabIndex = 3;
      cmdFavoritar.Text = "Favoritar";
      cmdFavoritar.Click += cmdFavoritar_Click;
      cmdRemover.Location = new Point(266, 213);
      cmdRemover.Name = "cmdRemover";
      cmdRemover.Size = new Size(63, 23);
      cmdRemover.TabIndex = 4;
      cmdRemover.Text = "Remover";
      cmdRemover.Click += cmdRemover_Click;
      label1.AutoSize = true;
      label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
      label1.Location = new Point(12, 70);
      label1.Name = "label1";
      label1.Size = new Size(75, 13);
      label1.TabIndex = 0;
      label1.Text = "Correntista:";
      cboCorrentistas.Location = new Point(90, 67);
      cboCorrentistas.Name = "cboCorrentistas";
      cboCorrentistas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      cboCorrentistas.Properties.DataSource = correntistaModelBindingSource;
      cboCorrentistas.Properties.DisplayMember = "Nome";
      cboCorrentistas.Properties.View = gridView1;
      cboCorrentistas.Size = new Size(493, 20);
      cboCorrentistas.TabIndex = 1;
      cboCorrentistas.EditValueChanged += cboCorrentistas_EditValueChanged;
      gridView1.Columns.AddRange(new GridColumn[] { columnCorrentista });
      gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      gridView1.Name = "gridView1";
      gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView1.OptionsView.ShowGroupPanel = false;
      columnCorrentista.Caption = "Correntista";
      columnCorrentista.FieldName = "Nome";
      columnCorrentista.Name = "columnCorrentista";
      columnCorrentista.Visible = true;
      columnCorrentista.VisibleIndex = 0;
      cmdCancelar.Location = new Point(508, 405);
      cmdCancelar.Name = "cmdCancelar";
      cmdCancelar.Size = new Size(75, 23);
      cmdCancelar.TabIndex = 7;
      cmdCancelar.Text = "Cancelar";
      cmdCancelar.Click += cmdCancelar_Click;
      AutoScaleDimensions = new SizeF(6F, 13F);
      ClientSize = new Size(595, 440);
      Controls.Add(cmdCancelar);
      Controls.Add(cboCorrentistas);
      Controls.Add(label1);
      Controls.Add(cmdRemover);
      Controls.Add(cmdFavoritar);
      Controls.Add(cmdRedefinir);
      Controls.Add(groupControl2);
      Controls.Add(groupControl1);
      KeyPreview = true;
      Name = "frmGerenciarMenu";
      Text = "Gerenciar Menus Favoritos";
      Load += frmGerenciarMenu_Load;
      KeyDown += frmGerenciarMenu_KeyDown;
      Controls.SetChildIndex(imgLogo, 0);
      Controls.SetChildIndex(groupControl1, 1);
      Controls.SetChildIndex(groupControl2, 2);
      Controls.SetChildIndex(cmdRedefinir, 3);
      Controls.SetChildIndex(cmdFavoritar, 4);
      Controls.SetChildIndex(cmdRemover, 5);
      Controls.SetChildIndex(label1, 6);
      Controls.SetChildIndex(cboCorrentistas, 7);
      Controls.SetChildIndex(cmdCancelar, 8);
      ((ISupportInitialize)imgLogo).EndInit();
      ((ISupportInitialize)lstMenus).EndInit();
      ((ISupportInitialize)groupControl1).EndInit();
      groupControl1.ResumeLayout(false);
      ((ISupportInitialize)groupControl2).EndInit();
      groupControl2.ResumeLayout(false);
      ((ISupportInitialize)lstFavoritos).EndInit();
      ((ISupportInitialize)cboCorrentistas.Properties).EndInit();
      ((ISupportInitialize)correntistaModelBindingSource).EndInit();
      ((ISupportInitialize)gridView1).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
