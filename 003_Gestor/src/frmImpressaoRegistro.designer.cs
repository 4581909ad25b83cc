namespace Gestor
{
    partial class frmImpressaoRegistro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl cGroupControl1;
        private DevExpress.XtraEditors.ListBoxControl lstRelatorios;
        private DevExpress.XtraEditors.GroupControl cGroupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbFilial;
        private DevExpress.XtraEditors.GroupControl cGroupControl3;
        private DevExpress.XtraEditors.SpinEdit edtQuantidade;
        private DevExpress.XtraEditors.SimpleButton SimpleButton1;
        private DevExpress.XtraEditors.SimpleButton SimpleButton2;

        #region Windows Forms Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cGroupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lstRelatorios = new DevExpress.XtraEditors.ListBoxControl();
            this.cGroupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cbFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cGroupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cGroupControl1)).BeginInit();
            this.cGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cGroupControl2)).BeginInit();
            this.cGroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cGroupControl3)).BeginInit();
            this.cGroupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(117, 21);
            // 
            // cGroupControl1
            // 
            this.cGroupControl1.Controls.Add(this.lstRelatorios);
            this.cGroupControl1.Location = new System.Drawing.Point(12, 100);
            this.cGroupControl1.Name = "cGroupControl1";
            this.cGroupControl1.Size = new System.Drawing.Size(380, 214);
            this.cGroupControl1.TabIndex = 11;
            this.cGroupControl1.Text = "Relatórios";
            // 
            // lstRelatorios
            // 
            this.lstRelatorios.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstRelatorios.Appearance.Options.UseFont = true;
            this.lstRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRelatorios.Location = new System.Drawing.Point(2, 23);
            this.lstRelatorios.Name = "lstRelatorios";
            this.lstRelatorios.Size = new System.Drawing.Size(376, 189);
            this.lstRelatorios.TabIndex = 0;
            this.lstRelatorios.DoubleClick += new System.EventHandler(this.lstRelatorios_DoubleClick);
            this.lstRelatorios.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstRelatorios_KeyUp);
            // 
            // cGroupControl2
            // 
            this.cGroupControl2.Controls.Add(this.cbFilial);
            this.cGroupControl2.Location = new System.Drawing.Point(12, 320);
            this.cGroupControl2.Name = "cGroupControl2";
            this.cGroupControl2.Size = new System.Drawing.Size(380, 57);
            this.cGroupControl2.TabIndex = 12;
            this.cGroupControl2.Text = "Filial";
            // 
            // cbFilial
            // 
            this.cbFilial.EditValue = "TODOS";
            this.cbFilial.Location = new System.Drawing.Point(2, 23);
            this.cbFilial.Name = "cbFilial";
            this.cbFilial.Properties.Appearance.Options.UseTextOptions = true;
            this.cbFilial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFilial.Properties.Items.AddRange(new object[] {
            "TODOS"});
            this.cbFilial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbFilial.Size = new System.Drawing.Size(376, 32);
            this.cbFilial.TabIndex = 8;
            // 
            // cGroupControl3
            // 
            this.cGroupControl3.Controls.Add(this.edtQuantidade);
            this.cGroupControl3.Location = new System.Drawing.Point(12, 383);
            this.cGroupControl3.Name = "cGroupControl3";
            this.cGroupControl3.Size = new System.Drawing.Size(190, 57);
            this.cGroupControl3.TabIndex = 929;
            this.cGroupControl3.Text = "Quantidade cópias";
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(2, 23);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtQuantidade.Size = new System.Drawing.Size(186, 32);
            this.edtQuantidade.TabIndex = 929;
            // 
            // SimpleButton1
            // 
            this.SimpleButton1.ImageIndex = 2;
            this.SimpleButton1.Location = new System.Drawing.Point(217, 383);
            this.SimpleButton1.Name = "SimpleButton1";
            this.SimpleButton1.Size = new System.Drawing.Size(80, 30);
            this.SimpleButton1.TabIndex = 10;
            this.SimpleButton1.Text = "Imprimir";
            this.SimpleButton1.Click += new System.EventHandler(this.SimpleButton1_Click);
            // 
            // SimpleButton2
            // 
            this.SimpleButton2.ImageIndex = 12;
            this.SimpleButton2.Location = new System.Drawing.Point(312, 383);
            this.SimpleButton2.Name = "SimpleButton2";
            this.SimpleButton2.Size = new System.Drawing.Size(80, 30);
            this.SimpleButton2.TabIndex = 930;
            this.SimpleButton2.Text = "Fechar";
            this.SimpleButton2.Click += new System.EventHandler((sender, e) => this.Close());
            // 
            // frmImpressaoRegistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(404, 421);
            this.Controls.Add(this.SimpleButton2);
            this.Controls.Add(this.SimpleButton1);
            this.Controls.Add(this.cGroupControl3);
            this.Controls.Add(this.cGroupControl2);
            this.Controls.Add(this.cGroupControl1);
            this.Name = "frmImpressaoRegistro";
            this.Text = "Impressao de Relatório";
            this.Load += new System.EventHandler(this.frmImpressaoRegistro_Load);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.cGroupControl1, 0);
            this.Controls.SetChildIndex(this.cGroupControl2, 0);
            this.Controls.SetChildIndex(this.cGroupControl3, 0);
            this.Controls.SetChildIndex(this.SimpleButton1, 0);
            this.Controls.SetChildIndex(this.SimpleButton2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cGroupControl1)).EndInit();
            this.cGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cGroupControl2)).EndInit();
            this.cGroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cGroupControl3)).EndInit();
            this.cGroupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
