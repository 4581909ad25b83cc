#pragma warning disable 1591

namespace Gestor
{
    partial class frmRegraFiscal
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
            this.components = new System.ComponentModel.Container();
            this.cobTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.chkCfop = new DevExpress.XtraEditors.CheckEdit();
            this.chkUfOrigem = new DevExpress.XtraEditors.CheckEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.cobUfOrigem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl105 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl106 = new DevExpress.XtraEditors.LabelControl();
            this.chkCfopInterno = new DevExpress.XtraEditors.CheckEdit();
            this.grupoEstabelecimento = new DevExpress.XtraEditors.GroupControl();
            this.chkUfDestino = new DevExpress.XtraEditors.CheckEdit();
            this.grupoUf = new DevExpress.XtraEditors.GroupControl();
            this.bsAjusteFiscalItemTipo = new System.Windows.Forms.BindingSource(this.components);
            this.chkCfopExterno = new DevExpress.XtraEditors.CheckEdit();
            this.chkRegimeTributario = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUfOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobUfOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCfopInterno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoEstabelecimento)).BeginInit();
            this.grupoEstabelecimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUfDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoUf)).BeginInit();
            this.grupoUf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsAjusteFiscalItemTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCfopExterno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegimeTributario.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.RegraFiscal);
            // 
            // cobTipo
            // 
            this.cobTipo.DataBindings.Add(new System.Windows.Forms.Binding(Singletons.StringTable.GetString(9992), this.bsDados, Singletons.StringTable.GetString(56833), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cobTipo.Location = new System.Drawing.Point(89, 31);
            this.cobTipo.MenuManager = this.barra;
            this.cobTipo.Name = "cobTipo";
            this.cobTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cobTipo.Properties.Items.AddRange(new object[] {
            "Entrada",
            "Saída",
            Singletons.StringTable.GetString(219199)});
            this.cobTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cobTipo.Size = new System.Drawing.Size(130, 20);
            this.cobTipo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Tipo:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding(Singletons.StringTable.GetString(9992), this.bsDados, Singletons.StringTable.GetString(13399), true));
            this.txtDescricao.Location = new System.Drawing.Point(89, 54);
            this.txtDescricao.MenuManager = this.barra;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Size = new System.Drawing.Size(424, 20);
            this.txtDescricao.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(41, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Descrição:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding(Singletons.StringTable.GetString(9992), this.bsDados, Singletons.StringTable.GetString(220886), true));
            this.txtCodigo.Location = new System.Drawing.Point(89, 77);
            this.txtCodigo.MenuManager = this.barra;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Size = new System.Drawing.Size(230, 20);
            this.txtCodigo.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(41, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Código:";
            // 
            // chkCfop
            // 
            this.chkCfop.DataBindings.Add(new System.Windows.Forms.Binding(Singletons.StringTable.GetString(9992), this.bsDados, Singletons.StringTable.GetString(265914), true));
            this.chkCfop.Location = new System.Drawing.Point(96, 158);
            this.chkCfop.MenuManager = this.barra;
            this.chkCfop.Name = "chkCfop";
            this.chkCfop.Properties.Caption = "CFOP";
            this.chkCfop.Size = new System.Drawing.Size(60, 19);
            this.chkCfop.TabIndex = 6;
            // 
            // chkUfOrigem
            // 
            this.chkUfOrigem.DataBindings.Add(new System.Windows.Forms.Binding(Singletons.StringTable.GetString(9992), this.bsDados, Singletons.StringTable.GetString(266001), true));
            this.chkUfOrigem.Location = new System.Drawing.Point(112, 20);
            this.chkUfOrigem.MenuManager = this.barra;
            this.chkUfOrigem.Name = "chkUfOrigem";
            this.chkUfOrigem.Properties.Caption = "UF Origem";
            this.chkUfOrigem.Size = new System.Drawing.Size(81, 19);
            this.chkUfOrigem.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 103;
            this.label12.Text = "Estado de Origem:";
            // 
            // cobUfOrigem
            // 
            this.cobUfOrigem.DataBindings.Add(new System.Windows.Forms.Binding(Singletons.StringTable.GetString(9992), this.bsDados, Singletons.StringTable.GetString(266099), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cobUfOrigem.Location = new System.Drawing.Point(112, 41);
            this.cobUfOrigem.MenuManager = this.barra;
            this.cobUfOrigem.Name = "cobUfOrigem";
            this.cobUfOrigem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cobUfOrigem.Properties.Items.AddRange(new object[] {
            Singletons.StringTable.GetString(266122),
            Singletons.StringTable.GetString(31508),
            Singletons.StringTable.GetString(266143),
            Singletons.StringTable.GetString(81596)});
            this.cobUfOrigem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cobUfOrigem.Size = new System.Drawing.Size(53, 20);
            this.cobUfOrigem.TabIndex = 2;
            this.cobUfOrigem.SelectedIndexChanged += new System.EventHandler(this.cobUfOrigem_SelectedIndexChanged);
            // 
            // labelControl105
            // 
            this.labelControl105.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl105.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl105.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl105.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl105.DataBindings.Add(new System.Windows.Forms.Binding(Singletons.StringTable.GetString(11322), this.bsDados, Singletons.StringTable.GetString(11224), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelControl105.Location = new System.Drawing.Point(4, 7);
            this.labelControl105.Name = "labelControl105";
            this.labelControl105.Size = new System.Drawing.Size(107, 14);
            this.labelControl105.TabIndex = 234;
            this.labelControl105.Text = "Estabelecimento";
            // 
            // labelControl106
            // 
            this.labelControl106.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl106.Location = new System.Drawing.Point(4, 7);
            this.labelControl106.Name = "labelControl106";
            this.labelControl106.Size = new System.Drawing.Size(186, 14);
            this.labelControl106.TabIndex = 0;
            this.labelControl106.Text = "Critério UF Origem e Destino";
            // 
            // chkCfopInterno
            // 
            this.chkCfopInterno.DataBindings.Add(new System.Windows.Forms.Binding(Singletons.StringTable.GetString(9992), this.bsDados, Singletons.StringTable.GetString(266168), true));
            this.chkCfopInterno.Location = new System.Drawing.Point(96, 101);
            this.chkCfopInterno.MenuManager = this.barra;
            this.chkCfopInterno.Name = "chkCfopInterno";
            this.chkCfopInterno.Properties.Caption = "CFOP Interno";
            this.chkCfopInterno.Size = new System.Drawing.Size(92, 19);
            this.chkCfopInterno.TabIndex = 4;
            // 
            // grupoEstabelecimento
            // 
            this.grupoEstabelecimento.Controls.Add(this.chkUfDestino);
            this.grupoEstabelecimento.Controls.Add(this.txtCodigo);
            this.grupoEstabelecimento.Controls.Add(this.chkCfopInterno);
            this.grupoEstabelecimento.Controls.Add(this.label5);
            this.grupoEstabelecimento.Controls.Add(this.chkCfop);
            this.grupoEstabelecimento.Controls.Add(this.chkUfOrigem);
            this.grupoEstabelecimento.Location = new System.Drawing.Point(0, 302);
            this.grupoEstabelecimento.Name = "grupoEstabelecimento";
            this.grupoEstabelecimento.Size = new System.Drawing.Size(529, 27);
            this.grupoEstabelecimento.TabIndex = 7;
            this.grupoEstabelecimento.Text = Singletons.StringTable.GetString(266218);
            // 
            // chkUfDestino
            // 
            this.chkUfDestino.DataBindings.Add(new System.Windows.Forms.Binding(Singletons.StringTable.GetString(9992), this.bsDados, Singletons.StringTable.GetString(266243), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUfDestino.Location = new System.Drawing.Point(199, 20);
            this.chkUfDestino.MenuManager = this.barra;
            this.chkUfDestino.Name = "chkUfDestino";
            this.chkUfDestino.Properties.Caption = "UF Destino";
            this.chkUfDestino.Size = new System.Drawing.Size(81, 19);
            this.chkUfDestino.TabIndex = 8;
            // 
            // grupoUf
            // 
            this.grupoUf.Controls.Add(this.cobUfOrigem);
            this.grupoUf.Controls.Add(this.label12);
            this.grupoUf.Location = new System.Drawing.Point(0, 422);
            this.grupoUf.Name = "grupoUf";
            this.grupoUf.Size = new System.Drawing.Size(529, 27);
            this.grupoUf.TabIndex = 13;
            this.grupoUf.Text = Singletons.StringTable.GetString(266307);
            // 
            // bsAjusteFiscalItemTipo
            // 
            this.bsAjusteFiscalItemTipo.DataSource = typeof(Gestor.Modelos.AjusteFiscalItemTipo);
            // 
            // chkCfopExterno
            // 
            this.chkCfopExterno.DataBindings.Add(new System.Windows.Forms.Binding(Singletons.StringTable.GetString(9992), this.bsDados, Singletons.StringTable.GetString(266344), true));
            this.chkCfopExterno.Location = new System.Drawing.Point(96, 120);
            this.chkCfopExterno.MenuManager = this.barra;
            this.chkCfopExterno.Name = "chkCfopExterno";
            this.chkCfopExterno.Properties.Caption = "CFOP Externo";
            this.chkCfopExterno.Size = new System.Drawing.Size(95, 19);
            this.chkCfopExterno.TabIndex = 5;
            // 
            // chkRegimeTributario
            // 
            this.chkRegimeTributario.DataBindings.Add(new System.Windows.Forms.Binding(Singletons.StringTable.GetString(9992), this.bsDados, Singletons.StringTable.GetString(266514), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRegimeTributario.Location = new System.Drawing.Point(112, 139);
            this.chkRegimeTributario.MenuManager = this.barra;
            this.chkRegimeTributario.Name = "chkRegimeTributario";
            this.chkRegimeTributario.Properties.Caption = "Regime Tributário";
            this.chkRegimeTributario.Size = new System.Drawing.Size(114, 19);
            this.chkRegimeTributario.TabIndex = 7;
            // 
            // frmRegraFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(529, 449);
            this.Controls.Add(this.chkRegimeTributario);
            this.Controls.Add(this.chkCfopExterno);
            this.Controls.Add(this.grupoUf);
            this.Controls.Add(this.grupoEstabelecimento);
            this.Controls.Add(this.labelControl105);
            this.Controls.Add(this.labelControl106);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cobTipo);
            this.Margin = new System.Windows.Forms.Padding(Singletons.IntConstants.GetIndex(177976), Singletons.IntConstants.GetIndex(177980), Singletons.IntConstants.GetIndex(177984), Singletons.IntConstants.GetIndex(177988));
            this.Name = "frmRegraFiscal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Regra Fiscal";
            this.Load += new System.EventHandler(this.frmRegraFiscal_Load);
            this.Controls.SetChildIndex(this.cobTipo, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtDescricao, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.labelControl106, 0);
            this.Controls.SetChildIndex(this.labelControl105, 0);
            this.Controls.SetChildIndex(this.grupoEstabelecimento, 0);
            this.Controls.SetChildIndex(this.grupoUf, 0);
            this.Controls.SetChildIndex(this.chkCfopExterno, 0);
            this.Controls.SetChildIndex(this.chkRegimeTributario, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUfOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobUfOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCfopInterno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoEstabelecimento)).EndInit();
            this.grupoEstabelecimento.ResumeLayout(false);
            this.grupoEstabelecimento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUfDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoUf)).EndInit();
            this.grupoUf.ResumeLayout(false);
            this.grupoUf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsAjusteFiscalItemTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCfopExterno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegimeTributario.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cobTipo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CheckEdit chkCfop;
        private DevExpress.XtraEditors.CheckEdit chkUfOrigem;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.ComboBoxEdit cobUfOrigem;
        private DevExpress.XtraEditors.LabelControl labelControl105;
        private DevExpress.XtraEditors.LabelControl labelControl106;
        private DevExpress.XtraEditors.CheckEdit chkCfopInterno;
        private DevExpress.XtraEditors.GroupControl grupoEstabelecimento;
        private DevExpress.XtraEditors.GroupControl grupoUf;
        private DevExpress.XtraEditors.CheckEdit chkUfDestino;
        private System.Windows.Forms.BindingSource bsAjusteFiscalItemTipo;
        private DevExpress.XtraEditors.CheckEdit chkCfopExterno;
        private DevExpress.XtraEditors.CheckEdit chkRegimeTributario;
    }
}

#pragma warning restore 1591
