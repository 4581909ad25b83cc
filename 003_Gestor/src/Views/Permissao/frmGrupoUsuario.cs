/*
 * Edits a user group's permissions in four areas: menu items in a check tree, model types,
 * routines and widgets. The constructor builds the tree from the main window's bar manager and
 * fills three row lists, from reflection and from Rotinas.ListaRotinas, which it binds to the
 * grids. On Load, CarregaDados reads the saved permissions of an existing record and overlays them
 * on the tree and the rows. Salvar turns the tree nodes and grid rows into GrupoUsuarioPermissao
 * entries typed S, C, X or W, puts them in the controller's Dependentes and then calls Finalizar.
 */
using Bunifu.UI.WinForms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Gestor.Atributos;
using Gestor.Classes;
using Gestor.Controllers;
using Gestor.Controllers.Permissao;
using Gestor.Models.Core;
using Gestor.Models.Permissao;
using Gestor.Views.Core;
using SharpBal.Rocket.API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Docs.Acoplamentos.JanelaPesquisa;

namespace Gestor.Views.Permissao
{
  public partial class frmGrupoUsuario : JanelaDados
  {
    /// <summary>
    /// grid1 holds model rows, grid2 widget rows and grid3 routine rows; each list stays bound as
    /// its grid's data source, so grid edits and CarregaDados change these same objects.
    /// </summary>
    List<TabelaSistema> grid1 = new List<TabelaSistema>();
    List<TabelaSistema> grid2 = new List<TabelaSistema>();
    List<TabelaSistema> grid3 = new List<TabelaSistema>();

    public frmGrupoUsuario()
    {
      InitializeComponent();
      // AddItems needs trlBotoes, so it must run after InitializeComponent has created the tree.
      AddItems();
      // CarregaDados and Salvar both cast this controller back to PermissaoController.
      this.ControllerU = new PermissaoController();

      CarregarGrid1();
      CarregarGrid3();
      CarregarGrid2();

      // Configura as grids
      gdvModelos.ConfigurarGrid();
      gdvRotinas.ConfigurarGrid();
      gdvVisualizacoes.ConfigurarGrid();
    }

    // Carrega a grid1
    private void CarregarGrid1()
    {
      grid1.Clear();
      // Only ModeloBase subclasses whose ModuloAttribute equals GESTOR are kept; a class without
      // that attribute gets a null Modulo and is dropped. Objeto is the last dot segment of the
      // type name, e.g. a type Gestor.Models.Cliente gives "Cliente", and this value is the tag
      // that Salvar stores and CarregaDados matches.
      var modelsTypes = this.GetType().Assembly.GetTypes().Where(p => p.IsSubclassOf(typeof(ModeloBase))).Select(p => new TabelaSistema()
      {
        Nome = p.GetAtributoClasse<NomePermissaoAttribute>()?.Name,
        Modulo = p.GetAtributoClasse<ModuloAttribute>()?.Name,
        Objeto = p.ToString().Split('.').Last()
      }).Where(p => p.Modulo == Config.Modulos.GESTOR.ToString());

      grid1.AddRange(modelsTypes);
      grdModelos.DataSource = grid1;
    }

    // Carrega a grid2
    private void CarregarGrid2()
    {
      grid2.Clear();
      Type[] queries = this.GetType().Assembly.GetTypes();
      // The interface is looked up by name, and types without a WidgetAttribute name are filtered
      // out.
      var modelsTypes =
          queries.Where(p => p.GetInterface("IWidget") != null)
              .Select(p => new TabelaSistema()
              {
                Nome = p.GetAtributoClasse<WidgetAttribute>()?.Name,
                Objeto = p.ToString().Split('.').Last()
              })
              .Where(p => !string.IsNullOrEmpty(p.Nome));
      grid2.AddRange(modelsTypes);
      grdVisualizacoes.DataSource = grid2;
    }

    // Carrega a grid3
    private void CarregarGrid3()
    {
      grid3.Clear();
      // Routines start with Incluir true, so a routine that has no saved permission shows as
      // allowed.
      var rotinas = Rotinas.ListaRotinas.Select(p => new TabelaSistema()
      {
        Nome = p.Key,
        Incluir = true,
        Objeto = p.Value
      }).ToList();

      grid3.AddRange(rotinas);
      grdRotinas.DataSource = grid3;
    }

