/*
 * Lists NFe recipient-manifestation records (ManifestacaoDFe) in a read-only grid and lets the
 * user act on the focused row. CarregarRegistros turns the period, company, name, key, CNPJ and
 * status filters into a FiltroSQL plus a parameter object and hands both to the base ListaPadrao's
 * RegistrosPadrao. The toolbar buttons run fiscal operations. Manifestar asks FiscalController for
 * pending records of the current company. Visualizar DANFE and Importar XML use the row's download
 * link, or first re-download or send a ciência event, then print the DANFE or import the XML. A
 * single FiscalController is created on first use and shared by all handlers, and every failure
 * ends in a message box.
 */
using DevExpress.XtraEditors;
using DFe.Classes.Flags;
using Gestor.Classes;
using Gestor.Controles;
using Gestor.Controllers.Fiscal;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Models.Fiscal;
using Gestor.Models.Sistema;
using Gestor.Utilitarios;
using NFe.Classes;
using NFe.Classes.Servicos.Tipos;
using NFe.Danfe.Base.NFe;
using NFe.Danfe.Fast.NFe;
using NFe.Utils.NFe;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Listagens
{
    public class frmListaManifestacaoDFe : Views.Core.ListaPadrao
    {
        #region Declarações
        SistemaController sisCTRL;
        /// <summary>
        /// Starts as null; whichever toolbar handler runs first creates it, and later clicks reuse
        /// the same instance.
        /// </summary>
        FiscalController fisCTRL;
        /// <summary>
        /// Colouring rules for colStatus: each entry pairs a status caption with two colors and a
        /// flag. CANCELADO has colouring here but no entry in the cbbStatus filter list.
        /// </summary>
        readonly ConfiguracaoStatusGrid[] statusManifestacao = new ConfiguracaoStatusGrid[] {
            new ConfiguracaoStatusGrid("MANIFESTAÇÃO PENDENTE", System.Drawing.Color.Transparent, System.Drawing.Color.Black, false),
            new ConfiguracaoStatusGrid("PARTE IMPORTADO", System.Drawing.Color.DarkOrange, System.Drawing.Color.White, false),
            new ConfiguracaoStatusGrid("IMPORTADO", System.Drawing.Color.SteelBlue, System.Drawing.Color.White, false),
            new ConfiguracaoStatusGrid("CONCLUÍDO", System.Drawing.Color.LightGreen, System.Drawing.Color.Black, false),
            new ConfiguracaoStatusGrid("CANCELADO", System.Drawing.Color.Firebrick, System.Drawing.Color.White, false)
        };

        /// <summary>
        /// Colouring rules for the SIM/NÃO values shown in colXmlCompleto.
        /// </summary>
        readonly ConfiguracaoStatusGrid[] statusSimNao = new ConfiguracaoStatusGrid[] {
            new ConfiguracaoStatusGrid("SIM", System.Drawing.Color.MediumSeaGreen, System.Drawing.Color.Black, false),
            new ConfiguracaoStatusGrid("NÃO", System.Drawing.Color.LightCoral, System.Drawing.Color.Black, false)
        };
        #endregion

        public frmListaManifestacaoDFe()
        {
            // Must run first, because the lines below use controls the designer creates
            // (filtroPeriodo, gvRegistros, colStatus, colXmlCompleto, lkpEmpresa).
            InitializeComponent();
            registroModel = typeof(ManifestacaoDFe);
            // Registers two date columns with the period control; the emission date emi.DATA is
            // the one CarregarRegistros filters on.
            filtroPeriodo.CriarControle(new string[] { "emi.DATA", "dataImportacao" });
            gvRegistros.AplicarFormatacaoStatusGrid(colStatus, statusManifestacao);
            gvRegistros.AplicarFormatacaoStatusGrid(colXmlCompleto, statusSimNao);
            lkpEmpresa.AsLookup<Empresa>(Gestor.Controles.Lookup.Empresa).Visivel(true);
        }

        #region Métodos
        /// <summary>
        /// Each filter adds one condition to the AND list. The anonymous object always carries
        /// every parameter, even when its condition was not added, so the parameter names must
        /// match the @ placeholders exactly.
        /// </summary>
        public override System.Collections.IList CarregarRegistros()
        {
            var filtro = new FiltroSQL();
            filtro.Add("emi.DATA BETWEEN @dataInicio AND @dataTermino");
            // A null EditValue (the "Todas" prompt) means no company filter. In that case
            // Convert.ToInt32(null) still yields 0 for the unused @empresa parameter.
            if (lkpEmpresa.EditValue != null)
                filtro.Add("EMPRESA = @empresa");
            if (!string.IsNullOrEmpty(txtCnpj.Text))
                filtro.Add("emi.CNPJ LIKE @cnpj");
            if (!string.IsNullOrEmpty(txtNome.Text))
                filtro.Add("emi.NOME LIKE @nome");
            if (!string.IsNullOrEmpty(txtChave.Text))
                filtro.Add("emi.CHAVE LIKE @chave");

            // Status filtering applies only when at least one item is checked; with none checked,
            // every status is returned.
            if (cbbStatus.Properties.Items.Count(c => c.CheckState == System.Windows.Forms.CheckState.Checked) > 0)
            {
                var filtroStatus = new FiltroSQL();
                // Item position maps directly to the statusSistema code (0 to 3), so the
                // designer's item order must not change. For example, checking PARTE IMPORTADO and
                // CONCLUÍDO produces "statusSistema = 1 OR statusSistema = 3", added as one nested
                // condition.
                if (cbbStatus.Properties.Items[0].CheckState == System.Windows.Forms.CheckState.Checked)
                    filtroStatus.AddOr("statusSistema = 0");
                if (cbbStatus.Properties.Items[1].CheckState == System.Windows.Forms.CheckState.Checked)
                    filtroStatus.AddOr("statusSistema = 1");
                if (cbbStatus.Properties.Items[2].CheckState == System.Windows.Forms.CheckState.Checked)
                    filtroStatus.AddOr("statusSistema = 2");
                if (cbbStatus.Properties.Items[3].CheckState == System.Windows.Forms.CheckState.Checked)
                    filtroStatus.AddOr("statusSistema = 3");
                filtro.Add(filtroStatus);
            }

            // Text filters are wrapped in % on both sides, so "ABC" becomes "%ABC%" and matches
            // anywhere in the column.
            return RegistrosPadrao<ManifestacaoDFe>(filtro, new
            {
                dataInicio = filtroPeriodo.DataInicio,
                dataTermino = filtroPeriodo.DataTermino,
                empresa = Convert.ToInt32(lkpEmpresa.EditValue),
                cnpj = "%" + txtCnpj.Text + "%",
                nome = "%" + txtNome.Text + "%",
                chave = "%" + txtChave.Text + "%"
            });
        }
        #endregion

        #region Eventos
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // Delegates to the base class's GerarFiltro.
            GerarFiltro();
        }

        private void btnManifestar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens unless the user confirms. The work then runs inside the Loading
            // wrapper, and any exception is caught and shown.
            if (XtraMessageBox.Show("Deseja realizar a manifestação das NFe selecionadas?", "Manifestação", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                this.Loading(new Action(() =>
                {
                    try
                    {
                        if (sisCTRL == null)
                            sisCTRL = new SistemaController();
                        Empresa empresa = Aplicacao.Empresa;
                        // Without a current company in Aplicacao.Empresa the handler ends
                        // silently, with no message.
                        if (empresa != null)
                        {
                            if (fisCTRL == null)
                                fisCTRL = new FiscalController();
                            // Uses the company code. A non-empty result reports its count and
                            // reloads the grid; an empty one only informs the user.
                            List<ManifestacaoDFe> lista = fisCTRL.GetDownloadedNFe(empresa.Codigo);
                            if(lista.Count > 0)
                            {
                                MsgInf(string.Format("Manifestação(s) realizadas(s): {0}", lista.Count));
                                GerarFiltro();
                            }
                            else
                            {
                                XtraMessageBox.Show("Manifestação", "Não foram carregadas manifestações pendentes de NFe.");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Erro na manifestação", ex.Message);
                    }
                }), "");
            }
        }

        private void gridRegistros_DoubleClick(object sender, EventArgs e)
        {
            // The RowCount guard keeps the dialog from opening on an empty grid. The focused row
            // is passed through an "as" cast, and the dialog result is discarded.
            if (gvRegistros.RowCount > 0)
            {
                using (Views.Fiscal.frmManifestacaoDFeEvento frm = new Views.Fiscal.frmManifestacaoDFeEvento(gvRegistros.GetFocusedRow() as ManifestacaoDFe))
                {
                    var res = frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Loads a processed NFe from linkDownload through CarregarDeArquivoXml, builds a fixed
        /// DANFE configuration and prints to Aplicacao.ImpressoraPadrao. An empty link or a non-NFe
        /// model throws, leaving the caller's catch to report it.
        /// </summary>
        private void baixarXML(string linkDownload, byte[] conteudo = null)
        {
            if (!string.IsNullOrEmpty(linkDownload))
            {
                var proc = new nfeProc().CarregarDeArquivoXml(linkDownload);
                // Rejects documents whose model is not ModeloDocumento.NFe before any printing is
                // attempted.
                if (proc.NFe.infNFe.ide.mod != ModeloDocumento.NFe) throw new Exception("XML inválido!");
                ConfiguracaoDanfeNfe config = new ConfiguracaoDanfeNfe(null, false, false, true);
                config.QuebrarLinhasObservacao = true;
                config.ExibirResumoCanhoto = true;
                config.ExibeCampoFatura = true;
                config.ImprimirISSQN = false;
                config.ImprimirDescPorc = false;
                config.ImprimirTotalLiquido = true;
                config.ImprimirUnidQtdeValor = false;
                config.ExibirTotalTributos = true;
                config.ExibeRetencoes = false;
                new DanfeFrNfe(proc, config, "Dados adicionais da NFe", string.Empty).Imprimir(true, Aplicacao.ImpressoraPadrao);
            }
            else
                throw new Exception("Link Inválido!");
        }

        /// <summary>
        /// Passes the path to ImportacaoXMLService with the Padrao calculation type. An empty path
        /// throws instead.
        /// </summary>
        private void importarXML(string caminhoXml)
        {
            if (!string.IsNullOrEmpty(caminhoXml))
            {
                new ImportacaoXMLService().Importar(caminhoXml, ImportacaoXMLTipoCalculoEnum.Padrao);
            }
            else
                throw new Exception("Arquivo XML inválido!");
        }

        /// <summary>
        /// Branch order matters. An existing link prints at once. For RECUSADA, DESCONHECIDA,
        /// CIENCIA or CONFIRMACAO, a fresh DownloadNF by recipient CNPJ and chDownload is tried.
        /// TIPO_CONFIRMADO first needs a ciência event. Every other state throws.
        /// </summary>
        private void btnVisualizarDanfe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gvRegistros.GetFocusedRow() is ManifestacaoDFe obj)
                {
                    if (fisCTRL == null)
                        fisCTRL = new FiscalController();
                    if (!string.IsNullOrEmpty(obj.linkDownload))
                    {
                        baixarXML(obj.linkDownload);
                    }
                    else if (obj.lastEvent == Status.MANIFESTACAO_RECUSADA || obj.lastEvent == Status.MANIFESTACAO_DESCONHECIDA || obj.lastEvent == Status.MANIFESTACAO_CIENCIA || obj.lastEvent == Status.MANIFESTACAO_CONFIRMACAO)
                    {
                        // DownloadNF returns a new record, and only its linkDownload is used; the
                        // grid row is not updated here.
                        ManifestacaoDFe manifestacaoDFeNovo = fisCTRL.DownloadNF(obj.cnpjDestinatario, obj.chDownload);
                        if (!string.IsNullOrEmpty(manifestacaoDFeNovo.linkDownload))
                        {
                            baixarXML(manifestacaoDFeNovo.linkDownload);
                        }
                        else
                        {
                            throw new Exception("Falha ao fazer download.");
                        }
                    }
                    else if (obj.lastEvent == Status.MANIFESTACAO_TIPO_CONFIRMADO)
                    {
                        if (MsgBox("Visualizar DANFE", "Deseja baixar o DANFE?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Only a result Status of 1 continues to the download. Any other
                            // status, or the user answering No, ends the handler with no message.
                            if (fisCTRL.EnviarManifestacao(obj, NFeTipoEvento.TeMdCienciaDaOperacao, string.Empty).Status == 1)
                            {
                                // The local variable now refers to the freshly downloaded record
                                // rather than the grid row.
                                obj = fisCTRL.DownloadNF(obj.cnpjDestinatario, obj.chDownload);
                                if (!string.IsNullOrEmpty(obj.linkDownload))
                                {
                                    baixarXML(obj.linkDownload);
                                }
                                else
                                {
                                    throw new Exception("Falha ao fazer download.");
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Manifestação sem download de XML da NFe possível.");
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao visualizar o DANFE", ex.Message);
            }
        }

        /// <summary>
        /// Follows the same decision order as btnVisualizarDanfe_ItemClick, but only CIENCIA and
        /// CONFIRMACAO trigger a re-download. RECUSADA and DESCONHECIDA fall through to the final
        /// exception.
        /// </summary>
        private void btnImportarXml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ManifestacaoDFe manifestacao = gvRegistros.GetFocusedRow() as ManifestacaoDFe;
                if (manifestacao != null)
                {
                    if (fisCTRL == null)
                        fisCTRL = new FiscalController();
                    var empresa = fisCTRL.Get<Empresa>(manifestacao.cnpjDestinatario);
                    if (!string.IsNullOrEmpty(manifestacao.linkDownload))
                    {
                        importarXML(manifestacao.linkDownload);
                    }
                    else if (manifestacao.lastEvent == Status.MANIFESTACAO_CIENCIA || manifestacao.lastEvent == Status.MANIFESTACAO_CONFIRMACAO)
                    {
                        ManifestacaoDFe manifestacaoDFeNovo = fisCTRL.DownloadNF(manifestacao.cnpjDestinatario, manifestacao.chDownload);
                        if (!string.IsNullOrEmpty(manifestacaoDFeNovo.linkDownload))
                        {
                            importarXML(manifestacaoDFeNovo.linkDownload);
                        }
                        else
                        {
                            // Shows the error and returns directly instead of throwing. The user
                            // sees the same caption either way.
                            XtraMessageBox.Show("Erro ao importar o XML", "Falha ao fazer download.");
                            return;
                        }
                    }
                    else if (manifestacao.lastEvent == Status.MANIFESTACAO_TIPO_CONFIRMADO)
                    {
                        if (MsgBox("Visualizar DANFE", "Deseja baixar o DANFE?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Sends a ciência event first. Import continues only when the returned
                            // Status is 1.
                            if (fisCTRL.EnviarManifestacao(manifestacao, NFeTipoEvento.TeMdCienciaDaOperacao, string.Empty).Status == 1)
                            {
                                // Replaces the focused-row reference with the downloaded record,
                                // whose linkDownload is then imported.
                                manifestacao = fisCTRL.DownloadNF(manifestacao.cnpjDestinatario, manifestacao.chDownload);
                                if (!string.IsNullOrEmpty(manifestacao.linkDownload))
                                {
                                    importarXML(manifestacao.linkDownload);
                                }
                                else
                                {
                                    throw new Exception("Falha ao fazer download.");
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Manifestação sem download de XML da NFe possível.");
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao importar o XML", ex.Message);
            }
        }

        private void gvRegistros_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when it exists, then lets the base form release
            // its own resources.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Designer-generated setup. It binds grid columns to ManifestacaoDFe fields, makes the
        /// grid read-only, hides the inherited Incluir/Editar/Excluir buttons and adds the three
        /// action buttons to bar2. It also fills cbbStatus in the order CarregarRegistros depends
        /// on and sets a default period of 30 days.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaManifestacaoDFe));
            this.btnManifestar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.colInscricaoEstadual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNsu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProtocolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecebimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXml = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInativo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpEmpresa = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.btnFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
            this.cbbStatus = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtChave = new DevExpress.XtraEditors.TextEdit();
            this.txtCnpj = new DevExpress.XtraEditors.TextEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPeriodo = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpFiltros = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNome = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEmpresa = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFiltrar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCnpj = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnVisualizarDanfe = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnImportarXml = new DevExpress.XtraBars.BarLargeButtonItem();
            this.colXmlCompleto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeriodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciChave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCnpj)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.layoutControl);
            this.pnlFiltro.Size = new System.Drawing.Size(1100, 120);
            this.pnlFiltro.Visible = true;
            // 
            // gridRegistros
            // 
            this.gridRegistros.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridRegistros.Location = new System.Drawing.Point(0, 190);
            this.gridRegistros.Size = new System.Drawing.Size(1100, 410);
            this.gridRegistros.DoubleClick += new System.EventHandler(this.gridRegistros_DoubleClick);
            // 
            // gvRegistros
            // 
            this.gvRegistros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInscricaoEstadual,
            this.colCnpj,
            this.colEmpresa,
            this.colChave,
            this.colData,
            this.colNome,
            this.colNsu,
            this.colValor,
            this.colTipo,
            this.colSituacao,
            this.colProtocolo,
            this.colStatus,
            this.colRecebimento,
            this.colEvento,
            this.colId,
            this.colXml,
            this.colCodigo,
            this.colInativo,
            this.colXmlCompleto});
            this.gvRegistros.DetailHeight = 431;
            this.gvRegistros.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvRegistros.OptionsBehavior.Editable = false;
            this.gvRegistros.OptionsBehavior.ReadOnly = true;
            this.gvRegistros.OptionsLayout.Columns.AddNewColumns = false;
            this.gvRegistros.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gvRegistros.OptionsLayout.StoreAllOptions = true;
            this.gvRegistros.OptionsLayout.StoreAppearance = true;
            this.gvRegistros.OptionsLayout.StoreDataSettings = false;
            this.gvRegistros.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvRegistros.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvRegistros_RowCellStyle);
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Models.Fiscal.ManifestacaoDFe);
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnManifestar,
            this.btnVisualizarDanfe,
            this.btnImportarXml});
            this.barManager1.MaxItemId = 13;
            // 
            // bar2
            // 
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnManifestar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisualizarDanfe, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportarXml)});
            // 
            // btnIncluir
            // 
            this.btnIncluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluir.ImageOptions.Image")));
            this.btnIncluir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnEditar
            // 
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.Image")));
            this.btnEditar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluir.ImageOptions.Image")));
            this.btnExcluir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnManifestar
            // 
            this.btnManifestar.Caption = "Manifestar";
            this.btnManifestar.Id = 10;
            this.btnManifestar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnManifestar.ImageOptions.SvgImage")));
            this.btnManifestar.Name = "btnManifestar";
            this.btnManifestar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnManifestar_ItemClick);
            // 
            // colInscricaoEstadual
            // 
            this.colInscricaoEstadual.Caption = "Inscrição Estadual";
            this.colInscricaoEstadual.FieldName = "IE";
            this.colInscricaoEstadual.MinWidth = 25;
            this.colInscricaoEstadual.Name = "colInscricaoEstadual";
            this.colInscricaoEstadual.Width = 94;
            // 
            // colCnpj
            // 
            this.colCnpj.Caption = "CNPJ/CPF";
            this.colCnpj.FieldName = "CNPJ";
            this.colCnpj.MinWidth = 25;
            this.colCnpj.Name = "colCnpj";
            this.colCnpj.Visible = true;
            this.colCnpj.VisibleIndex = 0;
            this.colCnpj.Width = 120;
            // 
            // colEmpresa
            // 
            this.colEmpresa.Caption = "Empresa";
            this.colEmpresa.FieldName = "EMPRESA";
            this.colEmpresa.MinWidth = 25;
            this.colEmpresa.Name = "colEmpresa";
            this.colEmpresa.Width = 94;
            // 
            // colChave
            // 
            this.colChave.Caption = "Chave";
            this.colChave.FieldName = "CHAVE";
            this.colChave.MinWidth = 25;
            this.colChave.Name = "colChave";
            this.colChave.Visible = true;
            this.colChave.VisibleIndex = 1;
            this.colChave.Width = 280;
            // 
            // colData
            // 
            this.colData.Caption = "Emissão";
            this.colData.FieldName = "DATA";
            this.colData.MinWidth = 25;
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 2;
            this.colData.Width = 94;
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "NOME";
            this.colNome.MinWidth = 25;
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 3;
            this.colNome.Width = 250;
            // 
            // colNsu
            // 
            this.colNsu.Caption = "NSU";
            this.colNsu.FieldName = "NSU";
            this.colNsu.MinWidth = 25;
            this.colNsu.Name = "colNsu";
            this.colNsu.Width = 94;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.FieldName = "VALOR";
            this.colValor.MinWidth = 25;
            this.colValor.Name = "colValor";
            this.colValor.Width = 94;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo NF";
            this.colTipo.FieldName = "tpNF";
            this.colTipo.MinWidth = 25;
            this.colTipo.Name = "colTipo";
            this.colTipo.Width = 94;
            // 
            // colSituacao
            // 
            this.colSituacao.Caption = "Situação";
            this.colSituacao.FieldName = "cSitNFe";
            this.colSituacao.MinWidth = 25;
            this.colSituacao.Name = "colSituacao";
            this.colSituacao.Visible = true;
            this.colSituacao.VisibleIndex = 4;
            this.colSituacao.Width = 94;
            // 
            // colProtocolo
            // 
            this.colProtocolo.Caption = "Protocolo";
            this.colProtocolo.FieldName = "nProt";
            this.colProtocolo.MinWidth = 25;
            this.colProtocolo.Name = "colProtocolo";
            this.colProtocolo.Width = 94;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "descricaoStatus";
            this.colStatus.MinWidth = 25;
            this.colStatus.Name = "colStatus";
            this.colStatus.Width = 94;
            // 
            // colRecebimento
            // 
            this.colRecebimento.Caption = "Recebimento";
            this.colRecebimento.FieldName = "dhRecbto";
            this.colRecebimento.MinWidth = 25;
            this.colRecebimento.Name = "colRecebimento";
            this.colRecebimento.Width = 94;
            // 
            // colEvento
            // 
            this.colEvento.Caption = "Evento";
            this.colEvento.FieldName = "Evento";
            this.colEvento.MinWidth = 25;
            this.colEvento.Name = "colEvento";
            this.colEvento.Width = 94;
            // 
            // colId
            // 
            this.colId.FieldName = "ID";
            this.colId.MinWidth = 25;
            this.colId.Name = "colId";
            this.colId.Width = 94;
            // 
            // colXml
            // 
            this.colXml.FieldName = "XML";
            this.colXml.MinWidth = 25;
            this.colXml.Name = "colXml";
            this.colXml.OptionsColumn.AllowEdit = false;
            this.colXml.Width = 94;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "CODIGO";
            this.colCodigo.MinWidth = 25;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 5;
            this.colCodigo.Width = 80;
            // 
            // colInativo
            // 
            this.colInativo.FieldName = "INATIVO";
            this.colInativo.MinWidth = 25;
            this.colInativo.Name = "colInativo";
            this.colInativo.Width = 94;
            // 
            // lkpEmpresa
            // 
            this.lkpEmpresa.Location = new System.Drawing.Point(536, 49);
            this.lkpEmpresa.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lkpEmpresa.MaximumSize = new System.Drawing.Size(0, 22);
            this.lkpEmpresa.MenuManager = this.barManager1;
            this.lkpEmpresa.MinimumSize = new System.Drawing.Size(0, 22);
            this.lkpEmpresa.Name = "lkpEmpresa";
            this.lkpEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpEmpresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NOME", "Nome"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FANTASIA", "Fantasia")});
            this.lkpEmpresa.Properties.DisplayMember = "NOME";
            this.lkpEmpresa.Properties.NullText = "";
            this.lkpEmpresa.Properties.NullValuePrompt = "Todas";
            this.lkpEmpresa.Properties.ValueMember = "CODIGO";
            this.lkpEmpresa.Size = new System.Drawing.Size(216, 22);
            this.lkpEmpresa.StyleController = this.layoutControl;
            this.lkpEmpresa.TabIndex = 2;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.btnFiltrar);
            this.layoutControl.Controls.Add(this.filtroPeriodo);
            this.layoutControl.Controls.Add(this.cbbStatus);
            this.layoutControl.Controls.Add(this.txtChave);
            this.layoutControl.Controls.Add(this.lkpEmpresa);
            this.layoutControl.Controls.Add(this.txtCnpj);
            this.layoutControl.Controls.Add(this.txtNome);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new System.Drawing.Size(1100, 120);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = global::Gestor.Properties.Resources.pesquisar_16x16;
            this.btnFiltrar.Location = new System.Drawing.Point(990, 49);
            this.btnFiltrar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnFiltrar.MaximumSize = new System.Drawing.Size(90, 27);
            this.btnFiltrar.MinimumSize = new System.Drawing.Size(90, 27);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(90, 27);
            this.btnFiltrar.StyleController = this.layoutControl;
            this.btnFiltrar.TabIndex = 6;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.DiasPadrao = 30;
            this.filtroPeriodo.Location = new System.Drawing.Point(12, 12);
            this.filtroPeriodo.Margin = new System.Windows.Forms.Padding(4);
            this.filtroPeriodo.MaximumSize = new System.Drawing.Size(256, 96);
            this.filtroPeriodo.MinimumSize = new System.Drawing.Size(256, 96);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new System.Drawing.Size(256, 96);
            this.filtroPeriodo.TabIndex = 0;
            this.filtroPeriodo.Titulo = "Período";
            // 
            // cbbStatus
            // 
            this.cbbStatus.EditValue = "";
            this.cbbStatus.Location = new System.Drawing.Point(296, 98);
            this.cbbStatus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbbStatus.MenuManager = this.barManager1;
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "SEM MANIFESTAÇÃO"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "PARTE IMPORTADO"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "IMPORTADO"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "CONCLUÍDO")});
            this.cbbStatus.Size = new System.Drawing.Size(216, 22);
            this.cbbStatus.StyleController = this.layoutControl;
            this.cbbStatus.TabIndex = 3;
            // 
            // txtChave
            // 
            this.txtChave.Location = new System.Drawing.Point(536, 98);
            this.txtChave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtChave.MaximumSize = new System.Drawing.Size(0, 22);
            this.txtChave.MenuManager = this.barManager1;
            this.txtChave.Name = "txtChave";
            this.txtChave.Size = new System.Drawing.Size(300, 22);
            this.txtChave.StyleController = this.layoutControl;
            this.txtChave.TabIndex = 4;
            // 
            // txtCnpj
            // 
            this.txtCnpj.Location = new System.Drawing.Point(848, 98);
            this.txtCnpj.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCnpj.MaximumSize = new System.Drawing.Size(0, 22);
            this.txtCnpj.MenuManager = this.barManager1;
            this.txtCnpj.MinimumSize = new System.Drawing.Size(0, 22);
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.Properties.Mask.EditMask = "00.000.000/0000-00";
            this.txtCnpj.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtCnpj.Size = new System.Drawing.Size(150, 22);
            this.txtCnpj.StyleController = this.layoutControl;
            this.txtCnpj.TabIndex = 5;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(296, 49);
            this.txtNome.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtNome.MenuManager = this.barManager1;
            this.txtNome.MinimumSize = new System.Drawing.Size(0, 22);
            this.txtNome.Name = "txtNome";
            this.txtNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Size = new System.Drawing.Size(216, 22);
            this.txtNome.StyleController = this.layoutControl;
            this.txtNome.TabIndex = 1;
            // 
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPeriodo,
            this.grpFiltros});
            this.layoutRoot.Name = "Root";
            this.layoutRoot.Size = new System.Drawing.Size(1100, 120);
            this.layoutRoot.TextVisible = false;
            // 
            // lciPeriodo
            // 
            this.lciPeriodo.Control = this.filtroPeriodo;
            this.lciPeriodo.Location = new System.Drawing.Point(0, 0);
            this.lciPeriodo.Name = "lciPeriodo";
            this.lciPeriodo.Size = new System.Drawing.Size(260, 100);
            this.lciPeriodo.TextSize = new System.Drawing.Size(0, 0);
            this.lciPeriodo.TextVisible = false;
            // 
            // grpFiltros
            // 
            this.grpFiltros.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNome,
            this.lciEmpresa,
            this.lciFiltrar,
            this.lciStatus,
            this.lciChave,
            this.lciCnpj});
            this.grpFiltros.Location = new System.Drawing.Point(260, 0);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(820, 100);
            this.grpFiltros.Text = "Filtros";
            // 
            // lciNome
            // 
            this.lciNome.Control = this.txtNome;
            this.lciNome.Location = new System.Drawing.Point(0, 0);
            this.lciNome.Name = "lciNome";
            this.lciNome.Size = new System.Drawing.Size(240, 44);
            this.lciNome.Text = "Nome";
            this.lciNome.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNome.TextSize = new System.Drawing.Size(50, 16);
            // 
            // lciEmpresa
            // 
            this.lciEmpresa.Control = this.lkpEmpresa;
            this.lciEmpresa.Location = new System.Drawing.Point(240, 0);
            this.lciEmpresa.Name = "lciEmpresa";
            this.lciEmpresa.Size = new System.Drawing.Size(240, 44);
            this.lciEmpresa.Text = "Empresa";
            this.lciEmpresa.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciEmpresa.TextSize = new System.Drawing.Size(50, 16);
            // 
            // lciFiltrar
            // 
            this.lciFiltrar.Control = this.btnFiltrar;
            this.lciFiltrar.Location = new System.Drawing.Point(702, 0);
            this.lciFiltrar.Name = "lciFiltrar";
            this.lciFiltrar.Size = new System.Drawing.Size(94, 44);
            this.lciFiltrar.TextSize = new System.Drawing.Size(0, 0);
            this.lciFiltrar.TextVisible = false;
            // 
            // lciStatus
            // 
            this.lciStatus.Control = this.cbbStatus;
            this.lciStatus.Location = new System.Drawing.Point(0, 44);
            this.lciStatus.Name = "lciStatus";
            this.lciStatus.Size = new System.Drawing.Size(240, 12);
            this.lciStatus.Text = "Status";
            this.lciStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciStatus.TextSize = new System.Drawing.Size(50, 16);
            // 
            // lciChave
            // 
            this.lciChave.Control = this.txtChave;
            this.lciChave.Location = new System.Drawing.Point(240, 44);
            this.lciChave.Name = "lciChave";
            this.lciChave.Size = new System.Drawing.Size(312, 12);
            this.lciChave.Text = "Chave";
            this.lciChave.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciChave.TextSize = new System.Drawing.Size(50, 16);
            // 
            // lciCnpj
            // 
            this.lciCnpj.Control = this.txtCnpj;
            this.lciCnpj.Location = new System.Drawing.Point(552, 44);
            this.lciCnpj.Name = "lciCnpj";
            this.lciCnpj.Size = new System.Drawing.Size(244, 12);
            this.lciCnpj.Text = "CNPJ";
            this.lciCnpj.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCnpj.TextSize = new System.Drawing.Size(50, 16);
            // 
            // btnVisualizarDanfe
            // 
            this.btnVisualizarDanfe.Caption = "Visualizar DANFE";
            this.btnVisualizarDanfe.Id = 11;
            this.btnVisualizarDanfe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVisualizarDanfe.ImageOptions.SvgImage")));
            this.btnVisualizarDanfe.Name = "btnVisualizarDanfe";
            this.btnVisualizarDanfe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisualizarDanfe_ItemClick);
            // 
            // btnImportarXml
            // 
            this.btnImportarXml.Caption = "Importar XML";
            this.btnImportarXml.Id = 12;
            this.btnImportarXml.ImageOptions.SvgImage = global::Gestor.Properties.Resources.importar;
            this.btnImportarXml.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.btnImportarXml.Name = "btnImportarXml";
            this.btnImportarXml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportarXml_ItemClick);
            // 
            // colXmlCompleto
            // 
            this.colXmlCompleto.Caption = "XML Completo";
            this.colXmlCompleto.FieldName = "xmlCompleto";
            this.colXmlCompleto.Name = "colXmlCompleto";
            this.colXmlCompleto.Visible = true;
            this.colXmlCompleto.VisibleIndex = 6;
            this.colXmlCompleto.Width = 94;
            // 
            // frmListaManifestacaoDFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Name = "frmListaManifestacaoDFe";
            this.Text = "Manifestação do Destinatário";
            this.pnlFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeriodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciChave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCnpj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and the check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarLargeButtonItem btnManifestar;
        private DevExpress.XtraGrid.Columns.GridColumn colInscricaoEstadual;
        private DevExpress.XtraGrid.Columns.GridColumn colCnpj;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colChave;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colNsu;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colSituacao;
        private DevExpress.XtraGrid.Columns.GridColumn colProtocolo;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colRecebimento;
        private DevExpress.XtraGrid.Columns.GridColumn colEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colXml;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colInativo;
        /// <summary>
        /// Values are company CODIGO numbers and the display is NOME. An empty selection shows
        /// "Todas" and disables the company filter.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkpEmpresa;
        private DevExpress.XtraEditors.TextEdit txtCnpj;
        private DevExpress.XtraEditors.TextEdit txtChave;
        private DevExpress.XtraEditors.TextEdit txtNome;
        /// <summary>
        /// The four items are read by index in CarregarRegistros, so reordering or inserting items
        /// changes which statusSistema codes are queried.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbbStatus;
        private DevExpress.XtraEditors.SimpleButton btnFiltrar;
        private DevExpress.XtraBars.BarLargeButtonItem btnVisualizarDanfe;
        private DevExpress.XtraBars.BarLargeButtonItem btnImportarXml;
        private Gestor.Controles.FiltroPeriodo filtroPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colXmlCompleto;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraLayout.LayoutControlItem lciPeriodo;
        private DevExpress.XtraLayout.LayoutControlGroup grpFiltros;
        private DevExpress.XtraLayout.LayoutControlItem lciNome;
        private DevExpress.XtraLayout.LayoutControlItem lciEmpresa;
        private DevExpress.XtraLayout.LayoutControlItem lciFiltrar;
        private DevExpress.XtraLayout.LayoutControlItem lciStatus;
        private DevExpress.XtraLayout.LayoutControlItem lciChave;
        private DevExpress.XtraLayout.LayoutControlItem lciCnpj;
        #endregion
    }
}
