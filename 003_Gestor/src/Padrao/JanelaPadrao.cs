using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Proxy;
using Gestor.Ferramentas;
using Gestor.Modelos;
using Gestor.Enums;
using Gestor.Interfaces;

namespace Gestor.Padrao
{
    using Utilitarios = Gestor.Ferramentas.Utilitarios;

    /// <summary>
    /// Janela padrão para todos os formulários de cadastro do sistema.
    /// </summary>
    public partial class JanelaPadrao : XtraForm
    {
        #region Variáveis

        /// <summary>
        /// Situação do navegador. Utilizado para informar qual operação de acordo com os botões (Incluir, Editar, Excluir, Cancelar, Salvar) está sendo utilizado no
        /// formulário
        /// </summary>
        internal Enums.SituacaoNavegadorEnum SituacaoAtual = Enums.SituacaoNavegadorEnum.Navegador;

        private string nomeModelo;
        private object objeto;
        private object current;
        private bool limparSessaoAposSalvar;

        private string relatorioPadrao;
        private string parametroPadrao;

        private bool impressaoDireta;
        private bool desabilitarESCSairFormulario;
        private bool utilizarTransacaoSalvar;

        /// <summary>
        /// Informa se houve alteração nos dados, para evitar atualizações desnecessárias
        /// </summary>
        internal bool DadosAlterados;

        #endregion

        #region Construtores