    // Adiciona os botões do menu na árvore de permissões
    void AddItems()
    {
      // The exact type is compared, so subclasses of these two bar item types are not listed; each
      // match becomes a root node.
      var items = Program.Principal.BarManager.Items.Where(p => p.GetType() == typeof(BarSubItem) || p.GetType() == typeof(BarLargeButtonItem)).ToList();
      foreach (var item in items)
      {
        var treeListNode = trlBotoes.Nodes.Add(new object[] { item.Caption });
        treeListNode.CheckBoxStyle = NodeCheckBoxStyle.Check;
        // The item's Tag is what the saved S permission records, and it is what CarregaDados
        // matches against.
        treeListNode.Tag = item.Tag;

        if (item is BarSubItem && ((BarSubItem)item).ItemLinks.Count > 0)
        {
          Check(treeListNode, ((BarSubItem)item).ItemLinks);
        }
      }
    }

    #region Evento Check Node
    /// <summary>
    /// Bound to BeforeCheckNode, so e.State is the state about to be applied, and the node's
    /// subtree is checked or unchecked to match it.
    /// </summary>
    private void trlBotoes_CheckNodeChanged(object sender, CheckNodeEventArgs e)
    {
      if (e.State == CheckState.Checked) {
        e.Node.CheckAll();
      } else {
        e.Node.UncheckAll();
      }
    }
    #endregion

    // Função recursiva que adiciona os itens dependentes na árvore
    void Check(TreeListNode parentNode, BarItemLinkCollection barItemLinks)
    {
      if (barItemLinks.Count > 0)
      {
        foreach (var item in barItemLinks)
        {
          var treeListNode = parentNode.Nodes.Add(new object[] { ((BarItemLink)item).Caption });
          treeListNode.CheckBoxStyle = NodeCheckBoxStyle.Check;
          treeListNode.Tag = ((BarItemLink)item).Item.Tag;

          if (((BarItemLink)item).Item.Links.Count > 0)
            if (((BarItemLink)item).Item is BarSubItem)
              Check(treeListNode, ((BarSubItem)((BarItemLink)item).Item).ItemLinks);
        }
      }
    }

    public override void Salvar()
    {
      using (this.StartLoading())
      {
        var ctrl = ControllerU as PermissaoController;
        // Clearing first keeps a second save from adding duplicate entries.
        ctrl.Dependentes.Clear();

        // Each node from GetNodeList gives one S entry; a node whose Tag is null is still saved,
        // with a null Tag.
        var PermissaoBtn = trlBotoes.GetNodeList().Select(item => new GrupoUsuarioPermissao()
        {
          TipoPermissao = "S",
          Tag = item.Tag is null ? null : item.Tag.ToString(),
          Acessar = item.Checked,
        });
        ctrl.Dependentes.AddRange(PermissaoBtn);

        var PermissaoModelos = grdModelos.DataSource as List<TabelaSistema> == null ? null : grdModelos.DataSource as List<TabelaSistema>;
        // Model rows map the Editar column to Alterar, next to the Excluir and Liberar flags.
        ctrl.Dependentes.AddRange(PermissaoModelos.Select(item => new GrupoUsuarioPermissao()
        {
          TipoPermissao = "C",
          Tag = item.Objeto,
          Alterar = item.Editar,
          Excluir = item.Excluir,
          Liberar = item.Liberar,
        }));

        var PermissaoRotinas = grdRotinas.DataSource as List<TabelaSistema> == null ? null : grdRotinas.DataSource as List<TabelaSistema>;
        // Routine rows map Incluir to Acessar, alongside the Confirmar flag.
        ctrl.Dependentes.AddRange(PermissaoRotinas.Select(item => new GrupoUsuarioPermissao()
        {
          TipoPermissao = "X",
          Tag = item.Objeto,
          Acessar = item.Incluir,
          Confirmar = item.Confirmar
        }));

        var PermissaoRelatorios = grdVisualizacoes.DataSource as List<TabelaSistema> == null ? null : grdVisualizacoes.DataSource as List<TabelaSistema>;
        // Widget rows store only Acessar, taken from the Acessar column (field Incluir).
        ctrl.Dependentes.AddRange(PermissaoRelatorios.Select(item => new GrupoUsuarioPermissao()
        {
          TipoPermissao = "W",
          Tag = item.Objeto,
          Acessar = item.Incluir
        }));

        this.Finalizar();
      }
    }

