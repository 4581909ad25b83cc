using DevExpress.Utils;
using DevExpress.XtraEditors;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Models.Pessoas;
using Gestor.Models.Relatorios;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Relatorios {
    public class frmRelatorio : Gestor.Views.Core.JanelaSemDados {
        /// <summary>
        /// Category shown last; the check box and the permissions dialog reload this value so the
        /// grid stays on the same category.
        /// </summary>
        private CategoriaRelatorioEnum eCategoriaRelatorio;

        private RelatorioController _RelatorioController = new RelatorioController();

        /// <summary>
        /// Permission rows for the current user. An empty list makes link visibility fall back to
        /// AppInfo.AdministradorGeral, and CarregarRelatorios then skips its permission filter.
        /// </summary>
        private List<RelatorioPermissao> _PermissoesRelatorios = new List<RelatorioPermissao>();

        /// <summary>
        /// Permissions are read here, before the Load event runs the first CarregarRelatorios, so
        /// that first load already sees them.
        /// </summary>
        public frmRelatorio() {
            InitializeComponent();

            VerificarPermissoesRelatorios();
        }

        /// <summary>
        /// Returns the visibility flag for one category name. With no rows loaded, or no row whose
        /// Categoria matches the name as a string, the global AdministradorGeral flag decides;
        /// otherwise the matching row's own AdministradorGeral flag decides.
        /// </summary>
        private bool VerificarPermissoesRelatorio(string strRelatorio) {
            if (_PermissoesRelatorios == null || _PermissoesRelatorios.Count == 0)
                return AppInfo.AdministradorGeral;

            // Only the first matching row counts if several share a category.
            RelatorioPermissao relatorioPermissao = _PermissoesRelatorios.Where(c => Convert.ToString(c.Categoria) == strRelatorio).FirstOrDefault();

            if (relatorioPermissao == null)
                return AppInfo.AdministradorGeral;

            return relatorioPermissao.AdministradorGeral;
        }

        /// <summary>
        /// Compares by enum name, so CategoriaRelatorioEnum.Financeiro looks for a row whose
        /// Categoria converts to "Financeiro".
        /// </summary>
        private bool VerificarPermissoesRelatorio(CategoriaRelatorioEnum eCategoriaRelatorio) {
            return VerificarPermissoesRelatorio(eCategoriaRelatorio.ToString());
        }

        /// <summary>
        /// Reloads the permission rows for ID_USUARIO and then sets link visibility from them. The
        /// Cheques link is not set here, so it keeps the visibility set in the designer.
        /// </summary>
        private void VerificarPermissoesRelatorios() {
            _PermissoesRelatorios = _RelatorioController.GetAll<RelatorioPermissao>(Procedures.CATEGORIA_RELATORIOS_PERMISSAO_SELECIONAR, ID_USUARIO).ToList();

            navRelatoriosObrigatorios.Visible = VerificarPermissoesRelatorio(CategoriaRelatorioEnum.Obrigatorio);
            navRelatoriosFinanceiro.Visible = VerificarPermissoesRelatorio(CategoriaRelatorioEnum.Financeiro);
            navRelatoriosDocumentosFiscaisEletronicos.Visible = VerificarPermissoesRelatorio(CategoriaRelatorioEnum.DocumentosFiscaisEletronicos);
            navRelatoriosPessoas.Visible = VerificarPermissoesRelatorio(CategoriaRelatorioEnum.Pessoas);
            navRelatoriosProdutos.Visible = VerificarPermissoesRelatorio(CategoriaRelatorioEnum.Produtos);
            navRelatoriosTablet.Visible = VerificarPermissoesRelatorio(CategoriaRelatorioEnum.Tablet);
            navRelatoriosBalcao.Visible = VerificarPermissoesRelatorio(CategoriaRelatorioEnum.Balcao);
            navRelatoriosOrdensServico.Visible = VerificarPermissoesRelatorio(CategoriaRelatorioEnum.OrdensServico);
        }

        /// <summary>
        /// Builds the grid list for one category in four steps: gather, filter by permission,
        /// filter by availability, bind. It also sets the title label from the category's
        /// description.
        /// </summary>
        private void CarregarRelatorios(CategoriaRelatorioEnum eCategoriaRelatorio) {
            this.eCategoriaRelatorio = eCategoriaRelatorio;

            List<Gestor.Models.Relatorios.Relatorio> lstRelatorio = new List<Models.Relatorios.Relatorio>();

            // Obrigatorio gathers every entry of AppInfo.ListaRelatorios plus the controller's
            // result for an empty procedure name, without filtering by category; other categories
            // filter both sources by category.
            if (eCategoriaRelatorio == CategoriaRelatorioEnum.Obrigatorio) {
                lstRelatorio.AddRange(AppInfo.ListaRelatorios);
                lstRelatorio.AddRange(_RelatorioController.GetAll<Gestor.Models.Relatorios.Relatorio>(""));
            } else {
                lstRelatorio.AddRange(AppInfo.ListaRelatorios.Where(c => c.Categoria == eCategoriaRelatorio));
                lstRelatorio.AddRange(_RelatorioController.GetAll<Gestor.Models.Relatorios.Relatorio>(Procedures.RELATORIOS_SELECIONAR_CATEGORIA, new { categoria = eCategoriaRelatorio }));
            }

            if(_PermissoesRelatorios != null) {
                // Se o usuario não é admin, então ele so recebera os relatorios autorizados
                if (_PermissoesRelatorios.Count() > 0) {
                    // Each report is matched to a permission row by its TipoNotaFiscal, not by its
                    // category. Reports with no matching row are dropped, and a matching row keeps
                    // the report only when its AdministradorGeral is true.
                    lstRelatorio = lstRelatorio.Where(relatorio => {
                        if (_PermissoesRelatorios.Exists(c => string.Equals(c.Categoria, relatorio.TipoNotaFiscal)))
                            return _PermissoesRelatorios.FirstOrDefault(c => string.Equals(c.Categoria, relatorio.TipoNotaFiscal)).AdministradorGeral;

                        return false;
                    }).ToList();
                }
            }

            // Se não selecionado, apenas relatórios disponíveis para uso
            if (checkShowAll.Checked == false)
                lstRelatorio = lstRelatorio.Where(c => c.DisponivelConfigurar == false).ToList();

            // Replacing DataSource swaps the whole list, so the grid shows exactly this filtered
            // result.
            bindingSourceRelatorios.DataSource = lstRelatorio;
            lblTituloRelatorios.Text = EnumHelper.GetDescription(eCategoriaRelatorio.ToString());
        }

        /// <summary>
        /// Each nav link handler only passes its category to CarregarRelatorios.
        /// </summary>
        private void navRelatoriosCheques_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            CarregarRelatorios(CategoriaRelatorioEnum.Cheques);
        }

        private void navRelatoriosObrigatorios_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            CarregarRelatorios(CategoriaRelatorioEnum.Obrigatorio);
        }

        private void navRelatoriosFinanceiro_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            CarregarRelatorios(CategoriaRelatorioEnum.Financeiro);
        }

        private void navRelatoriosDocumentosFiscaisEletronicos_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            CarregarRelatorios(CategoriaRelatorioEnum.DocumentosFiscaisEletronicos);
        }

        private void navRelatoriosPessoas_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            CarregarRelatorios(CategoriaRelatorioEnum.Pessoas);
        }

        private void navRelatoriosProdutos_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            CarregarRelatorios(CategoriaRelatorioEnum.Produtos);
        }

        private void navRelatoriosTablet_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            CarregarRelatorios(CategoriaRelatorioEnum.Tablet);
        }

        private void navRelatoriosBalcao_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            CarregarRelatorios(CategoriaRelatorioEnum.Balcao);
        }

        private void navRelatoriosOrdensServico_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            CarregarRelatorios(CategoriaRelatorioEnum.OrdensServico);
        }

        /// <summary>
        /// Obrigatorio is the category shown when the window first opens.
        /// </summary>
        private void frmRelatorio_Load(object sender, EventArgs e) {
            CarregarRelatorios(CategoriaRelatorioEnum.Obrigatorio);
        }

        /// <summary>
        /// Builds a Relatorio from the dialog fields only when the dialog returns OK. The grid list
        /// is not reloaded here, so the new report appears on the next category load.
        /// </summary>
        private void navNovoRelatorio_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            using (frmNovoRelatorio frm = new frmNovoRelatorio()) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    Gestor.Models.Relatorios.Relatorio relatorio = new Gestor.Models.Relatorios.Relatorio();
                    relatorio.Nome = frm.txtNomeRelatorio.Text;
                    relatorio.Titulo = frm.txtTituloRelatorio.Text;
                    // Enum.Parse accepts the selected value as an enum name or number string and
                    // throws if it matches neither.
                    relatorio.Categoria = (CategoriaRelatorioEnum)Enum.Parse(typeof(CategoriaRelatorioEnum), Convert.ToString(frm.CategoriaComboBox.SelectedValue));
                    relatorio.Descricao = frm.txtDescricao.Text;

                    if (frm.ImagemPictureBox.Image != null) { 
                        // An image tagged "PATH" is replaced by ImagemPadrao.jpg read from disk.
                        // If that file does not exist, Imagem is left unset; any other image is
                        // converted to bytes instead.
                        if (StringHelper.Trim(frm.ImagemPictureBox.Image.Tag) == @"PATH") {
                            string imagemPadrao = Path.Combine(AppInfo.CAMINHO_DOCUMENTOS, "./Resources/Images/Icon/", "ImagemPadrao.jpg");
                            if (File.Exists(imagemPadrao)) {
                                relatorio.Imagem = File.ReadAllBytes(imagemPadrao);
                            }
                        } else { 
                            relatorio.Imagem = Utils.CarregarImagemArray(frm.ImagemPictureBox.Image);
                        }
                    }

                    // The report file is copied before the database save, with mudarNomeArquivo
                    // set.
                    _RelatorioController.CopiarArquivoPadraoRelatorio(relatorio, mudarNomeArquivo: true);
                    _RelatorioController.SalvarBancoDados<Models.Relatorios.Relatorio>(relatorio);
                }
            }
        }

        /// <summary>
        /// Right-click on an item only: the popup position is converted from grid-control
        /// coordinates to screen coordinates. Marking the event handled stops the view from
        /// processing the click further.
        /// </summary>
        private void winExplorerViewRelatorios_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                if (winExplorerViewRelatorios.CalcHitInfo(e.Location).InItem) {
                    popupMenuRelatorios.ShowPopup(gridControlRelatorios.PointToScreen(e.Location));
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Opens the focused report. A report with status Vazio shows a message first and then
        /// still goes on to GerarRelatorio; any exception is shown in a message box.
        /// </summary>
        private void bbiAbrirRelatorio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var relatorio = winExplorerViewRelatorios.GetFocusedRow() as Gestor.Models.Relatorios.Relatorio;
            if (relatorio != null) {
                try {
                    if (relatorio.Status == StatusRelatorioEnum.Vazio) {
                        _ = MessageBDs.Exibir("Relatorio não configurado");
                    }

                    _RelatorioController.GerarRelatorio(new GerarRelatorioArgs() {
                        TipoNotaFiscal = relatorio.TipoNotaFiscal
                    }, relatorio);
                } catch (Exception ex) {
                    XtraMessageBox.Show(ex.Message, "Atenção");
                }
            }
        }

        /// <summary>
        /// Exports the focused report. A Vazio status throws, and the catch turns that into a
        /// message box, so nothing is exported. Otherwise, after a Yes confirmation, the XML export
        /// runs with limparDados and Base64 enabled.
        /// </summary>
        private void bbiExportarRelatorio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var relatorio = winExplorerViewRelatorios.GetFocusedRow() as Gestor.Models.Relatorios.Relatorio;
            if (relatorio != null) {
                try {
                    if (relatorio.Status == StatusRelatorioEnum.Vazio) {
                        throw new Exception("Relatório não configurado, impossível exportar.");
                    }

                    if (MessageBDs.Exibir("Todos os dados sensiveis do relatorio " + relatorio.Nome + " seram removidos.\r\nTem certeza que deseja continuar?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                        _RelatorioController.exportarRelatorioXML(relatorio, null, limparDados: true, ExportaComBase64: true);
                    }
                } catch (Exception ex) {
                    XtraMessageBox.Show(ex.Message, "Atenção");
                }
            }
        }

        /// <summary>
        /// Unlike the open action, only the report's TipoNotaFiscal goes to GerarRelatorio; the
        /// report object is not passed.
        /// </summary>
        private void VisualizarRelatorio() {
            var relatorio = winExplorerViewRelatorios.GetFocusedRow() as Gestor.Models.Relatorios.Relatorio;
            if (relatorio != null) {
                _RelatorioController.GerarRelatorio(new GerarRelatorioArgs() {
                    TipoNotaFiscal = relatorio.TipoNotaFiscal
                });
            }
        }

        private void winExplorerViewRelatorios_DoubleClick(object sender, EventArgs e) {
            VisualizarRelatorio();
        }

        private void bbiVisualizarRelatorio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            VisualizarRelatorio();
        }

        /// <summary>
        /// The dialog result is not checked, so permissions and the current category are reloaded
        /// every time the dialog closes. Permissions are reloaded first so the list filter uses the
        /// new rows.
        /// </summary>
        private void navPermissoesRelatorios_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            using (frmPermissaoRelatorio frm = new frmPermissaoRelatorio()) {
                DialogResult dialogResult = frm.ShowDialog();

                VerificarPermissoesRelatorios();
                CarregarRelatorios(eCategoriaRelatorio);
            }
        }

        /// <summary>
        /// Reloads the last shown category so the DisponivelConfigurar filter is applied again.
        /// </summary>
        private void checkShowAll_CheckedChanged(object sender, EventArgs e) {
            CarregarRelatorios(eCategoriaRelatorio);
        }

        private void navConfiguracoesRelatorios_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            CommonHelper.AreaTrabalho.CarregarTelasNavegador<frmConfigurarImpressao>(true);
        }

        /// <summary>
        /// Passes an empty string with the focused report; the success message appears only when
        /// AdicionarRelatorio returns true.
        /// </summary>
        private void bbiAdicionarRelatorio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var relatorio = winExplorerViewRelatorios.GetFocusedRow() as Gestor.Models.Relatorios.Relatorio;
            if (relatorio != null) {
                if (_RelatorioController.AdicionarRelatorio(string.Empty, relatorio)) {
                    MessageBDs.Exibir("Relatório adicionado com sucesso.", null, null);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the bar manager, binding source, image
        /// collection and popup menu created with it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires every event handler used above. The WinExplorer view
        /// groups and sorts by Categoria, shows Titulo as text, Descricao as description and Imagem
        /// as the picture. The binding source starts with the Relatorio type only, giving the
        /// columns their schema until CarregarRelatorios assigns a list.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorio));
            this.navBarRelatorios = new DevExpress.XtraNavBar.NavBarControl();
            this.navGroupRelatorios = new DevExpress.XtraNavBar.NavBarGroup();
            this.navRelatoriosCheques = new DevExpress.XtraNavBar.NavBarItem();
            this.navRelatoriosObrigatorios = new DevExpress.XtraNavBar.NavBarItem();
            this.navRelatoriosFinanceiro = new DevExpress.XtraNavBar.NavBarItem();
            this.navRelatoriosDocumentosFiscaisEletronicos = new DevExpress.XtraNavBar.NavBarItem();
            this.navRelatoriosPessoas = new DevExpress.XtraNavBar.NavBarItem();
            this.navRelatoriosProdutos = new DevExpress.XtraNavBar.NavBarItem();
            this.navRelatoriosTablet = new DevExpress.XtraNavBar.NavBarItem();
            this.navRelatoriosBalcao = new DevExpress.XtraNavBar.NavBarItem();
            this.navRelatoriosOrdensServico = new DevExpress.XtraNavBar.NavBarItem();
            this.navGroupConfiguracoes = new DevExpress.XtraNavBar.NavBarGroup();
            this.navNovoRelatorio = new DevExpress.XtraNavBar.NavBarItem();
            this.navPermissoesRelatorios = new DevExpress.XtraNavBar.NavBarItem();
            this.navConfiguracoesRelatorios = new DevExpress.XtraNavBar.NavBarItem();
            this.panelTitulo = new System.Windows.Forms.Panel();
            this.checkShowAll = new DevExpress.XtraEditors.CheckEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiAbrirRelatorio = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportarRelatorio = new DevExpress.XtraBars.BarButtonItem();
            this.bbiVisualizarRelatorio = new DevExpress.XtraBars.BarButtonItem();
            this.bsiQuantidadeRelatorios = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.lblTituloRelatorios = new System.Windows.Forms.Label();
            this.lblRelatorios = new System.Windows.Forms.Label();
            this.gridControlRelatorios = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceRelatorios = new System.Windows.Forms.BindingSource(this.components);
            this.winExplorerViewRelatorios = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.colTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisponivelConfigurar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoNotaFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArquivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.svgImageCollectionRelatorios = new DevExpress.Utils.SvgImageCollection(this.components);
            this.popupMenuRelatorios = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiAdicionarRelatorio = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.navBarRelatorios)).BeginInit();
            this.panelTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerViewRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRelatorios)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarRelatorios
            // 
            this.navBarRelatorios.ActiveGroup = this.navGroupRelatorios;
            this.navBarRelatorios.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarRelatorios.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navGroupRelatorios,
            this.navGroupConfiguracoes});
            this.navBarRelatorios.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navRelatoriosCheques,
            this.navRelatoriosObrigatorios,
            this.navRelatoriosFinanceiro,
            this.navRelatoriosDocumentosFiscaisEletronicos,
            this.navRelatoriosPessoas,
            this.navRelatoriosProdutos,
            this.navRelatoriosTablet,
            this.navRelatoriosBalcao,
            this.navRelatoriosOrdensServico,
            this.navNovoRelatorio,
            this.navPermissoesRelatorios,
            this.navConfiguracoesRelatorios});
            this.navBarRelatorios.Location = new System.Drawing.Point(0, 0);
            this.navBarRelatorios.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.navBarRelatorios.Name = "navBarRelatorios";
            this.navBarRelatorios.OptionsNavPane.ExpandedWidth = 260;
            this.navBarRelatorios.Size = new System.Drawing.Size(260, 600);
            this.navBarRelatorios.TabIndex = 0;
            this.navBarRelatorios.Text = "navBarRelatorios";
            this.navBarRelatorios.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinExplorerBarViewInfoRegistrator("DevExpress Style");
            // 
            // navGroupRelatorios
            // 
            this.navGroupRelatorios.Caption = "Relatórios";
            this.navGroupRelatorios.Expanded = true;
            this.navGroupRelatorios.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navRelatoriosCheques),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navRelatoriosObrigatorios),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navRelatoriosFinanceiro),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navRelatoriosDocumentosFiscaisEletronicos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navRelatoriosPessoas),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navRelatoriosProdutos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navRelatoriosTablet),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navRelatoriosBalcao),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navRelatoriosOrdensServico)});
            this.navGroupRelatorios.Name = "navGroupRelatorios";
            this.navGroupRelatorios.NavigationPaneGroupClientHeight = 300;
            // 
            // navRelatoriosCheques
            // 
            this.navRelatoriosCheques.Caption = "Cheques";
            this.navRelatoriosCheques.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navRelatoriosCheques.ImageOptions.SvgImage")));
            this.navRelatoriosCheques.Name = "navRelatoriosCheques";
            this.navRelatoriosCheques.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRelatoriosCheques_LinkClicked);
            // 
            // navRelatoriosObrigatorios
            // 
            this.navRelatoriosObrigatorios.Caption = "Obrigatórios";
            this.navRelatoriosObrigatorios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navRelatoriosObrigatorios.ImageOptions.SvgImage")));
            this.navRelatoriosObrigatorios.Name = "navRelatoriosObrigatorios";
            this.navRelatoriosObrigatorios.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRelatoriosObrigatorios_LinkClicked);
            // 
            // navRelatoriosFinanceiro
            // 
            this.navRelatoriosFinanceiro.Caption = "Financeiro";
            this.navRelatoriosFinanceiro.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navRelatoriosFinanceiro.ImageOptions.SvgImage")));
            this.navRelatoriosFinanceiro.Name = "navRelatoriosFinanceiro";
            this.navRelatoriosFinanceiro.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRelatoriosFinanceiro_LinkClicked);
            // 
            // navRelatoriosDocumentosFiscaisEletronicos
            // 
            this.navRelatoriosDocumentosFiscaisEletronicos.Caption = "Documentos Fiscais Eletrônicos";
            this.navRelatoriosDocumentosFiscaisEletronicos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navRelatoriosDocumentosFiscaisEletronicos.ImageOptions.SvgImage")));
            this.navRelatoriosDocumentosFiscaisEletronicos.Name = "navRelatoriosDocumentosFiscaisEletronicos";
            this.navRelatoriosDocumentosFiscaisEletronicos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRelatoriosDocumentosFiscaisEletronicos_LinkClicked);
            // 
            // navRelatoriosPessoas
            // 
            this.navRelatoriosPessoas.Caption = "Pessoas";
            this.navRelatoriosPessoas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navRelatoriosPessoas.ImageOptions.SvgImage")));
            this.navRelatoriosPessoas.Name = "navRelatoriosPessoas";
            this.navRelatoriosPessoas.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRelatoriosPessoas_LinkClicked);
            // 
            // navRelatoriosProdutos
            // 
            this.navRelatoriosProdutos.Caption = "Produtos";
            this.navRelatoriosProdutos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navRelatoriosProdutos.ImageOptions.SvgImage")));
            this.navRelatoriosProdutos.Name = "navRelatoriosProdutos";
            this.navRelatoriosProdutos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRelatoriosProdutos_LinkClicked);
            // 
            // navRelatoriosTablet
            // 
            this.navRelatoriosTablet.Caption = "Tablet";
            this.navRelatoriosTablet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navRelatoriosTablet.ImageOptions.SvgImage")));
            this.navRelatoriosTablet.Name = "navRelatoriosTablet";
            this.navRelatoriosTablet.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRelatoriosTablet_LinkClicked);
            // 
            // navRelatoriosBalcao
            // 
            this.navRelatoriosBalcao.Caption = "Balcão";
            this.navRelatoriosBalcao.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navRelatoriosBalcao.ImageOptions.SvgImage")));
            this.navRelatoriosBalcao.Name = "navRelatoriosBalcao";
            this.navRelatoriosBalcao.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRelatoriosBalcao_LinkClicked);
            // 
            // navRelatoriosOrdensServico
            // 
            this.navRelatoriosOrdensServico.Caption = "Ordens de Serviço";
            this.navRelatoriosOrdensServico.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navRelatoriosOrdensServico.ImageOptions.SvgImage")));
            this.navRelatoriosOrdensServico.Name = "navRelatoriosOrdensServico";
            this.navRelatoriosOrdensServico.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRelatoriosOrdensServico_LinkClicked);
            // 
            // navGroupConfiguracoes
            // 
            this.navGroupConfiguracoes.Caption = "Configurações";
            this.navGroupConfiguracoes.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navNovoRelatorio),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navPermissoesRelatorios),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navConfiguracoesRelatorios)});
            this.navGroupConfiguracoes.Name = "navGroupConfiguracoes";
            // 
            // navNovoRelatorio
            // 
            this.navNovoRelatorio.Caption = "Novo";
            this.navNovoRelatorio.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navNovoRelatorio.ImageOptions.SvgImage")));
            this.navNovoRelatorio.Name = "navNovoRelatorio";
            this.navNovoRelatorio.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navNovoRelatorio_LinkClicked);
            // 
            // navPermissoesRelatorios
            // 
            this.navPermissoesRelatorios.Caption = "Permissões de relatórios";
            this.navPermissoesRelatorios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navPermissoesRelatorios.ImageOptions.SvgImage")));
            this.navPermissoesRelatorios.Name = "navPermissoesRelatorios";
            this.navPermissoesRelatorios.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navPermissoesRelatorios_LinkClicked);
            // 
            // navConfiguracoesRelatorios
            // 
            this.navConfiguracoesRelatorios.Caption = "Configurar impressão";
            this.navConfiguracoesRelatorios.ImageOptions.SvgImage = global::Gestor.Properties.Resources.impressora;
            this.navConfiguracoesRelatorios.Name = "navConfiguracoesRelatorios";
            this.navConfiguracoesRelatorios.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navConfiguracoesRelatorios_LinkClicked);
            // 
            // panelTitulo
            // 
            this.panelTitulo.Controls.Add(this.checkShowAll);
            this.panelTitulo.Controls.Add(this.lblTituloRelatorios);
            this.panelTitulo.Controls.Add(this.lblRelatorios);
            this.panelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitulo.Location = new System.Drawing.Point(260, 0);
            this.panelTitulo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelTitulo.Name = "panelTitulo";
            this.panelTitulo.Size = new System.Drawing.Size(740, 70);
            this.panelTitulo.TabIndex = 1;
            // 
            // checkShowAll
            // 
            this.checkShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowAll.Location = new System.Drawing.Point(560, 40);
            this.checkShowAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkShowAll.MenuManager = this.barManager;
            this.checkShowAll.Name = "checkShowAll";
            this.checkShowAll.Properties.Caption = "Exibir todos";
            this.checkShowAll.Size = new System.Drawing.Size(170, 20);
            this.checkShowAll.TabIndex = 2;
            this.checkShowAll.CheckedChanged += new System.EventHandler(this.checkShowAll_CheckedChanged);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiAbrirRelatorio,
            this.bbiExportarRelatorio,
            this.bbiVisualizarRelatorio,
            this.bsiQuantidadeRelatorios,
            this.barHeaderItem1,
            this.barHeaderItem2,
            this.bbiAdicionarRelatorio});
            this.barManager.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 600);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 600);
            // 
            // bbiAbrirRelatorio
            // 
            this.bbiAbrirRelatorio.Caption = "Abrir relatório";
            this.bbiAbrirRelatorio.Id = 0;
            this.bbiAbrirRelatorio.Name = "bbiAbrirRelatorio";
            this.bbiAbrirRelatorio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbrirRelatorio_ItemClick);
            // 
            // bbiExportarRelatorio
            // 
            this.bbiExportarRelatorio.Caption = "Exportar relatório";
            this.bbiExportarRelatorio.Id = 1;
            this.bbiExportarRelatorio.Name = "bbiExportarRelatorio";
            this.bbiExportarRelatorio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportarRelatorio_ItemClick);
            // 
            // bbiVisualizarRelatorio
            // 
            this.bbiVisualizarRelatorio.Caption = "Visualizar relatório";
            this.bbiVisualizarRelatorio.Id = 2;
            this.bbiVisualizarRelatorio.Name = "bbiVisualizarRelatorio";
            this.bbiVisualizarRelatorio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiVisualizarRelatorio_ItemClick);
            // 
            // bsiQuantidadeRelatorios
            // 
            this.bsiQuantidadeRelatorios.Caption = "Total:";
            this.bsiQuantidadeRelatorios.Id = 3;
            this.bsiQuantidadeRelatorios.Name = "bsiQuantidadeRelatorios";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "Relatório";
            this.barHeaderItem1.Id = 4;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "barHeaderItem2";
            this.barHeaderItem2.Id = 5;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // lblTituloRelatorios
            // 
            this.lblTituloRelatorios.AutoSize = true;
            this.lblTituloRelatorios.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloRelatorios.Location = new System.Drawing.Point(12, 30);
            this.lblTituloRelatorios.Name = "lblTituloRelatorios";
            this.lblTituloRelatorios.Size = new System.Drawing.Size(85, 25);
            this.lblTituloRelatorios.TabIndex = 1;
            this.lblTituloRelatorios.Text = "Cheques";
            // 
            // lblRelatorios
            // 
            this.lblRelatorios.AutoSize = true;
            this.lblRelatorios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelatorios.Location = new System.Drawing.Point(14, 8);
            this.lblRelatorios.Name = "lblRelatorios";
            this.lblRelatorios.Size = new System.Drawing.Size(68, 17);
            this.lblRelatorios.TabIndex = 0;
            this.lblRelatorios.Text = "Relatórios";
            // 
            // gridControlRelatorios
            // 
            this.gridControlRelatorios.DataSource = this.bindingSourceRelatorios;
            this.gridControlRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRelatorios.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlRelatorios.Location = new System.Drawing.Point(260, 70);
            this.gridControlRelatorios.MainView = this.winExplorerViewRelatorios;
            this.gridControlRelatorios.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlRelatorios.Name = "gridControlRelatorios";
            this.gridControlRelatorios.Size = new System.Drawing.Size(740, 530);
            this.gridControlRelatorios.TabIndex = 2;
            this.gridControlRelatorios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.winExplorerViewRelatorios});
            // 
            // bindingSourceRelatorios
            // 
            this.bindingSourceRelatorios.DataSource = typeof(Gestor.Models.Relatorios.Relatorio);
            // 
            // winExplorerViewRelatorios
            // 
            this.winExplorerViewRelatorios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitulo,
            this.colId,
            this.colCategoria,
            this.colNome,
            this.colDescricao,
            this.colDisponivelConfigurar,
            this.colTipoNotaFiscal,
            this.colArquivo,
            this.colImagem});
            this.winExplorerViewRelatorios.ColumnSet.DescriptionColumn = this.colDescricao;
            this.winExplorerViewRelatorios.ColumnSet.ExtraLargeImageColumn = this.colImagem;
            this.winExplorerViewRelatorios.ColumnSet.GroupColumn = this.colCategoria;
            this.winExplorerViewRelatorios.ColumnSet.LargeImageColumn = this.colImagem;
            this.winExplorerViewRelatorios.ColumnSet.MediumImageColumn = this.colImagem;
            this.winExplorerViewRelatorios.ColumnSet.TextColumn = this.colTitulo;
            this.winExplorerViewRelatorios.GridControl = this.gridControlRelatorios;
            this.winExplorerViewRelatorios.GroupCount = 1;
            this.winExplorerViewRelatorios.LargeImages = this.svgImageCollectionRelatorios;
            this.winExplorerViewRelatorios.MediumImages = this.svgImageCollectionRelatorios;
            this.winExplorerViewRelatorios.Name = "winExplorerViewRelatorios";
            this.winExplorerViewRelatorios.OptionsBehavior.Editable = false;
            this.winExplorerViewRelatorios.OptionsView.ImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.winExplorerViewRelatorios.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Large;
            this.winExplorerViewRelatorios.SmallImages = this.svgImageCollectionRelatorios;
            this.winExplorerViewRelatorios.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCategoria, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.winExplorerViewRelatorios.MouseDown += new System.Windows.Forms.MouseEventHandler(this.winExplorerViewRelatorios_MouseDown);
            this.winExplorerViewRelatorios.DoubleClick += new System.EventHandler(this.winExplorerViewRelatorios_DoubleClick);
            // 
            // colTitulo
            // 
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.MinWidth = 25;
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 0;
            this.colTitulo.Width = 94;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 25;
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 1;
            this.colId.Width = 94;
            // 
            // colCategoria
            // 
            this.colCategoria.FieldName = "Categoria";
            this.colCategoria.MinWidth = 25;
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 2;
            this.colCategoria.Width = 94;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.MinWidth = 25;
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 3;
            this.colNome.Width = 94;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.MinWidth = 25;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 4;
            this.colDescricao.Width = 94;
            // 
            // colDisponivelConfigurar
            // 
            this.colDisponivelConfigurar.FieldName = "DisponivelConfigurar";
            this.colDisponivelConfigurar.MinWidth = 25;
            this.colDisponivelConfigurar.Name = "colDisponivelConfigurar";
            this.colDisponivelConfigurar.OptionsColumn.AllowEdit = false;
            this.colDisponivelConfigurar.Visible = true;
            this.colDisponivelConfigurar.VisibleIndex = 5;
            this.colDisponivelConfigurar.Width = 94;
            // 
            // colTipoNotaFiscal
            // 
            this.colTipoNotaFiscal.FieldName = "TipoNotaFiscal";
            this.colTipoNotaFiscal.MinWidth = 25;
            this.colTipoNotaFiscal.Name = "colTipoNotaFiscal";
            this.colTipoNotaFiscal.Visible = true;
            this.colTipoNotaFiscal.VisibleIndex = 6;
            this.colTipoNotaFiscal.Width = 94;
            // 
            // colArquivo
            // 
            this.colArquivo.FieldName = "Arquivo";
            this.colArquivo.MinWidth = 25;
            this.colArquivo.Name = "colArquivo";
            this.colArquivo.Visible = true;
            this.colArquivo.VisibleIndex = 7;
            this.colArquivo.Width = 94;
            // 
            // colImagem
            // 
            this.colImagem.Caption = "Imagem";
            this.colImagem.FieldName = "Imagem";
            this.colImagem.MinWidth = 25;
            this.colImagem.Name = "colImagem";
            this.colImagem.Visible = true;
            this.colImagem.VisibleIndex = 8;
            this.colImagem.Width = 94;
            // 
            // svgImageCollectionRelatorios
            // 
            this.svgImageCollectionRelatorios.ImageSize = new System.Drawing.Size(32, 32);
            this.svgImageCollectionRelatorios.Add("relatorio", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionRelatorios.relatorio"))));
            // 
            // popupMenuRelatorios
            // 
            this.popupMenuRelatorios.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiVisualizarRelatorio),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAbrirRelatorio),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExportarRelatorio),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAdicionarRelatorio)});
            this.popupMenuRelatorios.Manager = this.barManager;
            this.popupMenuRelatorios.Name = "popupMenuRelatorios";
            // 
            // bbiAdicionarRelatorio
            // 
            this.bbiAdicionarRelatorio.Caption = "Adicionar relatório";
            this.bbiAdicionarRelatorio.Id = 6;
            this.bbiAdicionarRelatorio.Name = "bbiAdicionarRelatorio";
            this.bbiAdicionarRelatorio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAdicionarRelatorio_ItemClick);
            // 
            // frmRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridControlRelatorios);
            this.Controls.Add(this.panelTitulo);
            this.Controls.Add(this.navBarRelatorios);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmRelatorio";
            this.Text = "Relatórios";
            this.Load += new System.EventHandler(this.frmRelatorio_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.navBarRelatorios, 0);
            this.Controls.SetChildIndex(this.panelTitulo, 0);
            this.Controls.SetChildIndex(this.gridControlRelatorios, 0);
            ((System.ComponentModel.ISupportInitialize)(this.navBarRelatorios)).EndInit();
            this.panelTitulo.ResumeLayout(false);
            this.panelTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerViewRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRelatorios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Owner of the components created with it; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraNavBar.NavBarControl navBarRelatorios;
        private DevExpress.XtraNavBar.NavBarGroup navGroupRelatorios;
        private DevExpress.XtraNavBar.NavBarItem navRelatoriosCheques;
        private DevExpress.XtraNavBar.NavBarItem navRelatoriosObrigatorios;
        private DevExpress.XtraNavBar.NavBarItem navRelatoriosFinanceiro;
        private DevExpress.XtraNavBar.NavBarItem navRelatoriosDocumentosFiscaisEletronicos;
        private DevExpress.XtraNavBar.NavBarItem navRelatoriosPessoas;
        private DevExpress.XtraNavBar.NavBarItem navRelatoriosProdutos;
        private DevExpress.XtraNavBar.NavBarItem navRelatoriosTablet;
        private DevExpress.XtraNavBar.NavBarItem navRelatoriosBalcao;
        private DevExpress.XtraNavBar.NavBarItem navRelatoriosOrdensServico;
        private System.Windows.Forms.Panel panelTitulo;
        private System.Windows.Forms.Label lblRelatorios;
        private DevExpress.XtraGrid.GridControl gridControlRelatorios;
        /// <summary>
        /// Its focused row is the report every popup and double-click action works on.
        /// </summary>
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView winExplorerViewRelatorios;
        private System.Windows.Forms.Label lblTituloRelatorios;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colDisponivelConfigurar;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoNotaFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colArquivo;
        private DevExpress.XtraGrid.Columns.GridColumn colImagem;
        /// <summary>
        /// Receives the filtered list from CarregarRelatorios and feeds the grid.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceRelatorios;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionRelatorios;
        private DevExpress.XtraNavBar.NavBarGroup navGroupConfiguracoes;
        private DevExpress.XtraNavBar.NavBarItem navNovoRelatorio;
        private DevExpress.XtraNavBar.NavBarItem navPermissoesRelatorios;
        /// <summary>
        /// Shown only by the right-click handler, when the click hits an item.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuRelatorios;
        private DevExpress.XtraBars.BarButtonItem bbiVisualizarRelatorio;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirRelatorio;
        private DevExpress.XtraBars.BarButtonItem bbiExportarRelatorio;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem bsiQuantidadeRelatorios;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        /// <summary>
        /// Its state is read by CarregarRelatorios, and each change reloads the current category.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkShowAll;
        private DevExpress.XtraNavBar.NavBarItem navConfiguracoesRelatorios;
        private DevExpress.XtraBars.BarButtonItem bbiAdicionarRelatorio;
    }
}
