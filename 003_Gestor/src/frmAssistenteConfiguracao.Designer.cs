using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWizard;

namespace Gestor
{
    public partial class frmAssistenteConfiguracao
    {
        /// <summary>
        /// As páginas do assistente, na ordem: boas-vindas, instalação do banco, conexão, dados iniciais, empresa,
        /// certificado e notas, usuário, aparência e fim. Cada campo leva o rótulo do que SalvarConfiguracao grava dele.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            wizard = new WizardControl();
            welcomePage2 = new WelcomeWizardPage(); databasePage = new WizardPage(); connectionPage = new WizardPage();
            welcomePage = new WizardPage(); databasePage2 = new WizardPage(); certificatePage = new WizardPage();
            ownerPage = new WizardPage(); skinPage = new WizardPage(); finalPage = new WizardPage(); completionPage = new CompletionWizardPage();
            cityBindingSource = new BindingSource(components);
            comboBox = new ComboBox(); button1 = new Button(); button2 = new Button(); statusLabel = new Label();
            adminPasswordEdit = new DevExpress.XtraEditors.TextEdit(); adminPasswordConfirmEdit = new DevExpress.XtraEditors.TextEdit();
            textDocumento = new DevExpress.XtraEditors.TextEdit(); textEditTelefone = new DevExpress.XtraEditors.TextEdit();
            textEditEndereco = new DevExpress.XtraEditors.TextEdit(); comboBoxEditUf = new DevExpress.XtraEditors.ComboBoxEdit();
            textBairro = new DevExpress.XtraEditors.TextEdit(); textComplemento = new DevExpress.XtraEditors.TextEdit();
            textEditCidade = new DevExpress.XtraEditors.TextEdit(); comboBoxEditTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            lookUpCidade = new DevExpress.XtraEditors.SearchLookUpEdit(); searchLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNome = new DevExpress.XtraGrid.Columns.GridColumn(); textCep = new DevExpress.XtraEditors.TextEdit();
            comboBoxEditSituacao = new DevExpress.XtraEditors.ComboBoxEdit(); checkedListBoxControlItens = new DevExpress.XtraEditors.CheckedListBoxControl();
            firstTextEdit = new DevExpress.XtraEditors.TextEdit(); portEdit = new DevExpress.XtraEditors.TextEdit();
            authenticationMode = new DevExpress.XtraEditors.RadioGroup(); actionButton = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton(); autoConfigCheck = new DevExpress.XtraEditors.CheckEdit();
            certificateNameEdit = new DevExpress.XtraEditors.TextEdit(); buttonCertificado = new DevExpress.XtraEditors.ButtonEdit();
            checkNotaServicos = new DevExpress.XtraEditors.CheckEdit(); passwordEdit = new DevExpress.XtraEditors.TextEdit();
            databaseNameEdit = new DevExpress.XtraEditors.TextEdit(); textUsuario = new DevExpress.XtraEditors.TextEdit();
            ownerNameEdit = new DevExpress.XtraEditors.TextEdit(); ownerEmailEdit = new DevExpress.XtraEditors.TextEdit();
            ownerPhoneEdit = new DevExpress.XtraEditors.TextEdit(); checkCriarUsuario = new DevExpress.XtraEditors.CheckEdit();
            skinNameLabel = new Label(); skinPreview = new PictureBox(); pictureBox1 = new PictureBox(); pictureBox2 = new PictureBox(); pictureBox3 = new PictureBox();
            label1 = Rotulo("Assistente de configuração do sistema"); label2 = Rotulo("Tipo de conexão"); label19 = Rotulo("Servidor");
            label20 = Rotulo("Porta"); label21 = Rotulo("Instalação do banco de dados"); label22 = Rotulo("Autenticação");
            label23 = Rotulo("Instalar o banco"); label16 = Rotulo("Dados iniciais a carregar"); label17 = Rotulo(""); label18 = Rotulo("");
            label3 = Rotulo("Nome fantasia"); label4 = Rotulo("CNPJ/CPF"); label5 = Rotulo("Razão social");
            label6 = Rotulo("Inscrição estadual"); label7 = Rotulo("Inscrição municipal"); label8 = Rotulo("Telefone");
            label9 = Rotulo("CEP"); label10 = Rotulo("Logradouro"); label11 = Rotulo("Número"); label12 = Rotulo("UF");
            label13 = Rotulo("Cidade"); label14 = Rotulo("E-mail"); label15 = Rotulo("Ramo de atividade");
            label24 = Rotulo("Séries da NFC-e"); label25 = Rotulo("Nome do certificado"); label26 = Rotulo("Arquivo do certificado");
            label27 = Rotulo("Nota de serviços"); label28 = Rotulo("Produtor rural (MDF-e)"); label29 = Rotulo("Servidor (IP)");
            label30 = Rotulo(""); label31 = Rotulo("Usuário do sistema"); label32 = Rotulo("Senha"); label33 = Rotulo("Nome completo");
            label34 = Rotulo("Usuário"); label35 = Rotulo("Telefone"); label36 = Rotulo("Aparência"); label37 = Rotulo("Configuração concluída");
            label38 = Rotulo("");