    /// <summary>
    /// Evento que carrega os dados da Base de Dados para o objeto
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void CarregaDados(object sender, EventArgs e)
    {
      ModeloBase registro = RegistroAtual<ModeloBase>();
      // A Codigo of zero or less is a new group, and it keeps the defaults set when the rows were
      // built.
      if (registro.Codigo > 0)
      {
        var ctrl = ControllerU as PermissaoController;
        var codigo = RegistroAtual<ModeloBase>().Codigo;
        var permissoes = ctrl.CarregarPermissoesUsuario(codigo, "");

        //Carrega as permissões dos Botões
        var permissoesUsuario = permissoes.Where(p => p.TipoPermissao == "S" && p.Acessar == true).Select(p => p.Tag).ToList();
        var nodeArr = trlBotoes.GetNodeList();
        foreach (var item in nodeArr.ToArray())
        {
          if (item.Tag != null && item.Tag is string)
          {
            // A tagged node is checked only if its tag is among the S permissions that have
            // Acessar true.
            item.Checked = permissoesUsuario.Contains(item.Tag.ToString() ?? "") == true;
          }
          else
          {
            // This expression is true, so a node with no string Tag is always checked.
            item.Checked = false != true;
          }
        }

        // Marca como indeterminados os nodes com apenas parte dos filhos checkados
        foreach (var node in trlBotoes.GetNodeList().Where(p => p.HasChildren))
        {
          var checados = node.Nodes.Count(p => p.Checked == true);
          if (checados > 0)
            if (checados < node.Nodes.Count)
              node.CheckState = CheckState.Indeterminate;
        }

        //Carrega as permissões dos Modelos
        foreach (var item in grid1)
        {
          // The match is on Tag alone, whatever the permission type, and the first match wins; a
          // row with no match keeps its current values.
          GrupoUsuarioPermissao permissaoObj = permissoes.Where(p => p.Tag == item.Objeto).Take(1).SingleOrDefault();
          if (permissaoObj != null)
          {
            item.Editar = permissaoObj.Alterar;
            item.Liberar = permissaoObj.Liberar;
            item.Excluir = permissaoObj.Excluir;
          }
        }

        grdModelos.RefreshDataSource();

        //Carrega as Rotinas
        foreach (var item in grid3)
        {
          GrupoUsuarioPermissao permissaoObj = permissoes.Where(p => p.Tag == item.Objeto).Take(1).SingleOrDefault();
          if (permissaoObj != null)
          {
            item.Incluir = permissaoObj.Acessar;
            item.Confirmar = permissaoObj.Confirmar;
          }
        }

        //Carrega as permissões das Visualizações
        foreach (var item in grid2)
        {
          GrupoUsuarioPermissao permissaoObj = permissoes.Where(p => p.Tag == item.Objeto).Take(1).SingleOrDefault();
          if (permissaoObj != null)
          {
            item.Incluir = permissaoObj.Acessar;
          }
        }

        grdRotinas.RefreshDataSource();
      }
    }

    /// <summary>
    /// One row type serves all three grids, and each grid uses only some of its fields.
    /// </summary>
    public class TabelaSistema
    {
      public TabelaSistema()
      {
        Liberar = false;
        Editar = false;
        Excluir = false;
        Incluir = false;
        Confirmar = false;
      }

      public string Nome { get; set; }
      public string Modulo { get; set; }
      public bool Incluir { get; set; }
      public bool Editar { get; set; }
      public bool Excluir { get; set; }
      public bool Liberar { get; set; }
      public string Objeto { get; set; }
      public bool Confirmar { get; set; }
    }
  }
}
