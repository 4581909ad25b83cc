/*
 * Base WinForms/DevExpress form for editing one record at a time: the record is bsDados.Current
 * cast to ModeloBase, and a toolbar offers include, edit, delete, save, cancel, print and clone.
 * The navigation state in _situacaoNavegador changes only through AlterarSituacaoNavegacao, which
 * locks or unlocks the input controls and then enables the toolbar buttons to match. Saving goes
 * EndEdit, PreSalvar validation, the controller's Salvar, then PosSalvar, and any failure goes to
 * TratarException, which can mark fields with validation hints. Printing picks reports by a module
 * name taken from the form's type name. Keyboard shortcuts only run an action while its button is
 * enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Models.Core;
using Gestor.Ferramentas;
using System.Linq.Expressions;
using Gestor.ViewModel.Core;
using Gestor.Classes;
using Gestor.Abstractions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Gestor.Controllers.Sistema;
using Gestor.Models.Relatorios;
using Gestor.Models;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using System.Windows.Media;

namespace Gestor.Views.Core
{
    public partial class JanelaDados : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos

        /// <summary>
        /// Starts as nada and is written only by AlterarSituacaoNavegacao; AtualizarNavegador,
        /// EdicaoInclusao and the Escape handler read it.
        /// </summary>
        private SituacaoNavegadorEnum _situacaoNavegador = SituacaoNavegadorEnum.nada;
        /// <summary>
        /// Receives every persistence call (Salvar, Remover, CloneProperties and the grid helpers);
        /// a CRUDController is created in the constructor until Configure or SetController replaces
        /// it.
        /// </summary>
        private ICRUDController _baseController;

        /// <summary>
        /// Prefix of the window text set by Incluir, Editar and PosSalvar, but only while
        /// ConfirmarCancelamento is true.
        /// </summary>
        public string NomeFormulario = "";
        /// <summary>
        /// When true, Incluir, Editar and PosSalvar rewrite Text as "NomeFormulario - ..."; when
        /// false they leave Text alone.
        /// </summary>
        public bool ConfirmarCancelamento = false;

        private ViewModelPadrao _viewModel;

        private MVVMContext _contextMVVM;

        /// <summary>
        /// Imprimir needs this to be non-empty, even when report items come from the configuration;
        /// otherwise it shows an error instead of printing.
        /// </summary>
        protected string relatoriosModulo = string.Empty;
        protected RelatorioController relsController = new RelatorioController();
        /// <summary>
        /// Set to the type name in the constructor and used as the start of the title built by
        /// AtualizarTituloDaJanela.
        /// </summary>
        public string nomeGridConfiguracoes = string.Empty;
        /// <summary>
        /// Appended to the window text by Incluir when ConfirmarCancelamento is true.
        /// </summary>
        public string nomeTelaConfiguracoes = "";

        /// <summary>
        /// Owns barra, bsDados and uiManager, so disposing it in Dispose releases all three.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Holds the ValidationHint adorners that TratarException marks invalid and PosSalvar sets
        /// back to valid.
        /// </summary>
        public DevExpress.Utils.VisualEffects.AdornerUIManager uiManager;
        public System.Windows.Forms.Label lblCodigo;
        public System.Windows.Forms.Label txtCodigo;
        /// <summary>
        /// The only binding source; its Current item is what every action edits, saves, deletes,
        /// prints or clones.
        /// </summary>
        public System.Windows.Forms.BindingSource bsDados;
        public DevExpress.XtraBars.BarManager barra;
        public DevExpress.XtraBars.Bar bar1;
        public DevExpress.XtraBars.BarLargeButtonItem btnIncluir;
        public DevExpress.XtraBars.BarLargeButtonItem btnEditar;
        public DevExpress.XtraBars.BarLargeButtonItem btnExcluir;
        public DevExpress.XtraBars.BarLargeButtonItem btnSalvar;
        public DevExpress.XtraBars.BarLargeButtonItem btnImprimir;
        public DevExpress.XtraBars.BarLargeButtonItem btnClonar;
        public DevExpress.XtraBars.BarLargeButtonItem btnCancelar;

        public ViewModelPadrao ViewModel
        {
            get
            {
                return this._viewModel;
            }
            set
            {
                this._viewModel = value;
            }
        }

        public MVVMContext Context
        {
            get
            {
                return this._contextMVVM;
            }
            set
            {
                this._contextMVVM = value;
            }
        }

        /// <summary>
        /// When true the Escape key does nothing at all: it neither asks to cancel nor closes the
        /// form.
        /// </summary>
        public bool DesabilitarESCSairFormulario { get; set; } = false;

        #endregion

        #region Métodos

        public JanelaDados()
        {
            InitializeComponent();
            // With validation off, leaving a control does not run WinForms validation; field
            // checks run only when PreSalvar is called during a save.
            AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            if (this._baseController== null)
            {
                this._baseController = new CRUDController();
            }
            // Type.ToString gives the namespace-qualified name of the derived form, not the short
            // name that GetNomeModulo uses.
            this.nomeGridConfiguracoes = this.GetType().ToString();
        }

        /// <summary>
        /// Método que configura o Controller a ser utilizado no formulário.
        /// </summary>
        /// <param name="controller">Classe que implementa a interface ICRUDController</param>
        public void Configure(ICRUDController controller, string nomeForm = "")
        {
            // With the default nomeForm, NomeFormulario becomes empty, so titles written while
            // ConfirmarCancelamento is true begin with " - ".
            this._baseController = controller;
            this.NomeFormulario = nomeForm;
        }

        #endregion

        public bool DadosAlterados
        {
            get
            {
                // With no current item there is nothing to lose, so this returns false; otherwise
                // the record's own DadosAlterados flag decides, and that flag sits between the
                // BeginTrack and EndTrack calls made by this class.
                if (this.RegistroAtual<Gestor.Models.Core.ModeloBase>() == null) return false;
                return this.RegistroAtual<Gestor.Models.Core.ModeloBase>().DadosAlterados;
            }
        }

        public bool EdicaoInclusao
        {
            get
            {
                // True only in the editando and incluindo states; PermiteEditarRegistroGrid uses
                // it to block grid edits while the form is only browsing.
                return
                this._situacaoNavegador == SituacaoNavegadorEnum.editando ||
                this._situacaoNavegador == SituacaoNavegadorEnum.incluindo;
            }
        }

        public string GetNomeModulo()
        {
            // Drops the first three characters of the class name; a class named "frmPedido" gives
            // "Pedido", and a name shorter than three characters throws.
            return GetType().Name.Substring(3);
        }

        public static List<Control> GetControles(IList Controle)
        {
            // Depth-first, with each parent listed before its children; every item in Controle
            // must be a Control or the foreach cast throws.
            List<Control> ret = new List<Control>();

            foreach (Control ctrl in Controle)
            {
                ret.Add(ctrl);
                List<Control> retList = GetControles(ctrl.Controls); // Recursive call here
                ret.AddRange(retList);
            }
            return ret;
        }

        /// <summary>
        /// Método que atualiza os componentes de acordo com a situação
        /// do navegador.
        /// </summary>
        public virtual void AtualizarNavegador()
        {
            // New records can be added only while browsing, not while another include or edit is
            // in progress.
            this.btnIncluir.Enabled=(this._situacaoNavegador == SituacaoNavegadorEnum.navegando);
            // Short-circuit evaluation means RegistroAtual is read only when Current is not null;
            // Id must also be greater than 0, so a record just added and still unsaved (Id 0)
            // cannot be edited or deleted.
            this.btnEditar.Enabled = (this._situacaoNavegador == SituacaoNavegadorEnum.navegando
                                    && (this.bsDados.Current != null)
                                    && (this.RegistroAtual<ModeloBase>().Id)> 0);
            this.btnExcluir.Enabled = (this._situacaoNavegador == SituacaoNavegadorEnum.navegando &&
                                        (this.bsDados.Current != null) &&
                                        (this.RegistroAtual<ModeloBase>().Id) > 0);
            this.btnSalvar.Enabled = (this._situacaoNavegador == SituacaoNavegadorEnum.incluindo ||
                                                    this._situacaoNavegador == SituacaoNavegadorEnum.editando);
            this.btnCancelar.Enabled = (this._situacaoNavegador == SituacaoNavegadorEnum.incluindo ||
                                                            this._situacaoNavegador == SituacaoNavegadorEnum.editando);
            // Printing depends only on whether a current item exists, not on the state; btnClonar
            // is never touched here.
            this.btnImprimir.Enabled = (this.bsDados.Current != null);

        }

        public virtual void TravarDestravarCampos(bool travar)
        {
            // Two strategies: if a DataLayoutControl exists, its read-only flag, grids and
            // SimpleButtons are switched and the method returns; otherwise each known editor type
            // is switched one by one.
            List<Control> controlesTela = GetControles(this.Controls);
            // Only the first DataLayoutControl in the pre-order list is used, so a nested second
            // layout is ignored.
            var dataLayoutCtrl = controlesTela.Where(x => x is DataLayoutControl).Take(1).SingleOrDefault() as DataLayoutControl;

            if (dataLayoutCtrl != null)
            {
                dataLayoutCtrl.OptionsView.IsReadOnly = travar ? DefaultBoolean.True : DefaultBoolean.False;

                if (travar)
                {
                    dataLayoutCtrl.OptionsView.IsReadOnly = DefaultBoolean.True;
                }
                else
                {
                    dataLayoutCtrl.OptionsView.IsReadOnly = DefaultBoolean.False;
                    dataLayoutCtrl.OptionsView.IsReadOnly = DefaultBoolean.False;
                }

                // In the layout branch, SimpleButtons are also disabled while locked, and grids
                // stay enabled with only their editing flag changed.
                DevExpress.Utils.Extensions.EnumerableExtensions.ForEach(controlesTela.Where(x => x is GridControl || x is SimpleButton), c =>
                {
                    if (c is GridControl)
                    {
                        ((c as GridControl).MainView as GridView).OptionsBehavior.Editable = travar != true;
                        return;
                    }
                    if (c is SimpleButton)
                        (c as SimpleButton).Enabled = travar != true;
                });
                return;
            }

            // Fallback branch: editors are disabled outright, GridControl and TreeList stay
            // enabled with editing switched off, and a DataGridView is disabled completely; any
            // other control type is left unchanged.
            foreach (var control in controlesTela)
            {
                // Tratando os TextEdit, CheckEdit, SearchLookupEdit e LookupEdit, habilitando ou desabilitando o campo
                if (control is TextEdit || control is SearchLookUpEdit || control is LookUpEdit || control is CheckEdit || control is CheckedListBoxControl)
                    control.Enabled = travar != true;
                // Tratando o gridcontrol, permitindo ou não a edição
                else if (control is GridControl)
                {
                    GridControl controleGrid = control as GridControl;
                    if (controleGrid.MainView is GridView)
                        (controleGrid.MainView as GridView).OptionsBehavior.Editable = travar != true;
                }
                else if (control is TreeList)
                {
                    TreeList controleGrid = control as TreeList;
                    if (controleGrid.OptionsBehavior is TreeListOptionsBehavior)
                        controleGrid.OptionsBehavior.Editable = travar != true;
                }
                else if (control is DataGridView)
                {
                    DataGridView controleGrid = control as DataGridView;
                    controleGrid.Enabled = travar != true;
                }
            }
        }

        /// <summary>
        /// Método que altera o estado da navegação
        /// </summary>
        /// <param name="situacao"></param>
        public void AlterarSituacaoNavegacao(SituacaoNavegadorEnum situacao)
        {
            // The state is stored before locking and refreshing, so overrides of
            // TravarDestravarCampos and AtualizarNavegador already see the new value.
            this._situacaoNavegador = situacao;

            // Only navegando locks the fields. The states incluindo, editando and nada unlock
            // them.
            if (situacao == SituacaoNavegadorEnum.navegando)
                TravarDestravarCampos(true);
            else if (situacao == SituacaoNavegadorEnum.editando || situacao == SituacaoNavegadorEnum.incluindo || situacao == SituacaoNavegadorEnum.nada)
                TravarDestravarCampos(false);

            AtualizarNavegador();
        }

        public virtual void Incluir()
        {
            // AddNew appends an item and makes it current before the state change, so
            // AtualizarNavegador sees its Id of 0 and keeps edit and delete disabled.
            object objeto = this.bsDados.AddNew();
            AlterarSituacaoNavegacao(SituacaoNavegadorEnum.incluindo);
            if (ConfirmarCancelamento)
            {
                this.Text = string.Concat(this.NomeFormulario, " - ", this.nomeTelaConfiguracoes);
            }
            // Tracking starts after the fields are unlocked; from here DadosAlterados can report
            // edits, and FormClosing asks for confirmation when it does.
            this.RegistroAtual<ModeloBase>().BeginTrack();
            AtualizarTituloDaJanela();
        }

        /// <summary>
        /// Replaces the whole data source with this one object, which must be a ModeloBase for the
        /// BeginTrack call; the navigation state is not changed, only the buttons are refreshed.
        /// </summary>
        public virtual void SetObjeto(object objeto)
        {
            this.bsDados.DataSource = objeto;
            (objeto as ModeloBase).BeginTrack();
            this.AtualizarNavegador();
        }

        public virtual void SetController<T>()
        {
            Type typeController = typeof(T);
            // T must have a public parameterless constructor and implement ICRUDController,
            // otherwise Activator or the cast throws.
            this._baseController = (ICRUDController)Activator.CreateInstance(typeController);
        }

        public virtual void Editar()
        {
            // Unlocks the fields first; tracking then starts on the record as it is now, so later
            // changes are compared against this point.
            AlterarSituacaoNavegacao(SituacaoNavegadorEnum.editando);
            if (ConfirmarCancelamento)
            {
                this.Text = string.Concat(this.NomeFormulario, " - ", this.RegistroAtual<ModeloBase>().ToString());
            }
            this.RegistroAtual<ModeloBase>().BeginTrack();
        }

        public virtual void Cancelar()
        {
            // Any pending edit on the current item is dropped before the form returns to browsing;
            // the current record's tracking is not ended here.
            this.bsDados.CancelEdit();
            AlterarSituacaoNavegacao(SituacaoNavegadorEnum.navegando);
            AtualizarTituloDaJanela();
        }

        /// <summary>
        /// Deletion runs only after the user answers Yes, and AtualizarNavegador runs only when
        /// Remover returns true; bsDados is not changed here, and any exception becomes an error
        /// box.
        /// </summary>
        public virtual void Excluir()
        {
            try
            {
                DialogResult dResult = MessagesUtil.MensagemPergunta("Você deseja realmente excluir o registro atual?", "Excluir registro");
                if (dResult == DialogResult.Yes)
                {
                    if ((this._baseController != null) &&
                        this._baseController.Remover(RegistroAtual<ModeloBase>()))
                    {
                        this.AtualizarNavegador();
                        MessagesUtil.MensagemInformacao("Registro excluído com sucesso.", "Excluído");
                    }
                }
            }
            catch (Exception ex)
            {
                MessagesUtil.MensagemErro("Excluir registro", ex.Message);
            }
        }

        /// <summary>
        /// Only the title and message vary: a ValidacaoException lists every error message, one per
        /// line, and a MySqlException only changes the title; every other exception shows its own
        /// Message.
        /// </summary>
        public void TratarException(Exception ex, bool throwNewException = false)
        {
            var titulo = "Erro";
            string msgErro = ex.Message;
            if (ex is ValidacaoException)
            {
                titulo = "Erro de validação";
                var validationEx = ex as ValidacaoException;
                msgErro = String.Join(Environment.NewLine, validationEx.ErrosValidacao().Select(x => x.ErrorMessage));
                // Each error is matched to a field by its first member name; errors with no member
                // name, or with no matching hint or bound control, still appear in the message but
                // mark nothing.
                DevExpress.Utils.Extensions.EnumerableExtensions.ForEach(validationEx.ErrosValidacao().Select(x => x.MemberNames.FirstOrDefault()), c =>
                {
                    // Reuses an existing hint whose target's ToString equals the member name, so a
                    // field already flagged is not given a second adorner.
                    ValidationHint hint = ((IEnumerable<AdornerElement>)this.uiManager.Elements)
                        .Where(x => x.TargetElement != null && x.TargetElement.ToString() == c)
                        .FirstOrDefault() as ValidationHint;
                    if (hint != null)
                    {
                        hint.Properties.State = ValidationHintState.Invalid;
                        return;
                    }

                    // Otherwise the field is the first control, in GetControles order, with a
                    // binding whose field name equals the member name; a new invalid hint is
                    // attached to it.
                    Control campo = GetControles(this.Controls).FirstOrDefault(ctrl =>
                        ctrl.DataBindings.Cast<System.Windows.Forms.Binding>().Any(b => b.BindingMemberInfo.BindingField == c));
                    if (campo != null)
                    {
                        hint = new ValidationHint();
                        hint.TargetElement = campo;
                        hint.Properties.State = ValidationHintState.Invalid;
                        this.uiManager.Elements.Add(hint);
                    }
                });
            }
            else if (ex is MySql.Data.MySqlClient.MySqlException)
            {
                titulo = "Erro do banco de dados";
            }

            // Hints are marked before this check, so a caller asking for a rethrow still sees the
            // fields flagged; the wrapped exception keeps the original as its InnerException and
            // no dialog is shown.
            if (throwNewException)
            {
                throw new Exception(msgErro, ex);
            }

            MessagesUtil.MensagemErro(this, titulo, msgErro);
        }

        public virtual void Imprimir()
        {
            this.Imprimir(null);
        }

        public virtual void Salvar()
        {
            // Interactive save: errors are shown in a dialog instead of being thrown to the
            // caller.
            this.Salvar(false);
        }

        public virtual void PreSalvar(ModeloBase registro)
        {
            // Override point run after EndEdit and before the controller; any exception thrown
            // here stops the save before anything is stored.
            registro.Validar();
        }

        public virtual void PosSalvar(ModeloBase registro)
        {
            // Returning to browsing locks the fields before the binding refresh and the end of
            // tracking.
            this.AlterarSituacaoNavegacao(SituacaoNavegadorEnum.navegando);
            if (ConfirmarCancelamento)
            {
                this.Text = string.Concat(this.NomeFormulario, " - ", registro.ToString());
            }
            // Refreshes the bound controls, including lblCodigo, so an Id set by the controller
            // during the save is shown.
            this.bsDados.ResetCurrentItem();
            registro.EndTrack();
            AtualizarTituloDaJanela();

            // Limpar erros
            ((IEnumerable<AdornerElement>)this.uiManager.Elements).Where(x => x is ValidationHint).Cast<ValidationHint>().ToList().ForEach(c => c.Properties.State = ValidationHintState.Valid);
        }

        public virtual void Salvar(bool throwException = false)
        {
            try
            {

                // EndEdit pushes the control values into the record first, so PreSalvar validates
                // what the user typed.
                this.bsDados.EndEdit();
                ModeloBase dados = this.RegistroAtual<ModeloBase>();
                this.PreSalvar(dados);
                // With no controller the record is not stored, yet PosSalvar still runs and the
                // form returns to browsing.
                if (this._baseController != null)
                    this._baseController.Salvar(dados, null, true);

                this.PosSalvar(dados);
            }
            catch (Exception er)
            {
                // On failure PosSalvar never runs, so the form stays in editando or incluindo and
                // the user can correct the data.
                this.TratarException(er, throwException);
            }
        }

        public virtual T RegistroAtual<T>()
        {
            // Plain cast of Current: null when there is no current item and T is a reference type,
            // InvalidCastException when the item is not a T.
            return (T)this.bsDados.Current;
        }

        private void btnIncluir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Incluir();
        }

        private void JanelaDados_Load(object sender, EventArgs e)
        {
            this.txtCodigo.Parent = this;
            this.txtCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.Parent = this;
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
        }


        private void btnEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only Edit goes through ExecutarComAguarde; the other toolbar handlers call their
            // actions directly, and so does the Ctrl+E shortcut.
            this.ExecutarComAguarde(() => this.Editar(), "");
        }

        private void btnExcluir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Excluir();
        }

        private void btnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cancelar returns to browsing first; tracking on the current record is then ended,
            // and skipped when no record is current.
            this.Cancelar();
            var reg = this.RegistroAtual<ModeloBase>();
            if (reg == null)
                return;

            reg.EndTrack();
        }

        private void bsDados_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void JanelaDados_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while the record reports changes; Yes drops the edits and
            // lets the close go on, No sets e.Cancel so the form stays open.
            if (this.DadosAlterados)
            {
                var dialogResult = MessagesUtil.MensagemDeConfirmacao("Suas alterações não foram salvas. \nDeseja realmente fechar a janela?", "Registro Alterado",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (dialogResult == DialogResult.Yes)
                {
                    this.bsDados.CancelEdit();
                    this.Cancelar();
                }
                else if (dialogResult == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
                
        /// <summary>
        /// Busca o campo que está vazio entre os campos passados como parâmetro
        /// </summary>
        /// <param name="campos">Campos que serão verificados.</param>
        public Control ProcurarCampoVazio(params Control[] campos)
        {
            // Checked in argument order; the first control whose Text is null or empty is
            // returned, and null is returned when all are filled or none are passed. Whitespace
            // counts as filled.
            foreach (var c in campos)
                if (string.IsNullOrEmpty(c.Text))
                    return c;

            return null;
        }

        private void btnSalvar_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Salvar();
        }

        public virtual Gestor.Models.Relatorios.ConfiguracaoRelatorio CarregarRelatoriosModulo()
        {
            // Looks up the configuration with the short name from GetNomeModulo, not with
            // relatoriosModulo.
            return relsController.GetConfiguracaoRelatorioPorModulo(GetNomeModulo());
        }

        public virtual void Imprimir(List<ParamRel> parametrosExtras = null)
        {
            try
            {
                // Item choice: with a null configuration or no items the list stays empty; one
                // item is used without asking; with more than one, a dialog is shown, multi-select
                // when MostraConfigImpressao is true, and closing it without OK aborts the print.
                List<ConfiguracaoRelatorioItem> itensRel = new List<ConfiguracaoRelatorioItem>();
                ConfiguracaoRelatorio configRel = CarregarRelatoriosModulo();
                if (configRel != null)
                {
                    if (configRel.ListaItens.Count == 1)
                    {
                        itensRel.Add(configRel.ListaItens.FirstOrDefault());
                    }
                    else if (configRel.ListaItens.Count > 1)
                    {
                        if (configRel.MostraConfigImpressao)
                        {
                            using (frmImpressaoRegistroMulti frm = new frmImpressaoRegistroMulti(configRel))
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    itensRel.AddRange(frm.RetornarRelatorios());
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        else
                        {
                            using (frmImpressaoRegistro frm = new frmImpressaoRegistro(configRel))
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    itensRel.Add(frm.ConfiguracaoRelatorioItem);
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                }

                // The current record's Id always goes first as p_codigo, with any extra parameters
                // after it, so every report gets the same list.
                if (!string.IsNullOrEmpty(relatoriosModulo))
                {
                    List<ParamRel> listaParam = new List<ParamRel>();
                    ParamRel param = new ParamRel();
                    param.Nome = "p_codigo";
                    param.Valor = (this.RegistroAtual<ModeloBase>().Id);
                    listaParam.Add(param);

                    if (parametrosExtras != null)
                    {
                        if (parametrosExtras.Count() > 0)
                            listaParam.AddRange(parametrosExtras);
                    }

                    // Each chosen item produces its own report; with none chosen, one report is
                    // generated by relatoriosModulo alone.
                    if (itensRel.Count() > 0)
                    {
                        foreach (var itemRelatorio in itensRel)
                        {
                            relsController.GerarRelatorio(new GerarRelatorioArgs()
                            {
                                NomeModulo = itemRelatorio.NomeModulo,
                                ItemRelatorio = itemRelatorio,
                                ListaParametros = listaParam
                            });
                        }
                    }
                    else
                    {
                        relsController.GerarRelatorio(new GerarRelatorioArgs()
                        {
                            NomeModulo = relatoriosModulo,
                            ListaParametros = listaParam
                        });
                    }
                }
                else
                {
                    throw new Exception("Relatórios do módulo não configurado.");
                }
            }
            catch (Exception e)
            {
                MessagesUtil.MensagemErro("Imprimir", e.Message);
            }
        }

        private void btnImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Imprimir();
        }

        /// <summary>
        /// Each call adds another RowUpdated handler, so calling it twice for the same grid stores
        /// each row twice as often; the row is stored before and again after the callback.
        /// </summary>
        public void InserirRegistroGridPadrao(GridControl gridControl, Action<ModeloBase> callback = null)
        {
            try
            {
                (gridControl.MainView as GridView).RowUpdated += (object sender, RowObjectEventArgs e) => 
                {
                    var entidade = e.Row as ModeloBase;
                    this._baseController.Salvar(entidade, null, true);
                    
                    if (callback != null)
                        callback(entidade);

                    this._baseController.Salvar(entidade, null, true);
                };
            }
            catch (Exception er)
            {
                this.TratarException(er, true);
            }
        }

        /// <summary>
        /// Both conditions must hold: the form is including or editing, and the optional predicate
        /// returns true. While browsing the result is false even when the predicate returns true.
        /// </summary>
        internal bool PermiteEditarRegistroGrid(Func<bool> permiteEditar = null)
        {
            bool permite = true;
            if (permiteEditar != null)
                permite = permiteEditar();

            return this.EdicaoInclusao & permite;
        }

        public void EditarRegistroGridPadrao(GridControl gridControl, Type formEdicao, Func<bool> permiteEditar = null, Action callback = null)
        {
            // The lambda is handed over instead of a value, so the permission is checked again
            // each time the extension calls it.
            gridControl.EditarRegistroGridPadrao(this._baseController, formEdicao, () => this.PermiteEditarRegistroGrid(permiteEditar), callback);
        }

        public void RemoverRegistroGridPadrao(GridControl gridControl, Action callback = null)
        {
            gridControl.RemoverRegistroGridPadrao(this._baseController, callback: callback);
        }

        private void JanelaDados_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in InitializeComponent, lets the form receive keys from its child
            // controls. Escape asks to cancel in any state other than navegando, nada included,
            // and closes the form only while browsing.
            if (e.KeyCode == Keys.Escape)
            {
                if(!DesabilitarESCSairFormulario)
                {
                    if (this._situacaoNavegador != SituacaoNavegadorEnum.navegando)
                    {
                        if (MessagesUtil.MensagemPergunta("Deseja cancelar as alterações realizadas?", "Pergunta") == DialogResult.Yes)
                        {
                            this.Cancelar();
                        }
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }

            // Each Ctrl shortcut checks its button's Enabled, so it follows the rules in
            // AtualizarNavegador; Ctrl+C closes without a check, and FormClosing can still ask
            // before unsaved changes are lost.
            if (e.Control)
            {
                if (e.KeyCode == Keys.Q)
                {
                    if (this.btnSalvar.Enabled)
                    {
                        this.Salvar();
                    }
                }
                else if (e.KeyCode == Keys.I)
                {
                    if (this.btnIncluir.Enabled)
                    {
                        this.Incluir();
                    }
                }
                else if (e.KeyCode == Keys.P)
                {
                    if (this.btnImprimir.Enabled)
                    {
                        this.Imprimir();
                    }
                }
                else if (e.KeyCode == Keys.E)
                {
                    if (this.btnEditar.Enabled)
                    {
                        this.Editar();
                    }
                }
                else if (e.KeyCode == Keys.R)
                {
                    if (this.btnExcluir.Enabled)
                    {
                        this.Excluir();
                    }
                }
                else if (e.KeyCode == Keys.C)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// A control with children has only its first child switched and the container left as it
        /// was; a control with no children is switched itself.
        /// </summary>
        internal void HabilitarControles(bool habilitar, params System.Windows.Forms.Control[] controles)
        {
            System.Windows.Forms.Control[] array = controles;
            for (int i = 0; i < array.Length; i++)
            {
                System.Windows.Forms.Control c = array[i];
                if (c.Controls.Count > 0)
                {
                    c.Controls[0].Enabled = habilitar;
                }
                else
                {
                    c.Enabled = habilitar;
                }
            }
        }

        /// <summary>
        /// Builds nomeGridConfiguracoes plus " - Código: {Id}"; with Id 15 the title ends in " -
        /// Código: 15", and with no current record the bare name is used.
        /// </summary>
        internal void AtualizarTituloDaJanela()
        {
            var titulo = this.nomeGridConfiguracoes;
            var rec = this.RegistroAtual<ModeloBase>();
            if (rec != null)
            {
                titulo += string.Format(" - Código: {0}", rec.Id);
            }

            this.AtualizarTitle(titulo);
        }

        /// <summary>
        /// Hook called by ClonarRegistro before the clone is bound; the base copies the current
        /// record's properties into the new one through the controller and does nothing when no
        /// record is current.
        /// </summary>
        public virtual void OnCloneRegistro(ModeloBase novoRegistro)
        {
            ModeloBase registro = this.RegistroAtual<ModeloBase>();
            if (registro == null)
            {
                return;
            }
            this._baseController.CloneProperties(registro, ref novoRegistro, null, true);
        }

        private void ClonarRegistro()
        {
            // Order matters: the current record is stored first, then cloned; the clone's Id is
            // set to 0, the value AtualizarNavegador treats as not yet saved, then it replaces the
            // data source and the form enters incluindo.
            this.ExecutarComAguarde(() =>
            {
                ModeloBase registro = this.RegistroAtual<ModeloBase>();
                this._baseController.Salvar(registro, null, true);

                ModeloBase novoRegistro = this.RegistroAtual<ModeloBase>().Clone() as ModeloBase;
                novoRegistro.Id = 0;
                this.OnCloneRegistro(novoRegistro);
                this.SetObjeto(novoRegistro);
                this.AlterarSituacaoNavegacao(SituacaoNavegadorEnum.incluindo);
                MessagesUtil.MensagemInformacao("Registro clonado com sucesso.");
            }, "");
        }

        private void btnClonar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The clone runs only on Yes; btnClonar is hidden in InitializeComponent, so this
                // handler can only be reached once a derived form shows the button.
                if (MessageBox.Show("Pode salvar o registro antes? E depois clone ou permitir apenas a inclusão?",
                    "Clonar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.ClonarRegistro();
                }
            }
            catch (Exception ex)
            {
                MessagesUtil.MensagemErro("Clonar", ex.Message);
            }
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

        /// <summary>
        /// Builds the toolbar with seven buttons, item ids 0 to 6 and MaxItemId 7, types bsDados as
        /// ModeloBase, binds lblCodigo's Text to the "ID" member, and wires the Load, FormClosing
        /// and KeyUp handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barra = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnIncluir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnEditar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnExcluir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSalvar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCancelar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnImprimir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnClonar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bsDados = new System.Windows.Forms.BindingSource(this.components);
            this.uiManager = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).BeginInit();
            this.SuspendLayout();
            // 
            // barra
            // 
            this.barra.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barra.DockControls.Add(this.barDockControlTop);
            this.barra.DockControls.Add(this.barDockControlBottom);
            this.barra.DockControls.Add(this.barDockControlLeft);
            this.barra.DockControls.Add(this.barDockControlRight);
            this.barra.Form = this;
            this.barra.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnIncluir,
            this.btnEditar,
            this.btnExcluir,
            this.btnSalvar,
            this.btnImprimir,
            this.btnClonar,
            this.btnCancelar});
            this.barra.MaxItemId = 7;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIncluir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditar),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExcluir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSalvar),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelar),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImprimir, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClonar, true)});
            this.bar1.Offset = 1;
            this.bar1.Text = "Tools";
            // 
            // btnIncluir
            // 
            this.btnIncluir.Caption = "Incluir";
            this.btnIncluir.Id = 0;
            this.btnIncluir.ImageOptions.Image = global::Gestor.Properties.Resources.Incluir;
            this.btnIncluir.ImageOptions.LargeImage = global::Gestor.Properties.Resources.Incluir;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIncluir_ItemClick);
            // 
            // btnEditar
            // 
            this.btnEditar.Caption = "Editar";
            this.btnEditar.Id = 1;
            this.btnEditar.ImageOptions.Image = global::Gestor.Properties.Resources.Editar;
            this.btnEditar.ImageOptions.LargeImage = global::Gestor.Properties.Resources.Editar;
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditar_ItemClick);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Caption = "Excluir";
            this.btnExcluir.Id = 2;
            this.btnExcluir.ImageOptions.Image = global::Gestor.Properties.Resources.Excluir;
            this.btnExcluir.ImageOptions.LargeImage = global::Gestor.Properties.Resources.Excluir;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcluir_ItemClick);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Caption = "Salvar";
            this.btnSalvar.Id = 3;
            this.btnSalvar.ImageOptions.Image = global::Gestor.Properties.Resources.Salvar;
            this.btnSalvar.ImageOptions.LargeImage = global::Gestor.Properties.Resources.Salvar;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalvar_ItemClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Caption = "Cancelar";
            this.btnCancelar.Id = 4;
            this.btnCancelar.ImageOptions.Image = global::Gestor.Properties.Resources.Cancelar;
            this.btnCancelar.ImageOptions.LargeImage = global::Gestor.Properties.Resources.Cancelar;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelar_ItemClick);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Caption = "Imprimir";
            this.btnImprimir.Id = 5;
            this.btnImprimir.ImageOptions.Image = global::Gestor.Properties.Resources.Imprimir;
            this.btnImprimir.ImageOptions.LargeImage = global::Gestor.Properties.Resources.Imprimir;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImprimir_ItemClick);
            // 
            // btnClonar
            // 
            this.btnClonar.Caption = "Clonar";
            this.btnClonar.Id = 6;
            this.btnClonar.ImageOptions.Image = global::Gestor.Properties.Resources.Clonar;
            this.btnClonar.ImageOptions.LargeImage = global::Gestor.Properties.Resources.Clonar;
            this.btnClonar.Name = "btnClonar";
            this.btnClonar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnClonar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClonar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barra;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barra;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Manager = this.barra;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 403);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 58);
            this.barDockControlRight.Manager = this.barra;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 403);
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Models.Core.ModeloBase);
            this.bsDados.CurrentChanged += new System.EventHandler(this.bsDados_CurrentChanged);
            // 
            // uiManager
            // 
            this.uiManager.Owner = this;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "ID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblCodigo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCodigo.Location = new System.Drawing.Point(704, 66);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(68, 16);
            this.lblCodigo.TabIndex = 4;
            this.lblCodigo.Text = "0";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCodigo.AutoSize = true;
            this.txtCodigo.BackColor = System.Drawing.Color.Transparent;
            this.txtCodigo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCodigo.Location = new System.Drawing.Point(650, 67);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(48, 16);
            this.txtCodigo.TabIndex = 5;
            this.txtCodigo.Text = "Código";
            // 
            // JanelaDados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "JanelaDados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JanelaDados";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JanelaDados_FormClosing);
            this.Load += new System.EventHandler(this.JanelaDados_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.JanelaDados_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
