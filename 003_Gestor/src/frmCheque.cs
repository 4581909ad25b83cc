/*
 * A cheque editing form on JanelaPadrao: the inherited bsDados holds the current Cheque, and
 * InitializeComponent binds each editor to one of its properties. On load it fills two lookup
 * lists from the NHibernate session: correntistas, filtered by two flags, and banks. Typing in
 * txtEmissao cuts that text into fixed-position slices and copies bank, agency, account,
 * compensation and cheque number onto the current Cheque. Choosing a correntista copies its name,
 * person type and CPF/CNPJ when the holder is still empty. Salvar checks client, value and bank
 * before calling the base save, and most methods report errors through Comum.TratarErro.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using Gestor.Repositorios;
using NHibernate;
using Singletons;
using System;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// bsDados and barra are not declared here; they are inherited from JanelaPadrao and are
    /// configured inside InitializeComponent.
    /// </summary>
    public class frmCheque : JanelaPadrao
    {
        /// <summary>
        /// Owns bsCorrentista and bsBanco, which are created with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblCpf;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.DateEdit dtUltimaCompra;
        private DevExpress.XtraEditors.DateEdit dtVencimento;
        private System.Windows.Forms.Label lblNome;
        private DevExpress.XtraEditors.ComboBoxEdit cbSituacao;
        private System.Windows.Forms.Label lblIndicadorIe;
        /// <summary>
        /// Lookup over bsCorrentista that shows colCorrentista in gridViewGrupos; its
        /// EditValueChanged event feeds searchAparelhado_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit searchAparelhado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrupos;
        private System.Windows.Forms.Label lblRg;
        private DevExpress.XtraEditors.LookUpEdit cmBanco;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Label lblComplemento;
        private System.Windows.Forms.Label lblEmail;
        private DevExpress.XtraEditors.TextEdit txtContaAgencia;
        private System.Windows.Forms.Label lblTelefone;
        private DevExpress.XtraEditors.TextEdit txtIndicadorIe;
        private System.Windows.Forms.Label lblCelular;
        private DevExpress.XtraEditors.TextEdit txtObsTexto;
        private System.Windows.Forms.Label lblFax;
        private DevExpress.XtraEditors.TextEdit txtEmissao;
        private System.Windows.Forms.Label lblBairro;
        private DevExpress.XtraEditors.TextEdit txtContatoEmail;
        private System.Windows.Forms.Label lblCep;
        private DevExpress.XtraEditors.ComboBoxEdit cbRegime;
        private System.Windows.Forms.Label lblObservacao;
        private DevExpress.XtraEditors.TextEdit txtConta;
        private System.Windows.Forms.Label lblUf;
        private DevExpress.XtraEditors.TextEdit txtValor;
        /// <summary>
        /// Filled by Buscar, while bsBanco is filled in frmCheque_Load; both start typed only by
        /// their model class.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCorrentista;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrentista;
        private System.Windows.Forms.BindingSource bsBanco;

        /// <summary>
        /// Inicia componentes necessários e preenche campos
        /// </summary>
        public frmCheque()
        {
            /// Inicia componentes
            InitializeComponent();

            #region Preenche dados componentes
            /// Configura pesquisa de correntistas
            new PreencheCodigoDescricao().Preencher(this, searchAparelhado, typeof(frmCorrentista), Buscar, null, null);
            /// Configura formatação do campo valor
            Comum.FormatarValor(txtValor, IntConstants.GetIndex(29568));
            #endregion
        }

        /// <summary>
        /// Põe o foco no campo com problema; true quando o campo recebeu o foco.
        /// </summary>
        private bool ValidaFoco(Control campo)
        {
            // Control.Focus returns false when the control cannot take focus, for example when it
            // is hidden or disabled.
            return campo.Focus();
        }

        #region Preenche dados componentes da tela

        /// <summary>
        /// Preenche lista de correntistas
        /// </summary>
        private void Buscar()
        {
            // Called from frmCheque_Load and also handed to PreencheCodigoDescricao in the
            // constructor. It replaces the correntista list with those whose two flags equal
            // booleans read from constants, where any nonzero value means true.
            try
            {
                /// Define filtro de criterio
                ICriteria criterio = Db.Session.CreateCriteria<Correntista>().Add(NHibernate.Criterion.Expression.Eq("ApareceVendaAPrazo", IntConstants.GetIndex(28324) != 0)).Add(NHibernate.Criterion.Expression.Eq("ExibirNoCaixa", IntConstants.GetIndex(28328) != 0));

                /// Preenche lista com registros de correntistas
                bsCorrentista.DataSource = criterio.List<Correntista>();
            }
            catch (Exception Erro)
            {
                // The error is logged with this form as context, then rethrown so the caller still
                // sees the failure.
                Comum.TratarErro(Erro, this);
                throw;
            }
        }

        /// <summary>
        /// Preenche correntistas e bancos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCheque_Load(object sender, EventArgs e)
        {
            // Correntistas are loaded first, then every Banco with no filter.
            try
            {
                /// Preenche campos da tela
                Buscar();

                /// Preenche lista com registros de bancos
                bsBanco.DataSource = Db.Session.CreateCriteria<Banco>().List<Banco>();
            }
            catch (Exception Erro)
            {
                Comum.TratarErro(Erro, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Retorna trecho do texto digitado
        /// </summary>
        /// <param name="Inicio">Posição inicial do trecho</param>
        /// <param name="Tamanho">Quantidade de caracteres do trecho</param>
        /// <returns>Trecho do texto ou vazio quando o texto é menor</returns>
        private string ReturnDataValidate(int Inicio, int Tamanho)
        {
            try
            {
                // The whole slice must fit in the text. With 10 characters, Inicio 3 and Tamanho 4
                // gives 7 ≤ 10, so characters 3 to 6 are returned; Inicio 8 and Tamanho 4 gives 12
                // > 10, so the result is "".
                if (txtEmissao.Text.Length >= (Inicio + Tamanho))
                {
                    return txtEmissao.Text.Substring(Inicio, Tamanho);
                }
                else
                {
                    return "";
                }
            }
            catch (Exception Erro)
            {
                Comum.TratarErro(Erro, this, Inicio, Tamanho);
                throw;
            }
        }

        /// <summary>
        ///  Preenche banco, agência, conta, compensação e número do cheque a partir do código digitado
        /// </summary>
        /// <param name="sender">Ignorar</param>
        /// <param name="e">Ignorar</param>
        private void CalculaDataVencimento(object sender, EventArgs e)
        {
            // Declared before try so the catch can pass every local to TratarErro. The method is
            // wired to txtEmissao.TextChanged and runs on each change of the text.
            Gestor.Modelos.Cheque Objeto = default(Gestor.Modelos.Cheque);
            string strBanco = default(string), strAgencia = default(string), strConta = default(string), strCompensacao = default(string), strNumero = default(string);

            try
            {
                if (!Comum.VerificaSeNuloOuVazio(txtEmissao.Text))
                {
                    Objeto = bsDados.Current as Gestor.Modelos.Cheque;

                    // Each slice is checked separately, so partial text fills only the leading
                    // pieces that fit. If the text reaches past the agency slice but not the
                    // account slice, only Banco and Agencia are written.
                    strBanco = ReturnDataValidate(IntConstants.GetIndex(28332), IntConstants.GetIndex(28336));

                    strAgencia = ReturnDataValidate(IntConstants.GetIndex(28340), IntConstants.GetIndex(28344));

                    strConta = ReturnDataValidate(IntConstants.GetIndex(28356), IntConstants.GetIndex(28360));

                    strCompensacao = ReturnDataValidate(IntConstants.GetIndex(28364), IntConstants.GetIndex(28368));

                    strNumero = ReturnDataValidate(IntConstants.GetIndex(28388), IntConstants.GetIndex(28392));

                    // An empty slice never overwrites a value already on the Cheque.
                    if (!Comum.VerificaSeNuloOuVazio(strBanco))
                    {
                        // Looks up the bank whose Codigo equals the slice text. UniqueResult
                        // yields null when nothing matches, which leaves Banco null, and Salvar
                        // then refuses to save.
                        Objeto.Banco = Db.Session.CreateCriteria<Gestor.Modelos.Banco>().Add(NHibernate.Criterion.Expression.Eq("Codigo", strBanco)).SetMaxResults(IntConstants.GetIndex(28404)).UniqueResult<Banco>();
                    }

                    if (!Comum.VerificaSeNuloOuVazio(strAgencia))
                    {
                        Objeto.Agencia = strAgencia;
                    }

                    if (!Comum.VerificaSeNuloOuVazio(strConta))
                    {
                        Objeto.Conta = strConta;
                    }

                    if (!Comum.VerificaSeNuloOuVazio(strCompensacao))
                    {
                        Objeto.Comp = strCompensacao;
                    }

                    if (!Comum.VerificaSeNuloOuVazio(strNumero))
                    {
                        Objeto.NumeroCheque = strNumero;
                    }
                }
            }
            catch (Exception Erro)
            {
                Comum.TratarErro(Erro, this, sender, e, Objeto, strBanco, strAgencia, strConta, strCompensacao, strNumero);
                throw;
            }
        }

        /// <summary>
        /// Salva registro e envia mensagem ao usuário em caso de sucesso ou a menssagem de erro caso aconteça.
        /// </summary>
        public override void Salvar()
        {
            // The inner catch turns any validation or base.Salvar exception into a message box
            // showing Erro.Message and does not rethrow. The outer catch handles only what escapes
            // that handling.
            try
            {
                try
                {
                    Gestor.Modelos.Cheque Objeto = bsDados.Current as Gestor.Modelos.Cheque;

                    #region Tratamento de erro: Verificar se campos do modelo estão nulos ou vazios.

                    // The checks run in order: client, then value, then bank. The first failure
                    // moves focus to its control and throws, so each save attempt reports one
                    // problem.
                    if (Objeto.Cliente == null)
                    {
                        bool bValidaFoco = ValidaFoco(searchAparelhado);

                        throw new Exception("Escolha do tipo de pessoa nulo ou vazio");
                    }

                    // Valor is passed with 0 as the second argument to the emptiness check.
                    if (Comum.VerificaSeNuloOuVazio(Objeto.Valor, 0))
                    {
                        bool bValidaFoco = ValidaFoco(txtValor);

                        throw new Exception("Digitação do CPF/CNPJ nulo ou vazio.");
                    }

                    if (Objeto.Banco == null)
                    {
                        bool bValidaFoco = ValidaFoco(cmBanco);

                        throw new Exception("Digitação do nome ou razão sociao nula ou vazia.");
                    }
                    #endregion

                    // Reached only when all three checks pass.
                    base.Salvar();
                }
                catch (Exception Erro)
                {
                    DialogResult Resultado = DevExpress.XtraEditors.XtraMessageBox.Show(Erro.Message, "Erro", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
            }
            catch (Exception Erro)
            {
                Comum.TratarErro(Erro, this);
                throw;
            }
        }

        /// <summary>
        /// Muda máscara de Cpf ou Cnpj de acordo com a seleção do tipo de
        /// pessoa na combo
        /// </summary>
        /// <param name="sender">Ignorar</param>
        /// <param name="e">Ignorar</param>
        private void cbRegime_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 puts the CPF mask on txtConta, and the index read from a constant puts
                // the CNPJ mask. Any other index, such as -1 when nothing is selected, leaves the
                // current mask as it is.
                if (cbRegime.SelectedIndex == 0)
                {
                    Ferramentas.ValidacaoUtil.AplicarMascaraControle(txtConta, Enums.TipoMascaraEnum.CPF);
                }
                else if (cbRegime.SelectedIndex == IntConstants.GetIndex(28420))
                {
                    Ferramentas.ValidacaoUtil.AplicarMascaraControle(txtConta, Enums.TipoMascaraEnum.CNPJ);
                }
            }
            catch (Exception Erro)
            {
                Comum.TratarErro(Erro, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Preenche emitente, tipo de pessoa e Cpf/Cnpj do cheque com os dados do correntista selecionado
        /// </summary>
        /// <param name="sender">Ignorar</param>
        /// <param name="e">Ignorar</param>
        private void searchAparelhado_EditValueChanged(object sender, EventArgs e)
        {
            Gestor.Modelos.Cheque Objeto = default(Gestor.Modelos.Cheque);
            Gestor.Modelos.Correntista Correntista = default(Gestor.Modelos.Correntista);
            Enums.TipoPessoaEnum Tipo = default(Enums.TipoPessoaEnum);

            try
            {
                // Either lookup can yield null, for example when no record is current or nothing
                // is selected; in that case nothing is changed.
                Objeto = bsDados.Current as Gestor.Modelos.Cheque;

                Correntista = searchAparelhado.GetSelectedDataRow() as Gestor.Modelos.Correntista;

                if (Objeto != null)
                {
                    if (Correntista != null)
                    {
                        // Fills only an empty Titular, so choosing a different correntista later
                        // does not replace a holder already set or typed.
                        if (Comum.VerificaSeNuloOuVazio(Objeto.Titular))
                        {
                            Objeto.Titular = Correntista.Nome;
                            Tipo = Correntista.TipoPessoa;
                            // The person type is stored as the enum member's name string.
                            Objeto.TipoPessoaTitular = Tipo.ToString();
                            Objeto.CPF_CNPJ = Correntista.CPF_CNPJ;
                        }
                    }
                }
            }
            catch (Exception Erro)
            {
                Comum.TratarErro(Erro, this, sender, e, Objeto, Correntista, Tipo);
                throw;
            }
        }

        /// <summary>
        /// The component container is disposed only on an explicit dispose (disposing true);
        /// base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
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
            catch (Exception Erro)
            {
                Comum.TratarErro(Erro, this, disposing);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Sizes, positions, flags and texts are read by index from IntConstants and StringTable,
        /// and booleans are taken as nonzero checks. The BeginInit/EndInit pairs and
        /// SuspendLayout/ResumeLayout wrap the setup. The handlers for Load, both TextChanged
        /// events and EditValueChanged are attached here, so the constructor must call this before
        /// configuring searchAparelhado.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.components = new System.ComponentModel.Container();
                this.lblCpf = new System.Windows.Forms.Label();
                this.txtNumero = new DevExpress.XtraEditors.TextEdit();
                this.dtUltimaCompra = new DevExpress.XtraEditors.DateEdit();
                this.dtVencimento = new DevExpress.XtraEditors.DateEdit();
                this.lblNome = new System.Windows.Forms.Label();
                this.cbSituacao = new DevExpress.XtraEditors.ComboBoxEdit();
                this.lblIndicadorIe = new System.Windows.Forms.Label();
                this.searchAparelhado = new DevExpress.XtraEditors.SearchLookUpEdit();
                this.bsCorrentista = new System.Windows.Forms.BindingSource(this.components);
                this.gridViewGrupos = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.colCorrentista = new DevExpress.XtraGrid.Columns.GridColumn();
                this.lblRg = new System.Windows.Forms.Label();
                this.cmBanco = new DevExpress.XtraEditors.LookUpEdit();
                this.bsBanco = new System.Windows.Forms.BindingSource(this.components);
                this.lblTipo = new System.Windows.Forms.Label();
                this.lblComplemento = new System.Windows.Forms.Label();
                this.lblEmail = new System.Windows.Forms.Label();
                this.txtContaAgencia = new DevExpress.XtraEditors.TextEdit();
                this.lblTelefone = new System.Windows.Forms.Label();
                this.txtIndicadorIe = new DevExpress.XtraEditors.TextEdit();
                this.lblCelular = new System.Windows.Forms.Label();
                this.txtObsTexto = new DevExpress.XtraEditors.TextEdit();
                this.lblFax = new System.Windows.Forms.Label();
                this.txtEmissao = new DevExpress.XtraEditors.TextEdit();
                this.lblBairro = new System.Windows.Forms.Label();
                this.txtContatoEmail = new DevExpress.XtraEditors.TextEdit();
                this.lblCep = new System.Windows.Forms.Label();
                this.cbRegime = new DevExpress.XtraEditors.ComboBoxEdit();
                this.lblObservacao = new System.Windows.Forms.Label();
                this.txtConta = new DevExpress.XtraEditors.TextEdit();
                this.lblUf = new System.Windows.Forms.Label();
                this.txtValor = new DevExpress.XtraEditors.TextEdit();
                ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dtUltimaCompra.Properties.CalendarTimeProperties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dtUltimaCompra.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dtVencimento.Properties.CalendarTimeProperties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dtVencimento.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbSituacao.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.searchAparelhado.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bsCorrentista)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewGrupos)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cmBanco.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bsBanco)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtContaAgencia.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtIndicadorIe.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtObsTexto.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEmissao.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtContatoEmail.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbRegime.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtConta.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
                this.SuspendLayout();
                // 
                // bsDados
                // 
                this.bsDados.DataSource = typeof(Gestor.Modelos.Cheque);
                // 
                // barSecundaria
                // 
                this.barSecundaria.DockRow = IntConstants.GetIndex(28428);
                // 
                // lblCpf
                // 
                this.lblCpf.AutoSize = IntConstants.GetIndex(28432) != 0;
                this.lblCpf.Location = new System.Drawing.Point(IntConstants.GetIndex(28436), IntConstants.GetIndex(28440));
                this.lblCpf.Name = StringTable.GetString(10122);
                this.lblCpf.Size = new System.Drawing.Size(IntConstants.GetIndex(28444), IntConstants.GetIndex(28448));
                this.lblCpf.TabIndex = IntConstants.GetIndex(28452);
                this.lblCpf.Text = StringTable.GetString(9518);
                // 
                // txtNumero
                // 
                this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(57403), IntConstants.GetIndex(28456) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(28460)));
                this.txtNumero.EnterMoveNextControl = IntConstants.GetIndex(28464) != 0;
                this.txtNumero.Location = new System.Drawing.Point(IntConstants.GetIndex(28468), IntConstants.GetIndex(28472));
                this.txtNumero.Name = StringTable.GetString(22368);
                this.txtNumero.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(28476);
                this.txtNumero.Size = new System.Drawing.Size(IntConstants.GetIndex(28480), IntConstants.GetIndex(28484));
                this.txtNumero.TabIndex = IntConstants.GetIndex(28488);
                // 
                // dtUltimaCompra
                // 
                this.dtUltimaCompra.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(57418), IntConstants.GetIndex(28492) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(28496)));
                this.dtUltimaCompra.EditValue = null;
                this.dtUltimaCompra.EnterMoveNextControl = IntConstants.GetIndex(28500) != 0;
                this.dtUltimaCompra.Location = new System.Drawing.Point(IntConstants.GetIndex(28504), IntConstants.GetIndex(28508));
                this.dtUltimaCompra.Name = StringTable.GetString(55397);
                this.dtUltimaCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(28520))});
                this.dtUltimaCompra.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(28532))});
                this.dtUltimaCompra.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(28536);
                this.dtUltimaCompra.Size = new System.Drawing.Size(IntConstants.GetIndex(28540), IntConstants.GetIndex(28544));
                this.dtUltimaCompra.TabIndex = IntConstants.GetIndex(28548);
                // 
                // dtVencimento
                // 
                this.dtVencimento.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(31557), IntConstants.GetIndex(28552) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(28556)));
                this.dtVencimento.EditValue = null;
                this.dtVencimento.EnterMoveNextControl = IntConstants.GetIndex(28560) != 0;
                this.dtVencimento.Location = new System.Drawing.Point(IntConstants.GetIndex(28564), IntConstants.GetIndex(28568));
                this.dtVencimento.Name = StringTable.GetString(57443);
                this.dtVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(28580))});
                this.dtVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(28592))});
                this.dtVencimento.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(28596);
                this.dtVencimento.Size = new System.Drawing.Size(IntConstants.GetIndex(28600), IntConstants.GetIndex(28604));
                this.dtVencimento.TabIndex = IntConstants.GetIndex(28608);
                // 
                // lblNome
                // 
                this.lblNome.AutoSize = IntConstants.GetIndex(28612) != 0;
                this.lblNome.Location = new System.Drawing.Point(IntConstants.GetIndex(28616), IntConstants.GetIndex(28620));
                this.lblNome.Name = StringTable.GetString(4643);
                this.lblNome.Size = new System.Drawing.Size(IntConstants.GetIndex(28624), IntConstants.GetIndex(28628));
                this.lblNome.TabIndex = IntConstants.GetIndex(28632);
                this.lblNome.Text = StringTable.GetString(57462);
                // 
                // cbSituacao
                // 
                this.cbSituacao.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(57483), IntConstants.GetIndex(28636) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(28640)));
                this.cbSituacao.EnterMoveNextControl = IntConstants.GetIndex(28644) != 0;
                this.cbSituacao.Location = new System.Drawing.Point(IntConstants.GetIndex(28648), IntConstants.GetIndex(28652));
                this.cbSituacao.Name = StringTable.GetString(57500);
                this.cbSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(28664))});
                this.cbSituacao.Properties.Items.AddRange(new object[] {
                    StringTable.GetString(57527),
                    StringTable.GetString(57544),
                    StringTable.GetString(57563),
                    StringTable.GetString(57580)});
                this.cbSituacao.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.GetIndex(28688);
                this.cbSituacao.Size = new System.Drawing.Size(IntConstants.GetIndex(28692), IntConstants.GetIndex(28696));
                this.cbSituacao.TabIndex = IntConstants.GetIndex(28700);
                // 
                // lblIndicadorIe
                // 
                this.lblIndicadorIe.AutoSize = IntConstants.GetIndex(28704) != 0;
                this.lblIndicadorIe.Location = new System.Drawing.Point(IntConstants.GetIndex(28708), IntConstants.GetIndex(28712));
                this.lblIndicadorIe.Name = StringTable.GetString(6376);
                this.lblIndicadorIe.Size = new System.Drawing.Size(IntConstants.GetIndex(28716), IntConstants.GetIndex(28720));
                this.lblIndicadorIe.TabIndex = IntConstants.GetIndex(28724);
                this.lblIndicadorIe.Text = StringTable.GetString(34458);
                // 
                // searchAparelhado
                // 
                this.searchAparelhado.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(7308), IntConstants.GetIndex(28728) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(28732)));
                this.searchAparelhado.EnterMoveNextControl = IntConstants.GetIndex(28736) != 0;
                this.searchAparelhado.Location = new System.Drawing.Point(IntConstants.GetIndex(28740), IntConstants.GetIndex(28744));
                this.searchAparelhado.Name = StringTable.GetString(35565);
                this.searchAparelhado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(28756))});
                this.searchAparelhado.Properties.DataSource = this.bsCorrentista;
                this.searchAparelhado.Properties.DisplayMember = StringTable.GetString(29487);
                this.searchAparelhado.Properties.NullText = StringTable.GetString(43785);
                this.searchAparelhado.Properties.View = this.gridViewGrupos;
                this.searchAparelhado.Size = new System.Drawing.Size(IntConstants.GetIndex(28760), IntConstants.GetIndex(28764));
                this.searchAparelhado.TabIndex = IntConstants.GetIndex(28768);
                this.searchAparelhado.EditValueChanged += new System.EventHandler(this.searchAparelhado_EditValueChanged);
                // 
                // bsCorrentista
                // 
                this.bsCorrentista.DataSource = typeof(Gestor.Modelos.Correntista);
                // 
                // gridViewGrupos
                // 
                this.gridViewGrupos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    this.colCorrentista});
                this.gridViewGrupos.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(28780);
                this.gridViewGrupos.Name = StringTable.GetString(11621);
                this.gridViewGrupos.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(28784) != 0;
                this.gridViewGrupos.OptionsView.ShowGroupPanel = IntConstants.GetIndex(28788) != 0;
                // 
                // colCorrentista
                // 
                this.colCorrentista.FieldName = StringTable.GetString(29487);
                this.colCorrentista.Name = StringTable.GetString(35654);
                this.colCorrentista.Visible = IntConstants.GetIndex(28792) != 0;
                this.colCorrentista.VisibleIndex = IntConstants.GetIndex(28796);
                // 
                // lblRg
                // 
                this.lblRg.AutoSize = IntConstants.GetIndex(28800) != 0;
                this.lblRg.Location = new System.Drawing.Point(IntConstants.GetIndex(28804), IntConstants.GetIndex(28808));
                this.lblRg.Name = StringTable.GetString(10245);
                this.lblRg.Size = new System.Drawing.Size(IntConstants.GetIndex(28812), IntConstants.GetIndex(28816));
                this.lblRg.TabIndex = IntConstants.GetIndex(28820);
                this.lblRg.Text = StringTable.GetString(7308);
                // 
                // cmBanco
                // 
                this.cmBanco.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(57601), IntConstants.GetIndex(28824) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(28828)));
                this.cmBanco.EnterMoveNextControl = IntConstants.GetIndex(28832) != 0;
                this.cmBanco.Location = new System.Drawing.Point(IntConstants.GetIndex(28836), IntConstants.GetIndex(28840));
                this.cmBanco.Name = StringTable.GetString(57612);
                this.cmBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(28852))});
                this.cmBanco.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(56947), StringTable.GetString(11377)),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(13399), StringTable.GetString(6389))});
                this.cmBanco.Properties.DataSource = this.bsBanco;
                this.cmBanco.Properties.DisplayMember = StringTable.GetString(13399);
                this.cmBanco.Properties.NullText = StringTable.GetString(57627);
                this.cmBanco.Size = new System.Drawing.Size(IntConstants.GetIndex(28868), IntConstants.GetIndex(28872));
                this.cmBanco.TabIndex = IntConstants.GetIndex(28876);
                // 
                // bsBanco
                // 
                this.bsBanco.DataSource = typeof(Gestor.Modelos.Banco);
                // 
                // lblTipo
                // 
                this.lblTipo.AutoSize = IntConstants.GetIndex(28880) != 0;
                this.lblTipo.Location = new System.Drawing.Point(IntConstants.GetIndex(28884), IntConstants.GetIndex(28888));
                this.lblTipo.Name = StringTable.GetString(10267);
                this.lblTipo.Size = new System.Drawing.Size(IntConstants.GetIndex(28892), IntConstants.GetIndex(28896));
                this.lblTipo.TabIndex = IntConstants.GetIndex(28900);
                this.lblTipo.Text = StringTable.GetString(57601);
                // 
                // lblComplemento
                // 
                this.lblComplemento.AutoSize = IntConstants.GetIndex(28904) != 0;
                this.lblComplemento.Location = new System.Drawing.Point(IntConstants.GetIndex(28908), IntConstants.GetIndex(28912));
                this.lblComplemento.Name = StringTable.GetString(16501);
                this.lblComplemento.Size = new System.Drawing.Size(IntConstants.GetIndex(28916), IntConstants.GetIndex(28920));
                this.lblComplemento.TabIndex = IntConstants.GetIndex(28924);
                this.lblComplemento.Text = StringTable.GetString(22332);
                // 
                // lblEmail
                // 
                this.lblEmail.AutoSize = IntConstants.GetIndex(28928) != 0;
                this.lblEmail.Location = new System.Drawing.Point(IntConstants.GetIndex(28932), IntConstants.GetIndex(28936));
                this.lblEmail.Name = StringTable.GetString(10041);
                this.lblEmail.Size = new System.Drawing.Size(IntConstants.GetIndex(28940), IntConstants.GetIndex(28944));
                this.lblEmail.TabIndex = IntConstants.GetIndex(28948);
                this.lblEmail.Text = StringTable.GetString(35295);
                // 
                // txtContaAgencia
                // 
                this.txtContaAgencia.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(35295), IntConstants.GetIndex(28952) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(28956)));
                this.txtContaAgencia.EnterMoveNextControl = IntConstants.GetIndex(28960) != 0;
                this.txtContaAgencia.Location = new System.Drawing.Point(IntConstants.GetIndex(28964), IntConstants.GetIndex(28968));
                this.txtContaAgencia.Name = StringTable.GetString(55872);
                this.txtContaAgencia.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(28972);
                this.txtContaAgencia.Size = new System.Drawing.Size(IntConstants.GetIndex(28976), IntConstants.GetIndex(28980));
                this.txtContaAgencia.TabIndex = IntConstants.GetIndex(28984);
                // 
                // lblTelefone
                // 
                this.lblTelefone.AutoSize = IntConstants.GetIndex(28988) != 0;
                this.lblTelefone.Location = new System.Drawing.Point(IntConstants.GetIndex(28992), IntConstants.GetIndex(28996));
                this.lblTelefone.Name = StringTable.GetString(9974);
                this.lblTelefone.Size = new System.Drawing.Size(IntConstants.GetIndex(29000), IntConstants.GetIndex(29004));
                this.lblTelefone.TabIndex = IntConstants.GetIndex(29008);
                this.lblTelefone.Text = StringTable.GetString(21090);
                // 
                // txtIndicadorIe
                // 
                this.txtIndicadorIe.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(21090), IntConstants.GetIndex(29012) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(29016)));
                this.txtIndicadorIe.EnterMoveNextControl = IntConstants.GetIndex(29020) != 0;
                this.txtIndicadorIe.Location = new System.Drawing.Point(IntConstants.GetIndex(29024), IntConstants.GetIndex(29028));
                this.txtIndicadorIe.Name = StringTable.GetString(16397);
                this.txtIndicadorIe.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(29032);
                this.txtIndicadorIe.Size = new System.Drawing.Size(IntConstants.GetIndex(29036), IntConstants.GetIndex(29040));
                this.txtIndicadorIe.TabIndex = IntConstants.GetIndex(29044);
                // 
                // lblCelular
                // 
                this.lblCelular.AutoSize = IntConstants.GetIndex(29048) != 0;
                this.lblCelular.Location = new System.Drawing.Point(IntConstants.GetIndex(29052), IntConstants.GetIndex(29056));
                this.lblCelular.Name = StringTable.GetString(16433);
                this.lblCelular.Size = new System.Drawing.Size(IntConstants.GetIndex(29060), IntConstants.GetIndex(29064));
                this.lblCelular.TabIndex = IntConstants.GetIndex(29068);
                this.lblCelular.Text = StringTable.GetString(16533);
                // 
                // txtObsTexto
                // 
                this.txtObsTexto.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(57660), IntConstants.GetIndex(29072) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(29076)));
                this.txtObsTexto.EnterMoveNextControl = IntConstants.GetIndex(29080) != 0;
                this.txtObsTexto.Location = new System.Drawing.Point(IntConstants.GetIndex(29084), IntConstants.GetIndex(29088));
                this.txtObsTexto.Name = StringTable.GetString(16559);
                this.txtObsTexto.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(29092);
                this.txtObsTexto.Size = new System.Drawing.Size(IntConstants.GetIndex(29096), IntConstants.GetIndex(29100));
                this.txtObsTexto.TabIndex = IntConstants.GetIndex(29104);
                // 
                // lblFax
                // 
                this.lblFax.AutoSize = IntConstants.GetIndex(29108) != 0;
                this.lblFax.Location = new System.Drawing.Point(IntConstants.GetIndex(29112), IntConstants.GetIndex(29116));
                this.lblFax.Name = StringTable.GetString(22465);
                this.lblFax.Size = new System.Drawing.Size(IntConstants.GetIndex(29120), IntConstants.GetIndex(29124));
                this.lblFax.TabIndex = IntConstants.GetIndex(29128);
                this.lblFax.Text = StringTable.GetString(57685);
                // 
                // txtEmissao
                // 
                this.txtEmissao.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(57708), IntConstants.GetIndex(29132) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(29136)));
                this.txtEmissao.EnterMoveNextControl = IntConstants.GetIndex(29140) != 0;
                this.txtEmissao.Location = new System.Drawing.Point(IntConstants.GetIndex(29144), IntConstants.GetIndex(29148));
                this.txtEmissao.Name = StringTable.GetString(57729);
                this.txtEmissao.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(29152);
                this.txtEmissao.Size = new System.Drawing.Size(IntConstants.GetIndex(29156), IntConstants.GetIndex(29160));
                this.txtEmissao.TabIndex = IntConstants.GetIndex(29164);
                this.txtEmissao.TextChanged += new System.EventHandler(this.CalculaDataVencimento);
                // 
                // lblBairro
                // 
                this.lblBairro.AutoSize = IntConstants.GetIndex(29168) != 0;
                this.lblBairro.Location = new System.Drawing.Point(IntConstants.GetIndex(29172), IntConstants.GetIndex(29176));
                this.lblBairro.Name = StringTable.GetString(22662);
                this.lblBairro.Size = new System.Drawing.Size(IntConstants.GetIndex(29180), IntConstants.GetIndex(29184));
                this.lblBairro.TabIndex = IntConstants.GetIndex(29188);
                this.lblBairro.Text = StringTable.GetString(57744);
                // 
                // txtContatoEmail
                // 
                this.txtContatoEmail.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(57744), IntConstants.GetIndex(29192) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(29196)));
                this.txtContatoEmail.EnterMoveNextControl = IntConstants.GetIndex(29200) != 0;
                this.txtContatoEmail.Location = new System.Drawing.Point(IntConstants.GetIndex(29204), IntConstants.GetIndex(29208));
                this.txtContatoEmail.Name = StringTable.GetString(16482);
                this.txtContatoEmail.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(29212);
                this.txtContatoEmail.Size = new System.Drawing.Size(IntConstants.GetIndex(29216), IntConstants.GetIndex(29220));
                this.txtContatoEmail.TabIndex = IntConstants.GetIndex(29224);
                // 
                // lblCep
                // 
                this.lblCep.AutoSize = IntConstants.GetIndex(29228) != 0;
                this.lblCep.Location = new System.Drawing.Point(IntConstants.GetIndex(29232), IntConstants.GetIndex(29236));
                this.lblCep.Name = StringTable.GetString(57759);
                this.lblCep.Size = new System.Drawing.Size(IntConstants.GetIndex(29240), IntConstants.GetIndex(29244));
                this.lblCep.TabIndex = IntConstants.GetIndex(29248);
                this.lblCep.Text = StringTable.GetString(57774);
                // 
                // cbRegime
                // 
                this.cbRegime.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(57797), IntConstants.GetIndex(29252) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(29256)));
                this.cbRegime.EnterMoveNextControl = IntConstants.GetIndex(29260) != 0;
                this.cbRegime.Location = new System.Drawing.Point(IntConstants.GetIndex(29264), IntConstants.GetIndex(29268));
                this.cbRegime.Name = StringTable.GetString(57832);
                this.cbRegime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(29280))});
                this.cbRegime.Properties.Items.AddRange(new object[] {
                    StringTable.GetString(57857),
                    StringTable.GetString(57870)});
                this.cbRegime.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.GetIndex(29296);
                this.cbRegime.Size = new System.Drawing.Size(IntConstants.GetIndex(29300), IntConstants.GetIndex(29304));
                this.cbRegime.TabIndex = IntConstants.GetIndex(29308);
                this.cbRegime.TextChanged += new System.EventHandler(this.cbRegime_TextChanged);
                // 
                // lblObservacao
                // 
                this.lblObservacao.AutoSize = IntConstants.GetIndex(29312) != 0;
                this.lblObservacao.Location = new System.Drawing.Point(IntConstants.GetIndex(29316), IntConstants.GetIndex(29320));
                this.lblObservacao.Name = StringTable.GetString(57887);
                this.lblObservacao.Size = new System.Drawing.Size(IntConstants.GetIndex(29324), IntConstants.GetIndex(29328));
                this.lblObservacao.TabIndex = IntConstants.GetIndex(29332);
                this.lblObservacao.Text = StringTable.GetString(57902);
                // 
                // txtConta
                // 
                this.txtConta.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(29551), IntConstants.GetIndex(29336) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(29340)));
                this.txtConta.EnterMoveNextControl = IntConstants.GetIndex(29344) != 0;
                this.txtConta.Location = new System.Drawing.Point(IntConstants.GetIndex(29348), IntConstants.GetIndex(29352));
                this.txtConta.Name = StringTable.GetString(57919);
                this.txtConta.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(29356);
                this.txtConta.Size = new System.Drawing.Size(IntConstants.GetIndex(29360), IntConstants.GetIndex(29364));
                this.txtConta.TabIndex = IntConstants.GetIndex(29368);
                // 
                // lblUf
                // 
                this.lblUf.AutoSize = IntConstants.GetIndex(29372) != 0;
                this.lblUf.Location = new System.Drawing.Point(IntConstants.GetIndex(29376), IntConstants.GetIndex(29380));
                this.lblUf.Name = StringTable.GetString(57940);
                this.lblUf.Size = new System.Drawing.Size(IntConstants.GetIndex(29384), IntConstants.GetIndex(29388));
                this.lblUf.TabIndex = IntConstants.GetIndex(29392);
                this.lblUf.Text = StringTable.GetString(31508);
                // 
                // txtValor
                // 
                this.txtValor.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(31508), IntConstants.GetIndex(29396) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(29400)));
                this.txtValor.EnterMoveNextControl = IntConstants.GetIndex(29404) != 0;
                this.txtValor.Location = new System.Drawing.Point(IntConstants.GetIndex(29408), IntConstants.GetIndex(29412));
                this.txtValor.Name = StringTable.GetString(37301);
                this.txtValor.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(29416);
                this.txtValor.Size = new System.Drawing.Size(IntConstants.GetIndex(29420), IntConstants.GetIndex(29424));
                this.txtValor.TabIndex = IntConstants.GetIndex(29428);
                // 
                // frmCheque
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetFloat(29432), IntConstants.GetFloat(29436));
                this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(29440), IntConstants.GetIndex(29444));
                this.Controls.Add(this.lblUf);
                this.Controls.Add(this.txtValor);
                this.Controls.Add(this.lblObservacao);
                this.Controls.Add(this.txtConta);
                this.Controls.Add(this.lblCep);
                this.Controls.Add(this.cbRegime);
                this.Controls.Add(this.lblBairro);
                this.Controls.Add(this.txtContatoEmail);
                this.Controls.Add(this.lblFax);
                this.Controls.Add(this.txtEmissao);
                this.Controls.Add(this.lblCelular);
                this.Controls.Add(this.txtObsTexto);
                this.Controls.Add(this.lblTelefone);
                this.Controls.Add(this.txtIndicadorIe);
                this.Controls.Add(this.lblEmail);
                this.Controls.Add(this.txtContaAgencia);
                this.Controls.Add(this.lblComplemento);
                this.Controls.Add(this.lblTipo);
                this.Controls.Add(this.cmBanco);
                this.Controls.Add(this.lblRg);
                this.Controls.Add(this.searchAparelhado);
                this.Controls.Add(this.lblIndicadorIe);
                this.Controls.Add(this.cbSituacao);
                this.Controls.Add(this.dtVencimento);
                this.Controls.Add(this.lblNome);
                this.Controls.Add(this.dtUltimaCompra);
                this.Controls.Add(this.lblCpf);
                this.Controls.Add(this.txtNumero);
                this.Name = StringTable.GetString(57955);
                this.StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.GetIndex(29448);
                this.Text = StringTable.GetString(57974);
                this.Load += new System.EventHandler(this.frmCheque_Load);
                this.Controls.SetChildIndex(this.txtNumero, IntConstants.GetIndex(29452));
                this.Controls.SetChildIndex(this.lblCpf, IntConstants.GetIndex(29456));
                this.Controls.SetChildIndex(this.dtUltimaCompra, IntConstants.GetIndex(29460));
                this.Controls.SetChildIndex(this.lblNome, IntConstants.GetIndex(29464));
                this.Controls.SetChildIndex(this.dtVencimento, IntConstants.GetIndex(29468));
                this.Controls.SetChildIndex(this.cbSituacao, IntConstants.GetIndex(29472));
                this.Controls.SetChildIndex(this.lblIndicadorIe, IntConstants.GetIndex(29476));
                this.Controls.SetChildIndex(this.searchAparelhado, IntConstants.GetIndex(29480));
                this.Controls.SetChildIndex(this.lblRg, IntConstants.GetIndex(29484));
                this.Controls.SetChildIndex(this.cmBanco, IntConstants.GetIndex(29488));
                this.Controls.SetChildIndex(this.lblTipo, IntConstants.GetIndex(29492));
                this.Controls.SetChildIndex(this.lblComplemento, IntConstants.GetIndex(29496));
                this.Controls.SetChildIndex(this.txtContaAgencia, IntConstants.GetIndex(29500));
                this.Controls.SetChildIndex(this.lblEmail, IntConstants.GetIndex(29504));
                this.Controls.SetChildIndex(this.txtIndicadorIe, IntConstants.GetIndex(29508));
                this.Controls.SetChildIndex(this.lblTelefone, IntConstants.GetIndex(29512));
                this.Controls.SetChildIndex(this.txtObsTexto, IntConstants.GetIndex(29516));
                this.Controls.SetChildIndex(this.lblCelular, IntConstants.GetIndex(29520));
                this.Controls.SetChildIndex(this.txtEmissao, IntConstants.GetIndex(29524));
                this.Controls.SetChildIndex(this.lblFax, IntConstants.GetIndex(29528));
                this.Controls.SetChildIndex(this.txtContatoEmail, IntConstants.GetIndex(29532));
                this.Controls.SetChildIndex(this.lblBairro, IntConstants.GetIndex(29536));
                this.Controls.SetChildIndex(this.cbRegime, IntConstants.GetIndex(29540));
                this.Controls.SetChildIndex(this.lblCep, IntConstants.GetIndex(29544));
                this.Controls.SetChildIndex(this.txtConta, IntConstants.GetIndex(29548));
                this.Controls.SetChildIndex(this.lblObservacao, IntConstants.GetIndex(29552));
                this.Controls.SetChildIndex(this.txtValor, IntConstants.GetIndex(29556));
                this.Controls.SetChildIndex(this.lblUf, IntConstants.GetIndex(29560));
                ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dtUltimaCompra.Properties.CalendarTimeProperties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dtUltimaCompra.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dtVencimento.Properties.CalendarTimeProperties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dtVencimento.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbSituacao.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.searchAparelhado.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bsCorrentista)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewGrupos)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cmBanco.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bsBanco)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtContaAgencia.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtIndicadorIe.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtObsTexto.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEmissao.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtContatoEmail.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbRegime.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtConta.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
                this.ResumeLayout(IntConstants.GetIndex(29564) != 0);
                this.PerformLayout();
            }
            catch (Exception Erro)
            {
                Comum.TratarErro(Erro, this);
                throw;
            }
        }
    }
}