            comboBox.Items.AddRange(new object[] { "MySQL" });
            button1.Text = "Conectar";
            button1.Click += OnConfigurationRequested;
            statusLabel.AutoSize = true;
            authenticationMode.Properties.Items.AddRange(new[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Instalação automática"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Banco já instalado") });
            actionButton.Text = "Instalar";
            simpleButton1.Text = "Testar";
            button2.Text = "Carregar";
            // Uma linha por tabela, na ordem em que LoadTableChecklist as conta.
            checkedListBoxControlItens.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Cidades"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Naturezas de operação"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Tributos"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(3, "Classificações fiscais"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(4, "Plano de contas"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(5, "Unidades"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(6, "Títulos"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(7, "Planos de pagamento"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(8, "Regras fiscais"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(9, "Grupos de usuários"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(10, "Países") });
            autoConfigCheck.Properties.Caption = "Criar as séries da NFC-e";
            checkNotaServicos.Properties.Caption = "Criar a série da nota de serviços";
            checkCriarUsuario.Properties.Caption = "Criar o usuário";
            textUsuario.Properties.UseSystemPasswordChar = true;
            comboBoxEditTipo.SelectedIndexChanged += LoadCities;
            comboBoxEditSituacao.Properties.Items.AddRange(System.Enum.GetNames(typeof(Enums.RamoAtividadeEnum)));
            colNome.FieldName = "Nome"; colNome.Caption = "Cidade"; colNome.Visible = true;
            searchLookUpEditView.Columns.Add(colNome);
            lookUpCidade.Properties.PopupView = searchLookUpEditView;
            lookUpCidade.Properties.DataSource = cityBindingSource;
            lookUpCidade.Properties.DisplayMember = "Nome";

            Pagina(welcomePage2, "Bem-vindo", label1);
            Pagina(databasePage, "Banco de dados", label21, authenticationMode, label22, actionButton, label23, simpleButton1);
            Pagina(connectionPage, "Conexão", label2, comboBox, label19, firstTextEdit, label20, portEdit, button1, statusLabel);
            Pagina(welcomePage, "Dados iniciais", label16, checkedListBoxControlItens, button2, label17, label18);
            Pagina(databasePage2, "Empresa", label3, adminPasswordEdit, label4, adminPasswordConfirmEdit, label5, textDocumento, label6, textEditTelefone,
                label7, textEditEndereco, label8, comboBoxEditUf, label9, textBairro, label10, textComplemento, label11, textEditCidade,
                label12, comboBoxEditTipo, label13, lookUpCidade, label14, textCep, label15, comboBoxEditSituacao);
            Pagina(certificatePage, "Certificado e notas", label24, autoConfigCheck, label25, certificateNameEdit, label26, buttonCertificado,
                label27, checkNotaServicos, label28, passwordEdit, label29, databaseNameEdit, label30);
            Pagina(ownerPage, "Usuário", label31, checkCriarUsuario, label34, ownerEmailEdit, label33, ownerNameEdit, label32, textUsuario, label35, ownerPhoneEdit);
            Pagina(skinPage, "Aparência", label36, skinNameLabel, skinPreview, pictureBox1, pictureBox2);
            Pagina(finalPage, "Fim", label37, pictureBox3, label38);
            completionPage.Text = "Concluído";
            wizard.Pages.AddRange(new BaseWizardPage[] { welcomePage2, databasePage, connectionPage, welcomePage, databasePage2, certificatePage, ownerPage, skinPage, finalPage, completionPage });
            wizard.Dock = DockStyle.Fill;
            welcomePage2.PageInit += OnWelcomePageShown;
            connectionPage.PageValidating += OnWizardPageValidating;
            welcomePage.PageValidating += OnPageValidating;
            databasePage2.PageInit += LoadConfiguration;
            finalPage.PageInit += OnFinishPageShown;
            wizard.CancelClick += OnWizardClosing;
            wizard.FinishClick += OnFormLoad;
            wizard.FinishClick += (s, e) => Close();
            databasePage.PageValidating += ValidateWizardPage;
            wizard.SelectedPageChanging += HandlePageChanging;
            button1.Click += ShowInitialPage;
            welcomePage.PageInit += LoadTableChecklist;
            adminPasswordConfirmEdit.Leave += ValidatePasswordMatch;
            certificatePage.PageInit += BindSettingsToControls;
            autoConfigCheck.CheckedChanged += UpdateManualOption;
            checkNotaServicos.CheckedChanged += OnAuthModeChanged;
            buttonCertificado.ButtonClick += SelectCertificate;
            ownerPage.PageInit += HandleFlagsRefresh;
            checkCriarUsuario.CheckedChanged += HandleFlagsChanged;
            ownerPage.PageValidating += ValidateDatabasePage;
            skinPage.PageInit += SelectDefaultSkin;
            pictureBox1.Click += ShowPreviousSkin;
            pictureBox2.Click += ShowNextSkin;

            ClientSize = new Size(640, 720);
            Controls.Add(wizard);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Assistente de configuração";
            Load += CarregarListas;
        }

        private static Label Rotulo(string texto)
        {
            return new Label { Text = texto, AutoSize = true };
        }

        private static void Pagina(BaseWizardPage pagina, string titulo, params Control[] controles)
        {
            pagina.Text = titulo;
            int y = 8;
            foreach (var controle in controles)
            {
                controle.Location = new Point(12, y);
                if (!(controle is Label))
                    controle.Width = 360;
                pagina.Controls.Add(controle);
                y += controle is Label ? 20 : controle.Height + 8;
            }
        }
    }
}
