/*
 * Shows one received NF-e's key, emitter and issue date, lets the user choose a recipient
 * manifestation, and sends it through FiscalController. The combo's selected index drives both the
 * help text and the event type, so those two switches and the combo's item list must stay in the
 * same order. Index 0 is a placeholder and cannot be sent, and index 3 requires a justification of
 * at least 15 characters. The events grid loads when the form is first shown and reloads after
 * each send.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Gestor.Controllers.Fiscal;
using Gestor.Models.Fiscal;
using Gestor.Services;
using Gestor.Views.Core;
using NFe.Classes.Servicos.Evento;
using NFe.Classes.Servicos.Tipos;

namespace Gestor.Views.Fiscal {
    /// <summary>Janela para realizar a manifestação de uma NFe.</summary>
    public class frmManifestacaoDFeEvento : JanelaSemDados {
        /// <summary>
        /// Manifestation record given to the constructor; its Id selects the grid's events and the
        /// whole object goes to the controller on each send.
        /// </summary>
        readonly ManifestacaoDFe manifDF;
        readonly FiscalController Controller = new FiscalController();

        System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.GroupControl grpManifestacao;
        System.Windows.Forms.Panel pnlInfo;
        DevExpress.XtraEditors.LabelControl lblInfo;
        System.Windows.Forms.PictureBox picInfo;
        System.Windows.Forms.Label lblOpcao;
        DevExpress.XtraEditors.ComboBoxEdit cboOpcoes;
        DevExpress.XtraEditors.GroupControl grpDocumento;
        System.Windows.Forms.Label lblJustificativa;
        System.Windows.Forms.Label lblDhManif;
        System.Windows.Forms.Label lblEmitente;
        System.Windows.Forms.Label lblChave;
        System.Windows.Forms.Label lblTituloChave;
        System.Windows.Forms.Label lblTituloEmitente;
        System.Windows.Forms.Label lblTituloData;
        DevExpress.XtraEditors.GroupControl grpEventos;
        DevExpress.XtraEditors.SimpleButton btnEnviar;
        DevExpress.XtraEditors.SimpleButton btnFechar;
        DevExpress.XtraGrid.GridControl gridControl;
        DevExpress.XtraGrid.Views.Grid.GridView gridView;
        System.Windows.Forms.BindingSource bsEventos;
        DevExpress.XtraGrid.Columns.GridColumn colEvento;
        DevExpress.XtraGrid.Columns.GridColumn colData;
        DevExpress.XtraGrid.Columns.GridColumn colMotivo;
        Gestor.Controles.CustomMemoEdit txtJustificativa;

        /// <summary>Construtor padrão.</summary>
        /// <param name="manifestacao">Objeto da manifestação a ser realizada.</param>
        public frmManifestacaoDFeEvento(ManifestacaoDFe manifestacao) {
            InitializeComponent();
            manifDF = manifestacao;
            lblChave.Text = String.Format("CHAVE: {0}", manifestacao.ChaveAcesso);
            lblEmitente.Text = String.Format("EMITENTE: {0}, CNPJ: {1}", manifestacao.RazaoSocial, manifestacao.CNPJ_CPF);
            lblDhManif.Text = String.Format("DATA: {0}", manifestacao.DataEmissao.ToString());
        }

        /// <summary>
        /// Maps combo positions 1 to 4 onto event types, matching the item order set in
        /// InitializeComponent. Position 0 (the placeholder) or -1 (no selection) throws, which the
        /// send handler's catch reports as an error.
        /// </summary>
        NFeTipoEvento PegarTipoEvento() {
            switch (cboOpcoes.SelectedIndex) {
                case 1: return NFeTipoEvento.TeMdCienciaDaOperacao;
                case 2: return NFeTipoEvento.TeMdDesconhecimentoDaOperacao;
                case 3: return NFeTipoEvento.TeMdOperacaoNaoRealizada;
                case 4: return NFeTipoEvento.TeMdConfirmacaoDaOperacao;
                default: throw new Exception("A opção selecionada não possui evento correspondente.");
            }
        }

        void AtualizarOpcoesManifestacao() {
            switch (cboOpcoes.SelectedIndex) {
                case 0: lblInfo.Text = "Selecione uma opção de manifestação."; break;
                case 1: lblInfo.Text = "Registra o reconhecimento da operação declarada pelo emitente."; break;
                case 2: lblInfo.Text = "Registra o desconhecimento do emitente pela operação, entretanto, a operação não precisa ser desfeita."; break;
                case 3: lblInfo.Text = "Registra que a operação descrita pelo emitente não foi realizada."; break;
                case 4: lblInfo.Text = "registra o reconhecimento da operação declarada."; break;
                default: break;
            }
        }

        /// <summary>
        /// Runs whenever the selection changes: it updates the help text and shows the
        /// justification box only for position 3 ("Operação não Realizada").
        /// </summary>
        void cbxOpcoes_SelectedValueChanged(object sender, EventArgs e) {
            AtualizarOpcoesManifestacao();
            txtJustificativa.Visible = (cboOpcoes.SelectedIndex == 3);
        }

        void frmManifestacao_Shown(object sender, EventArgs e) {
            AtualizarGrid();
        }

        void AtualizarGrid() {
            // Replaces the binding source's data with a fresh list for this manifestation. The
            // grid columns bind to DescricaoEvento, DataEvento and Retorno on that list's items.
            bsEventos.DataSource = Controller.ListarManifestacaoDFeEvento(manifDF.Id);
        }

        void btnEnviar_Click(object sender, EventArgs e) {
            try {
                if (cboOpcoes.SelectedIndex == 0)
                    throw new Exception("Selecione uma opção para a manifestação.");

                // The length check applies only to position 3. The box's text is still passed on
                // every send, whatever option is chosen.
                if (cboOpcoes.SelectedIndex == 3 && txtJustificativa.Text.Length < 15)
                    throw new Exception("Justificativa deve conter ao menos 15 caracteres.");

                // Nothing is sent unless the user answers Yes.
                if (System.Windows.Forms.MessageBox.Show("Deseja realmente manifestar este documento?", "Gestor", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    ActionHelper(() => EnviarManifestacao(), "");

            } catch (Exception ex) {
                Utils.Mensagem.Erro("Erro: ", ex.Message);
            }
        }

        void EnviarManifestacao() {
            NFeTipoEvento eventoManifestacao = PegarTipoEvento();
            // A null return is reported separately from a rejected one. Only status 135 or 136
            // counts as success, and any other status shows the returned xMotivo.
            infEventoRet retorno = Controller.EnviarManifestacaoDFe(manifDF, eventoManifestacao, txtJustificativa.Text);
            if (retorno != null) {
                if (retorno.cStat == 135 | retorno.cStat == 136) {
                    System.Windows.Forms.MessageBox.Show("Documento manifestado com sucesso.");
                } else {
                    Utils.Mensagem.Erro("Erro: ", retorno.xMotivo);
                }
            } else {
                Utils.Mensagem.Erro("Erro: ", "Não foi possível manifestar Documento.");
            }
            // Reached after every controller return, successful or not. An exception thrown before
            // this line skips the refresh.
            AtualizarGrid();
        }

        void btnFechar_Click(object sender, EventArgs e) {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and arranges the controls and wires the button, combo and Shown handlers. The
        /// combo item order set here fixes the index mapping used by the code above.
        /// </summary>
        void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManifestacaoDFeEvento));
            grpManifestacao = new DevExpress.XtraEditors.GroupControl();
            txtJustificativa = new Gestor.Controles.CustomMemoEdit();
            btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            lblJustificativa = new System.Windows.Forms.Label();
            pnlInfo = new System.Windows.Forms.Panel();
            lblInfo = new DevExpress.XtraEditors.LabelControl();
            picInfo = new System.Windows.Forms.PictureBox();
            lblOpcao = new System.Windows.Forms.Label();
            cboOpcoes = new DevExpress.XtraEditors.ComboBoxEdit();
            grpDocumento = new DevExpress.XtraEditors.GroupControl();
            lblDhManif = new System.Windows.Forms.Label();
            lblEmitente = new System.Windows.Forms.Label();
            lblChave = new System.Windows.Forms.Label();
            lblTituloChave = new System.Windows.Forms.Label();
            lblTituloEmitente = new System.Windows.Forms.Label();
            lblTituloData = new System.Windows.Forms.Label();
            grpEventos = new DevExpress.XtraEditors.GroupControl();
            gridControl = new DevExpress.XtraGrid.GridControl();
            bsEventos = new System.Windows.Forms.BindingSource(components);
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            colData = new DevExpress.XtraGrid.Columns.GridColumn();
            colMotivo = new DevExpress.XtraGrid.Columns.GridColumn();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(grpManifestacao)).BeginInit();
            grpManifestacao.SuspendLayout();
            pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboOpcoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpDocumento)).BeginInit();
            grpDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grpEventos)).BeginInit();
            grpEventos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
            SuspendLayout();
            // 
            // grpManifestacao
            // 
            grpManifestacao.Controls.Add(txtJustificativa);
            grpManifestacao.Controls.Add(btnEnviar);
            grpManifestacao.Controls.Add(lblJustificativa);
            grpManifestacao.Controls.Add(pnlInfo);
            grpManifestacao.Controls.Add(lblOpcao);
            grpManifestacao.Controls.Add(cboOpcoes);
            grpManifestacao.Location = new System.Drawing.Point(12, 150);
            grpManifestacao.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            grpManifestacao.Name = "grpManifestacao";
            grpManifestacao.Size = new System.Drawing.Size(560, 200);
            grpManifestacao.TabIndex = 2;
            grpManifestacao.Text = "Manifestar";
            // 
            // txtJustificativa
            // 
            txtJustificativa.Location = new System.Drawing.Point(10, 130);
            txtJustificativa.Name = "txtJustificativa";
            txtJustificativa.Size = new System.Drawing.Size(430, 60);
            txtJustificativa.TabIndex = 4;
            // 
            // btnEnviar
            // 
            btnEnviar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEnviar.ImageOptions.SvgImage")));
            btnEnviar.Location = new System.Drawing.Point(450, 160);
            btnEnviar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            btnEnviar.Name = "btnEnviar";
            btnEnviar.Size = new System.Drawing.Size(100, 30);
            btnEnviar.TabIndex = 5;
            btnEnviar.Text = "Manifestar";
            btnEnviar.Click += new System.EventHandler(btnEnviar_Click);
            // 
            // lblJustificativa
            // 
            lblJustificativa.AutoSize = true;
            lblJustificativa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblJustificativa.Location = new System.Drawing.Point(10, 113);
            lblJustificativa.Name = "lblJustificativa";
            lblJustificativa.Size = new System.Drawing.Size(85, 13);
            lblJustificativa.TabIndex = 3;
            lblJustificativa.Text = "Justificativa:";
            // 
            // pnlInfo
            // 
            pnlInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlInfo.Controls.Add(lblInfo);
            pnlInfo.Controls.Add(picInfo);
            pnlInfo.Location = new System.Drawing.Point(10, 55);
            pnlInfo.Name = "pnlInfo";
            pnlInfo.Size = new System.Drawing.Size(540, 52);
            pnlInfo.TabIndex = 2;
            // 
            // lblInfo
            // 
            lblInfo.AllowHtmlString = true;
            lblInfo.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblInfo.Appearance.Options.UseFont = true;
            lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblInfo.Location = new System.Drawing.Point(44, 8);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(485, 13);
            lblInfo.TabIndex = 1;
            lblInfo.Text = "Selecione uma opção de manifestação.";
            // 
            // picInfo
            // 
            picInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            picInfo.BackgroundImage = Properties.Resources.info;
            picInfo.Location = new System.Drawing.Point(6, 8);
            picInfo.Name = "picInfo";
            picInfo.Size = new System.Drawing.Size(32, 32);
            picInfo.TabIndex = 0;
            picInfo.TabStop = false;
            // 
            // lblOpcao
            // 
            lblOpcao.AutoSize = true;
            lblOpcao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblOpcao.Location = new System.Drawing.Point(10, 31);
            lblOpcao.Name = "lblOpcao";
            lblOpcao.Size = new System.Drawing.Size(46, 13);
            lblOpcao.TabIndex = 0;
            lblOpcao.Text = "Opção:";
            // 
            // cboOpcoes
            // 
            cboOpcoes.EditValue = "Selecione...";
            cboOpcoes.Location = new System.Drawing.Point(62, 28);
            cboOpcoes.Name = "cboOpcoes";
            cboOpcoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboOpcoes.Properties.Items.AddRange(new object[] {
            "Selecione...",
            "Ciência da Operação",
            "Desconhecimento da Operação",
            "Operação não Realizada",
            "Confirmação da Operação"});
            cboOpcoes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboOpcoes.Size = new System.Drawing.Size(250, 20);
            cboOpcoes.TabIndex = 1;
            cboOpcoes.SelectedValueChanged += new System.EventHandler(cbxOpcoes_SelectedValueChanged);
            // 
            // grpDocumento
            // 
            grpDocumento.Controls.Add(lblDhManif);
            grpDocumento.Controls.Add(lblEmitente);
            grpDocumento.Controls.Add(lblChave);
            grpDocumento.Controls.Add(lblTituloChave);
            grpDocumento.Controls.Add(lblTituloEmitente);
            grpDocumento.Controls.Add(lblTituloData);
            grpDocumento.Location = new System.Drawing.Point(12, 12);
            grpDocumento.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            grpDocumento.Name = "grpDocumento";
            grpDocumento.Size = new System.Drawing.Size(560, 132);
            grpDocumento.TabIndex = 1;
            grpDocumento.Text = "Documento";
            // 
            // lblDhManif
            // 
            lblDhManif.AutoSize = true;
            lblDhManif.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDhManif.Location = new System.Drawing.Point(80, 100);
            lblDhManif.Name = "lblDhManif";
            lblDhManif.Size = new System.Drawing.Size(11, 13);
            lblDhManif.TabIndex = 5;
            lblDhManif.Text = "-";
            // 
            // lblEmitente
            // 
            lblEmitente.AutoSize = true;
            lblEmitente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblEmitente.Location = new System.Drawing.Point(80, 70);
            lblEmitente.Name = "lblEmitente";
            lblEmitente.Size = new System.Drawing.Size(11, 13);
            lblEmitente.TabIndex = 3;
            lblEmitente.Text = "-";
            // 
            // lblChave
            // 
            lblChave.AutoSize = true;
            lblChave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChave.Location = new System.Drawing.Point(80, 40);
            lblChave.Name = "lblChave";
            lblChave.Size = new System.Drawing.Size(11, 13);
            lblChave.TabIndex = 1;
            lblChave.Text = "-";
            // 
            // lblTituloChave
            // 
            lblTituloChave.AutoSize = true;
            lblTituloChave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTituloChave.Location = new System.Drawing.Point(10, 40);
            lblTituloChave.Name = "lblTituloChave";
            lblTituloChave.Size = new System.Drawing.Size(45, 13);
            lblTituloChave.TabIndex = 0;
            lblTituloChave.Text = "Chave:";
            // 
            // lblTituloEmitente
            // 
            lblTituloEmitente.AutoSize = true;
            lblTituloEmitente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTituloEmitente.Location = new System.Drawing.Point(10, 70);
            lblTituloEmitente.Name = "lblTituloEmitente";
            lblTituloEmitente.Size = new System.Drawing.Size(62, 13);
            lblTituloEmitente.TabIndex = 2;
            lblTituloEmitente.Text = "Emitente:";
            // 
            // lblTituloData
            // 
            lblTituloData.AutoSize = true;
            lblTituloData.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTituloData.Location = new System.Drawing.Point(10, 100);
            lblTituloData.Name = "lblTituloData";
            lblTituloData.Size = new System.Drawing.Size(37, 13);
            lblTituloData.TabIndex = 4;
            lblTituloData.Text = "Data:";
            // 
            // grpEventos
            // 
            grpEventos.Controls.Add(gridControl);
            grpEventos.Location = new System.Drawing.Point(12, 356);
            grpEventos.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            grpEventos.Name = "grpEventos";
            grpEventos.Size = new System.Drawing.Size(560, 160);
            grpEventos.TabIndex = 3;
            grpEventos.Text = "Eventos";
            // 
            // gridControl
            // 
            gridControl.DataSource = bsEventos;
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            gridControl.Location = new System.Drawing.Point(2, 23);
            gridControl.MainView = gridView;
            gridControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(556, 135);
            gridControl.TabIndex = 0;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView});
            // 
            // bsEventos
            // 
            bsEventos.DataSource = typeof(Gestor.Models.Fiscal.ManifestacaoDFeEvento);
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colEvento,
            colData,
            colMotivo});
            gridView.DetailHeight = 350;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colEvento
            // 
            colEvento.Caption = "Evento";
            colEvento.FieldName = "DescricaoEvento";
            colEvento.MinWidth = 20;
            colEvento.Name = "colEvento";
            colEvento.OptionsColumn.AllowEdit = false;
            colEvento.OptionsColumn.ReadOnly = true;
            colEvento.Visible = true;
            colEvento.VisibleIndex = 0;
            colEvento.Width = 200;
            // 
            // colData
            // 
            colData.Caption = "Data";
            colData.FieldName = "DataEvento";
            colData.MinWidth = 20;
            colData.Name = "colData";
            colData.OptionsColumn.AllowEdit = false;
            colData.OptionsColumn.ReadOnly = true;
            colData.Visible = true;
            colData.VisibleIndex = 1;
            colData.Width = 120;
            // 
            // colMotivo
            // 
            colMotivo.Caption = "Motivo";
            colMotivo.FieldName = "Retorno";
            colMotivo.MinWidth = 20;
            colMotivo.Name = "colMotivo";
            colMotivo.OptionsColumn.AllowEdit = false;
            colMotivo.OptionsColumn.ReadOnly = true;
            colMotivo.Visible = true;
            colMotivo.VisibleIndex = 2;
            colMotivo.Width = 220;
            // 
            // btnFechar
            // 
            btnFechar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFechar.ImageOptions.SvgImage")));
            btnFechar.Location = new System.Drawing.Point(472, 522);
            btnFechar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new System.Drawing.Size(100, 30);
            btnFechar.TabIndex = 4;
            btnFechar.Text = "Fechar";
            btnFechar.Click += new System.EventHandler(btnFechar_Click);
            // 
            // frmManifestacaoDFeEvento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(584, 561);
            Controls.Add(btnFechar);
            Controls.Add(grpEventos);
            Controls.Add(grpDocumento);
            Controls.Add(grpManifestacao);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmManifestacaoDFeEvento";
            Text = "Manifestação do Destinatário";
            Shown += new System.EventHandler(frmManifestacao_Shown);
            Controls.SetChildIndex(grpManifestacao, 0);
            Controls.SetChildIndex(grpDocumento, 0);
            Controls.SetChildIndex(grpEventos, 0);
            Controls.SetChildIndex(btnFechar, 0);
            ((System.ComponentModel.ISupportInitialize)(grpManifestacao)).EndInit();
            grpManifestacao.ResumeLayout(false);
            grpManifestacao.PerformLayout();
            pnlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(picInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboOpcoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpDocumento)).EndInit();
            grpDocumento.ResumeLayout(false);
            grpDocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(grpEventos)).EndInit();
            grpEventos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            ResumeLayout(false);
        }
    }
}
