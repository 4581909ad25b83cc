/*
 * Sets up a DevExpress data-entry window for a person record and keeps the record's supplier,
 * client and employee flags in step with a checked list. Both constructors run SetupForm, which
 * builds the controls, creates the repository, binds lookups and enums to editors, and wires
 * post-validation callbacks on the CPF/CNPJ and CEP fields. A non-null CNPJ result marks the
 * current record as a legal entity and refills the form, while a CEP result fills the address
 * fields. AtualizaGruposPessoa pushes the record's flags into the checked list,
 * checkedListBoxGrupo_ItemCheck writes user changes back, and both end by calling
 * AtualizaDadosTiposPessoa.
 */
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Gestor.Classes;
using Gestor.Controles;
using Gestor.Enums;
using Gestor.Interfaces;
using Gestor.Models.Pessoas;
using Gestor.Ferramentas;
using Gestor.Views.Core;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Pessoas
{
    public partial class frmPessoa : JanelaDados
    {
        /// <summary>
        /// Role flags set by the constructors: the default constructor sets only this one, the
        /// three-argument constructor sets all three after setup.
        /// </summary>
        private bool _cliente;
        private bool _funcionario;
        private bool _fornecedor;

        private IContainer components;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit textEdit1;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Checked list of roles; the check handler reads its items by position (0 Fornecedor, 1
        /// Cliente, 2 Funcionario) while AtualizaGruposPessoa finds them by EntityFieldKey id, so
        /// item order and ids must agree.
        /// </summary>
        private CheckedListBoxControl checkedListBoxGrupo;
        private LayoutControlGroup layoutControlGroup2;
        private TextEdit textEdit2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private ComboBoxEdit comboBoxEdit1;
        private TextEdit txtValor;
        private TextEdit txtNumero;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private TextEdit textEdit3;
        private LayoutControlItem layoutControlItem8;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlGroup layoutControlGroup7;
        private ValidationHint validationHint1;
        private ValidationHint validationHint2;
        private CheckEdit checkEdit1;
        private LayoutControlItem layoutControlItem9;
        private TextEdit txtCidade;
        private TextEdit txtBairro;
        private TextEdit txtLogradouro;
        private ButtonEdit txtCep;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private ComboBoxEdit cboTipoPessoa;
        private LayoutControlItem layoutControlItem14;
        private TextEdit textEdit4;
        private LayoutControlItem layoutControlItem15;
        private TextEdit txtRazaoSocial;
        private TextEdit txtNome;
        private TextEdit textEdit5;
        private TextEdit textEdit6;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private MemoEdit memoEdit1;
        private LayoutControlItem layoutControlItem20;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem21;
        private EmptySpaceItem emptySpaceItem1;
        private GridControl gridControl1;
        private GridView gridView1;
        private LayoutControlItem layoutControlItem22;
        private ComboBoxEdit comboBoxEdit2;
        private DateEdit dateEdit1;
        private TextEdit textEdit7;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private TabbedControlGroup tabbedControlGroup2;
        private LayoutControlGroup layoutControlGroup8;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup9;
        private GridControl gridControl2;
        private GridView gridView2;
        private TextEdit textEdit8;
        private TextEdit textEdit9;
        private TextEdit textEdit10;
        private TextEdit textEdit11;
        private TextEdit textEdit12;
        private TextEdit textEdit13;
        private TextEdit textEdit14;
        private DateEdit dateEdit2;
        private TextEdit textEdit15;
        private TextEdit textEdit16;
        private LayoutControlItem layoutControlItem26;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private BindingSource bindingSource1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private LayoutControlItem layoutControlItem37;
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView searchLookUpEdit1View;
        private LookUpEdit lookUpEditGrupo;
        private LayoutControlItem layoutControlItem38;
        private LookUpEdit lookUpEdit1;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlGroup layoutControlGroup12;
        private SimpleButton simpleButton2;
        private TextEdit textEdit17;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private TabbedControlGroup tabbedControlGroup3;
        private LayoutControlGroup layoutControlGroup14;
        private GroupControl groupControl1;
        private LayoutControlItem layoutControlItem42;
        private GridControl gridContas;
        private GridView gridViewContas;
        private GridColumn gridColumn9;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditContaCorrente;
        private GridColumn gridColumn10;
        private BindingSource bindingSource2;
        private ButtonEdit txtCpfCnpj;
        private SimpleButton simpleButton3;
        private LayoutControlItem layoutControlItem43;
        private EmptySpaceItem emptySpaceItem7;
        private BindingSource bindingSource3;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private Label label1;
        private LayoutControlItem layoutControlItem44;
        private Label label2;
        private LayoutControlItem layoutControlItem45;
        private Label label3;
        private LayoutControlItem layoutControlItem46;
        private SimpleButton simpleButton4;
        private LayoutControlItem layoutControlItem47;
        private LookUpEdit lookUpEditGrupoUsuario;
        private LayoutControlItem layoutControlItem48;
        private EmptySpaceItem emptySpaceItem8;
        private TextEdit textEdit18;
        private LayoutControlItem layoutControlItem49;
        private PictureEdit pictureEdit1;
        private LayoutControlItem layoutControlItem50;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem10;
        private CheckEdit checkEdit2;
        private LayoutControlItem layoutControlItem51;
        private TextEdit textEdit19;
        private LayoutControlItem layoutControlItem52;
        private CheckEdit checkEdit3;
        private LayoutControlItem layoutControlItem53;
        private TextEdit textEdit20;
        private LayoutControlItem layoutControlItem54;

        public frmPessoa()
        {
            // Set before SetupForm, so the flag is already true while setup runs.
            this._cliente = true;
            SetupForm();
        }

        public frmPessoa(bool cliente, bool fornecedor, bool funcionario)
        {
            // Forced to false for the duration of SetupForm; the caller's values are stored only
            // after setup, so setup sees all three flags false. For example, new frmPessoa(true,
            // false, false) runs setup with _cliente false and ends with it true.
            this._cliente = false;
            SetupForm();
            _cliente = cliente;
            _funcionario = funcionario;
            _fornecedor = fornecedor;
        }

        private void SetupForm()
        {
            // Must come first: every later line uses controls this call creates, and they would
            // still be null before it.
            InitializeComponent();

            // Created before the accounts grid setup near the end, which receives this repository.
            _repositorio = new RepositorioPessoaSqLite();

            lookUpEditGrupo.AsLookup(Lookup.PessoaGrupo);

            // The blank item lets the person type be left unselected.
            this.cboTipoPessoa.AsEnum<TipoPessoa>(addBlankItem: true);

            // Configured after cboTipoPessoa has received its enum items, since that combo is
            // passed in here.
            this.searchLookUpEdit1.AsLookup(this.cboTipoPessoa);

            this.lookUpEdit1.AsSimNao();

            // Account lookup in the grid passes Descricao for both field arguments, and the
            // user-group lookup below does the same.
            this.repositoryItemLookUpEditContaCorrente.AsLookup(Gestor.Controles.Lookup.GetLookupPadrao<Gestor.Models.Financeiro.ContaCorrente>(Core.EntityFieldKey.Descricao, Core.EntityFieldKey.Descricao));

            this.lookUpEditGrupoUsuario.AsLookup(Gestor.Controles.Lookup.GetLookupPadrao<Gestor.Models.Permissao.GrupoUsuario>(Core.EntityFieldKey.Descricao, Core.EntityFieldKey.Descricao));

            //Consulta CNPJ
            this.txtCpfCnpj.OnPostValidateControl(this.comboBoxEdit1, new Action<RetornoConsultaCNPJ>((obj) =>
            {
                // A null result leaves the current record and form untouched.
                if (obj != null)
                {
                    // The type is written to the record first, then edit mode is turned on and the
                    // form is refilled, so the refilled form shows the record as JURIDICA.
                    var pessoa = this.RegistroAtual<Gestor.Models.Pessoas.Pessoa>();
                    pessoa.TipoPessoa = TipoPessoa.JURIDICA;
                    Editar(true);
                    FillFormFromView();
                }
            }))
            .AddValidationRule();

            // Besides the CPF/CNPJ rule chained above, these two name fields get validation rules.
            this.txtRazaoSocial.AddValidationRule();
            this.txtNome.AddValidationRule();

            this.txtCep.OnPostValidateControl(new Action<RetornoConsultaCEP>((cep) =>
            {
                // A null CEP result changes nothing, so whatever the user typed in the address
                // fields stays.
                if (cep != null)
                {
                    this.txtLogradouro.Text = cep.Logradouro;
                    this.txtBairro.Text = cep.Bairro;
                    this.txtCidade.Text = cep.Localidade;

                    // Each field is locked only when the lookup filled it; if Bairro comes back
                    // empty, that field stays editable so the user can type it.
                    this.txtLogradouro.SetAsReadOnly(string.IsNullOrWhiteSpace(this.txtLogradouro.Text.Trim()) == false);
                    this.txtBairro.SetAsReadOnly(string.IsNullOrWhiteSpace(this.txtBairro.Text.Trim()) == false);
                    this.txtCidade.SetAsReadOnly(string.IsNullOrWhiteSpace(this.txtCidade.Text.Trim()) == false);

                    // Focus moves to the number field, which this callback never fills.
                    this.txtNumero.Focus();
                }
            }));

            // txtValor takes a money mask and txtNumero is left as plain text for the house number.
            this.txtValor.MaskType(MaskElements.MoneyMask);
            // Clears any mask on the number field so values such as "12A" or "S/N" can be typed.
            this.txtNumero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;

            // The accounts grid gets the person repository; the last three arguments are passed as
            // null.
            this.gridContas.SetGridControlOptions(_repositorio, null, null, null);
            this.gridViewContas.SetGridOptions();
        }

        private void AtualizaGruposPessoa()
        {
            // Reads the record currently bound to the form; with none, the list is left as it is.
            Pessoa pessoa = RegistroAtual<Pessoa>();

            if (pessoa != null)
            {
                // The items are found by id and used without a null check, so the list must hold
                // items with the Fornecedor, Cliente and Funcionario ids.
                var item = checkedListBoxGrupo.Items.LookupById((int)EntityFieldKey.Fornecedor);

                // Only a flag equal to true checks the item; any other value unchecks it.
                item.CheckState = pessoa.Fornecedor == true ? CheckState.Checked : CheckState.Unchecked;
                checkedListBoxGrupo.Items.LookupById((int)EntityFieldKey.Cliente).CheckState = pessoa.Cliente == true ? CheckState.Checked : CheckState.Unchecked;
                checkedListBoxGrupo.Items.LookupById((int)EntityFieldKey.Funcionario).CheckState = pessoa.Funcionario == true ? CheckState.Checked : CheckState.Unchecked;

            }

            // Runs even when there is no current record, so dependent parts of the form are
            // refreshed in both cases.
            AtualizaDadosTiposPessoa();
        }

        /// <summary>
        /// Writes a toggled role back to the current record using the item's position, then
        /// refreshes dependent data whether or not a record exists.
        /// </summary>
        private void checkedListBoxGrupo_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            Pessoa pessoa = RegistroAtual<Pessoa>();

            if (pessoa != null)
            {
                if (e.Index == 0)
                    pessoa.Fornecedor = (e.State as CheckState? ?? CheckState.Unchecked) == CheckState.Checked;

                if (e.Index == 1)
                    pessoa.Cliente = (e.State as CheckState? ?? CheckState.Unchecked) == CheckState.Checked;

                if (e.Index == 2)
                    pessoa.Funcionario = (e.State as CheckState? ?? CheckState.Unchecked) == CheckState.Checked;
            }

            // Called after the record is updated, so the refresh sees the new flag value.
            AtualizaDadosTiposPessoa();
        }
    }
}
