using System;
using System.Collections.Generic;
using Gestor.Modelos;
using Gestor.Enums;
using Gestor.Padrao;
using Gestor.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FluentNHibernate.Conventions;
using NHibernate;
using NHibernate.Criterion;
using System.Linq;
using System.Windows.Forms;
namespace Gestor
{
  public partial class frmCorrentista : JanelaPadrao
  {
    /*
* 	 * #####################################
* 	 * ## Editar Correntista
* 	 * #####################################
*/
		private decimal Balance;
		
    private TextEdit txtNome;
    private TextEdit copyEdit;
    private TextEdit cpfEdit;
    private TextEdit rgEdit;
    private TextEdit documentEdit;
    private TextEdit phoneEdit;
    private SearchLookUpEdit cidadeLookup;
    private ComboBoxEdit cbTipo;
    private System.Windows.Forms.BindingSource bsCidades;
    private TextEdit cepEdit;
    private System.Windows.Forms.BindingSource bsBairros;
    private DevExpress.XtraGrid.Views.Grid.GridView gridContas;
    private System.Windows.Forms.BindingSource bairroSource;
    private TextEdit enderecoEdit;
    private TextEdit numeroEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit maskedRepositoryEdit;
    private TextEdit celularEdit;
    private TextEdit emailEdit;
    private System.Windows.Forms.BindingSource bsVendedores;
    private TextEdit habilitadoEdit;
    private TextEdit situacaoEdit;
    private ComboBoxEdit cbResumoTipo;

    public void AtualizarGrupoUsuario()
    {
      try
      {
        bsBairros.DataSource = Query.QueryOver<GrupoUsuario>().List<GrupoUsuario>();
      }
      catch (Exception ex)
      {
        ex.Log(this);
        throw;
      }
    }
    public void AtualizarBairro()
    {
      try
      {
        if (cidadeLookup.EditValue != null)
        {
          if (AppInfo.Configuracao != null)
          {
            Cidade cidade = cidadeLookup.EditValue as Cidade;
            bairroSource.DataSource = Query.QueryOver<Bairro>().Where((bairro) => (bairro.Cidade == cidade)).List<Bairro>();
          }
        }
      }
      catch (Exception ex)
      {
        ex.Log(this);
        throw;
      }
    }
    public void AtualizarGrupoCorrentista()
    {
      try
      {
        bsCidades.DataSource = Query.QueryOver<GrupoCorrentista>().List<GrupoCorrentista>();
      }
      catch (Exception ex)
      {
        ex.Log(this);
        throw;
      }
    }
    public void VincularDatasource()
    {
      try
      {
      }
      catch (Exception ex)
      {
        ex.Log(this);
        throw;
      }
    }
    public IList<Cidade> CarregarCidades(string uf)
    {
      try
      {
        return Query.QueryOver<Cidade>().Where((u) => (u.UF == uf)).List<Cidade>();
      }
      catch (Exception ex)
      {
        ex.Log(this, uf);
        throw;
      }
    }
    public IList<Pais> CarregarPaises()
    {
      try
      {
        if (bsDados.Current != null && (bsDados.Current as Correntista).Pais == null)
        {
          (bsDados.Current as Correntista).Pais = (Query.CreateCriteria<Pais>().Add(Restrictions.Eq("Nome", "BRASIL")).UniqueResult<Pais>());
        }
        return Query.QueryOver<Pais>().List<Pais>();
      }
      catch (Exception ex)
      {
        ex.Log(this);
        throw;
      }
    }

