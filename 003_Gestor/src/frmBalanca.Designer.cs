namespace Gestor
{
	partial class frmBalanca
	{
		private System.ComponentModel.IContainer components = null;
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
			catch (System.Exception erro)
			{
				((Gestor.Padrao.Excecoes)System.Activator.CreateInstance(typeof(Gestor.Padrao.Excecoes), new object[] { erro, this, disposing })).gravaExcecao();
				throw;
			}
		}
		private System.Windows.Forms.Label lbRegiao;
		private DevExpress.XtraEditors.ComboBoxEdit cbRegiao;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.ButtonEdit txtBarra;
		private DevExpress.XtraEditors.CheckEdit chkCoordenadasAutomaticamente;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.TextEdit txtTitulo;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label3;
		private void InitializeComponent()
		{
			try
			{
				lbRegiao = new System.Windows.Forms.Label();
				cbRegiao = new DevExpress.XtraEditors.ComboBoxEdit();
				label5 = new System.Windows.Forms.Label();
				txtBarra = new DevExpress.XtraEditors.ButtonEdit();
				chkCoordenadasAutomaticamente = new DevExpress.XtraEditors.CheckEdit();
				label4 = new System.Windows.Forms.Label();
				txtTitulo = new DevExpress.XtraEditors.TextEdit();
				label1 = new DevExpress.XtraEditors.LabelControl();
				label3 = new DevExpress.XtraEditors.LabelControl();
				((System.ComponentModel.ISupportInitialize)this.bsDados).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.barra).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.cbRegiao.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txtBarra.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.chkCoordenadasAutomaticamente.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txtTitulo.Properties).BeginInit();
				SuspendLayout();
				// 
				// bsDados
				// 
				this.bsDados.DataSource = typeof(Gestor.Modelos.Balanca);
				// 
				// lbRegiao
				// 
				lbRegiao.AutoSize = true;
				lbRegiao.Location = new System.Drawing.Point(8, 56);
				lbRegiao.Name = "lbRegiao";
				lbRegiao.Size = new System.Drawing.Size(43, 15);
				lbRegiao.TabIndex = 96;
				lbRegiao.Text = "Região";
				// 
				// cbRegiao
				// 
				cbRegiao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "regiao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
				cbRegiao.Location = new System.Drawing.Point(7, 75);
				cbRegiao.MenuManager = this.barra;
				cbRegiao.Name = "cbRegiao";
				cbRegiao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
				cbRegiao.Properties.Items.AddRange(new object[] { "BRASIL", "ESTADOS_UNIDOS", "UNIVERSO", "PERSONALIZADO" });
				cbRegiao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
				cbRegiao.Size = new System.Drawing.Size(155, 20);
				cbRegiao.TabIndex = 97;
				// 
				// label5
				// 
				label5.AutoSize = true;
				label5.Location = new System.Drawing.Point(6, 13);
				label5.Name = "label5";
				label5.Size = new System.Drawing.Size(30, 15);
				label5.TabIndex = 102;
				label5.Text = "Título";
				// 
				// txtBarra
				// 
				txtBarra.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "logomarca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
				txtBarra.Location = new System.Drawing.Point(7, 119);
				txtBarra.MenuManager = this.barra;
				txtBarra.Name = "txtBarra";
				txtBarra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
				txtBarra.Size = new System.Drawing.Size(451, 20);
				txtBarra.TabIndex = 103;
				txtBarra.ButtonPressed += txtLogomarca_ButtonPressed;
				// 
				// chkCoordenadasAutomaticamente
				// 
				chkCoordenadasAutomaticamente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "coordenadasAutomaticamente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
				chkCoordenadasAutomaticamente.Location = new System.Drawing.Point(167, 76);
				chkCoordenadasAutomaticamente.MenuManager = this.barra;
				chkCoordenadasAutomaticamente.Name = "chkCoordenadasAutomaticamente";
				chkCoordenadasAutomaticamente.Properties.Caption = "Automático";
				chkCoordenadasAutomaticamente.Size = new System.Drawing.Size(80, 19);
				chkCoordenadasAutomaticamente.TabIndex = 105;
				// 
				// label4
				// 
				label4.AutoSize = true;
				label4.Location = new System.Drawing.Point(7, 100);
				label4.Name = "label4";
				label4.Size = new System.Drawing.Size(36, 15);
				label4.TabIndex = 106;
				label4.Text = "Logo   ";
				// 
				// txtTitulo
				// 
				txtTitulo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "titulo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
				txtTitulo.Location = new System.Drawing.Point(6, 32);
				txtTitulo.MenuManager = this.barra;
				txtTitulo.Name = "txtTitulo";
				txtTitulo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
				txtTitulo.Size = new System.Drawing.Size(451, 20);
				txtTitulo.TabIndex = 104;
				// 
				// label1
				// 
				label1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
				label1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
				label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
				label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "indeterminado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
				label1.Location = new System.Drawing.Point(230, 151);
				label1.Name = "label1";
				label1.Size = new System.Drawing.Size(48, 13);
				label1.TabIndex = 111;
				label1.Text = "Indeterm.";
				// 
				// label3
				// 
				label3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
				label3.Location = new System.Drawing.Point(186, 151);
				label3.Name = "label3";
				label3.Size = new System.Drawing.Size(31, 13);
				label3.TabIndex = 110;
				label3.Text = "Sigla";
				// 
				// frmBalanca
				// 
				AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				ClientSize = new System.Drawing.Size(467, 169);
				Controls.Add(label1);
				Controls.Add(label3);
				Controls.Add(txtTitulo);
				Controls.Add(label4);
				Controls.Add(chkCoordenadasAutomaticamente);
				Controls.Add(txtBarra);
				Controls.Add(label5);
				Controls.Add(cbRegiao);
				Controls.Add(lbRegiao);
				FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				Name = "frmBalanca";
				StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				Text = "Balança";
				Controls.SetChildIndex(lbRegiao, 0);
				Controls.SetChildIndex(cbRegiao, 0);
				Controls.SetChildIndex(label5, 0);
				Controls.SetChildIndex(txtBarra, 0);
				Controls.SetChildIndex(chkCoordenadasAutomaticamente, 0);
				Controls.SetChildIndex(label4, 0);
				Controls.SetChildIndex(txtTitulo, 0);
				Controls.SetChildIndex(label3, 0);
				Controls.SetChildIndex(label1, 0);
				((System.ComponentModel.ISupportInitialize)this.bsDados).EndInit();
				((System.ComponentModel.ISupportInitialize)this.barra).EndInit();
				((System.ComponentModel.ISupportInitialize)this.cbRegiao.Properties).EndInit();
				((System.ComponentModel.ISupportInitialize)this.txtBarra.Properties).EndInit();
				((System.ComponentModel.ISupportInitialize)this.chkCoordenadasAutomaticamente.Properties).EndInit();
				((System.ComponentModel.ISupportInitialize)this.txtTitulo.Properties).EndInit();
				ResumeLayout(false);
				PerformLayout();
			}
			catch (System.Exception erro)
			{
				((Gestor.Padrao.Excecoes)System.Activator.CreateInstance(typeof(Gestor.Padrao.Excecoes), new object[] { erro, this })).gravaExcecao();
				throw;
			}
		}
	}
}