        /// <summary>
        /// Construtor padrão. Inicializa os componentes e faz a ligação do evento CurrentItemChanged do bsDados
        /// </summary>
        public JanelaPadrao()
        {
            InitializeComponent();

            // CurrentItemChanged fires whenever any property of the current item changes, and also
            // when the data source is replaced. This handler is what turns DadosAlterados on. Any
            // code that loads data must clear the flag after binding, not before.
            bsDados.CurrentItemChanged += new EventHandler(bsDados_CurrentItemChanged);
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Retorna ou atribui o nome da classe utilizado pelo BindingSource para criar o objeto
        /// </summary>
        public string NomeModelo
        {
            get
            {
                return nomeModelo;
            }
            set
            {
                nomeModelo = value;
            }
        }

        /// <summary>
        /// Obtem ou define o objeto
        /// </summary>
        /// <value>The objeto.</value>
        private object objeto_
        {
            get
            {
                return objeto;
            }
            set
            {
                objeto = value;
            }
        }

        /// <summary>
        /// Retorna a sessão atual
        /// </summary>
        /// <returns>ISession</returns>
        public ISession Sessao
        {
            get
            {
                // Every access goes through SessionFactory.GetSession(), so all session work in this window
                // uses whatever session that call returns.
                return SessionFactory.GetSession();
            }
        }

        /// <summary>
        /// Retorna o objeto current da janela
        /// </summary>
        /// <returns>object</returns>
        public object Current
        {
            get
            {
                return current;
            }
            private set
            {
                current = value;
            }
        }

        /// <summary>
        /// Informa se o form irá limpar a sessão, caso esteja editando um objeto novo sempre irá limpar a sessão independente do valor passado
        /// </summary>
        public bool LimparSessaoAposSalvar
        {
            get
            {
                return limparSessaoAposSalvar;
            }
            set
            {
                limparSessaoAposSalvar = value;
            }
        }

        /// <summary>
        /// Define qual é o relatório padrão para esse form
        /// </summary>
        public string RelatorioPadrao
        {
            get
            {
                return relatorioPadrao;
            }
            set
            {
                relatorioPadrao = value;
            }
        }

        /// <summary>
        /// Define qual é o parâmetro do relatório padrão para esse form
        /// </summary>
        public string ParametroPadrao
        {
            get
            {
                return parametroPadrao;
            }
            set
            {
                parametroPadrao = value;
            }
        }

        /// <summary>
        /// Informa se vai ser impresso direto ou exibido a caixa para selecionar a impressora, caso seja true vai ser impresso direto
        /// </summary>
        public bool ImpressaoDireta
        {
            get
            {
                return impressaoDireta;
            }
            set
            {
                impressaoDireta = value;
            }
        }

        /// <summary>
        /// Se configurado como true, o botão ESC não fecha a janela
        /// </summary>
        public bool DesabilitarESCSairFormulario
        {
            get
            {
                return desabilitarESCSairFormulario;
            }
            set
            {
                desabilitarESCSairFormulario = value;
            }
        }

        /// <summary>
        /// Se configurado como true, a transação é acionada no método Salvar
        /// </summary>
        public bool UtilizarTransacaoSalvar
        {
            get
            {
                return utilizarTransacaoSalvar;
            }
            set
            {
                utilizarTransacaoSalvar = value;
            }
        }

        #endregion

        #region Dados e Navegação

        /// <summary>
        /// Atribui os dados ao Binding Source e informa que não há alterações pendentes
        /// </summary>
        /// <param name="dados">Objeto ou lista a ser atribuído ao bsDados</param>
        private void AtribuirDados(object dados)
        {
            bsDados.DataSource = dados;
            // The flag is cleared only after DataSource is assigned, because the assignment itself
            // raises CurrentItemChanged. Clearing it first would leave every freshly loaded record
            // marked as changed and trigger the unsaved-changes prompt on close.
            DadosAlterados = false;
        }

        /// <summary>
        /// Informa se os dados foram alterados
        /// </summary>
        /// <param name="dadosAlterados">Valor a ser atribuído</param>
        public void SetDadosAlterados(bool dadosAlterados)
        {
            DadosAlterados = dadosAlterados;
        }

        /// <summary>
        /// Disparado quando o item atual do Binding Source é alterado, informando que os dados foram alterados
        /// </summary>
        /// <param name="sender">Instância do Binding Source (bsDados)</param>
        /// <param name="e">Parâmetros do evento</param>
        private void bsDados_CurrentItemChanged(object sender, EventArgs e)
        {
            DadosAlterados = true;
        }

        /// <summary>
        /// Atualiza o objeto Current da janela quando o registro atual do Binding Source muda
        /// </summary>
        /// <param name="sender">Instância do Binding Source (bsDados)</param>
        /// <param name="e">Parâmetros do evento</param>
        private void bsDados_CurrentChanged(object sender, EventArgs e)
        {
            // Current mirrors bsDados.Current and is the value AbrirFormCadastro hands back to the
            // caller.
            Current = bsDados.Current;
        }

        /// <summary>
        /// Retorna o binding da classe
        /// </summary>
        /// <returns>BindingSource</returns>
        public BindingSource GetBinding()
        {
            return this.bsDados;
        }

        /// <summary>
        /// Altera a situação atual do navegador e dependendo do seu valor chama a função TravarDestravarCampos
        /// </summary>
        /// <param name="situacao">Situação a qual o navegador vai ser alterado</param>
        public void AlterarSituacaoNavegacao(Enums.SituacaoNavegadorEnum situacao)
        {
            SituacaoAtual = situacao;
            // Only Incluir unlocks the fields. Editar and Navegador lock them, and any other state
            // leaves the fields as they are while still refreshing the buttons.
            if (situacao == Enums.SituacaoNavegadorEnum.Incluir)
            {
                TravarDestravarCampos(false);
            }
            else if (situacao == Enums.SituacaoNavegadorEnum.Editar || situacao == Enums.SituacaoNavegadorEnum.Navegador)
            {
                TravarDestravarCampos(true);
            }
            AtualizarNavegador();
        }

        /// <summary>
        /// Trava ou destrava os campos do formulário de acordo com o valor do parâmetro (travar igual a true bloqueia os campos)
        /// </summary>
        /// <param name="travar">Valor booleano para informar se os campos vão ser travados ou destravados</param>
        public virtual void TravarDestravarCampos(bool travar)
        {
            // GetControles walks the whole control tree, so editors nested inside panels or groups
            // are locked too. Controls of other types are left untouched.
            foreach (Control item in GetControles(this.Controls))
            {
                if (item is TextEdit || item is SearchLookUpEdit
                    || item is LookUpEdit || item is CheckEdit || item is CheckedListBoxControl)
                {
                    item.Enabled = !travar;
                }
                else if (item is GridControl)
                {
                    GridControl gc = item as GridControl;
                    // A grid is locked through its view's Editable option rather than Enabled, so
                    // it can still be scrolled and selected while locked. The cast assumes the
                    // main view is a GridView.
                    if (gc.MainView != null)
                        ((GridView)gc.MainView).OptionsBehavior.Editable = !travar;
                }
            }
        }

        /// <summary>
        /// Mostra o formulário iniciando a inclusão de um novo registro e atualiza os botões de acordo com o navegador
        /// </summary>
        /// <returns>DialogResult</returns>
        public virtual DialogResult Show(Enums.SituacaoNavegadorEnum situacaoNavegador, bool showModal = false)
        {
            // Current is cleared before including, so a caller reading Current after the window
            // closes gets null unless a new item became current.
            this.Current = null;
            Incluir();
            AtualizarNavegador();
            if (showModal)
                return this.ShowDialog();
            this.Show();
            return DialogResult.OK;
        }

        /// <summary>
        /// Set o objeto no bsDados
        /// </summary>
        /// <param name="objeto">Objeto a ser carregado no formulário</param>
        public virtual void SetObjeto(object objeto)
        {
            Editar();
            // The object is refreshed from the database before binding, so the controls show
            // stored values rather than whatever the session or caller had in memory.
            Sessao.Refresh(objeto);
            AtribuirDados(objeto);
            AtualizarNavegador();
        }

        /// <summary>
        /// Mostra o formulário atribuindo o objeto passado por parâmetro ao bsDados
        /// </summary>
        /// <param name="objeto">Objeto para ser atribuido ao bindingsource</param>
        /// <param name="showModal">Informa se a janela deve ser exibida de forma modal.</param>
        public virtual void Show(object objeto, bool showModal = false)
        {
            Editar();
            // Same order as SetObjeto: refresh first, then bind, then enable buttons. The buttons
            // depend on bsDados.Current, so they can only be set once the data is bound.
            Sessao.Refresh(objeto);
            AtribuirDados(objeto);
            AtualizarNavegador();

            if (showModal)
            {
                DialogResult dr = this.ShowDialog();
                return;
            }
            this.Show();
        }

        /// <summary>
        /// Carrega os registros do modelo; se informado, somente o registro cujo Id é igual ao parâmetro passado
        /// </summary>
        /// <param name="idRegistro">Id do registro a carregar</param>
        public void CarregarRegistros(int idRegistro = 0)
        {
            Editar();
            string constraint = "";
            // With an Id of zero or less, the constraint stays empty and the query loads every row
            // of NomeModelo. A positive Id is formatted into the constraint text after the entity
            // name.
            if (idRegistro > 0)
                constraint = String.Format(Singletons.StringTable.GetString(490569), idRegistro);

            // NomeModelo must be set before calling; it is concatenated straight into the query
            // text.
            AtribuirDados(Sessao.CreateQuery(String.Format("From {0} {1}", NomeModelo, constraint)).List<Object>());
        }

        /// <summary>
        /// Atualiza os botões de navegação para sempre está de acordo com a situação atual do navegador
        /// </summary>
        public virtual void AtualizarNavegador()
        {
            btnIncluir.Enabled = SituacaoAtual == Enums.SituacaoNavegadorEnum.Incluir;  //Incluir
            // Edit and Delete need a persisted record: a Modelo with Id greater than zero. A new,
            // unsaved item has Id 0, so both stay disabled while including. This assumes every
            // bound item is a Modelo.
            btnEditar.Enabled = (SituacaoAtual == Enums.SituacaoNavegadorEnum.Editar && bsDados.Current != null && (bsDados.Current as Modelo).Id > 0);    //Editar
            btnExcluir.Enabled = (SituacaoAtual == Enums.SituacaoNavegadorEnum.Editar && bsDados.Current != null && (bsDados.Current as Modelo).Id > 0);   //Excluir
            btnSalvar.Enabled = (SituacaoAtual == Enums.SituacaoNavegadorEnum.Incluir || SituacaoAtual == Enums.SituacaoNavegadorEnum.Editar);  //Salvar
            btnCancelar.Enabled = (SituacaoAtual == Enums.SituacaoNavegadorEnum.Incluir || SituacaoAtual == Enums.SituacaoNavegadorEnum.Editar);   //Cancelar
            btnPrimeiro.Enabled = SituacaoAtual == Enums.SituacaoNavegadorEnum.Navegador; //Navegador
            btnProximo.Enabled = SituacaoAtual == Enums.SituacaoNavegadorEnum.Navegador; //Navegador
            btnAnterior.Enabled = SituacaoAtual == Enums.SituacaoNavegadorEnum.Navegador;  //Navegador
            btnUltimo.Enabled = SituacaoAtual == Enums.SituacaoNavegadorEnum.Navegador;  //Navegador
            // Clone depends only on having a current item, not on the navigator state.
            btnClonar.Enabled = bsDados.Current != null;
        }

        /// <summary>
        /// Faz a configurações necessárias para incluir um novo objeto e seta a situação atual para incluir
        /// </summary>
        public virtual void Incluir()
        {
            // Any exception while adding a new item is swallowed. The window then stays in
            // whatever state was reached before the failure.
            try
            {
                Object novo = bsDados.AddNew();
                AlterarSituacaoNavegacao(Enums.SituacaoNavegadorEnum.Incluir);

                // AddNew and the state change both raise CurrentItemChanged. The flag is reset
                // only once both have run, so an untouched new record does not count as altered.
                // CarregarValores runs after the reset, so values it fills in count as edits.
                DadosAlterados = false;
                bool b = CarregarValores();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Altera a situação do navegador para Editar
        /// </summary>
        public virtual void Editar()
        {
            try
            {
                AlterarSituacaoNavegacao(Enums.SituacaoNavegadorEnum.Editar);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Salva as alterações feitas no objeto atual
        /// </summary>
        public virtual void Salvar()
        {
            // Both overloads delegate to the three-argument Salvar, passing null as the first
            // argument and false as the last.
            Salvar(null, true, false);
        }

        public virtual void Salvar(bool alterarSituacaoNavegador = true)
        {
            Salvar(null, alterarSituacaoNavegador, false);
        }

        /// <summary>
        /// Exclui o objeto atual do bindingsource após confirmação e verificação de permissão do usuário
        /// </summary>
        public virtual void Excluir()
        {
            try
            {
                if (MessageBox.Show("Deseja realmente excluir?", "Salvar", MessageBoxButtons.YesNo
                                    , MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Permission is checked per entity by the runtime type name of Current, or an
                    // empty name when there is none. A false result ends the deletion with nothing
                    // removed.
                    if (!AppInfo.VerificarPermissoesUsuario(Current != null ? Current.GetType().Name : "", AppInfo.Funcionario, TipoPermissaoEnum.Excluir,
                        Messages.VOCE_NAO_TEM_PERMISSAO + " para excluir o registro. Deseja realizar a solicitação?", true))
                        return;

                    // Entities implementing IRegistroExclusao are deleted through
                    // Utilitarios.Excluir. Only the other branch touches the session and the
                    // binding list directly.
                    if (bsDados.Current is IRegistroExclusao)
                    {
                        bool excluido = Ferramentas.Utilitarios.Excluir(bsDados.Current as IRegistroExclusao);
                        // A refused deletion (false) ends here like a failure of the other branch:
                        // no success message, and the window stays open with the record listed.
                        if (!excluido)
                            return;
                    }
                    else
                    {
                        Sessao.Delete(bsDados.Current);
                        // Flush sends the DELETE immediately. If the database rejects it, the
                        // exception skips the Remove below, and the row stays in the list.
                        Sessao.Flush();
                        bsDados.Remove(bsDados.Current);
                    }

                    DadosAlterados = false;
                    DialogResult resultado = MessageBox.Show("Exclusão realizada com sucesso.", "Salvar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting DialogResult closes the window when it was shown modally.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Any failure during deletion is shown to the user with the full exception text,
                // and the window stays open.
                DialogResult resultadoErro = MessageBox.Show(String.Format("Colocar Stack Info na solicitação e Gerar email.\r {0}", ex.ToString()), "Salvar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancela as alterações feitas no objeto atual, recarregando-o da sessão
        /// </summary>
        public virtual void Cancelar()
        {
            try
            {
                // CancelEdit discards only the pending binding edit. Refresh then reloads the
                // entity from the database through the session, overwriting property changes
                // already pushed into the object. ResetCurrentItem makes the bound controls
                // repaint the reloaded values.
                bsDados.CancelEdit();
                // With no current item there is nothing to reload, so only the navigator state is
                // reset.
                if (bsDados.Current != null)
                {
                    Sessao.Refresh(bsDados.Current);
                    bsDados.ResetCurrentItem();
                }

                AlterarSituacaoNavegacao(Enums.SituacaoNavegadorEnum.Navegador);
                // Refresh and ResetCurrentItem both raise CurrentItemChanged. The flag must be
                // cleared after them, or a cancelled record would still prompt on close.
                DadosAlterados = false;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Disparado ao clicar no botão btnIncluir.
        /// </summary>
        /// <param name="sender">Botão que apertou para disparar o evento</param>
        /// <param name="e">Parâmetros do evento</param>
        private void btnIncluir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Incluir();
        }

        /// <summary>
        /// Disparado ao clicar no botão btnEditar.
        /// </summary>
        /// <param name="sender">Botão que apertou para disparar o evento</param>
        /// <param name="e">Parâmetros do evento</param>
        private void btnEditar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Editar();
        }

        /// <summary>
        /// Disparado ao clicar no botão btnExcluir.
        /// </summary>
        /// <param name="sender">Botão que apertou para disparar o evento</param>
        /// <param name="e">Parâmetros do evento</param>
        private void btnExcluir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Excluir();
        }

        /// <summary>
        /// Disparado ao clicar no botão btnSalvar.
        /// </summary>
        /// <param name="sender">Botão que apertou para disparar o evento</param>
        /// <param name="e">Parâmetros do evento</param>
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// Disparado ao clicar no botão btnCancelar.
        /// </summary>
        /// <param name="sender">Botão que apertou para disparar o evento</param>
        /// <param name="e">Parâmetros do evento</param>
        private void btnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cancelar();
        }

        /// <summary>
        /// Carrega todos os controles de um formulário, passando a coleção como parâmetro
        /// </summary>
        /// <param name="Controle">Coleção dos Controles a serem lidos</param>
        /// <returns>Lista de Controles</returns>
        public static List<Control> GetControles(IList Controle)
        {
            List<Control> retorna = new List<Control>();// Lista a ser preenchida e retornada na função

            foreach (Control c in Controle)//Percorre os controles da coleção passada por parâmetro
            {
                retorna.Add(c);//Irá coletar todos os controles e adicioná-los na lista "retorna"

                // The recursion descends to any depth, so the list returns parents before their
                // children in a depth-first order.
                retorna.AddRange(GetControles(c.Controls));//Chamada recursiva para os controles filhos
            }
            return retorna;//Retorna a Coleção de Controles.
        }

        /// <summary>
        /// Disparado nos eventos de KeyDown de todos os formulários. Trata ESC para sair do form, Ctrl + G para Salvar, Ctrl + A para Incluir e Ctrl + U para Clonar
        /// </summary>
        /// <param name="sender">Formulário que enviou o evento</param>
        /// <param name="e">Objeto com os parâmetros do evento</param>
        private void XtraForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape sets DialogResult to Cancel, which closes a modal window and still passes
            // through FormClosing and its unsaved-changes prompt. DesabilitarESCSairFormulario
            // turns this off.
            if (e.KeyCode == Keys.Escape && !DesabilitarESCSairFormulario)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            // Each shortcut is gated on its button's Enabled state, so keyboard actions follow the
            // same navigator rules as the toolbar. KeyPreview is set in the designer so the form
            // sees keys before its child controls.
            if (e.KeyCode == Keys.G && e.Control
                && btnSalvar.Enabled)
            {
                Salvar();
            }
            else if (e.KeyCode == Keys.A && e.Control
                && btnIncluir.Enabled)
            {
                Incluir();
            }
            else if (e.KeyCode == Keys.U && e.Control
                && btnClonar.Enabled)
            {
                ClonarRegistro();
            }
        }

        private void frmPadraoCadastro_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Abrir Cadastro

        /// <summary>
        /// Abre o formulário de cadastro informado, em inclusão se o objeto for nulo ou editando o objeto informado
        /// </summary>
        /// <param name="frmCadastro"> Formulário que será aberto</param>
        /// <param name="objeto">Objeto que será carregado no formulário</param>
        /// <param name="listaParams">Lista de parametros caso o formulário que será aberto contenha parâmetros</param>
        /// <returns>O objeto atual do formulário aberto</returns>
        public object AbrirFormCadastro(Type frmCadastro, object objeto, object[] listaParams = null)
        {
            JanelaPadrao j = (JanelaPadrao)Ferramentas.Utilitarios.CriarForm(frmCadastro, listaParams);

            // DBNull is treated the same as null. Both open the target form modally in inclusion
            // mode.
            if (objeto is System.DBNull || objeto == null)
            {
                DialogResult resultado = j.Show(Enums.SituacaoNavegadorEnum.Incluir, true);
            }
            else
            {
                //Objetos que são proxies do NHibernate são substituídos pelo objeto real
                if (objeto is INHibernateProxy)
                    objeto = Sessao.GetSessionImplementation().PersistenceContext.Unproxy(objeto);

                j.Show(objeto, true);
            }
            // Read after the modal window closes. It is the opened form's current item, which may
            // be null or an unsaved object with Id 0.
            return j.Current;
        }

        /// <summary>
        /// Adiciona um botão ao campo informado por parâmetro para efetuar a abertura de um formulário de cadastro passado por parâmetro.
        /// </summary>
        /// <param name="controle">Controle no formulário que será adicionado o botão</param>
        /// <param name="tpForm">Tipo do Form que será aberto</param>
        /// <param name="funcAtualizar">Ação que será executada após o fechamento do formulário</param>
        /// <param name="listaParams">Parâmetros caso o formulário que será aberto possua parâmetros.</param>
        /// <param name="OnGetParametros">Ação executada para preencher os parâmetros antes de abrir o formulário</param>
        public void AdicionarBotaoAbrirCadastro(Control controle, Type tpForm, Action funcAtualizar,
            object[] listaParams = null, Action<object[]> OnGetParametros = null)
        {
            EditorButton botao = null;

            if (controle is PopupBaseEdit)
            {
                PopupBaseEdit edit = controle as PopupBaseEdit;
                botao = new EditorButton(ButtonPredefines.Plus);
                // The handler is attached to the whole editor, not to this button. It filters on
                // the button kind, so other buttons on the same editor do not trigger it.
                int index = edit.Properties.Buttons.Add(botao);
                edit.ButtonPressed += new ButtonPressedEventHandler((sender, e) =>
                {
                    DropDownButton_ButtonPressed(sender, e, tpForm, funcAtualizar, listaParams, OnGetParametros);
                });
            }
        }

        /// <summary>
        /// Adiciona um botão ao campo informado por parâmetro para abrir o cadastro do registro selecionado.
        /// </summary>
        public void AdicionarBotaoAtualizarCadastro(Control controle, Type tpForm, Action funcAtualizar,
            object[] listaParams = null, Action<object[]> OnGetParametros = null)
        {
            EditorButton botao = null;

            if (controle is PopupBaseEdit)
            {
                PopupBaseEdit edit = controle as PopupBaseEdit;
                botao = new EditorButton(ButtonPredefines.Redo);
                edit.Properties.Buttons.Add(botao);
                edit.ButtonPressed += new ButtonPressedEventHandler((sender, e) =>
                {
                    DropDownButton_EditarCadastro(sender, e, tpForm, funcAtualizar, listaParams, OnGetParametros);
                });
            }
        }

        /// <summary>
        /// Evento criado ao clicar no botão de editar o registro selecionado no campo informado no método AdicionarBotaoAtualizarCadastro.
        /// </summary>
        private void DropDownButton_EditarCadastro(object sender, ButtonPressedEventArgs e, Type tpForm, Action funcAtualizar, object[] listaParams = null, Action<object[]> OnGetParametros = null)
        {
            if (e.Button.Kind == ButtonPredefines.Redo)
            {
                PopupBaseEdit edit = sender as PopupBaseEdit;

                // The callback fills listaParams in place before the form is created. The array
                // passed in must therefore already exist with the expected length.
                if (OnGetParametros != null)
                    OnGetParametros(listaParams);

                object objeto;

                // A string EditValue equal to the editor's NullText is the editor's empty display,
                // so it is treated as no selection. Any other value, including non-strings, is
                // taken as the record to open.
                if (!(edit.EditValue is string) || !string.Equals(edit.EditValue.ToString(), edit.Properties.NullText))
                    objeto = edit.EditValue;
                else
                    objeto = null;

                if (objeto != null)
                {
                    object retorno = AbrirFormCadastro(tpForm, objeto, listaParams);
                    // funcAtualizar runs before the value is written back, so the editor's list
                    // can be reloaded and will already contain the returned record.
                    funcAtualizar();

                    // Only a persisted Modelo (Id greater than zero) is written back, so a
                    // cancelled inclusion leaves the editor's value unchanged.
                    if (retorno != null && (retorno is Modelo && (retorno as Modelo).Id > 0))
                        edit.EditValue = retorno;
                }
                else
                {
                    DialogResult resultado = MessageBox.Show("Este registro não existe");
                }
            }
        }

        /// <summary>
        /// Evento criado ao clicar no botão de adicionar registro ao campo informado no método AdicionarBotaoAbrirCadastro.
        /// </summary>
        private void DropDownButton_ButtonPressed(object sender, ButtonPressedEventArgs e, Type tpForm, Action funcAtualizar, object[] listaParams = null, Action<object[]> OnGetParametros = null)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                PopupBaseEdit edit = sender as PopupBaseEdit;

                if (OnGetParametros != null)
                    OnGetParametros(listaParams);

                object retorno = AbrirFormCadastro(tpForm, null, listaParams);
                // Runs even when the user cancelled, so the list is always refreshed after the
                // form closes.
                funcAtualizar();

                if (retorno != null && (retorno is Modelo && (retorno as Modelo).Id > 0))
                    edit.EditValue = retorno;
            }
        }

        #endregion

        #region Relatório

        /// <summary>
        /// Retorna os parâmetros do relatório, utilizando o parâmetro padrão do formulário.
        /// </summary>
        /// <param name="relatorio">Relatório a ser gerado</param>
        /// <returns>Lista de parâmetros</returns>
        public virtual List<string> ParametrosRelatorio(Gestor.Modelos.Relatorio relatorio)
        {
            if (string.IsNullOrEmpty(ParametroPadrao))
            {
                // When no parameter name is configured, a default name is stored in
                // ParametroPadrao. Later calls reuse it.
                ParametroPadrao = Singletons.StringTable.GetString(229121);
            }

            return RetornarParametroPadrao(ParametroPadrao);
        }

        /// <summary>
        /// Retorna o parâmetro informado com o Id do registro atual.
        /// </summary>
        /// <param name="nomeParametro">Nome do parâmetro</param>
        /// <returns>Lista de parâmetros</returns>
        public virtual List<string> RetornarParametroPadrao(string nomeParametro)
        {
            List<string> valorRetorno = new List<string>();
            // This assumes the current item is a Modelo. For a parameter named P and a record with
            // Id 42, the list holds the single entry "P=42".
            int valorAtribuir = (bsDados.Current as Modelo).Id;
            valorRetorno.Add(nomeParametro + "=" + valorAtribuir.ToString());
            return valorRetorno;
        }

        /// <summary>
        /// Conta os relatórios cadastrados para esta janela.
        /// </summary>
        /// <returns>Quantidade de registros</returns>
        internal int ContarRegistrosModelo()
        {
            ICriteria criteria = SessionFactory.GetSession().CreateCriteria<JanelaRelatorio>()
                .Add(Restrictions.Eq(Singletons.StringTable.GetString(117488), this.Name));
            // The count is filtered by this form's Name, so it depends on the Name assigned in the
            // designer or by a subclass.
            return criteria.SetProjection(new IProjection[] { Projections.Count(Singletons.StringTable.GetString(11224)) }).FutureValue<int>().Value;
        }

        #endregion

        #region Outros Botões

        /// <summary>
        /// Clona o registro atual.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClonarRegistro();
        }

        /// <summary>
        /// Carrega os objetos do tipo informado de acordo com os critérios passados por parâmetro
        /// </summary>
        /// <param name="listaParam">Critérios da pesquisa</param>
        /// <returns>Lista de objetos</returns>
        public IList<T> CarregarObjetos<T>(List<ICriterion> listaParam = null) where T : Modelo
        {
            return Ferramentas.Utilitarios.CarregarObjetos<T>(listaParam);
        }

        #endregion

        #region Forçar Focar Campo
        /// <summary>
        /// Passa como parâmetro o campo onde deseja realizar o focus.
        /// </summary>
        /// <param name="campo"></param>
        public void ForcarFocoCampoValor(DevExpress.XtraEditors.TextEdit campo)
        {
            // Every time the field loses focus, focus is forced back, so the user cannot leave it
            // by tabbing or clicking. Each call adds another handler.
            campo.LostFocus += new EventHandler((sender, e) =>
            {
                campo.Focus();
            });
        }
        #endregion

        #region Clonar Registro

        /// <summary>
        /// Objetos de mesma classe devem possuir os mesmos atributos e o método clonar deve ser contemplado no Objeto e não na rotina do formulário.
        /// Exemplo do método clonar na classe TipoSanguineo
        /// 
        /// 
        /// public TipoSanguineo Clonar()
        ///{
        ///	TipoSanguineo novo = new TipoSanguineo();
        ///	novo.Tipo = this.Tipo;
        ///	novo.TipoSanguineoRh = this.TipoSanguineoRh;
        ///	novo.Ativa = this.Ativa;
        ///	return novo;
        ///}
        ///
        /// </summary>
        /// <param name="exibirAlerta">exibe mensagem na Tela ao concluir a ação.</param>
        public virtual void ClonarRegistro(bool exibirAlerta = true)
        {
            // The record is saved first so the source has its final values and Id before being
            // copied.
            Salvar();
            // Clonar must be implemented on the entity (see the summary above). It returns a new
            // object that must also be a Modelo.
            Object objClonagem = (bsDados.Current as Modelo).Clonar();

            Modelo m = (objClonagem as Modelo);
            int idClone = (bsDados.Current as Modelo).Id;
            // The clone keeps the source's Id as text in GId; a source with Id 42 gives a clone
            // with GId "42".
            m.GId = idClone.ToString();

            // Binding the clone replaces the whole data source, so the window now holds only the
            // clone and DadosAlterados is cleared.
            AtribuirDados(objClonagem);
            bsDados.ResetCurrentItem();

            if (exibirAlerta)
            {
                DialogResult exibirMensagem = MessageBox.Show(Messages.REGISTRO_CLONADO, Messages.CONSULTE_REGISTROS, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The second save persists the clone. Editar then leaves the window editing the clone
            // rather than the source.
            Salvar();
            Editar();
        }

        #endregion

        #region imprimir

        /// <summary>
        /// Após confirmação do usuário, imprime o relatório do registro atual
        /// </summary>
        private void btnRelatorioAvulsoImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MessageBox.Show(Messages.CONFIRMACAO_IMPRESSAO, Messages.CONSULTE_REGISTROS
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                AbrirRelatorioSql(false);
            }
        }
        #endregion imprimir

        #region Logs

        /// <summary>
        /// Função para realizar log de operações dentro do sistema.
        /// </summary>
        /// <param name="tabela">A tabela da operação desejada para o Log.</param>
        /// <param name="operacao">A operação realizada no código, Exemplos: insert, update, delete</param>
        /// <param name="observacao">Observação adicional para detalhamento da operação.</param>
        /// <param name="codigoRegistro">Código do registro; se vazio é utilizado o Id do registro atual.</param>
        public void GerarLog(string tabela, string operacao, string observacao, string codigoRegistro = "")
        {
            Modelo obj = null;
            int id;

            // An explicit code takes precedence. Otherwise the current record's Id is used. With
            // no current Modelo, the empty string is logged as the code.
            if (string.IsNullOrEmpty(codigoRegistro))
            {
                obj = bsDados.Current as Modelo;
                if (obj != null)
                {
                    id = obj.Id;
                    codigoRegistro = id.ToString();
                }
            }

            Utilitarios.GravarLog(tabela, codigoRegistro, operacao, observacao);
        }

        #endregion

        #region Fechar Formulário
        /// <summary>
        /// Caso existam alterações não salvas pergunta se devem ser descartadas, salvas ou se o fechamento deve ser cancelado.
        /// </summary>
        /// <param name="sender">Formulário que está sendo fechado</param>
        /// <param name="e">Evento FormClosing</param>
        private void JanelaPadrao_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult resultado = DialogResult.None;

            // The prompt appears only when DadosAlterados is set, which is why every load, cancel
            // and delete path clears it.
            if (DadosAlterados)
            {
                resultado = MessageBox.Show("Existem alterações não salvas. Deseja descartá-las?", "Escolha uma opção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);

                // "No" means "do not discard": the record is saved and the window continues
                // closing.
                if (resultado == DialogResult.No)
                {
                    Salvar();
                    return;
                }

                // Cancel keeps the window open. Yes falls through and closes, discarding the
                // changes.
                if (resultado == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Máscara de acesso do usuário à janela. Nada no código a preenche, então nenhum bit vem
        /// ligado e as janelas que a consultam ficam travadas.
        /// </summary>
        public virtual int Acesso
        {
            get { return 0; }
        }
    }
}