    private void LoadFormData(object sender, EventArgs e)
    {
      try
      {
        Correntista a = (Correntista)bsDados.Current;
        cbTipo.Properties.Items.AddRange(Cidade.ListaUF);
        UpdateLabelsAndMask();
        gridContas.ClearGrouping();
        cepEdit.AplicarMascara(TipoMascaraEnum.CEP);
        phoneEdit.AplicarMascara(TipoMascaraEnum.Telefone);
        documentEdit.AplicarMascara(TipoMascaraEnum.CpfCnpj);
        rgEdit.AplicarMascara(TipoMascaraEnum.Rg);
        maskedRepositoryEdit.AplicarMascara(TipoMascaraEnum.Valor);
        emailEdit.AplicarMascara(TipoMascaraEnum.Email);
        celularEdit.AplicarMascara(TipoMascaraEnum.Telefone);
        cpfEdit.Enabled = false;
        enderecoEdit.Enabled = false;
        phoneEdit.Enabled = false;
        numeroEdit.Enabled = false;
        documentEdit.Enabled = false;
        rgEdit.Enabled = false;
        bsVendedores.DataSource = CarregarVendedores();
        int idAtual = a.Id;
        Correntista d = AppInfo.Configuracao.Correntista;
        int? idConfigurado;
        if (d == null)
        {
          int? nullable1 = null;
          idConfigurado = nullable1;
        }
        else
        {
          idConfigurado = d.Id;
        }
        int? c = idConfigurado;
        if (idAtual == c)
        {
          if (AppInfo.Configuracao == null)
          {
            MessageBox.Show(Resources._7723troca_de_nomenclatura__clie__57185user_warnin, Resources._1700Atencao_, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.Close();
          }
        }
        habilitadoEdit.Visible = false;
        situacaoEdit.Visible = false;
        if (a.EntradaNotaServico == 0m)
        {
          habilitadoEdit.Visible = true;
          cbResumoTipo.SelectedIndex = 0;
        }
        if (a.CadBase == 0m)
        {
          situacaoEdit.Visible = true;
          cbResumoTipo.SelectedIndex = 0;
        }
      }
      catch (Exception ex)
      {
        ex.Log(this, sender, e);
        throw;
      }
    }

    private void OnCidadeChanged(object sender, EventArgs e)
    {
      try
      {
      }
      catch (Exception ex)
      {
        ex.Log(this, sender, e);
        throw;
      }
    }

    private void OnPaisChanged(object sender, EventArgs e)
    {
      try
      {
      }
      catch (Exception ex)
      {
        ex.Log(this, sender, e);
        throw;
      }
    }

    private void FilterCidadeLookup(object sender, EventArgs e)
    {
      try
      {
        if (!string.IsNullOrEmpty(cbTipo.Text))
        {
          cidadeLookup.Properties.DataSource = CarregarCidades(cbTipo.Text);
        }
      }
      catch (Exception ex)
      {
        ex.Log(this, sender, e);
        throw;
      }
    }

    private void ValidateCopyEdit(object sender, EventArgs e)
    {
      try
      {
        if (string.IsNullOrEmpty(copyEdit.Text))
        {
          if (!string.IsNullOrEmpty(txtNome.Text))
          {
            copyEdit.Text = txtNome.Text;
          }
        }
      }
      catch (Exception ex)
      {
        ex.Log(this, sender, e);
        throw;
      }
    }

    private void OnRgChanged(object sender, EventArgs e)
    {
      try
      {
      }
      catch (Exception ex)
      {
        ex.Log(this, sender, e);
        throw;
      }
    }

    private void CheckItemEnabled(object sender, GetItemEnabledEventArgs e)
    {
      try
      {
      }
      catch (Exception ex)
      {
        ex.Log(this, sender, e);
        throw;
      }
    }

    private void OnTipoSelected(object sender, EventArgs e)
    {
      try
      {
      }
      catch (Exception ex)
      {
        ex.Log(this, sender, e);
        throw;
      }
    }

    private void OnBairroSelected(object sender, EventArgs e)
    {
      try
      {
      }
      catch (Exception ex)
      {
        ex.Log(this, sender, e);
        throw;
      }
    }

    private void OnGrupoItemChecked(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
    {
      Correntista correntista = null;
      try
      {
        correntista = (Correntista)bsDados.Current;
        if (correntista != null)
        {
          if (e.Index == 0)
          {
            correntista.Cliente = e.State == CheckState.Checked;
          }
          else if (e.Index == 1)
          {
            correntista.Fornecedor = e.State == CheckState.Checked;
          }
          else if (e.Index == 2)
          {
            correntista.Funcionario = e.State == CheckState.Checked;
          }

          ConfigureTab();
        }
      }
      catch (Exception ex)
      {
        ex.Log(this, sender, e, correntista);
        throw;
      }
    }

    private void UpdateBalance(object sender, EventArgs e)
    {
      Correntista a = null;
      try
      {
        LoadPermissions();
        a = bsDados.Current as Correntista;
        if (a != null)
        {
          Balance = a.LimiteCreditoSaldo;
        }
      }
      catch (Exception ex)
      {
        ex.Log(this, sender, e, a);
        throw;
      }
    }

    private ISession Query
    {
      get { return Sessao; }
    }

    // Vendedores: os funcionários ativos, como frmRelComissaoVendedorDetalhado os lista.
    private IList<Correntista> CarregarVendedores()
    {
      return Query.QueryOver<Correntista>().Where(x => x.Funcionario && !x.Inativo).List();
    }

    // O designer escrito não tem rótulos nem abas: nada a ajustar.
    private void UpdateLabelsAndMask()
    {
    }

    private void ConfigureTab()
    {
    }

    // Nada diz que permissões a tela carrega: recusa.
    private void LoadPermissions()
    {
      throw new NotSupportedException("frmCorrentista.LoadPermissions não está oculto, mas nada diz de onde vêm as permissões, e uma resposta inventada liberaria ou negaria acesso.");
    }
  }
}
