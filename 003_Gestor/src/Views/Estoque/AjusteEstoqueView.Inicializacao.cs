/*
 * Builds the stock adjustment window and connects it to its view model through the DevExpress MVVM
 * context. The view model is registered and typed first, and the adjustment type is optionally
 * switched. Themes and bindings are applied next, and the controller is registered. Lookup data
 * sources, edited values, events routed to commands, the record filter, field-group visibility and
 * toolbar buttons are then bound, all against that one view model.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Gestor.Controllers.Core;
using Gestor.Controllers.Estoque;
using Gestor.Enums;
using Gestor.Models.Core;
using Gestor.Ferramentas;
using Gestor.Views.Core;
using System;
using System.Linq;

namespace Gestor.Views.Estoque
{
    public partial class AjusteEstoqueView : JanelaDadosView
    {
        /// <summary>
        ///   Construtor padrão
        /// </summary>
        public AjusteEstoqueView(TipoAjusteEnum? tipoAjuste = null)
            : base(typeof(Models.Estoque.AjusteEstoque))
        {
            InitializeComponent();
            // Registered ahead of every GetViewModel call in this constructor, which all depend on
            // it.
            Context.RegisterService(typeof(AjusteEstoqueViewModel));
            Context.GetViewModel<AjusteEstoqueViewModel>().Tipo = typeof(Models.Estoque.AjusteEstoque);

            // A null argument leaves the view model's own default adjustment type in place.
            if (tipoAjuste.HasValue)
                Context.GetViewModel<AjusteEstoqueViewModel>().AlterarTipoAjuste(tipoAjuste.Value);

            SetTemas(this);
            InitializeBindings();
            // The controller must be registered before it is fetched below as ICRUDController for
            // the item-deletion links.
            Context.RegisterService(new AjusteEstoqueController());
            Context.SetBinding(lkpUnidade.Properties, x => x.DataSource, "ListaUnidades");//Repository Unidades
            Context.SetBinding(lkpCor.Properties, x => x.DataSource, "ListaCores");//Repository Cores
            Context.SetBinding(layoutControl.OptionsView, x => x.IsReadOnly, "IsReadOnly");//Layout View
            Context.SetBinding(slkpProduto.Properties, x => x.DataSource, "ListaProdutos");//Repository Produtos
            // The standalone product editor and the repository editor are bound to the same
            // ListaProdutos, so both offer one shared product list.
            Context.SetBinding(repositorySlkpProduto, x => x.DataSource, "ListaProdutos");//Repository Produtos
            Context.SetBinding(repositoryLkpLocalEstoque, x => x.DataSource, "ListaLocaisEstoque");//Repository Locais Estoque
            Context.SetBinding(lkpLocalEstoque.Properties, x => x.DataSource, "ListaLocaisEstoque");//Repository Locais Estoque
            var fluent = Context.OfType<AjusteEstoqueViewModel>();
            Context.SetBinding(slkpProduto, x => x.EditValue, "ProdutoId"); //Produto
            Context.SetBinding(lkpLocalEstoque, x => x.EditValue, "LocalEstoqueId"); //Local Estoque
            Context.SetBinding(txtQuantidade, x => x.EditValue, "Quantidade"); //Quantidade
            // A product change in the repository editor runs OnAlterarProdutoSelecionado with a
            // null argument. A change in slkpProduto instead refreshes the unit list on the next
            // line.
            fluent.WithEvent<EventArgs>(repositorySlkpProduto, nameof(repositorySlkpProduto.EditValueChanged)).EventToCommand(v => v.OnAlterarProdutoSelecionado(null));
            fluent.WithEvent<EventArgs>(slkpProduto, nameof(slkpProduto.EditValueChanged)).EventToCommand(v => v.AtualizarListaUnidades);
            // Before the grid imports data, pending item edits are saved through
            // OnSalvarAlteracoesItem.
            fluent.WithEvent<EventArgs>(gridViewItens, nameof(gridViewItens.BeforeImport)).EventToCommand(v => v.OnSalvarAlteracoesItem(null));
            fluent.BindCommand(btnInserirItem, v => v.InserirItemAjuste);
            fluent.SetObjectDataSourceBinding(bindingSourceItens, v => v.ListaItens);
            // The combo's position index itself is stored as FiltroRegistro, so reordering its
            // entries changes the meaning of each value.
            fluent.SetBinding<ComboBoxEdit, int>(cboFiltroRegistro, x => x.SelectedIndex, y => y.FiltroRegistro);
            fluent.SetBinding<RepositoryItemSearchLookUpEdit, object, System.Collections.Generic.IEnumerable<ModeloBase>>(slkpFiltro.Properties, x => x.DataSource, y => y.ListaRegistrosFiltro);
            fluent.SetBinding<SearchLookUpEdit, object, ModeloBase>(slkpFiltro, x => x.EditValue, y => y.FiltroSelecionado);
            fluent.BindCommand(btnInserirFiltro, x => x.InserirListaRegistrosFiltro);

            //Visibilidade campos flexíveis
            Context.SetBinding(grupoCamposFlexiveis, x => x.Visibility, "VisibilidadeCamposFlexiveis");
            // Each group has its own visibility property, so the view model decides which field
            // set is shown.
            Context.SetBinding(grupoCamposPadrao, x => x.Visibility, "VisibilidadeCamposPadrao");

            //Links
            var controller = Context.GetService<ICRUDController>();
            var viewModel = Context.GetViewModel<AjusteEstoqueViewModel>();
            // The button and the menu item share one controller and the same CanExcluirItemGrid
            // condition, so they enable together.
            btnExcluirItem.Bind(controller, viewModel.CanExcluirItemGrid);
            itemExcluirItem.Bind(controller, viewModel.CanExcluirItemGrid);

            // Visibility is bound to CanConfirmar as BarItemVisibility, so the button is hidden
            // rather than disabled when confirming is not allowed.
            fluent.SetBinding<BarLargeButtonItem, BarItemVisibility>(btnConfirmar, x => x.Visibility, y => y.CanConfirmar);
            fluent.BindCommand(btnConfirmar, x => x.Confirmar);

            // Follows the same pattern as Confirmar: CanEstornar shows or hides the reversal
            // button.
            fluent.SetBinding<BarLargeButtonItem, BarItemVisibility>(btnEstornar, x => x.Visibility, y => y.CanEstornar);
            fluent.BindCommand(btnEstornar, x => x.Estornar);
        }
    }
}
