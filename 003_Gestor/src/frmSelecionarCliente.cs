/*
 * Shows a modal picker that searches active customers (Correntista) or drivers (Motorista) through
 * NHibernate criteria and hands back the chosen row in ClienteSelecionado or MotoristaSelecionado.
 * The private buscarMotorista flag, set only by the Boolean constructor, picks the entity for
 * searching, confirming, registering and saving grid layout, so both modes share one grid and one
 * set of columns. Searches run on Enter in the search box, or on Load when FiltroInicial is set.
 * Enter or double-click in the grid confirms, F9 registers a new record and Esc cancels. A
 * confirmed choice closes the form with DialogResult.Yes, which PesquisarCorrentista turns into
 * its return value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NHibernate;
using NHibernate.Criterion;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    public partial class frmSelecionarCliente : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.Label lblTipoCliente;
        private DevExpress.XtraGrid.GridControl gcClientes;
        /// <summary>
        /// One view serves both modes: its rows are Correntista or Motorista objects, depending on
        /// what Pesquisar bound, and ConfirmaCliente casts them to match.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvwCorrentistas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private System.Windows.Forms.Label lblPesquisa;
        private System.Windows.Forms.TextBox txtPesquisa;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraEditors.SimpleButton btnBuscarCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colInscricaoEstadual;
        private DevExpress.XtraGrid.Columns.GridColumn colCnpj;
        private DevExpress.XtraGrid.Columns.GridColumn colLimiteCredito;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailNfe;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailCobranca;
        private DevExpress.XtraEditors.SimpleButton btnNovoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;

        /// <summary>
        /// A call with no arguments binds here rather than to the Boolean overload, so
        /// buscarMotorista stays false (customer mode) and the column settings load under the
        /// "frmCorrentista" key.
        /// </summary>
        public frmSelecionarCliente()
        {
            InitializeComponent();
            metodos.MostrarColuna(gvwCorrentistas, Propriedade.NomePropriedade<Correntista>(x => x.DataNascimento), "frmCorrentista");
        }

        /// <summary>
        /// The label and title switch to driver wording whatever the argument is; only the stored
        /// flag decides which entity is queried. Column settings load under "frmMotorista".
        /// </summary>
        public frmSelecionarCliente(Boolean filtroMotorista = true)
        {
            InitializeComponent();
            metodos.MostrarColuna(gvwCorrentistas, Propriedade.NomePropriedade<Correntista>(x => x.DataNascimento), "frmMotorista");

            lblPesquisa.Text = "Pesquisa Motorista:";
            this.Text = "Selecionar Motorista";

            this.buscarMotorista = filtroMotorista;
        }

        public Correntista ClienteSelecionado { get; set; }
        public Motorista MotoristaSelecionado { get; set; }
        private Boolean buscarMotorista { get; set; }
        /// <summary>
        /// A raw SQL condition ANDed into every search in either mode through Expression.Sql, so it
        /// must be valid for the table of the entity being queried.
        /// </summary>
        public String FiltroFixo { get; set; }
        /// <summary>
        /// Read in Load, so it must be set before the form is shown.
        /// </summary>
        public String FiltroInicial { get; set; }

        private void Pesquisar()
        {
            if (!this.buscarMotorista)
            {
                // The Disjunction ORs the LIKE terms, so a row matches when any one field contains
                // the typed text.
                Disjunction selectPesquisaCorrentista;
                selectPesquisaCorrentista = new Disjunction();
                selectPesquisaCorrentista.Add(Expression.Like("NomeFantasia", txtPesquisa.Text, MatchMode.Anywhere));
                selectPesquisaCorrentista.Add(Expression.Like(Propriedade.NomePropriedade<Correntista>(x => x.RazaoSocial), txtPesquisa.Text, MatchMode.Anywhere));
                // Dots are stripped for document fields, so typing "12.345.678" searches for
                // "12345678"; hyphens and slashes are kept here.
                selectPesquisaCorrentista.Add(Expression.Like(Propriedade.NomePropriedade<Correntista>(x => x.RG_IE), txtPesquisa.Text.Replace(".", ""), MatchMode.Anywhere));
                selectPesquisaCorrentista.Add(Expression.Like(Propriedade.NomePropriedade<Correntista>(x => x.CPF_CNPJ), txtPesquisa.Text.Replace(".", ""), MatchMode.Anywhere));
                // Codigo is matched through raw SQL, where NHibernate replaces {alias} with the
                // root table alias, and the pattern goes in as a bound string parameter. Hyphens,
                // dots and slashes are all removed: "12.345/6-7" becomes "%1234567%".
                selectPesquisaCorrentista.Add(Expression.Sql("{alias}.Codigo LIKE ?", "%" + txtPesquisa.Text.Replace("-", "").Replace(".", "").Replace("/", "") + "%", NHibernateUtil.String));

                var criteriaCorrentista = Gestor.Sessao.RetornaSessao().CreateCriteria<Correntista>()
                    .Add(selectPesquisaCorrentista);
                // Only active customers are listed; the driver query has no such filter.
                criteriaCorrentista.Add(Expression.Eq(Propriedade.NomePropriedade<Correntista>(x => x.Inativo), false));

                //chama como fixo
                if (!Validacao.IsNullOrEmpty(this.FiltroFixo))
                    criteriaCorrentista.Add(Expression.Sql(this.FiltroFixo));

                // List runs the query, and binding the result replaces whatever the grid showed
                // before.
                gcClientes.DataSource = criteriaCorrentista.List<Correntista>();
                // Returning here keeps the driver query below from also running.
                return;
            }

            // The driver search matches on RG instead of RG_IE and has no RazaoSocial term.
            Disjunction selectPesquisaMotorista;
            selectPesquisaMotorista = new Disjunction();
            selectPesquisaMotorista.Add(Expression.Like("NomeFantasia", txtPesquisa.Text, MatchMode.Anywhere));
            selectPesquisaMotorista.Add(Expression.Like(Propriedade.NomePropriedade<Motorista>(x => x.RG), txtPesquisa.Text.Replace(".", ""), MatchMode.Anywhere));
            selectPesquisaMotorista.Add(Expression.Like(Propriedade.NomePropriedade<Motorista>(x => x.CPF_CNPJ), txtPesquisa.Text.Replace(".", ""), MatchMode.Anywhere));
            selectPesquisaMotorista.Add(Expression.Sql("{alias}.Codigo LIKE ?", "%" + txtPesquisa.Text.Replace("-", "").Replace(".", "").Replace("/", "") + "%", NHibernateUtil.String));

            var criteriaMotorista = Gestor.Sessao.RetornaSessao().CreateCriteria<Motorista>()
                .Add(selectPesquisaMotorista);

            //chama como fixo
            if (!Validacao.IsNullOrEmpty(this.FiltroFixo))
                criteriaMotorista.Add(Expression.Sql(this.FiltroFixo));

            gcClientes.DataSource = criteriaMotorista.List<Motorista>();
        }

        private void TxtPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Pesquisar();
                return;
            }

            // Down moves focus into the grid so a row can be picked by keyboard; Enter there then
            // reaches Gw_KeyDown.
            if (e.KeyCode == Keys.Down)
            {
                gcClientes.Focus();
            }
        }

        private void ConfirmaCliente()
        {
            // With an empty grid nothing happens and the form stays open; otherwise the first
            // selected row handle is used.
            if (gvwCorrentistas.RowCount > 0)
            {
                if (!this.buscarMotorista)
                {
                    this.ClienteSelecionado = ((Correntista)gvwCorrentistas.GetRow(gvwCorrentistas.GetSelectedRows()[0]));
                    // Setting DialogResult on a modal form closes it, and Yes is the value
                    // PesquisarCorrentista checks.
                    this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    return;
                }

                this.MotoristaSelecionado = ((Motorista)gvwCorrentistas.GetRow(gvwCorrentistas.GetSelectedRows()[0]));
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            }
        }

        private void Gw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ConfirmaCliente();
            }
        }

        private void BuscarCliente()
        {
            // This check also gates F2, which reaches here without the button being clicked; Load
            // leaves the button disabled in driver mode or without consult permission.
            if (btnBuscarCliente.Enabled)
            {
                if (!this.buscarMotorista)
                {
                    frmCorrentista gridEscolheCorrentistas = new frmCorrentista();
                    metodos.Visibilidade(gridEscolheCorrentistas, false);
                    // Opens the customer register form in search state; nothing from it is read
                    // back into this form's selection.
                    metodos.MudaSituacaoControles(gridEscolheCorrentistas, Enums.SituacaoNavegadorEnum.Pesquisar);
                }
            }
        }

        /// <summary>
        /// Receives keys even when a child control has focus because KeyPreview is set in
        /// InitializeComponent.
        /// </summary>
        private void FrmSelecionarCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                BuscarCliente();
                return;
            }

            if (e.KeyCode == Keys.F9)
            {
                NovoCliente();
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        private void FrmSelecionarCliente_Load(object sender, EventArgs e)
        {
            if (metodos.VerificarPermissao("frmCorrentista", TipoPermissaoEnum.Consultar, null, false, false))
            {
                btnBuscarCliente.Enabled = !this.buscarMotorista;
            }
            else
            {
                btnBuscarCliente.Enabled = false;
            }

            // Fills the box and searches at once so the grid opens with results.
            if (!Validacao.IsNullOrEmpty(this.FiltroInicial))
            {
                txtPesquisa.Text = this.FiltroInicial;
                Pesquisar();
            }
        }

        /// <summary>
        /// Saves the column layout under a key chosen by buscarMotorista, matching the key the
        /// constructors load from.
        /// </summary>
        private void FrmCorrentista_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.buscarMotorista)
            {
                metodos.SalvarPropriedadeColuna(gvwCorrentistas, Propriedade.NomePropriedade<Correntista>(x => x.DataNascimento), "frmCorrentista");
                return;
            }

            metodos.SalvarPropriedadeColuna(gvwCorrentistas, Propriedade.NomePropriedade<Correntista>(x => x.DataNascimento), "frmMotorista");
        }

        /// <summary>
        /// Always opens in customer mode; any close other than Yes, such as Esc, gives null.
        /// </summary>
        public static Gestor.Modelos.Correntista PesquisarCorrentista(String filtroInicial = "")
        {
            frmSelecionarCliente retornoModal = new frmSelecionarCliente();

            retornoModal.FiltroInicial = filtroInicial;

            if (retornoModal.ShowDialog().Equals(System.Windows.Forms.DialogResult.Yes))
            {
                return retornoModal.ClienteSelecionado;
            }

            return null;
        }

        private void BtnPesquisarCliente_Click(object sender, EventArgs e)
        {
            ConfirmaCliente();
        }

        private void NovoCliente()
        {
            if (!this.buscarMotorista)
            {
                frmCadastroClienteRapido cliente = new frmCadastroClienteRapido();

                // The && short-circuits, so the question is asked only after the quick register
                // returns Yes, and both answers must be Yes to select the new customer.
                if (cliente.ShowDialog().Equals(System.Windows.Forms.DialogResult.Yes)
                    &&
                   Msg.Pergunta(Negocio.Idioma.Mensagens.ClienteSincronizadoPergunta, Negocio.Idioma.Mensagens.ClienteSincronizadoTitulo)
                   .Equals(System.Windows.Forms.DialogResult.Yes))
                {
                    this.ClienteSelecionado = cliente.Cliente;

                    this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                }
            }
            else
            {

                // In driver mode the driver form is opened in Incluir state, and the question
                // follows once metodos.Visibilidade returns.
                frmMotorista frmMotoristaNovo = new frmMotorista(false);

                metodos.Visibilidade(frmMotoristaNovo, true);

                metodos.MudaSituacaoControles(frmMotoristaNovo, Enums.SituacaoNavegadorEnum.Incluir);

                if (Msg.Pergunta(Negocio.Idioma.Mensagens.ClienteSincronizadoPergunta, Negocio.Idioma.Mensagens.ClienteSincronizadoTitulo)
                    .Equals(System.Windows.Forms.DialogResult.Yes))
                {

                    // The selection is the result of Util.Clonar applied to the entity held by the
                    // driver form.
                    this.MotoristaSelecionado = Util.Clonar(frmMotoristaNovo.entradaDados.entMotorista.EntidadeRepositorioPersistencia);

                    this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                }
            }
        }

        private void BtnNovoCliente_Click(object sender, EventArgs e)
        {
            NovoCliente();
        }

        private void BtnBuscarCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void gvwCorrentistas_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The as cast yields null for Motorista rows, so driver rows are never colored.
            Correntista linha = gvwCorrentistas.GetRow(e.RowHandle) as Correntista;

            if (linha != null)
            {
                if (linha.LimiteCredito > 0)
                {
                    // Every cell of a customer row with a positive credit limit is painted red;
                    // zero or negative limits keep the default style.
                    e.Appearance.BackColor = Color.Red;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call, when disposing is
            // true.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmSelecionarCliente));
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTipoCliente = new System.Windows.Forms.Label();
            this.gcClientes = new DevExpress.XtraGrid.GridControl();
            this.gvwCorrentistas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInscricaoEstadual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimiteCredito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailNfe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailCobranca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblPesquisa = new System.Windows.Forms.Label();
            this.txtPesquisa = new System.Windows.Forms.TextBox();
            this.btnBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoCliente = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwCorrentistas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(949, 516);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(55, 33);
            this.btnCancelar.TabIndex = 9;
            this.btnCancelar.Text = "Esc - Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.Button1_Click);
            // 
            // lblTipoCliente
            // 
            this.lblTipoCliente.AutoSize = true;
            this.lblTipoCliente.Location = new System.Drawing.Point(12, 9);
            this.lblTipoCliente.Name = "lblTipoCliente";
            this.lblTipoCliente.Size = new System.Drawing.Size(212, 17);
            this.lblTipoCliente.TabIndex = 0;
            this.lblTipoCliente.Text = "Selecionar Cliente ou Motorista";
            // 
            // gcClientes
            // 
            this.gcClientes.Location = new System.Drawing.Point(12, 61);
            this.gcClientes.MainView = this.gvwCorrentistas;
            this.gcClientes.Name = "gcClientes";
            this.gcClientes.Size = new System.Drawing.Size(1053, 449);
            this.gcClientes.TabIndex = 7;
            this.gcClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvwCorrentistas});
            // 
            // gvwCorrentistas
            // 
            this.gvwCorrentistas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colCodigo,
        this.colNome,
        this.colRazaoSocial,
        this.colInscricaoEstadual,
        this.colCnpj,
        this.colLimiteCredito,
        this.colEmailNfe,
        this.colEmailCobranca,
        this.colEmail});
            this.gvwCorrentistas.GridControl = this.gcClientes;
            this.gvwCorrentistas.Name = "gvwCorrentistas";
            this.gvwCorrentistas.OptionsBehavior.Editable = false;
            this.gvwCorrentistas.OptionsBehavior.ReadOnly = true;
            this.gvwCorrentistas.OptionsView.ShowFooter = true;
            this.gvwCorrentistas.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvwCorrentistas_RowCellStyle);
            this.gvwCorrentistas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gw_KeyDown);
            this.gvwCorrentistas.DoubleClick += new System.EventHandler(this.BtnPesquisarCliente_Click);
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 60;
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome Fantasia";
            this.colNome.FieldName = "NomeFantasia";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            this.colNome.Width = 200;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.Caption = "Razão Social";
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 2;
            this.colRazaoSocial.Width = 250;
            // 
            // colInscricaoEstadual
            // 
            this.colInscricaoEstadual.Caption = "InscricaoEstadual";
            this.colInscricaoEstadual.FieldName = "InscricaoEstadual";
            this.colInscricaoEstadual.Name = "colInscricaoEstadual";
            this.colInscricaoEstadual.Visible = true;
            this.colInscricaoEstadual.VisibleIndex = 3;
            this.colInscricaoEstadual.Width = 100;
            // 
            // colCnpj
            // 
            this.colCnpj.Caption = "CpfCnpj";
            this.colCnpj.FieldName = "CpfCnpj";
            this.colCnpj.Name = "colCnpj";
            this.colCnpj.Visible = true;
            this.colCnpj.VisibleIndex = 4;
            this.colCnpj.Width = 120;
            // 
            // colLimiteCredito
            // 
            this.colLimiteCredito.Caption = "Limite de Crédito";
            this.colLimiteCredito.FieldName = "LimiteCredito";
            this.colLimiteCredito.Name = "colLimiteCredito";
            this.colLimiteCredito.Visible = true;
            this.colLimiteCredito.VisibleIndex = 5;
            this.colLimiteCredito.Width = 100;
            // 
            // colEmailNfe
            // 
            this.colEmailNfe.Caption = "Email NFe/CT-e";
            this.colEmailNfe.FieldName = "EmailNfe";
            this.colEmailNfe.Name = "colEmailNfe";
            this.colEmailNfe.Visible = true;
            this.colEmailNfe.VisibleIndex = 6;
            this.colEmailNfe.Width = 150;
            // 
            // colEmailCobranca
            // 
            this.colEmailCobranca.Caption = "Email Cobrança";
            this.colEmailCobranca.FieldName = "EmailCobranca";
            this.colEmailCobranca.Name = "colEmailCobranca";
            this.colEmailCobranca.Visible = true;
            this.colEmailCobranca.VisibleIndex = 7;
            this.colEmailCobranca.Width = 150;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 8;
            // 
            // lblPesquisa
            // 
            this.lblPesquisa.AutoSize = true;
            this.lblPesquisa.Location = new System.Drawing.Point(12, 35);
            this.lblPesquisa.Name = "lblPesquisa";
            this.lblPesquisa.Size = new System.Drawing.Size(85, 17);
            this.lblPesquisa.TabIndex = 5;
            this.lblPesquisa.Text = "7 - Pesquisa:";
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPesquisa.Location = new System.Drawing.Point(113, 34);
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new System.Drawing.Size(369, 22);
            this.txtPesquisa.TabIndex = 4;
            this.txtPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPesquisa_KeyDown);
            // 
            // btnBuscarCliente
            // 
            this.btnBuscarCliente.Location = new System.Drawing.Point(1010, 516);
            this.btnBuscarCliente.Name = "btnBuscarCliente";
            this.btnBuscarCliente.Size = new System.Drawing.Size(55, 33);
            this.btnBuscarCliente.TabIndex = 10;
            this.btnBuscarCliente.Text = "&F2 - Buscar Cliente";
            this.btnBuscarCliente.Click += new System.EventHandler(this.BtnBuscarCliente_Click);
            // 
            // btnNovoCliente
            // 
            this.btnNovoCliente.Location = new System.Drawing.Point(12, 520);
            this.btnNovoCliente.Name = "btnNovoCliente";
            this.btnNovoCliente.Size = new System.Drawing.Size(55, 33);
            this.btnNovoCliente.TabIndex = 11;
            this.btnNovoCliente.Text = "&F9 - Novo";
            this.btnNovoCliente.Click += new System.EventHandler(this.BtnNovoCliente_Click);
            // 
            // frmSelecionarCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 561);
            this.Controls.Add(this.btnNovoCliente);
            this.Controls.Add(this.btnBuscarCliente);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.lblTipoCliente);
            this.Controls.Add(this.gcClientes);
            this.Controls.Add(this.lblPesquisa);
            this.Controls.Add(this.txtPesquisa);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmSelecionarCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecionar Cliente";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCorrentista_FormClosing);
            this.Load += new System.EventHandler(this.FrmSelecionarCliente_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSelecionarCliente_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwCorrentistas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
