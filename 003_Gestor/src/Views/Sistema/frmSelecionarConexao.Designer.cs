namespace Gestor.Views.Sistema
{
    partial class frmSelecionarConexao
    {
        private void InitializeComponent()
        {
            this.lblConexao = new System.Windows.Forms.Label();
            this.cmbConexao = new DevExpress.XtraEditors.LookUpEdit();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // lblConexao
            this.lblConexao.AutoSize = true;
            this.lblConexao.Location = new System.Drawing.Point(12, 15);
            this.lblConexao.Name = "lblConexao";
            this.lblConexao.Text = "Conexão";
            // cmbConexao
            this.cmbConexao.Location = new System.Drawing.Point(12, 34);
            this.cmbConexao.Name = "cmbConexao";
            this.cmbConexao.Properties.DisplayMember = "Descricao";
            this.cmbConexao.Size = new System.Drawing.Size(300, 20);
            this.cmbConexao.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbConexao_KeyUp);
            this.cmbConexao.SelectedIndexChanged += new System.EventHandler(this.cmbConexao_SelectedIndexChanged);
            // btnExcluir
            this.btnExcluir.Location = new System.Drawing.Point(156, 66);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(75, 23);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += (sender, e) => this.BtnExcluir_Click();
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(237, 66);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // frmSelecionarConexao
            this.ClientSize = new System.Drawing.Size(324, 101);
            this.Controls.Add(this.lblConexao);
            this.Controls.Add(this.cmbConexao);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnOK);
            this.Name = "frmSelecionarConexao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecionar Conexão";
            this.Load += new System.EventHandler(this.frmSelecionarConexao_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
