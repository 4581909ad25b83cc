namespace Gestor.Controles
{
    partial class CustomMemoEdit
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel = new System.Windows.Forms.Panel();
            this.TxtMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.LblAviso = new DevExpress.XtraEditors.LabelControl();
            this.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel
            // 
            this.Panel.Controls.Add(this.LblAviso);
            this.Panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel.Location = new System.Drawing.Point(0, 0);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(154, 16);
            this.Panel.TabIndex = 89;
            // 
            // TxtMemoEdit
            // 
            this.TxtMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.TxtMemoEdit.Name = "TxtMemoEdit";
            this.TxtMemoEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtMemoEdit.Size = new System.Drawing.Size(154, 141);
            this.TxtMemoEdit.TabIndex = 82;
            this.TxtMemoEdit.TextChanged += new System.EventHandler(this.MemoEdit_TextChanged);
            // 
            // label37
            // 
            this.LblAviso.AllowHtmlString = true;
            this.LblAviso.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAviso.Appearance.Options.UseFont = true;
            this.LblAviso.Location = new System.Drawing.Point(48, 1);
            this.LblAviso.Name = "label37";
            this.LblAviso.Size = new System.Drawing.Size(0, 11);
            this.LblAviso.TabIndex = 13;
            this.LblAviso.Text = "";
            // 
            // CampoTextoPersonalizado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TxtMemoEdit);
            this.Controls.Add(this.Panel);
            this.Name = "CampoTextoPersonalizado";
            this.Size = new System.Drawing.Size(154, 141);
            this.GotFocus += new System.EventHandler(this.MemoEdit_GotFocus);
            this.Leave += new System.EventHandler(this.MemoEdit_Leave);
            this.Panel.ResumeLayout(false);
            this.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.MemoEdit TxtMemoEdit;
        private DevExpress.XtraEditors.LabelControl LblAviso;
        private System.Windows.Forms.Panel Panel;
    }
}
