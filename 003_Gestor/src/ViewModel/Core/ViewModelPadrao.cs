/*
 * Base view model for forms that edit one record at a time. It keeps the current Registro as the
 * only item of a WinForms BindingSource and moves between search/selection, inclusion and editing
 * through State and Situacao. Each change of Situacao refreshes which navigator commands are
 * enabled and locks or unlocks editing. Saving and deleting go through the resolved
 * ICRUDController service, and printing asks RelatorioController for the report configuration of
 * the module named after the runtime type. Callers set State before Situacao, because the handler
 * for Situacao reads State.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using DevExpress.Utils;
using Gestor.Abstractions;
using Gestor.Classes;
using Gestor.Controllers;
using Gestor.Controllers.Core;
using Gestor.Controllers.Estoque;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Models.Estoque;
using MySql.Data.MySqlClient;

using Gestor.Models.Core;
using Gestor.Models.Relatorios;
using Gestor.Services;
using Gestor.Services.DialogBoxService;
using Gestor.Services.Overlay;
using Gestor.Services.ToastService;
using Gestor.Views.Core;


namespace Gestor.ViewModel.Core
{
    /// <summary>
    /// DevExpress POCO view model: the generated subclass makes virtual properties raise change
    /// notifications and call their matching On...Changed methods, and turns public void methods
    /// into commands guarded by the Can... methods.
    /// </summary>
    [POCOViewModel]
    public class ViewModelPadrao : ViewModelBase
    {
        /// <summary>
        /// Report controller used by ImprimirComParam to read the report configuration and to
        /// generate each report.
        /// </summary>
        protected RelatorioController _controller = new RelatorioController();
        protected ProdutoController _produtoController = new ProdutoController();
        protected AjusteEstoqueController _ajusteController = new AjusteEstoqueController();


        #region Public ctro

        /// <summary>
        /// The only constructor that sets ModelType, which CreateModel needs. The controllers keep
        /// their field initializers and Situacao keeps its default nada.
        /// </summary>
        public ViewModelPadrao(BindingSource bindingSource, Type modelType)
        {
            Binding = bindingSource;
            this.ModelType = modelType;
        }

        /// <summary>
        /// ModelType stays null here, so Inserir fails through CreateModel unless ModelType is
        /// assigned later.
        /// </summary>
        public ViewModelPadrao(BindingSource bindingSource)
        {
            _controller = new RelatorioController();
            _produtoController = new ProdutoController();
            _ajusteController = new AjusteEstoqueController();
            Situacao = SituacaoNavegadorEnum.nada;
            Binding = bindingSource;
        }

        public ViewModelPadrao()
        {
            _controller = new RelatorioController();
            _produtoController = new ProdutoController();
            _ajusteController = new AjusteEstoqueController();
            Situacao = SituacaoNavegadorEnum.nada;
            // Without a caller's BindingSource (MVVMContext builds the view model through this
            // constructor) the record is bound to one of its own.
            Binding = new BindingSource();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Holds the current Registro, which OnRegistroChanged keeps as its only item. Salvar's
        /// EndEdit and Cancelar's CancelEdit act on that item.
        /// </summary>
        public BindingSource Binding { get; set; }

        public Type ModelType { get; set; }

        // Apenas para padronizar os formulários
        public virtual ModelViewStateEnum State { get; set; }

        /// <summary>
        /// Apontando o Codigo do Relatorio Padrão que deseja que seja Impresso.
        /// </summary>
        public string CodigoRelatorioPadrao { get; set; }

        #endregion

        #region Protected Services

        /// <summary>
        /// The services are looked up again on every access, not cached.
        /// </summary>
        protected IOverlayService OverlayService => GetService<IOverlayService>();

        /// <summary>
        /// Excluir and Salvar skip persistence when this resolves to null.
        /// </summary>
        protected ICRUDController Controller => GetService<ICRUDController>();

        protected IDialogBoxService DialogBoxService => GetService<IDialogBoxService>();

        protected IToastService ToastService => GetService<IToastService>();

        protected IMessageBoxService MessageBoxService => GetService<IMessageBoxService>();

        protected string GetNomeModulo()
        {
            // Removes every occurrence of "ViewModel" from the runtime type name, e.g.
            // "ClienteViewModel" becomes "Cliente". That value is the module key for the report
            // configuration.
            return this.GetType().Name.Replace("ViewModel", "");
        }

        #endregion
        #region Public Metadados

        public virtual string TituloPadrao { get; set; }

        /// <summary>
        /// Read-only in effect: it gives 0 without a record, otherwise Registro.Id, and the setter
        /// discards whatever is assigned.
        /// </summary>
        public virtual int RegistroId
        {
            get
            {
                if (Registro == null)
                    return 0;

                return Registro.Id;
            }
            set { }
        }

        /// <summary>
        /// Runs when TituloPadrao changes, so the form title follows the base title.
        /// </summary>
        protected void OnTituloPadraoChanged()
        {
            AtualizarTituloForm();
        }

        /// <summary>
        /// Builds the title from TituloPadrao and the record. With TituloPadrao "Clientes": no
        /// record gives "Clientes", Id 0 gives "Clientes - Novo registro", Id 15 gives "Clientes -
        /// ID: 15". A null TituloPadrao counts as empty.
        /// </summary>
        protected void AtualizarTituloForm()
        {
            TituloFormulario = (TituloPadrao ?? "");
            if (Registro != null)
            {
                if (Registro.Id == 0)
                {
                    TituloFormulario = string.Format("{0} - Novo registro", TituloFormulario);
                }
                else
                {
                    TituloFormulario = string.Format("{0} - ID: {1}", TituloFormulario, Registro.Id);
                }
            }
            this.RaisePropertyChanged(vm => vm.TituloFormulario);
        }

        public virtual string TituloFormulario { get; set; }

        public virtual bool IsLoading { get; set; }

        public virtual DefaultBoolean TravarAlteracoes { get; set; }

        public virtual bool IsTravarAlteracoes { get; set; }

        /// <summary>
        /// When the lock changes, this raises a property change named "Editar" so controls bound to
        /// that command refresh.
        /// </summary>
        protected virtual void OnTravarAlteracoesChanged()
        {
            this.RaiseCommandEvents(nameof(Editar));
        }

        /// <summary>
        /// Every assignment runs OnSituacaoChanged, which re-evaluates the commands and the edit
        /// lock.
        /// </summary>
        public virtual SituacaoNavegadorEnum Situacao { get; set; } = SituacaoNavegadorEnum.nada;

        /// <summary>
        /// Keeps two forms of the lock in step: a bool, and a DefaultBoolean for DevExpress control
        /// properties.
        /// </summary>
        public void SetTravarAlteracoes(bool travar)
        {
            IsTravarAlteracoes = travar;

            if (travar)
            {
                TravarAlteracoes = DefaultBoolean.True;
                TravarAlteracoes = DefaultBoolean.True;
            }
            else
            {
                TravarAlteracoes = DefaultBoolean.False;
                TravarAlteracoes = DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Unlocks only while State is Inclusao or Edicao. Because it reads State, it must run
        /// after State is set, or the lock follows the previous state.
        /// </summary>
        protected virtual void OnSituacaoChanged()
        {
            RaiseCanExecuteNavigator();

            if (this.IsEdicaoInclusao)
            {
                SetTravarAlteracoes(false);
                return;
            }

            SetTravarAlteracoes(true);
        }

        /// <summary>
        /// True only in the two editing states; Salvar, Cancelar and the edit lock depend on it.
        /// </summary>
        internal bool IsEdicaoInclusao
        {
            get
            {
                return this.State == ModelViewStateEnum.Inclusao
                    || this.State == ModelViewStateEnum.Edicao;
            }
        }

        public virtual Familia GetRegistro()
        {
            return new Familia();
        }

        /// <summary>
        /// Each assignment rebinds the BindingSource and refreshes the title through
        /// OnRegistroChanged.
        /// </summary>
        public virtual ModeloBase Registro { get; set; }

        protected virtual void OnRegistroChanged()
        {
            // Every assignment to Registro makes it the only item of the BindingSource, so the
            // bound current item is always the record just set.
            Binding.Clear();
            Binding.Add(Registro);
            AtualizarTituloForm();
        }
        #endregion

        #region Commands

        /// <summary>
        /// Makes the seven navigator commands re-query their Can... methods so their buttons enable
        /// or disable.
        /// </summary>
        protected virtual void RaiseCanExecuteNavigator()
        {
            this.RaiseCanExecuteChanged(vm => vm.Inserir());
            this.RaiseCanExecuteChanged(vm => vm.Editar());
            this.RaiseCanExecuteChanged(vm => vm.Excluir());
            this.RaiseCanExecuteChanged(vm => vm.Salvar());
            this.RaiseCanExecuteChanged(vm => vm.Cancelar());
            this.RaiseCanExecuteChanged(vm => vm.Imprimir());
            this.RaiseCanExecuteChanged(vm => vm.Clonar());
        }

        /// <summary>
        /// Avisa os botões ligados ao comando (o nome do método) que o seu estado mudou, como faz o
        /// RaiseCanExecuteChanged.
        /// </summary>
        protected void RaiseCommandEvents(string comando)
        {
            this.RaisePropertyChanged(comando);
        }

        /// <summary>
        /// Inserting is allowed only from search/selection, not while another record is being
        /// edited.
        /// </summary>
        public virtual bool CanInserir()
        {
            return this.State == ModelViewStateEnum.PesquisaSelecao;
        }

        /// <summary>
        /// Builds an empty record of ModelType through its parameterless constructor. The result is
        /// cast with "as", so a type that is not a ModeloBase gives null.
        /// </summary>
        internal virtual ModeloBase CreateModel()
        {
            if (ModelType == null)
            {
                throw new Exception("vm.ModelType nao eh determinado!");
            }

            return Activator.CreateInstance(ModelType) as ModeloBase;
        }

        /// <summary>
        /// Keyboard shortcuts: Alt+H inserts, Alt+A edits, Alt+X deletes, Alt+N saves, Alt+C
        /// cancels, and F8 without Alt prints. The methods are called directly rather than as
        /// commands, so each call is guarded by its Can... check.
        /// </summary>
        public virtual void OnKeyDown(KeyEventArgs args)
        {
            if (args.Alt)
            {
                switch (args.KeyCode)
                {

                    case Keys.H:
                        if (this.CanInserir())
                        {
                            this.Inserir();
                        }
                        break;

                    case Keys.A:
                        if (this.CanEditar())
                        {
                            this.Editar();
                        }
                        break;

                    case Keys.X:
                        if (this.CanExcluir())
                        {
                            this.Excluir();
                        }
                        break;

                    case Keys.N:
                        if (this.CanSalvar())
                        {
                            this.Salvar();
                        }
                        break;

                    case Keys.C:
                        if (this.CanCancelar())
                        {
                            this.Cancelar();
                        }
                        break;
                }
            }
            else
            {
                switch (args.KeyCode)
                {
                    case Keys.F8:
                        if (this.CanImprimir())
                        {
                            this.Imprimir();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Order matters here. Assigning Registro first rebinds it and gives the title "Novo
        /// registro". State is set before Situacao so OnSituacaoChanged sees Inclusao and unlocks
        /// editing.
        /// </summary>
        public virtual void Inserir()
        {
            ModeloBase newRegistro = CreateModel();
            Registro = newRegistro;
            Registro.BeginEdit();
            this.State = ModelViewStateEnum.Inclusao;
            this.Situacao = SituacaoNavegadorEnum.incluindo;
            this.RaiseCommandEvents(nameof(Salvar));
        }

        /// <summary>
        /// Needs a selected record with Id above 0, meaning one that has already been saved.
        /// </summary>
        public virtual bool CanEditar()
        {
            return this.State == ModelViewStateEnum.PesquisaSelecao
                    && (Registro != null && Registro.Id > 0);
        }

        /// <summary>
        /// State is set before Situacao, so OnSituacaoChanged finds Edicao and unlocks editing
        /// before BeginEdit starts on the record.
        /// </summary>
        public virtual void Editar()
        {
            this.State = ModelViewStateEnum.Edicao;
            this.Situacao = SituacaoNavegadorEnum.PREVIEW_EDICAO;
            Registro.BeginEdit();
            this.RaiseCommandEvents(nameof(Salvar));
        }

        /// <summary>
        /// Uses the same rule as CanEditar: search/selection plus a record with a positive Id.
        /// </summary>
        public virtual bool CanExcluir()
        {
            return this.State == ModelViewStateEnum.PesquisaSelecao
                    && (Registro != null && Registro.Id > 0);
        }

        /// <summary>
        /// The confirmation comes from the default service container, while removal and the toast
        /// use this view model's services. Answering No, or a null Controller, leaves the record
        /// and State unchanged. RegistroId is read after removal for the toast text. Any exception
        /// is shown as an error dialog, not rethrown.
        /// </summary>
        public virtual void Excluir()
        {
            try
            {
                if (DevExpress.Mvvm.ServiceContainer.Default.GetService<IDialogBoxService>().Show(
                        "Para confirmar a exclusão do registro pressione o botão Sim!\n\nDeseja excluir o registro selecionado?",
                        "Confirmação de exclusão",
                        MessageBoxButtonEnum.YesNo) == true)
                {
                    if (this.Controller != null)
                    {
                        this.Controller.Remover(this.Registro);
                        this.ToastService.MostrarMensagemExclusao(
                            $"O registro ID {RegistroId} foi excluído com sucesso.",
                            "Excluindo Registro");
                        this.State = ModelViewStateEnum.PesquisaSelecao;
                    }
                }
            }
            catch (Exception ex)
            {
                this.DialogBoxService.ShowError(
                    "Erro ao tentar Excluir Registro",
                    "Ocorreu um erro ao tentar Excluir Registro" + ex.Message);
            }
        }

        /// <summary>
        /// Saving is offered only while including or editing.
        /// </summary>
        public virtual bool CanSalvar()
        {
            return this.IsEdicaoInclusao;
        }

        /// <summary>
        /// EndEdit on the BindingSource commits pending values from bound controls into Registro
        /// before Controller.Salvar persists it. If Controller is null, nothing is persisted, but
        /// PosSalvar still returns to navigation. On failure, TratarException rethrows, so
        /// PosSalvar is skipped and State stays in editing. The finally block's EndEdit runs before
        /// the exception leaves.
        /// </summary>
        public virtual void Salvar()
        {
            try
            {
                if (this.Controller != null)
                {
                    Binding.EndEdit();
                    this.Controller.Salvar(Registro);
                }

                this.PosSalvar(Registro);
                this.AtualizarTituloForm();
                this.RaiseCommandEvents(nameof(Salvar));
            }
            catch (Exception ex)
            {
                this.TratarException(ex, true);
            }
            finally
            {
                Binding.EndEdit();
            }
        }

        /// <summary>
        /// Post-save hook that returns to search/selection and navegando, setting State before
        /// Situacao so the form locks again, then ends the record's edit.
        /// </summary>
        public virtual void PosSalvar(ModeloBase registro)
        {
            this.State = ModelViewStateEnum.PesquisaSelecao;
            this.Situacao = SituacaoNavegadorEnum.navegando;
            this.Registro.EndEdit();
        }

        /// <summary>
        /// Builds a title and message from the exception. For a ValidacaoException, each error
        /// message goes on its own line, e.g. errors "A" and "B" become "A\nB". With
        /// throwNewException the message goes into a new Exception with the original as inner
        /// exception, and no dialog is shown.
        /// </summary>
        public virtual void TratarException(Exception ex, bool throwNewException = false)
        {
            string titleMsg = "Erro";
            string msgNew = ex.Message;
            if (ex is ValidacaoException)
            {
                titleMsg = "Dados Inválidos";
                var exCampos = ex as ValidacaoException;
                msgNew = string.Join("\n", exCampos.ErrosValidacao().Select(c => c.ErrorMessage));
            }
            else if (ex is MySqlException)
            {
                titleMsg = "Erro com o Banco de Dados";
            }

            if (throwNewException)
            {
                throw new Exception(msgNew, ex);
            }
            else
            {
                DialogBoxService.ShowError(titleMsg, msgNew);
            }

        }

        /// <summary>
        /// Cancelling is offered only while including or editing.
        /// </summary>
        public virtual bool CanCancelar()
        {
            return this.IsEdicaoInclusao;
        }

        /// <summary>
        /// CancelEdit reverts pending values in the BindingSource, then the form returns to
        /// navigation. Registro.EndEdit closes the edit opened by Inserir or Editar.
        /// </summary>
        public virtual void Cancelar()
        {
            Binding.CancelEdit();
            this.State = ModelViewStateEnum.PesquisaSelecao;
            this.Situacao = SituacaoNavegadorEnum.navegando;
            this.Registro.EndEdit();
            this.RaiseCommandEvents(nameof(Salvar));
        }

        /// <summary>
        /// Printing needs only a current record, whatever the State.
        /// </summary>
        public virtual bool CanImprimir()
        {
            return this.Registro != null;
        }

        /// <summary>
        /// Prints with only the default parameters.
        /// </summary>
        public virtual void Imprimir()
        {
            ImprimirComParam(null);
        }

        /// <summary>
        /// Picks the reports for this module, then generates each one for the current record. With
        /// one available report it is used directly. With several, a dialog offers one or many, and
        /// cancelling the dialog returns without printing or error. With none, the report coded by
        /// CodigoRelatorioPadrao is used. A non-empty CodigoRelatorioPadrao is required in every
        /// case.
        /// </summary>
        public virtual void ImprimirComParam(List<ParamRel> parametrosExtras)
        {
            try
            {
                var outrasGrids = new List<ConfiguracaoRelatorioItem>(); ;
                var configuracao = this._controller.ObterConfiguracaoRelatorioExec(this.GetNomeModulo());
                if (configuracao != null)
                {
                    //se for um Relatorio na Execução
                    if (configuracao.RelatoriosDisponiveis.Count() == 1)
                    {
                        outrasGrids.Add(configuracao.RelatoriosDisponiveis.FirstOrDefault());
                    }
                    //se for momento de ver todos os Relatorio na Execução
                    else if (configuracao.RelatoriosDisponiveis.Count() > 1)
                    {
                        if (configuracao.UtilizarMultiEscolha)
                        {
                            using (var frmEscolhaRel = new frmImpressaoRegistroMulti(configuracao))
                            {
                                if (frmEscolhaRel.ShowDialog() == DialogResult.OK)
                                {
                                    outrasGrids.AddRange(frmEscolhaRel.RetornarRelatorios());
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        else
                        {
                            using (var frmEscolhaRel = new Views.Core.frmImpressaoRegistro(configuracao))
                            {
                                if (frmEscolhaRel.ShowDialog() == DialogResult.OK)
                                {
                                    outrasGrids.Add(frmEscolhaRel.ConfiguracaoRelatorioItem);
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                }

                if (!string.IsNullOrEmpty(this.CodigoRelatorioPadrao))
                {
                    var param = new List<ParamRel>();

                    //Adiciona o parametro do ID Inicial do registro em questão
                    var param1 = new ParamRel();
                    // Parameter p001 carries the record Id, e.g. Id 42 gives p001 = 42. Any extra
                    // parameters follow it in the same list.
                    param1.Nome = "p001";
                    param1.Valor = Registro.Id;
                    param.Add(param1);

                    //Adiciona os parametros Extras da para parametros
                    if (parametrosExtras != null && parametrosExtras.Count > 0)
                    {
                        param.AddRange(parametrosExtras);
                    }

                    //Chama a imprissão com mais de uma Grid.
                    if (outrasGrids.Count() > 0)
                    {
                        // Every chosen report gets the same parameter list instance.
                        foreach (var outraGrid in outrasGrids)
                        {
                            var rel = new GerarRelatorioArgs();
                            rel.CodigoGrid = outraGrid.CodigoRelatorio;
                            rel.ConfiguracaoRelatorioItem = outraGrid;
                            rel.Parametros = param;
                            this._controller.GerarRelatorio(rel);
                        }
                    }
                    else
                    {
                        var rel = new GerarRelatorioArgs();
                        rel.CodigoGrid = this.CodigoRelatorioPadrao;
                        rel.Parametros = param;
                        this._controller.GerarRelatorio(rel);
                    }
                }
                else
                {
                    // Caught by the handler below and shown in the error dialog together with
                    // every other failure here.
                    throw new Exception("Salve o seu registro antes de imprimir!");
                }
            }
            catch (Exception ex)
            {
                this.DialogBoxService.ShowError("Ocorreu um Erro ao chamar a impressão!",
                    ex.Message);
            }
        }

        /// <summary>
        /// Allowed only from search/selection. Clonar itself does nothing in this class.
        /// </summary>
        public virtual bool CanClonar()
        {
            return this.State == ModelViewStateEnum.PesquisaSelecao;
        }

        public virtual void Clonar()
        {
        }

        #endregion
    }
}
