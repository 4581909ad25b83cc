namespace Gestor.Views.Sistema
{
    partial class frmConfiguracaoBackup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            btnSalvarDia = new DevExpress.XtraEditors.SimpleButton();
            lblDia = new System.Windows.Forms.Label();
            txtDia = new DevExpress.XtraEditors.TextEdit();
            configuracaoBackupBindingSource = new System.Windows.Forms.BindingSource(components);
            txtHora = new DevExpress.XtraEditors.TimeEdit();
            chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            tknDiretorios = new DevExpress.XtraEditors.TokenEdit();
            label3 = new System.Windows.Forms.Label();
            lblFrequencia = new System.Windows.Forms.Label();
            btnNovaConfiguracao = new DevExpress.XtraEditors.SimpleButton();
            btnRemoverConfiguracao = new DevExpress.XtraEditors.SimpleButton();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            lstBackups = new DevExpress.XtraEditors.ListBoxControl();
            cmbFrequencia = new DevExpress.XtraEditors.ComboBoxEdit();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            lblDiaSemana = new System.Windows.Forms.Label();
            txtDiaSemana = new DevExpress.XtraEditors.TextEdit();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            btnSalvarSemana = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)configuracaoBackupBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtHora.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAtivo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tknDiretorios.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lstBackups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbFrequencia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDiaSemana.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            SuspendLayout();
            // 
            // btnCancelar
            // 
            btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancelar.ImageOptions.SvgImage = global::Gestor.Properties.Resources.cancelar;
            btnCancelar.Location = new System.Drawing.Point(12, 300);
            btnCancelar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 31);
            btnCancelar.TabIndex = 5;
            btnCancelar.Text = "Fechar";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(btnSalvarDia);
            groupControl1.Controls.Add(lblDia);
            groupControl1.Controls.Add(txtDia);
            groupControl1.Location = new System.Drawing.Point(12, 212);
            groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(327, 75);
            groupControl1.TabIndex = 3;
            groupControl1.Text = "Dia Especifíco";
            groupControl1.Visible = false;
            // 
            // btnSalvarDia
            // 
            btnSalvarDia.ImageOptions.SvgImage = global::Gestor.Properties.Resources.salvar;
            btnSalvarDia.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnSalvarDia.Location = new System.Drawing.Point(240, 32);
            btnSalvarDia.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            btnSalvarDia.Name = "btnSalvarDia";
            btnSalvarDia.Size = new System.Drawing.Size(75, 31);
            btnSalvarDia.TabIndex = 2;
            btnSalvarDia.Text = "Salvar";
            btnSalvarDia.Click += btnSalvarDia_Click;
            // 
            // lblDia
            // 
            lblDia.AutoSize = true;
            lblDia.Location = new System.Drawing.Point(13, 41);
            lblDia.Name = "lblDia";
            lblDia.Size = new System.Drawing.Size(75, 13);
            lblDia.TabIndex = 0;
            lblDia.Text = "Dia do Backup";
            // 
            // txtDia
            // 
            txtDia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", configuracaoBackupBindingSource, "Dia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtDia.Location = new System.Drawing.Point(110, 38);
            txtDia.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            txtDia.Name = "txtDia";
            txtDia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDia.Size = new System.Drawing.Size(69, 20);
            txtDia.TabIndex = 1;
            // 
            // configuracaoBackupBindingSource
            // 
            configuracaoBackupBindingSource.DataSource = typeof(Gestor.Models.Sistema.ConfiguracaoBackup);
            // 
            // txtHora
            // 
            txtHora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", configuracaoBackupBindingSource, "Hora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtHora.EditValue = new System.DateTime(2024, 1, 1, 0, 0, 0, 0);
            txtHora.Location = new System.Drawing.Point(110, 32);
            txtHora.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            txtHora.Name = "txtHora";
            txtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtHora.Properties.Mask.EditMask = "HH:mm";
            txtHora.Size = new System.Drawing.Size(97, 20);
            txtHora.TabIndex = 1;
            // 
            // chkAtivo
            // 
            chkAtivo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", configuracaoBackupBindingSource, "Ativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkAtivo.Location = new System.Drawing.Point(13, 126);
            chkAtivo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            chkAtivo.Name = "chkAtivo";
            chkAtivo.Properties.Caption = "Ativo";
            chkAtivo.Size = new System.Drawing.Size(303, 19);
            chkAtivo.TabIndex = 3;
            chkAtivo.CheckedChanged += chkAtivo_CheckedChanged;
            // 
            // tknDiretorios
            // 
            tknDiretorios.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", configuracaoBackupBindingSource, "Diretorios", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            tknDiretorios.Location = new System.Drawing.Point(15, 64);
            tknDiretorios.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tknDiretorios.Name = "tknDiretorios";
            tknDiretorios.Properties.Separators.AddRange(new string[] { "," });
            tknDiretorios.Properties.Tokens.Add(new DevExpress.XtraEditors.TokenEditToken("Opção 1", "1"));
            tknDiretorios.Properties.Tokens.Add(new DevExpress.XtraEditors.TokenEditToken("Opção 2", "2"));
            tknDiretorios.Properties.Tokens.Add(new DevExpress.XtraEditors.TokenEditToken("Opção 3", "3"));
            tknDiretorios.Properties.Tokens.Add(new DevExpress.XtraEditors.TokenEditToken("Opção 4", "4"));
            tknDiretorios.Properties.Tokens.Add(new DevExpress.XtraEditors.TokenEditToken("Opção 5", "5"));
            tknDiretorios.Properties.Tokens.Add(new DevExpress.XtraEditors.TokenEditToken("Opção 6", "6"));
            tknDiretorios.Properties.Tokens.Add(new DevExpress.XtraEditors.TokenEditToken("Opção 7", "7"));
            tknDiretorios.Size = new System.Drawing.Size(307, 49);
            tknDiretorios.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(13, 35);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(91, 13);
            label3.TabIndex = 0;
            label3.Text = "Horário do Backup";
            // 
            // lblFrequencia
            // 
            lblFrequencia.AutoSize = true;
            lblFrequencia.Location = new System.Drawing.Point(12, 15);
            lblFrequencia.Name = "lblFrequencia";
            lblFrequencia.Size = new System.Drawing.Size(58, 13);
            lblFrequencia.TabIndex = 0;
            lblFrequencia.Text = "Frequência";
            // 
            // btnNovaConfiguracao
            // 
            btnNovaConfiguracao.ImageOptions.SvgImage = global::Gestor.Properties.Resources.adicionar;
            btnNovaConfiguracao.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnNovaConfiguracao.Location = new System.Drawing.Point(93, 300);
            btnNovaConfiguracao.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            btnNovaConfiguracao.Name = "btnNovaConfiguracao";
            btnNovaConfiguracao.Size = new System.Drawing.Size(93, 31);
            btnNovaConfiguracao.TabIndex = 6;
            btnNovaConfiguracao.Text = "Novo Backup";
            btnNovaConfiguracao.Click += btnNovaConfiguracao_Click;
            // 
            // btnRemoverConfiguracao
            // 
            btnRemoverConfiguracao.ImageOptions.SvgImage = global::Gestor.Properties.Resources.remover;
            btnRemoverConfiguracao.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnRemoverConfiguracao.Location = new System.Drawing.Point(192, 300);
            btnRemoverConfiguracao.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            btnRemoverConfiguracao.Name = "btnRemoverConfiguracao";
            btnRemoverConfiguracao.Size = new System.Drawing.Size(80, 31);
            btnRemoverConfiguracao.TabIndex = 7;
            btnRemoverConfiguracao.Text = "Remover";
            btnRemoverConfiguracao.Click += btnRemover_onClick;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(lstBackups);
            groupControl2.Location = new System.Drawing.Point(345, 12);
            groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(331, 319);
            groupControl2.TabIndex = 8;
            groupControl2.Text = "Configurações de Backup";
            // 
            // lstBackups
            // 
            lstBackups.Dock = System.Windows.Forms.DockStyle.Fill;
            lstBackups.Location = new System.Drawing.Point(2, 21);
            lstBackups.Margin = new System.Windows.Forms.Padding(5);
            lstBackups.Name = "lstBackups";
            lstBackups.Size = new System.Drawing.Size(327, 296);
            lstBackups.TabIndex = 0;
            lstBackups.SelectedIndexChanged += lstBackups_SelectedValueChanged;
            // 
            // cmbFrequencia
            // 
            cmbFrequencia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", configuracaoBackupBindingSource, "Frequencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cmbFrequencia.Enabled = false;
            cmbFrequencia.Location = new System.Drawing.Point(110, 12);
            cmbFrequencia.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            cmbFrequencia.Name = "cmbFrequencia";
            cmbFrequencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbFrequencia.Properties.Items.AddRange(new object[] { "Dia", "Semana" });
            cmbFrequencia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbFrequencia.Size = new System.Drawing.Size(187, 20);
            cmbFrequencia.TabIndex = 1;
            cmbFrequencia.SelectedIndexChanged += cmbFrequencia_SelectedIndexChanged;
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(btnSalvarSemana);
            groupControl4.Controls.Add(lblDiaSemana);
            groupControl4.Controls.Add(txtDiaSemana);
            groupControl4.Location = new System.Drawing.Point(12, 212);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(327, 75);
            groupControl4.TabIndex = 4;
            groupControl4.Text = "Semana";
            groupControl4.Visible = false;
            // 
            // lblDiaSemana
            // 
            lblDiaSemana.AutoSize = true;
            lblDiaSemana.Location = new System.Drawing.Point(13, 41);
            lblDiaSemana.Name = "lblDiaSemana";
            lblDiaSemana.Size = new System.Drawing.Size(73, 13);
            lblDiaSemana.TabIndex = 0;
            lblDiaSemana.Text = "Dia da Semana";
            // 
            // txtDiaSemana
            // 
            txtDiaSemana.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", configuracaoBackupBindingSource, "DiaSemana", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtDiaSemana.Location = new System.Drawing.Point(110, 38);
            txtDiaSemana.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            txtDiaSemana.Name = "txtDiaSemana";
            txtDiaSemana.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDiaSemana.Size = new System.Drawing.Size(120, 20);
            txtDiaSemana.TabIndex = 1;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(txtHora);
            groupControl3.Controls.Add(chkAtivo);
            groupControl3.Controls.Add(tknDiretorios);
            groupControl3.Controls.Add(label3);
            groupControl3.Location = new System.Drawing.Point(12, 44);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(327, 160);
            groupControl3.TabIndex = 2;
            groupControl3.Text = "Frequência";
            // 
            // btnSalvarSemana
            // 
            btnSalvarSemana.ImageOptions.SvgImage = global::Gestor.Properties.Resources.salvar;
            btnSalvarSemana.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnSalvarSemana.Location = new System.Drawing.Point(240, 32);
            btnSalvarSemana.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            btnSalvarSemana.Name = "btnSalvarSemana";
            btnSalvarSemana.Size = new System.Drawing.Size(75, 31);
            btnSalvarSemana.TabIndex = 2;
            btnSalvarSemana.Text = "Salvar";
            btnSalvarSemana.Click += btnSalvarSemana_Click;
            // 
            // frmConfiguracaoBackup
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(688, 343);
            Controls.Add(groupControl4);
            Controls.Add(groupControl1);
            Controls.Add(groupControl3);
            Controls.Add(cmbFrequencia);
            Controls.Add(btnCancelar);
            Controls.Add(btnNovaConfiguracao);
            Controls.Add(lblFrequencia);
            Controls.Add(btnRemoverConfiguracao);
            Controls.Add(groupControl2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmConfiguracaoBackup";
            Text = "Configuração Backup";
            Load += frmConfiguracaoBackup_Load;
            Controls.SetChildIndex(groupControl2, 0);
            Controls.SetChildIndex(btnRemoverConfiguracao, 0);
            Controls.SetChildIndex(lblFrequencia, 0);
            Controls.SetChildIndex(btnNovaConfiguracao, 0);
            Controls.SetChildIndex(btnCancelar, 0);
            Controls.SetChildIndex(cmbFrequencia, 0);
            Controls.SetChildIndex(groupControl3, 0);
            Controls.SetChildIndex(groupControl1, 0);
            Controls.SetChildIndex(groupControl4, 0);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtDia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)configuracaoBackupBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtHora.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAtivo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tknDiretorios.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lstBackups).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbFrequencia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtDiaSemana.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            groupControl3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDia;
        private DevExpress.XtraEditors.TextEdit txtDia;
        private System.Windows.Forms.Label lblFrequencia;
        private DevExpress.XtraEditors.SimpleButton btnNovaConfiguracao;
        private DevExpress.XtraEditors.SimpleButton btnRemoverConfiguracao;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ListBoxControl lstBackups;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFrequencia;
        private DevExpress.XtraEditors.SimpleButton btnSalvarDia;
        private System.Windows.Forms.BindingSource configuracaoBackupBindingSource;
        private DevExpress.XtraEditors.TokenEdit tknDiretorios;
        private DevExpress.XtraEditors.CheckEdit chkAtivo;
        private DevExpress.XtraEditors.TimeEdit txtHora;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private System.Windows.Forms.Label lblDiaSemana;
        private DevExpress.XtraEditors.TextEdit txtDiaSemana;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton btnSalvarSemana;
    }
}
