namespace Gestor
{
    partial class frmPrincipal
    {
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraBars.BarManager BarManager;
        public DevExpress.XtraBars.Alerter.AlertControl AlertControl;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.Bar barStatus;
        private System.Windows.Forms.PictureBox LogoPictureBox;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupAtalhos;
        private DevExpress.XtraNavBar.NavBarItem navBarItem;
        private System.Windows.Forms.ContextMenuStrip menuUsuario;
        private System.Windows.Forms.ToolStripMenuItem PermissionMenuItemOne;
        private System.Windows.Forms.ToolStripMenuItem PermissionMenuItemTwo;
        private System.Windows.Forms.ToolStripMenuItem PermissionMenuItemThree;
        private System.Windows.Forms.ToolStripMenuItem PermissionMenuItemFour;
        private System.Windows.Forms.ToolStripMenuItem ConfigurationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkedMenuItem;
        private DevExpress.XtraBars.BarStaticItem ConfigurationItem;
        private DevExpress.XtraBars.BarStaticItem EmployeeItem;
        private DevExpress.XtraBars.BarStaticItem employeeItem;
        private DevExpress.XtraBars.BarStaticItem CurrentDateItem;
        private DevExpress.XtraBars.BarStaticItem ExpirationItem;
        private DevExpress.XtraBars.BarButtonItem RenewButtonItem;
        private DevExpress.XtraBars.BarButtonItem LicensedButtonItem;
        private DevExpress.XtraBars.BarButtonItem LicenseAlertButtonItem;

        public frmPrincipal()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private DevExpress.XtraBars.BarSubItem AdicionarMenu(string titulo)
        {
            var menu = new DevExpress.XtraBars.BarSubItem { Caption = titulo };
            this.BarManager.Items.Add(menu);
            this.barMenu.ItemLinks.Add(menu);
            return menu;
        }

        private void AdicionarItem(DevExpress.XtraBars.BarSubItem menu, string titulo, DevExpress.XtraBars.ItemClickEventHandler abrir)
        {
            var item = new DevExpress.XtraBars.BarButtonItem(this.BarManager, titulo);
            item.ItemClick += abrir;
            menu.ItemLinks.Add(item);
        }

