/*
 * Collects one bank-reconciliation entry in a modal form: document type, person, cost center,
 * chart of accounts, open title, current account, value and history. The caller can set the public
 * properties before showing the form and reads them back after it closes with OK. The Load handler
 * fills the cost center, chart of accounts, current account and title lookups. The PessoaId setter
 * loads a single Pessoa from the database and makes it the person combo's only row. Salvar_Click
 * checks the type and, for two of the three types, the title before calling
 * SetDialogResult(DialogResult.OK).
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Gestor.Controles;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Views.Core;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Financeiro
{
    public class frmConciliacaoBancoLanc : JanelaSemDados
    {
        /// <summary>
        /// Tipo de Documento
        /// </summary>
        public Enums.Situacao.ConciliacaoBancoTipoDocEnum TipoDocumento
        {
            // If the combo text matches no enum name, TryParse leaves retorno at the enum's
            // default value, so the getter returns that default instead of throwing.
            get { Enum.TryParse<Enums.Situacao.ConciliacaoBancoTipoDocEnum>(cmbTipoDoc.Text, out Enums.Situacao.ConciliacaoBancoTipoDocEnum retorno); return retorno; }
            // Writes the enum member name as the combo text, so the read above gives the same
            // value back only when that name parses again.
            set { cmbTipoDoc.Text = value.ToString(); }
        }
        /// <summary>
        /// ID de Pessoa
        /// </summary>
        public int? PessoaId
        {
            get { return cmbPessoa.EditValue.ToIntNull(); }
            set
            {
                // A null or zero id returns at once, leaving the combo's current data source and
                // value unchanged.
                if (value.IsNullOuEstaZerado())
                    return;

                //Popular dados no combo busca

                Pessoa Cc = Gestor.Bd.IDatabase().Get<Pessoa>(value.ToSafeInt());

                // The grid lookup's data source becomes a one-element array holding only the
                // loaded person. The combo can then show that person without loading the whole
                // list.
                RepositoryItemGridLookUpEdit repositorio = this.cmbPessoa.Properties;
                repositorio.DataSource = new Pessoa[] { Cc };

                // EditValue receives the id, which PessoaId returns on read.
                this.cmbPessoa.EditValue = value;


            }
        }
        /// <summary>
        /// Id Centro Custo
        /// </summary>
        public int? CentroCustoId
        {
            get { return cmbCentroCusto.EditValue.ToSafeInt(); }
            set { cmbCentroCusto.EditValue = value; }
        }
        /// <summary>
        /// Título do Centro Custo
        /// </summary>
        public string CentroCustoDesc
        {
            // With a value selected, the selected data row is cast to CentroCusto and its Titulo
            // is returned. With no value, the result is an empty string.
            get { return cmbCentroCusto.EditValue == null ? string.Empty : (cmbCentroCusto.GetSelectedDataRow() as CentroCusto).Titulo; }
        }
        /// <summary>
        /// Título do Plano Custo
        /// </summary>
        public string PlanoContaDesc
        {
            // Same pattern as CentroCustoDesc, but the selected row is cast to PlanoConta.
            get { return cmbPlanoConta.EditValue == null ? string.Empty : (cmbPlanoConta.GetSelectedDataRow() as PlanoConta).Titulo; }
        }
        /// <summary>
        /// Id do Plano Custo
        /// </summary>
        public int? PlanoContaId
        {
            get { return cmbPlanoConta.EditValue.ToSafeInt(); }
            set { cmbPlanoConta.EditValue = value; }
        }
        /// <summary>
        /// Id do Título em Aberto
        /// </summary>
        public int? TituloId
        {
            get { return cmbTitulos.EditValue.ToSafeInt(); }
            set { cmbTitulos.EditValue = value; }
        }

        /// <summary>
        /// Id da conta corrente.
        /// </summary>
        public int? ContaCorrenteId
        {
            get { return ContcmbContaCorrenteCorrente.EditValue.ToSafeInt(); }
            set { ContcmbContaCorrenteCorrente.EditValue = value; }
        }
        /// <summary>
        /// Valor do Documento Selecionado
        /// </summary>
        public decimal Valor
        {
            // The amount goes through text both ways: it is parsed with ToDecimal on read and
            // formatted with ToStringMasked(false) on write.
            get { return txtValor.Text.ToDecimal(); }
            set { txtValor.Text = value.ToStringMasked(false); }
        }
        /// <summary>
        /// Histórico do Documento
        /// </summary>
        public string Historico
        {
            get { return memoObservacoes.Text; }
            set { memoObservacoes.Text = value; }
        }
        /// <summary>
        /// Recebe o tipo de documento 
        /// </summary>
        /// <param name="travarAlteracaoDocumento">trava o combo para o documento recebido no construtor</param>
        public frmConciliacaoBancoLanc(bool travarAlteracaoDocumento = false)
        {
            InitializeComponent();

            //Evitar que Popule Combos Lookup ao mesmo tempo e trave a tela
            cmbPessoa.Populate(null);

            // The constructor takes no document type. A caller that locks the combo should
            // therefore set TipoDocumento itself, because the user can no longer change it.
            if (travarAlteracaoDocumento)
            {
                cmbTipoDoc.ReadOnly = true;
            }
        }
        #region Eventos Tela

        private void txtValor_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Popular combos de busca
        /// </summary>
        private void frmConciliacaoBancoLanc_Load(object sender, EventArgs e)
        {
            // These four lookups are filled when the form loads, not in the constructor, so the
            // work runs once the window is about to appear.
            cmbCentroCusto.AsLookup<CentroCusto>(Controles.Lookup.CentroCusto).Populate(null);
            cmbPlanoConta.AsLookup<PlanoConta>(Controles.Lookup.PlanoConta).Populate(null);
            ContcmbContaCorrenteCorrente.AsLookup<ContaCorrente>(Controles.Lookup.ContaCorrente).Populate(null);
            cmbTitulos.AsLookup<Titulo>(Controles.Lookup.Titulo).Populate(null);
        }
        /// <summary>
        /// Botão salvar - Informa dialogresult - Ok para quem abriu a tela poder salvar o item e fechar a tela
        /// </summary>
        private void Salvar_Click(object sender, System.EventArgs e)
        {
            try
            {
                //Validações de edit x2
                if (cmbTipoDoc.SelectedIndex < 0)
                {
                    // SelectedIndex is below zero when no type has been chosen.
                    throw new System.Exception("Selecione um Tipo de recebimento");
                }
                // Indexes follow the item order set in InitializeComponent: 0 "Títulos a Receber",
                // 1 "Títulos a Pagar", 2 "Outras Receitas". For example, choosing "Outras
                // Receitas" with no title passes, while index 0 with no title throws.
                if (cmbTipoDoc.SelectedIndex == 0 || cmbTipoDoc.SelectedIndex == 1)
                {
                    if (cmbTitulos.EditValue == null)
                    {
                        throw new System.Exception("Selecione um Titulo");
                    }
                }

                //Função tela retorna DialogResult ok, nao alterar
                this.SetDialogResult(DialogResult.OK);
            }
            catch (Exception ex)
            {
                // XtraMessageBox.Show takes text then caption, so the validation message appears
                // as the caption. The dialog result is not set and the form stays open.
                XtraMessageBox.Show("Erro ao tentar confirmar vincução conciliação bancaria lançamento de documento financeiro", ex.Message);
            }

        }


        #endregion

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

        #region Designer

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoDoc;
        private DevExpress.XtraEditors.GridLookUpEdit cmbPessoa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn idUnidadeLoteDataGridViewTextBoxColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn nomeUnidadeLoteDataGridViewTextBoxColumn;
        private DevExpress.XtraGrid.Columns.GridColumn movimentaEstoqueVendaDataGridViewCheckBoxColumn;
        private System.Windows.Forms.Label labelControl6;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbCentroCusto;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn idColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nomeVisualizacaoColumn;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbPlanoConta;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View1;
        private DevExpress.XtraGrid.Columns.GridColumn idColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn nomeColumn1;
        private System.Windows.Forms.Label labelControl3;
        private System.Windows.Forms.Label labelControl2;
        private DevExpress.XtraEditors.MemoEdit memoObservacoes;
        private System.Windows.Forms.Label labelControl5;
        private DevExpress.XtraEditors.LookUpEdit ContcmbContaCorrenteCorrente;
        private System.Windows.Forms.Label labelControl4;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private System.Windows.Forms.Label labelControl1;
        /// <summary>
        /// Runs Salvar_Click, the only path in this form that sets DialogResult.OK.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        /// <summary>
        /// Closes the dialog with DialogResult.Cancel directly, with no validation.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton SimpleButton1;
        private DevExpress.XtraEditors.LookUpEdit cmbTitulos;
        private System.Windows.Forms.Label labelControl7;
        /// <summary>
        /// The lookups use ValueMember "Id", which is the value the id properties read and write.
        /// The memo forces upper case, so Historico returns what the user typed in capitals.
        /// </summary>
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConciliacaoBancoLanc));
            this.labelControl9 = new System.Windows.Forms.Label();
            this.cmbTipoDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPessoa = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idUnidadeLoteDataGridViewTextBoxColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nomeUnidadeLoteDataGridViewTextBoxColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.movimentaEstoqueVendaDataGridViewCheckBoxColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl6 = new System.Windows.Forms.Label();
            this.cmbCentroCusto = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nomeVisualizacaoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbPlanoConta = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit2View1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nomeColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new System.Windows.Forms.Label();
            this.labelControl2 = new System.Windows.Forms.Label();
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.memoObservacoes = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new System.Windows.Forms.Label();
            this.ContcmbContaCorrenteCorrente = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new System.Windows.Forms.Label();
            this.labelControl1 = new System.Windows.Forms.Label();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.cmbTitulos = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlanoConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObservacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContcmbContaCorrenteCorrente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitulos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSize = true;
            this.labelControl9.Location = new System.Drawing.Point(11, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(32, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Tipo:";
            // 
            // cmbTipoDoc
            // 
            this.cmbTipoDoc.EnterMoveNextControl = true;
            this.cmbTipoDoc.Location = new System.Drawing.Point(11, 17);
            this.cmbTipoDoc.Name = "cmbTipoDoc";
            this.cmbTipoDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoDoc.Properties.Items.AddRange(new object[] {
            "Títulos a Receber",
            "Títulos a Pagar",
            "Outras Receitas"});
            this.cmbTipoDoc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoDoc.Size = new System.Drawing.Size(330, 24);
            this.cmbTipoDoc.TabIndex = 1;
            // 
            // cmbPessoa
            // 
            this.cmbPessoa.EnterMoveNextControl = true;
            this.cmbPessoa.Location = new System.Drawing.Point(11, 48);
            this.cmbPessoa.Name = "cmbPessoa";
            this.cmbPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPessoa.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilterRowUseFindPanel;
            this.cmbPessoa.Properties.View = this.gridView5;
            this.cmbPessoa.Size = new System.Drawing.Size(330, 24);
            this.cmbPessoa.TabIndex = 3;
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idUnidadeLoteDataGridViewTextBoxColumn1,
            this.nomeUnidadeLoteDataGridViewTextBoxColumn,
            this.movimentaEstoqueVendaDataGridViewCheckBoxColumn});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // idUnidadeLoteDataGridViewTextBoxColumn1
            // 
            this.idUnidadeLoteDataGridViewTextBoxColumn1.Caption = "Nome/Razão Social";
            this.idUnidadeLoteDataGridViewTextBoxColumn1.FieldName = "Nome";
            this.idUnidadeLoteDataGridViewTextBoxColumn1.Name = "idUnidadeLoteDataGridViewTextBoxColumn1";
            this.idUnidadeLoteDataGridViewTextBoxColumn1.Visible = true;
            this.idUnidadeLoteDataGridViewTextBoxColumn1.VisibleIndex = 0;
            // 
            // nomeUnidadeLoteDataGridViewTextBoxColumn
            // 
            this.nomeUnidadeLoteDataGridViewTextBoxColumn.Caption = "Login";
            this.nomeUnidadeLoteDataGridViewTextBoxColumn.FieldName = "Login";
            this.nomeUnidadeLoteDataGridViewTextBoxColumn.Name = "nomeUnidadeLoteDataGridViewTextBoxColumn";
            this.nomeUnidadeLoteDataGridViewTextBoxColumn.Visible = true;
            this.nomeUnidadeLoteDataGridViewTextBoxColumn.VisibleIndex = 1;
            // 
            // movimentaEstoqueVendaDataGridViewCheckBoxColumn
            // 
            this.movimentaEstoqueVendaDataGridViewCheckBoxColumn.Caption = "CPF";
            this.movimentaEstoqueVendaDataGridViewCheckBoxColumn.FieldName = "CpfCnpj";
            this.movimentaEstoqueVendaDataGridViewCheckBoxColumn.Name = "movimentaEstoqueVendaDataGridViewCheckBoxColumn";
            this.movimentaEstoqueVendaDataGridViewCheckBoxColumn.Visible = true;
            this.movimentaEstoqueVendaDataGridViewCheckBoxColumn.VisibleIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSize = true;
            this.labelControl6.Location = new System.Drawing.Point(11, 74);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 231;
            this.labelControl6.Text = "Centro Custo:";
            // 
            // cmbCentroCusto
            // 
            this.cmbCentroCusto.EnterMoveNextControl = true;
            this.cmbCentroCusto.Location = new System.Drawing.Point(11, 88);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentroCusto.Properties.DisplayMember = "Tipo";
            this.cmbCentroCusto.Properties.NullText = "";
            this.cmbCentroCusto.Properties.View = this.searchLookUpEdit1View;
            this.cmbCentroCusto.Properties.ValueMember = "Id";
            this.cmbCentroCusto.Size = new System.Drawing.Size(330, 24);
            this.cmbCentroCusto.TabIndex = 5;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idColumn,
            this.nomeVisualizacaoColumn});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // idColumn
            // 
            this.idColumn.Caption = "Título";
            this.idColumn.FieldName = "Titulo";
            this.idColumn.Name = "idColumn";
            this.idColumn.Visible = true;
            this.idColumn.VisibleIndex = 0;
            // 
            // nomeVisualizacaoColumn
            // 
            this.nomeVisualizacaoColumn.Caption = "Tipo";
            this.nomeVisualizacaoColumn.FieldName = "Tipo";
            this.nomeVisualizacaoColumn.Name = "nomeVisualizacaoColumn";
            this.nomeVisualizacaoColumn.Visible = true;
            this.nomeVisualizacaoColumn.VisibleIndex = 1;
            // 
            // cmbPlanoConta
            // 
            this.cmbPlanoConta.EnterMoveNextControl = true;
            this.cmbPlanoConta.Location = new System.Drawing.Point(11, 128);
            this.cmbPlanoConta.Name = "cmbPlanoConta";
            this.cmbPlanoConta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbPlanoConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPlanoConta.Properties.DisplayMember = "Tipo";
            this.cmbPlanoConta.Properties.NullText = "";
            this.cmbPlanoConta.Properties.View = this.searchLookUpEdit2View1;
            this.cmbPlanoConta.Properties.ValueMember = "Id";
            this.cmbPlanoConta.Size = new System.Drawing.Size(330, 24);
            this.cmbPlanoConta.TabIndex = 7;
            // 
            // searchLookUpEdit2View1
            // 
            this.searchLookUpEdit2View1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idColumn1,
            this.nomeColumn1});
            this.searchLookUpEdit2View1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit2View1.Name = "searchLookUpEdit2View1";
            this.searchLookUpEdit2View1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit2View1.OptionsView.ShowGroupPanel = false;
            // 
            // idColumn1
            // 
            this.idColumn1.Caption = "Título";
            this.idColumn1.FieldName = "Titulo";
            this.idColumn1.Name = "idColumn1";
            this.idColumn1.Visible = true;
            this.idColumn1.VisibleIndex = 0;
            // 
            // nomeColumn1
            // 
            this.nomeColumn1.Caption = "Tipo";
            this.nomeColumn1.FieldName = "Tipo";
            this.nomeColumn1.Name = "nomeColumn1";
            this.nomeColumn1.Visible = true;
            this.nomeColumn1.VisibleIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Location = new System.Drawing.Point(11, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(35, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Pessoa";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSize = true;
            this.labelControl2.Location = new System.Drawing.Point(11, 114);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Plano Conta";
            // 
            // txtValor
            // 
            this.txtValor.EnterMoveNextControl = true;
            this.txtValor.Location = new System.Drawing.Point(161, 288);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(180, 24);
            this.txtValor.TabIndex = 24;
            this.txtValor.EditValueChanged += new System.EventHandler(this.txtValor_EditValueChanged);
            // 
            // memoObservacoes
            // 
            this.memoObservacoes.EnterMoveNextControl = true;
            this.memoObservacoes.Location = new System.Drawing.Point(11, 330);
            this.memoObservacoes.Name = "memoObservacoes";
            this.memoObservacoes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.memoObservacoes.Size = new System.Drawing.Size(330, 75);
            this.memoObservacoes.TabIndex = 28;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSize = true;
            this.labelControl5.Location = new System.Drawing.Point(11, 314);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 14);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "Histórico:";
            // 
            // ContcmbContaCorrenteCorrente
            // 
            this.ContcmbContaCorrenteCorrente.EnterMoveNextControl = true;
            this.ContcmbContaCorrenteCorrente.Location = new System.Drawing.Point(11, 249);
            this.ContcmbContaCorrenteCorrente.Name = "ContcmbContaCorrenteCorrente";
            this.ContcmbContaCorrenteCorrente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContcmbContaCorrenteCorrente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Tipo", "Tipo")});
            this.ContcmbContaCorrenteCorrente.Properties.DisplayMember = "Tipo";
            this.ContcmbContaCorrenteCorrente.Properties.NullText = "<Selecione...>";
            this.ContcmbContaCorrenteCorrente.Properties.ValueMember = "Id";
            this.ContcmbContaCorrenteCorrente.Size = new System.Drawing.Size(330, 24);
            this.ContcmbContaCorrenteCorrente.TabIndex = 20;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSize = true;
            this.labelControl4.Location = new System.Drawing.Point(11, 235);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(95, 14);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "Conta Corrente/Caixa:";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSize = true;
            this.labelControl1.Location = new System.Drawing.Point(161, 274);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 14);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "Valor:";
            // 
            // btnSalvar
            // 
            this.btnSalvar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSalvar.ImageOptions.SvgImage")));
            this.btnSalvar.Location = new System.Drawing.Point(202, 427);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(139, 38);
            this.btnSalvar.TabIndex = 29;
            this.btnSalvar.Text = "&Confirmar";
            this.btnSalvar.Click += new System.EventHandler(this.Salvar_Click);
            // 
            // SimpleButton1
            // 
            this.SimpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SimpleButton1.ImageOptions.SvgImage")));
            this.SimpleButton1.Location = new System.Drawing.Point(346, 427);
            this.SimpleButton1.Margin = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.SimpleButton1.Name = "SimpleButton1";
            this.SimpleButton1.Size = new System.Drawing.Size(115, 38);
            this.SimpleButton1.TabIndex = 30;
            this.SimpleButton1.Text = "&Sair";
            this.SimpleButton1.DialogResult = DialogResult.Cancel;
            // 
            // cmbTitulos
            // 
            this.cmbTitulos.EnterMoveNextControl = true;
            this.cmbTitulos.Location = new System.Drawing.Point(11, 209);
            this.cmbTitulos.Name = "cmbTitulos";
            this.cmbTitulos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTitulos.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Tipo", "Tipo")});
            this.cmbTitulos.Properties.DisplayMember = "Tipo";
            this.cmbTitulos.Properties.NullText = "<Selecione...>";
            this.cmbTitulos.Properties.ValueMember = "Id";
            this.cmbTitulos.Size = new System.Drawing.Size(330, 24);
            this.cmbTitulos.TabIndex = 16;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSize = true;
            this.labelControl7.Location = new System.Drawing.Point(11, 195);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(96, 14);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "Titulo em Aberto:";
            // 
            // frmConciliacaoBancoLanc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(361, 471);
            this.Controls.Add(this.cmbTitulos);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.SimpleButton1);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.memoObservacoes);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ContcmbContaCorrenteCorrente);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cmbPlanoConta);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cmbCentroCusto);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cmbPessoa);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cmbTipoDoc);
            this.Controls.Add(this.labelControl9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConciliacaoBancoLanc";
            this.Text = "Conciliacao Bancária - Item";
            this.Load += new System.EventHandler(this.frmConciliacaoBancoLanc_Load);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.cmbTipoDoc, 0);
            this.Controls.SetChildIndex(this.cmbPessoa, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.cmbCentroCusto, 0);
            this.Controls.SetChildIndex(this.cmbPlanoConta, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.memoObservacoes, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.ContcmbContaCorrenteCorrente, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.txtValor, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.SimpleButton1, 0);
            this.Controls.SetChildIndex(this.btnSalvar, 0);
            this.Controls.SetChildIndex(this.cmbTitulos, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlanoConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContcmbContaCorrenteCorrente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitulos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
