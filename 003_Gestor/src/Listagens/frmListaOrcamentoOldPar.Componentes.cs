using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using Dapper;
using Gestor.Models.Venda;
using ACBr.Net.NFSe.Configuracao;
using Gestor.Views.Core;
using Orcamento = Gestor.Data.Models.Orcamento;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace Gestor.Listagens
{
    public partial class frmListaOrcamentoOldPar : ListaPadrao
    {
        /// <summary>
        /// Designer layout: each control moved to child index 0 in turn leaves xtraTabControl1
        /// frontmost over gridRegistros at the same spot, so the empty tab control is hidden;
        /// every BeginInit needs its matching EndInit.
        /// </summary>
        private void InitializeComponent() {
            this.gcPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.cbTipoData = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDe = new DevExpress.XtraEditors.LabelControl();
            this.deDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblAte = new DevExpress.XtraEditors.LabelControl();
            this.deDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.cbPeriodo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOrcamento = new DevExpress.XtraEditors.LabelControl();
            this.teOrcamento = new DevExpress.XtraEditors.TextEdit();
            this.ccbSituacao = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblSituacao = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.beCliente = new DevExpress.XtraEditors.ButtonEdit();
            this.sbPesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.teDescricao = new DevExpress.XtraEditors.TextEdit();
            this.cbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.colLayoutID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendedorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoVendaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrcamentoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCriacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataAlteracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataProcessamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEncerramento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataAtualizacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformacaoAdicional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensagemRetornoSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorFrete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorSeguro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentoDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeadStageID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeadStateID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioAtendimentoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioVendaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPagamentoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCondicaoPagamentoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTabelaPrecoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransportadoraFreteID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPropostaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperacaoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEtapa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtividadeOrcamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtividadeDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeClienteTemporario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblEstabelecimento = new DevExpress.XtraEditors.LabelControl();
            this.leEstabelecimento = new DevExpress.XtraEditors.LookUpEdit();
            this.colEstabelecimentoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.colDataExportacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriodo)).BeginInit();
            this.gcPeriodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrcamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leEstabelecimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.leEstabelecimento);
            this.pnlFiltro.Controls.Add(this.lblEstabelecimento);
            this.pnlFiltro.Controls.Add(this.cbTipo);
            this.pnlFiltro.Controls.Add(this.lblDescricao);
            this.pnlFiltro.Controls.Add(this.teDescricao);
            this.pnlFiltro.Controls.Add(this.sbPesquisar);
            this.pnlFiltro.Controls.Add(this.lblCliente);
            this.pnlFiltro.Controls.Add(this.beCliente);
            this.pnlFiltro.Controls.Add(this.ccbSituacao);
            this.pnlFiltro.Controls.Add(this.lblSituacao);
            this.pnlFiltro.Controls.Add(this.lblOrcamento);
            this.pnlFiltro.Controls.Add(this.teOrcamento);
            this.pnlFiltro.Controls.Add(this.gcPeriodo);
            this.pnlFiltro.Size = new System.Drawing.Size(1027, 129);
            this.pnlFiltro.Visible = true;
            // 
            // gridRegistros
            // 
            this.gridRegistros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRegistros.Location = new System.Drawing.Point(0, 129);
            this.gridRegistros.Size = new System.Drawing.Size(1027, 480);
            // 
            // gvRegistros
            // 
            this.gvRegistros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLayoutID,
            this.colVendedorID,
            this.colTipoVendaID,
            this.colOrcamentoID,
            this.colData,
            this.colHora,
            this.colDataSituacao,
            this.colDataCriacao,
            this.colDataAlteracao,
            this.colDataProcessamento,
            this.colDataEmissao,
            this.colDataEncerramento,
            this.colDataAtualizacao,
            this.colInformacaoAdicional,
            this.colMensagemRetornoSituacao,
            this.colValorTotal,
            this.colValorDesconto,
            this.colValorItem,
            this.colValorFrete,
            this.colValorSeguro,
            this.colPorcentoDesconto,
            this.colValorCusto,
            this.colLeadStageID,
            this.colLeadStateID,
            this.colNomeCliente,
            this.colUsuarioID,
            this.colUsuarioAtendimentoID,
            this.colUsuarioVendaID,
            this.colFormaPagamentoID,
            this.colCondicaoPagamentoID,
            this.colTabelaPrecoID,
            this.colTransportadoraFreteID,
            this.colPropostaID,
            this.colClienteID,
            this.colOperacaoID,
            this.colEtapa,
            this.colAtividadeOrcamento,
            this.colAtividadeDescricao,
            this.colVendedor,
            this.colSituacao,
            this.colNomeClienteTemporario,
            this.colEstabelecimentoID,
            this.colDataExportacao,
            this.colObservacao});
            this.gvRegistros.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvRegistros.OptionsView.ShowAutoFilterRow = true;
            this.gvRegistros.OptionsView.ShowFooter = true;
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Models.Venda.Orcamento);
            // 
            // gcPeriodo
            // 
            this.gcPeriodo.CaptionImageOptions.Image = global::Gestor.Properties.Resources.pesquisar;
            this.gcPeriodo.Controls.Add(this.cbTipoData);
            this.gcPeriodo.Controls.Add(this.lblDe);
            this.gcPeriodo.Controls.Add(this.deDataInicial);
            this.gcPeriodo.Controls.Add(this.lblAte);
            this.gcPeriodo.Controls.Add(this.deDataFinal);
            this.gcPeriodo.Controls.Add(this.cbPeriodo);
            this.gcPeriodo.Location = new System.Drawing.Point(5, 5);
            this.gcPeriodo.Name = "gcPeriodo";
            this.gcPeriodo.Size = new System.Drawing.Size(560, 58);
            this.gcPeriodo.TabIndex = 0;
            this.gcPeriodo.Text = "Período";
            // 
            // cbTipoData
            // 
            this.cbTipoData.EditValue = "Data";
            this.cbTipoData.Location = new System.Drawing.Point(5, 28);
            this.cbTipoData.Margin = new System.Windows.Forms.Padding(4);
            this.cbTipoData.Name = "cbTipoData";
            this.cbTipoData.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTipoData.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTipoData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipoData.Properties.Items.AddRange(new object[] {
            "Data",
            "Data situação"});
            this.cbTipoData.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTipoData.Size = new System.Drawing.Size(110, 20);
            this.cbTipoData.TabIndex = 0;
            // 
            // lblDe
            // 
            this.lblDe.AllowHtmlString = true;
            this.lblDe.Location = new System.Drawing.Point(122, 31);
            this.lblDe.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDe.Name = "lblDe";
            this.lblDe.Size = new System.Drawing.Size(13, 13);
            this.lblDe.TabIndex = 1;
            this.lblDe.Text = "De";
            // 
            // deDataInicial
            // 
            this.deDataInicial.EditValue = null;
            this.deDataInicial.Location = new System.Drawing.Point(140, 28);
            this.deDataInicial.Margin = new System.Windows.Forms.Padding(4);
            this.deDataInicial.Name = "deDataInicial";
            this.deDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDataInicial.Size = new System.Drawing.Size(100, 20);
            this.deDataInicial.TabIndex = 2;
            // 
            // lblAte
            // 
            this.lblAte.AllowHtmlString = true;
            this.lblAte.Location = new System.Drawing.Point(247, 31);
            this.lblAte.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(17, 13);
            this.lblAte.TabIndex = 3;
            this.lblAte.Text = "Até";
            // 
            // deDataFinal
            // 
            this.deDataFinal.EditValue = null;
            this.deDataFinal.Location = new System.Drawing.Point(270, 28);
            this.deDataFinal.Margin = new System.Windows.Forms.Padding(4);
            this.deDataFinal.Name = "deDataFinal";
            this.deDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDataFinal.Size = new System.Drawing.Size(100, 20);
            this.deDataFinal.TabIndex = 4;
            // 
            // cbPeriodo
            // 
            this.cbPeriodo.EditValue = "Hoje";
            this.cbPeriodo.Location = new System.Drawing.Point(378, 28);
            this.cbPeriodo.Margin = new System.Windows.Forms.Padding(4);
            this.cbPeriodo.Name = "cbPeriodo";
            this.cbPeriodo.Properties.Appearance.Options.UseTextOptions = true;
            this.cbPeriodo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbPeriodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPeriodo.Properties.Items.AddRange(new object[] {
            "Hoje",
            "Ontem",
            "Esta semana",
            "Este mês",
            "Mês anterior",
            "Personalizado"});
            this.cbPeriodo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPeriodo.Size = new System.Drawing.Size(175, 20);
            this.cbPeriodo.TabIndex = 5;
            this.cbPeriodo.SelectedIndexChanged += new System.EventHandler(this.cbPeriodo_SelectedIndexChanged);
            // 
            // lblOrcamento
            // 
            this.lblOrcamento.AllowHtmlString = true;
            this.lblOrcamento.Location = new System.Drawing.Point(575, 10);
            this.lblOrcamento.Name = "lblOrcamento";
            this.lblOrcamento.Size = new System.Drawing.Size(51, 13);
            this.lblOrcamento.TabIndex = 1;
            this.lblOrcamento.Text = "Orçamento";
            // 
            // teOrcamento
            // 
            this.teOrcamento.Location = new System.Drawing.Point(575, 28);
            this.teOrcamento.MenuManager = this.barManager1;
            this.teOrcamento.Name = "teOrcamento";
            this.teOrcamento.Size = new System.Drawing.Size(100, 20);
            this.teOrcamento.TabIndex = 2;
            // 
            // ccbSituacao
            // 
            this.ccbSituacao.EditValue = "";
            this.ccbSituacao.Location = new System.Drawing.Point(685, 28);
            this.ccbSituacao.MenuManager = this.barManager1;
            this.ccbSituacao.Name = "ccbSituacao";
            this.ccbSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbSituacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Aberto"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Fechado"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Cancelado")});
            this.ccbSituacao.Size = new System.Drawing.Size(150, 20);
            this.ccbSituacao.TabIndex = 4;
            this.ccbSituacao.EditValueChanged += new System.EventHandler(this.ccbSituacao_EditValueChanged);
            // 
            // lblSituacao
            // 
            this.lblSituacao.AllowHtmlString = true;
            this.lblSituacao.Location = new System.Drawing.Point(685, 10);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(41, 13);
            this.lblSituacao.TabIndex = 3;
            this.lblSituacao.Text = "Situação";
            // 
            // lblCliente
            // 
            this.lblCliente.AllowHtmlString = true;
            this.lblCliente.Location = new System.Drawing.Point(5, 70);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(33, 13);
            this.lblCliente.TabIndex = 5;
            this.lblCliente.Text = "Cliente";
            // 
            // beCliente
            // 
            this.beCliente.Location = new System.Drawing.Point(5, 88);
            this.beCliente.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.beCliente.Name = "beCliente";
            this.beCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beCliente.Properties.Appearance.Options.UseBackColor = true;
            this.beCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCliente.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beCliente.Properties.NullValuePrompt = "Pesquisar cliente";
            this.beCliente.Properties.NullValuePromptShowForEmptyValue = true;
            this.beCliente.Size = new System.Drawing.Size(300, 20);
            this.beCliente.TabIndex = 6;
            // 
            // sbPesquisar
            // 
            this.sbPesquisar.ImageOptions.Image = global::Gestor.Properties.Resources.pesquisar;
            this.sbPesquisar.Location = new System.Drawing.Point(845, 85);
            this.sbPesquisar.Name = "sbPesquisar";
            this.sbPesquisar.Size = new System.Drawing.Size(100, 26);
            this.sbPesquisar.TabIndex = 11;
            this.sbPesquisar.Text = "Pesquisar";
            this.sbPesquisar.Click += new System.EventHandler(this.sbPesquisar_Click);
            // 
            // lblDescricao
            // 
            this.lblDescricao.AllowHtmlString = true;
            this.lblDescricao.Location = new System.Drawing.Point(315, 70);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 7;
            this.lblDescricao.Text = "Descrição";
            // 
            // teDescricao
            // 
            this.teDescricao.Location = new System.Drawing.Point(315, 88);
            this.teDescricao.MenuManager = this.barManager1;
            this.teDescricao.Name = "teDescricao";
            this.teDescricao.Size = new System.Drawing.Size(200, 20);
            this.teDescricao.TabIndex = 8;
            // 
            // cbTipo
            // 
            this.cbTipo.EditValue = "Todos";
            this.cbTipo.Location = new System.Drawing.Point(525, 88);
            this.cbTipo.MenuManager = this.barManager1;
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipo.Properties.Items.AddRange(new object[] {
            "Todos",
            "Orçamento",
            "Pedido",
            "Venda",
            "Cancelado",
            "Outros"});
            this.cbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTipo.Size = new System.Drawing.Size(120, 20);
            this.cbTipo.TabIndex = 9;
            // 
            // colLayoutID
            // 
            this.colLayoutID.FieldName = "LayoutID";
            this.colLayoutID.MinWidth = 25;
            this.colLayoutID.Name = "colLayoutID";
            this.colLayoutID.Width = 94;
            // 
            // colVendedorID
            // 
            this.colVendedorID.FieldName = "VendedorID";
            this.colVendedorID.MinWidth = 25;
            this.colVendedorID.Name = "colVendedorID";
            this.colVendedorID.Width = 94;
            // 
            // colTipoVendaID
            // 
            this.colTipoVendaID.FieldName = "TipoVendaID";
            this.colTipoVendaID.MinWidth = 25;
            this.colTipoVendaID.Name = "colTipoVendaID";
            this.colTipoVendaID.Width = 94;
            // 
            // colOrcamentoID
            // 
            this.colOrcamentoID.Caption = "Código";
            this.colOrcamentoID.FieldName = "OrcamentoID";
            this.colOrcamentoID.MinWidth = 25;
            this.colOrcamentoID.Name = "colOrcamentoID";
            this.colOrcamentoID.Visible = true;
            this.colOrcamentoID.VisibleIndex = 0;
            this.colOrcamentoID.Width = 94;
            // 
            // colData
            // 
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.MinWidth = 25;
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 1;
            this.colData.Width = 94;
            // 
            // colHora
            // 
            this.colHora.Caption = "Hora";
            this.colHora.FieldName = "Hora";
            this.colHora.MinWidth = 25;
            this.colHora.Name = "colHora";
            this.colHora.Visible = true;
            this.colHora.VisibleIndex = 2;
            this.colHora.Width = 94;
            // 
            // colDataSituacao
            // 
            this.colDataSituacao.Caption = "Data situação";
            this.colDataSituacao.FieldName = "DataSituacao";
            this.colDataSituacao.MinWidth = 25;
            this.colDataSituacao.Name = "colDataSituacao";
            this.colDataSituacao.Visible = true;
            this.colDataSituacao.VisibleIndex = 3;
            this.colDataSituacao.Width = 94;
            // 
            // colDataCriacao
            // 
            this.colDataCriacao.FieldName = "DataCriacao";
            this.colDataCriacao.MinWidth = 25;
            this.colDataCriacao.Name = "colDataCriacao";
            this.colDataCriacao.Width = 94;
            // 
            // colDataAlteracao
            // 
            this.colDataAlteracao.FieldName = "DataAlteracao";
            this.colDataAlteracao.MinWidth = 25;
            this.colDataAlteracao.Name = "colDataAlteracao";
            this.colDataAlteracao.Width = 94;
            // 
            // colDataProcessamento
            // 
            this.colDataProcessamento.FieldName = "DataProcessamento";
            this.colDataProcessamento.MinWidth = 25;
            this.colDataProcessamento.Name = "colDataProcessamento";
            this.colDataProcessamento.Width = 94;
            // 
            // colDataEmissao
            // 
            this.colDataEmissao.FieldName = "DataEmissao";
            this.colDataEmissao.MinWidth = 25;
            this.colDataEmissao.Name = "colDataEmissao";
            this.colDataEmissao.Width = 94;
            // 
            // colDataEncerramento
            // 
            this.colDataEncerramento.FieldName = "DataEncerramento";
            this.colDataEncerramento.MinWidth = 25;
            this.colDataEncerramento.Name = "colDataEncerramento";
            this.colDataEncerramento.Width = 94;
            // 
            // colDataAtualizacao
            // 
            this.colDataAtualizacao.FieldName = "DataAtualizacao";
            this.colDataAtualizacao.MinWidth = 25;
            this.colDataAtualizacao.Name = "colDataAtualizacao";
            this.colDataAtualizacao.Width = 94;
            // 
            // colInformacaoAdicional
            // 
            this.colInformacaoAdicional.FieldName = "InformacaoAdicional";
            this.colInformacaoAdicional.MinWidth = 25;
            this.colInformacaoAdicional.Name = "colInformacaoAdicional";
            this.colInformacaoAdicional.Width = 94;
            // 
            // colMensagemRetornoSituacao
            // 
            this.colMensagemRetornoSituacao.FieldName = "MensagemRetornoSituacao";
            this.colMensagemRetornoSituacao.MinWidth = 25;
            this.colMensagemRetornoSituacao.Name = "colMensagemRetornoSituacao";
            this.colMensagemRetornoSituacao.Width = 94;
            // 
            // colValorTotal
            // 
            this.colValorTotal.Caption = "Valor total";
            this.colValorTotal.FieldName = "ValorTotal";
            this.colValorTotal.MinWidth = 25;
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.Visible = true;
            this.colValorTotal.VisibleIndex = 4;
            this.colValorTotal.Width = 94;
            // 
            // colValorDesconto
            // 
            this.colValorDesconto.Caption = "Desconto";
            this.colValorDesconto.FieldName = "ValorDesconto";
            this.colValorDesconto.MinWidth = 25;
            this.colValorDesconto.Name = "colValorDesconto";
            this.colValorDesconto.Visible = true;
            this.colValorDesconto.VisibleIndex = 5;
            this.colValorDesconto.Width = 94;
            // 
            // colValorItem
            // 
            this.colValorItem.FieldName = "ValorItem";
            this.colValorItem.MinWidth = 25;
            this.colValorItem.Name = "colValorItem";
            this.colValorItem.Width = 94;
            // 
            // colValorFrete
            // 
            this.colValorFrete.FieldName = "ValorFrete";
            this.colValorFrete.MinWidth = 25;
            this.colValorFrete.Name = "colValorFrete";
            this.colValorFrete.Width = 94;
            // 
            // colValorSeguro
            // 
            this.colValorSeguro.FieldName = "ValorSeguro";
            this.colValorSeguro.MinWidth = 25;
            this.colValorSeguro.Name = "colValorSeguro";
            this.colValorSeguro.Width = 94;
            // 
            // colPorcentoDesconto
            // 
            this.colPorcentoDesconto.FieldName = "PorcentoDesconto";
            this.colPorcentoDesconto.MinWidth = 25;
            this.colPorcentoDesconto.Name = "colPorcentoDesconto";
            this.colPorcentoDesconto.Width = 94;
            // 
            // colValorCusto
            // 
            this.colValorCusto.FieldName = "ValorCusto";
            this.colValorCusto.MinWidth = 25;
            this.colValorCusto.Name = "colValorCusto";
            this.colValorCusto.Width = 94;
            // 
            // colLeadStageID
            // 
            this.colLeadStageID.FieldName = "LeadStageID";
            this.colLeadStageID.MinWidth = 25;
            this.colLeadStageID.Name = "colLeadStageID";
            this.colLeadStageID.Width = 94;
            // 
            // colLeadStateID
            // 
            this.colLeadStateID.Caption = "Situação";
            this.colLeadStateID.FieldName = "LeadStateID";
            this.colLeadStateID.MinWidth = 25;
            this.colLeadStateID.Name = "colLeadStateID";
            this.colLeadStateID.Width = 94;
            // 
            // colNomeCliente
            // 
            this.colNomeCliente.Caption = "Cliente";
            this.colNomeCliente.FieldName = "NomeCliente";
            this.colNomeCliente.MinWidth = 25;
            this.colNomeCliente.Name = "colNomeCliente";
            this.colNomeCliente.Visible = true;
            this.colNomeCliente.VisibleIndex = 6;
            this.colNomeCliente.Width = 94;
            // 
            // colUsuarioID
            // 
            this.colUsuarioID.FieldName = "UsuarioID";
            this.colUsuarioID.MinWidth = 25;
            this.colUsuarioID.Name = "colUsuarioID";
            this.colUsuarioID.Width = 94;
            // 
            // colUsuarioAtendimentoID
            // 
            this.colUsuarioAtendimentoID.FieldName = "UsuarioAtendimentoID";
            this.colUsuarioAtendimentoID.MinWidth = 25;
            this.colUsuarioAtendimentoID.Name = "colUsuarioAtendimentoID";
            this.colUsuarioAtendimentoID.Width = 94;
            // 
            // colUsuarioVendaID
            // 
            this.colUsuarioVendaID.FieldName = "UsuarioVendaID";
            this.colUsuarioVendaID.MinWidth = 25;
            this.colUsuarioVendaID.Name = "colUsuarioVendaID";
            this.colUsuarioVendaID.Width = 94;
            // 
            // colFormaPagamentoID
            // 
            this.colFormaPagamentoID.FieldName = "FormaPagamentoID";
            this.colFormaPagamentoID.MinWidth = 25;
            this.colFormaPagamentoID.Name = "colFormaPagamentoID";
            this.colFormaPagamentoID.Width = 94;
            // 
            // colCondicaoPagamentoID
            // 
            this.colCondicaoPagamentoID.FieldName = "CondicaoPagamentoID";
            this.colCondicaoPagamentoID.MinWidth = 25;
            this.colCondicaoPagamentoID.Name = "colCondicaoPagamentoID";
            this.colCondicaoPagamentoID.Width = 94;
            // 
            // colTabelaPrecoID
            // 
            this.colTabelaPrecoID.FieldName = "TabelaPrecoID";
            this.colTabelaPrecoID.MinWidth = 25;
            this.colTabelaPrecoID.Name = "colTabelaPrecoID";
            this.colTabelaPrecoID.Width = 94;
            // 
            // colTransportadoraFreteID
            // 
            this.colTransportadoraFreteID.FieldName = "TransportadoraFreteID";
            this.colTransportadoraFreteID.MinWidth = 25;
            this.colTransportadoraFreteID.Name = "colTransportadoraFreteID";
            this.colTransportadoraFreteID.Width = 94;
            // 
            // colPropostaID
            // 
            this.colPropostaID.FieldName = "PropostaID";
            this.colPropostaID.MinWidth = 25;
            this.colPropostaID.Name = "colPropostaID";
            this.colPropostaID.Width = 94;
            // 
            // colClienteID
            // 
            this.colClienteID.FieldName = "ClienteID";
            this.colClienteID.MinWidth = 25;
            this.colClienteID.Name = "colClienteID";
            this.colClienteID.Width = 94;
            // 
            // colOperacaoID
            // 
            this.colOperacaoID.FieldName = "OperacaoID";
            this.colOperacaoID.MinWidth = 25;
            this.colOperacaoID.Name = "colOperacaoID";
            this.colOperacaoID.Width = 94;
            // 
            // colEtapa
            // 
            this.colEtapa.FieldName = "Etapa";
            this.colEtapa.MinWidth = 25;
            this.colEtapa.Name = "colEtapa";
            this.colEtapa.OptionsColumn.AllowEdit = false;
            this.colEtapa.Width = 94;
            // 
            // colAtividadeOrcamento
            // 
            this.colAtividadeOrcamento.FieldName = "AtividadeOrcamento";
            this.colAtividadeOrcamento.MinWidth = 25;
            this.colAtividadeOrcamento.Name = "colAtividadeOrcamento";
            this.colAtividadeOrcamento.OptionsColumn.AllowEdit = false;
            this.colAtividadeOrcamento.Width = 94;
            // 
            // colAtividadeDescricao
            // 
            this.colAtividadeDescricao.FieldName = "AtividadeDescricao";
            this.colAtividadeDescricao.MinWidth = 25;
            this.colAtividadeDescricao.Name = "colAtividadeDescricao";
            this.colAtividadeDescricao.OptionsColumn.AllowEdit = false;
            this.colAtividadeDescricao.Width = 94;
            // 
            // colVendedor
            // 
            this.colVendedor.Caption = "Vendedor";
            this.colVendedor.FieldName = "NomeVendedor";
            this.colVendedor.MinWidth = 25;
            this.colVendedor.Name = "colVendedor";
            this.colVendedor.OptionsColumn.AllowEdit = false;
            this.colVendedor.Visible = true;
            this.colVendedor.VisibleIndex = 7;
            this.colVendedor.Width = 94;
            // 
            // colSituacao
            // 
            this.colSituacao.Caption = "Situação";
            this.colSituacao.FieldName = "Situacao";
            this.colSituacao.MinWidth = 25;
            this.colSituacao.Name = "colSituacao";
            this.colSituacao.OptionsColumn.AllowEdit = false;
            this.colSituacao.Visible = true;
            this.colSituacao.VisibleIndex = 8;
            this.colSituacao.Width = 94;
            // 
            // colNomeClienteTemporario
            // 
            this.colNomeClienteTemporario.FieldName = "NomeClienteTemporario";
            this.colNomeClienteTemporario.MinWidth = 25;
            this.colNomeClienteTemporario.Name = "colNomeClienteTemporario";
            this.colNomeClienteTemporario.OptionsColumn.AllowEdit = false;
            this.colNomeClienteTemporario.Width = 94;
            // 
            // colEstabelecimentoID
            // 
            this.colEstabelecimentoID.FieldName = "EstabelecimentoID";
            this.colEstabelecimentoID.MinWidth = 25;
            this.colEstabelecimentoID.Name = "colEstabelecimentoID";
            this.colEstabelecimentoID.Width = 94;
            // 
            // colDataExportacao
            // 
            this.colDataExportacao.FieldName = "DataExportacao";
            this.colDataExportacao.MinWidth = 25;
            this.colDataExportacao.Name = "colDataExportacao";
            this.colDataExportacao.Width = 94;
            // 
            // lblEstabelecimento
            // 
            this.lblEstabelecimento.AllowHtmlString = true;
            this.lblEstabelecimento.Location = new System.Drawing.Point(655, 70);
            this.lblEstabelecimento.Name = "lblEstabelecimento";
            this.lblEstabelecimento.Size = new System.Drawing.Size(76, 13);
            this.lblEstabelecimento.TabIndex = 10;
            this.lblEstabelecimento.Text = "Estabelecimento";
            // 
            // leEstabelecimento
            // 
            this.leEstabelecimento.Location = new System.Drawing.Point(655, 88);
            this.leEstabelecimento.MenuManager = this.barManager1;
            this.leEstabelecimento.Name = "leEstabelecimento";
            this.leEstabelecimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leEstabelecimento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EstabelecimentoID", "Código"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome")});
            this.leEstabelecimento.Properties.NullValuePrompt = "Todos";
            this.leEstabelecimento.Properties.ValueMember = "EstabelecimentoID";
            this.leEstabelecimento.Size = new System.Drawing.Size(180, 20);
            this.leEstabelecimento.TabIndex = 10;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.MinWidth = 25;
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 9;
            this.colObservacao.Width = 94;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 129);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1023, 480);
            this.xtraTabControl1.TabIndex = 10;
            this.xtraTabControl1.Visible = false;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1016, 448);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1016, 448);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // frmListaOrcamentoOldPar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1027, 609);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "frmListaOrcamentoOldPar";
            this.Text = "Orçamentos";
            this.Controls.SetChildIndex(this.pnlFiltro, 0);
            this.Controls.SetChildIndex(this.gridRegistros, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriodo)).EndInit();
            this.gcPeriodo.ResumeLayout(false);
            this.gcPeriodo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrcamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leEstabelecimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