        private void AdicionarAtalho(string titulo, DevExpress.XtraNavBar.NavBarLinkEventHandler abrir)
        {
            var item = new DevExpress.XtraNavBar.NavBarItem(titulo);
            item.LinkClicked += abrir;
            this.navBarControl.Items.Add(item);
            this.navBarGroupAtalhos.ItemLinks.Add(item);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.AlertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.barMenu = new DevExpress.XtraBars.Bar(this.BarManager, "Menu principal");
            this.barStatus = new DevExpress.XtraBars.Bar(this.BarManager, "Barra de status");
            this.LogoPictureBox = new System.Windows.Forms.PictureBox();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupAtalhos = new DevExpress.XtraNavBar.NavBarGroup("Atalhos");
            this.navBarGroup = new DevExpress.XtraNavBar.NavBarGroup("Favoritos");
            this.navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.menuUsuario = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PermissionMenuItemOne = new System.Windows.Forms.ToolStripMenuItem();
            this.PermissionMenuItemTwo = new System.Windows.Forms.ToolStripMenuItem();
            this.PermissionMenuItemThree = new System.Windows.Forms.ToolStripMenuItem();
            this.PermissionMenuItemFour = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigurationItem = new DevExpress.XtraBars.BarStaticItem();
            this.EmployeeItem = new DevExpress.XtraBars.BarStaticItem();
            this.employeeItem = new DevExpress.XtraBars.BarStaticItem();
            this.CurrentDateItem = new DevExpress.XtraBars.BarStaticItem();
            this.ExpirationItem = new DevExpress.XtraBars.BarStaticItem();
            this.RenewButtonItem = new DevExpress.XtraBars.BarButtonItem(this.BarManager, "Renovar licença");
            this.LicensedButtonItem = new DevExpress.XtraBars.BarButtonItem(this.BarManager, "Licenciado");
            this.LicenseAlertButtonItem = new DevExpress.XtraBars.BarButtonItem(this.BarManager, "Licença: atenção");
            ((System.ComponentModel.ISupportInitialize)(this.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.SuspendLayout();
            // menu principal: um submenu por área, um item por janela que abre
            this.BarManager.Form = this;
            this.BarManager.MainMenu = this.barMenu;
            this.BarManager.StatusBar = this.barStatus;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            var menuCadastros = AdicionarMenu("Cadastros");
            AdicionarItem(menuCadastros, "Fabricantes", this.OpenManufacturerForm);
            AdicionarItem(menuCadastros, "Unidades", this.OpenUnitForm);
            AdicionarItem(menuCadastros, "Grupos de Produto", this.OpenProductGroupForm);
            AdicionarItem(menuCadastros, "Subgrupos de Produto", this.OpenProductSubgroupForm);
            AdicionarItem(menuCadastros, "Famílias de Produto", this.OpenFamilyForm);
            AdicionarItem(menuCadastros, "Descrições Adicionais", this.OpenAdditionalDescriptionForm);
            AdicionarItem(menuCadastros, "Grade de Cores", this.OpenColorGrid);
            AdicionarItem(menuCadastros, "Grade de Tamanhos", this.OpenSizeGrid);
            AdicionarItem(menuCadastros, "Correntistas", (sender, e) => this.AbrirCorrentistas());
            AdicionarItem(menuCadastros, "Correntistas - Pesquisa", this.OpenAccountHolderSearch);
            AdicionarItem(menuCadastros, "Grupos de Correntistas", this.OpenAccountHolderGroupForm);
            AdicionarItem(menuCadastros, "Preço Diferenciado por Correntista", this.OpenDifferentiatedPriceCustomer);
            AdicionarItem(menuCadastros, "Cidades", this.OpenCityForm);
            AdicionarItem(menuCadastros, "Bairros", this.OpenNeighborhoodForm);
            AdicionarItem(menuCadastros, "Países", this.OpenCountry);
            AdicionarItem(menuCadastros, "Empresas", this.OpenCompany);
            AdicionarItem(menuCadastros, "Transportadoras", this.OpenCarrier);
            AdicionarItem(menuCadastros, "Motoristas", this.OpenDriver);
            AdicionarItem(menuCadastros, "Veículos", this.OpenVehicle);
            AdicionarItem(menuCadastros, "Animais", this.OpenAnimalForm);
            AdicionarItem(menuCadastros, "Raças de Animais", this.OpenAnimalBreedForm);
            AdicionarItem(menuCadastros, "Contador", this.OpenAccountantForm);
            AdicionarItem(menuCadastros, "Vasilhames", this.OpenReturnableContainers);
            AdicionarItem(menuCadastros, "Grupos de Usuários", this.OpenUserGroupForm);
            AdicionarItem(menuCadastros, "Tabela Geral", this.OpenGeneralTable);
            var menuEstoque = AdicionarMenu("Estoque");
            AdicionarItem(menuEstoque, "Produtos", (sender, e) => this.AbrirProdutos());
            AdicionarItem(menuEstoque, "Produtos - Pesquisa", this.OpenSettingsModule);
            AdicionarItem(menuEstoque, "Ajuste de Estoque", this.OpenStockAdjustmentForm);
            AdicionarItem(menuEstoque, "Compra/Ajuste de Estoque", this.OpenStockPurchaseAdjustmentSearch);
            AdicionarItem(menuEstoque, "Recalcular Estoque", this.OpenStockRecalculationForm);
            AdicionarItem(menuEstoque, "Inventário", this.OpenInventoryForm);
            AdicionarItem(menuEstoque, "Transformações", this.OpenTransformationSearch);
            AdicionarItem(menuEstoque, "Promoções", this.OpenPromotionForm);
            AdicionarItem(menuEstoque, "Preço de Pauta do Produto", this.OpenPrecoPautaProduto);
            AdicionarItem(menuEstoque, "Etiquetas", this.OpenLabels);
            AdicionarItem(menuEstoque, "Expedição", this.OpenShipping);
            AdicionarItem(menuEstoque, "Baixa de Retiradas", this.OpenReturnDischargeSearch);
            AdicionarItem(menuEstoque, "Pedidos de Compra", this.OpenPurchaseOrder);
            AdicionarItem(menuEstoque, "Substituir NCM", this.OpenNcmReplacement);
            AdicionarItem(menuEstoque, "Configuração da Balança", this.OpenScaleForm);
            var menuVendas = AdicionarMenu("Vendas");
            AdicionarItem(menuVendas, "Vendas", (sender, e) => this.AbrirVendas());
            AdicionarItem(menuVendas, "Orçamentos", this.OpenBudgetSearch);
            AdicionarItem(menuVendas, "Mesas/Pedidos", this.OpenOrderTableSearch);
            AdicionarItem(menuVendas, "Agendamentos", this.OpenAppointmentSearch);
            AdicionarItem(menuVendas, "Terminal PDV", this.OpenPosTerminal);
            AdicionarItem(menuVendas, "Recebimento no Caixa", this.ProcessCashReceipt);
            AdicionarItem(menuVendas, "Recarga de Cartão", this.OpenCardRecharge);
            AdicionarItem(menuVendas, "Vale Crédito", this.OpenCreditVoucher);
            AdicionarItem(menuVendas, "Painel de Garantias", this.OpenWarranty);
            AdicionarItem(menuVendas, "Termo de Garantia", this.OpenWarrantyTerms);
            AdicionarItem(menuVendas, "Ordens de Serviço", (sender, e) => this.AbrirOS());
            AdicionarItem(menuVendas, "Status de Atendimento", this.OpenServiceOrderStatusForm);
            AdicionarItem(menuVendas, "Status da Ordem de Serviço", this.OpenServiceOrderStatusForm2);
            AdicionarItem(menuVendas, "Tipos de Equipamento da Ordem de Serviço", this.OpenServiceOrderEquipmentTypeForm);
            AdicionarItem(menuVendas, "Contratos", this.OpenContractForm);
            AdicionarItem(menuVendas, "Sincronização Mobile", this.RunMobileSync);
            AdicionarItem(menuVendas, "Sincronização Mercos", this.RunMercosSync);
            var menuFinanceiro = AdicionarMenu("Financeiro");
            AdicionarItem(menuFinanceiro, "Contas a Pagar", (sender, e) => this.AbrirPagar());
            AdicionarItem(menuFinanceiro, "Contas a Receber", (sender, e) => this.AbrirReceber());
            AdicionarItem(menuFinanceiro, "Movimento de Caixa", this.OpenMovement);
            AdicionarItem(menuFinanceiro, "Movimentos - Pesquisa", this.OpenMovementSearch);
            AdicionarItem(menuFinanceiro, "Transferências entre Contas", this.OpenAccountTransfer);
            AdicionarItem(menuFinanceiro, "Lançamento Manual", this.ShowTransferDialog);
            AdicionarItem(menuFinanceiro, "Lançamento Manual Indevido", this.ShowSecondTransferDialog);
            AdicionarItem(menuFinanceiro, "Transferência de Empréstimo entre Contas", this.ShowDefaultDialog);
            AdicionarItem(menuFinanceiro, "Contas Correntes", this.OpenCurrentAccountForm);
            AdicionarItem(menuFinanceiro, "Títulos", this.OpenTitleForm);
            AdicionarItem(menuFinanceiro, "Planos de Pagamento", this.OpenPaymentPlanForm);
            AdicionarItem(menuFinanceiro, "Centros de Custo", this.OpenCostCenterForm);
            AdicionarItem(menuFinanceiro, "Plano de Contas", this.OpenChartOfAccountsForm);
            AdicionarItem(menuFinanceiro, "Cheques", this.OpenChequeSearch);
            AdicionarItem(menuFinanceiro, "Boletos", this.OpenBoletoSearch);
            AdicionarItem(menuFinanceiro, "Bancos", this.OpenBank);
            AdicionarItem(menuFinanceiro, "Encerrar Viagem", this.ProcessEmployeeMovement);
            var menuFiscal = AdicionarMenu("Fiscal");
            AdicionarItem(menuFiscal, "Notas Fiscais", this.OpenReportModule);
            AdicionarItem(menuFiscal, "Nota Fiscal Eletrônica - Pesquisa", this.OpenInvoiceSearch);
            AdicionarItem(menuFiscal, "Carta de Correção NF-e", this.OpenInvoiceCorrectionForm);
            AdicionarItem(menuFiscal, "Carta de Correção NF-e - Cadastro", this.OpenInvoiceCorrectionSecondary);
            AdicionarItem(menuFiscal, "Carta de Correção NF-e - Nova", (sender, e) => this.AbrirCCeNFe());
            AdicionarItem(menuFiscal, "Notas Fiscais Inutilizadas", this.OpenInvoiceVoidForm);
            AdicionarItem(menuFiscal, "Mensagens da Nota Fiscal", this.OpenInvoiceMessage);
            AdicionarItem(menuFiscal, "Ajuste Fiscal", this.OpenTaxAdjustment);
            AdicionarItem(menuFiscal, "Tributos", this.OpenTaxForm);
            AdicionarItem(menuFiscal, "Regras Fiscais", this.OpenTaxRuleForm);
            AdicionarItem(menuFiscal, "Naturezas de Operação", this.OpenOperationNatureForm);
            AdicionarItem(menuFiscal, "Séries da Nota Fiscal", this.OpenInvoiceSeriesForm);
            AdicionarItem(menuFiscal, "Tipos de Movimentação", this.OpenTipoMovimentacao);
            AdicionarItem(menuFiscal, "CT-e - Pesquisa", this.OpenTransportDocumentSearch);
            AdicionarItem(menuFiscal, "CT-e", (sender, e) => this.AbrirCTe());
            AdicionarItem(menuFiscal, "Carta de Correção CT-e", this.OpenCCeCTeEditor);
            AdicionarItem(menuFiscal, "Carta de Correção CT-e - Consulta", this.OpenCCeCTeViewer);
            AdicionarItem(menuFiscal, "Inutilização de CT-e", this.OpenCteVoidance);
            AdicionarItem(menuFiscal, "MDF-e - Pesquisa", this.OpenManifestoEletronicoSearch);
            AdicionarItem(menuFiscal, "MDF-e", (sender, e) => this.AbrirMDFe());
            AdicionarItem(menuFiscal, "Encerrar MDF-e", this.CloseMdfe);
            AdicionarItem(menuFiscal, "MDF-e não Encerrados", this.OpenUnclosedMdfe);
            AdicionarItem(menuFiscal, "Exportar DANFE", this.OpenDanfeExport);
            AdicionarItem(menuFiscal, "Gerenciamento de XML", this.ShowXmlManager);
            AdicionarItem(menuFiscal, "Perfil de Impressão", this.OpenPrintProfileForm);
            var menuSistema = AdicionarMenu("Sistema");
            AdicionarItem(menuSistema, "Trocar Funcionário", this.ShowLogin);
            AdicionarItem(menuSistema, "Configuração de Email", this.OpenEmailSettingsForm);
            AdicionarItem(menuSistema, "Conexões com o Banco de Dados", this.OpenDbConnectionManager);
            AdicionarItem(menuSistema, "Gerenciar Menu de Favoritos", this.ShowMenuManager);
            AdicionarItem(menuSistema, "Relatórios", this.RunReportWindow);
            AdicionarItem(menuSistema, "Relatórios Locais", this.ShowLocalReport);
            AdicionarItem(menuSistema, "Senhas", this.OpenBrowser);
            AdicionarItem(menuSistema, "Licença", this.ShowSimpleDialog);
            AdicionarItem(menuSistema, "Obter Empresa", this.ShowSecondaryDialog2);
            AdicionarItem(menuSistema, "Abrir Conta da Licença", this.RunMainAction);
            AdicionarItem(menuSistema, "Assistente de Ajuda", this.ShowSecondaryDialog);
            AdicionarItem(menuSistema, "Sobre", this.ShowDefaultDialog2);
            AdicionarItem(menuSistema, "Sair", this.ExecuteDefaultAction);
            // barra de status
            this.BarManager.Items.Add(this.ConfigurationItem);
            this.barStatus.ItemLinks.Add(this.ConfigurationItem);
            this.BarManager.Items.Add(this.EmployeeItem);
            this.barStatus.ItemLinks.Add(this.EmployeeItem);
            this.BarManager.Items.Add(this.employeeItem);
            this.barStatus.ItemLinks.Add(this.employeeItem);
            this.BarManager.Items.Add(this.CurrentDateItem);
            this.barStatus.ItemLinks.Add(this.CurrentDateItem);
            this.BarManager.Items.Add(this.ExpirationItem);
            this.barStatus.ItemLinks.Add(this.ExpirationItem);
            this.RenewButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.RenewButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RunMainAction);
            this.barStatus.ItemLinks.Add(this.RenewButtonItem);
            this.LicensedButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barStatus.ItemLinks.Add(this.LicensedButtonItem);
            this.LicenseAlertButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.LicenseAlertButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowSimpleDialog);
            this.barStatus.ItemLinks.Add(this.LicenseAlertButtonItem);
            // LogoPictureBox
            this.LogoPictureBox.ContextMenuStrip = this.menuUsuario;
            this.LogoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // navBarControl: atalhos e favoritos do funcionário
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Width = 180;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroupAtalhos, this.navBarGroup });
            this.navBarControl.Items.Add(this.navBarItem);
            this.navBarGroupAtalhos.ItemLinks.Add(this.navBarItem);
            AdicionarAtalho("Clientes", this.OnFirstNavLinkClicked);
            AdicionarAtalho("Tela Inicial", this.OnNavLinkClick);
            AdicionarAtalho("Expandir/Contrair Menu", this.RunNavBarLinkAction);
            AdicionarAtalho("Fechar", this.OnSecondNavLinkClicked);
            this.menuUsuario.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.PermissionMenuItemOne, this.PermissionMenuItemTwo, this.PermissionMenuItemThree, this.PermissionMenuItemFour, this.ConfigurationMenuItem, this.configMenuItem, this.checkedMenuItem });
            // frmPrincipal
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.LogoPictureBox);
            this.Controls.Add(this.navBarControl);
            this.IsMdiContainer = true;
            this.Name = "frmPrincipal";
            this.Text = "Gestor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Shown += new System.EventHandler(this.OnFormShownReserved);
            ((System.ComponentModel.ISupportInitialize)(this.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
