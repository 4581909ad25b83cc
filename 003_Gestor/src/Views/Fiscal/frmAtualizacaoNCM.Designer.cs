namespace Gestor.Views.Fiscal
{
    partial class frmAtualizacaoNCM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtualizacaoNCM));
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTituloDadosBD = new System.Windows.Forms.Label();
            this.lblDadosBD = new System.Windows.Forms.Label();
            this.btnDownloadBase = new DevExpress.XtraEditors.SimpleButton();
            this.lblTituloDataDadosBD = new System.Windows.Forms.Label();
            this.lblDataDadosBD = new System.Windows.Forms.Label();
            this.lblTituloDataAtualizacao = new System.Windows.Forms.Label();
            this.lblDataAtualizacao = new System.Windows.Forms.Label();
            this.btnExportarTudo = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelar.ImageOptions.SvgImage")));
            this.btnCancelar.Location = new System.Drawing.Point(316, 150);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 32);
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblTituloDadosBD
            // 
            this.lblTituloDadosBD.AutoSize = true;
            this.lblTituloDadosBD.Location = new System.Drawing.Point(12, 20);
            this.lblTituloDadosBD.Name = "lblTituloDadosBD";
            this.lblTituloDadosBD.Size = new System.Drawing.Size(120, 13);
            this.lblTituloDadosBD.TabIndex = 0;
            this.lblTituloDadosBD.Text = "Registros na base:";
            // 
            // lblDadosBD
            // 
            this.lblDadosBD.AutoSize = true;
            this.lblDadosBD.Location = new System.Drawing.Point(160, 20);
            this.lblDadosBD.Name = "lblDadosBD";
            this.lblDadosBD.Size = new System.Drawing.Size(90, 13);
            this.lblDadosBD.TabIndex = 1;
            this.lblDadosBD.Text = "Nenhum Registro";
            // 
            // btnDownloadBase
            // 
            this.btnDownloadBase.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDownloadBase.ImageOptions.SvgImage")));
            this.btnDownloadBase.Location = new System.Drawing.Point(12, 150);
            this.btnDownloadBase.Name = "btnDownloadBase";
            this.btnDownloadBase.Size = new System.Drawing.Size(140, 32);
            this.btnDownloadBase.TabIndex = 6;
            this.btnDownloadBase.Text = "Baixar atualização";
            this.btnDownloadBase.Click += new System.EventHandler(this.btnDownloadBase_Click);
            // 
            // lblTituloDataDadosBD
            // 
            this.lblTituloDataDadosBD.AutoSize = true;
            this.lblTituloDataDadosBD.Location = new System.Drawing.Point(12, 50);
            this.lblTituloDataDadosBD.Name = "lblTituloDataDadosBD";
            this.lblTituloDataDadosBD.Size = new System.Drawing.Size(120, 13);
            this.lblTituloDataDadosBD.TabIndex = 2;
            this.lblTituloDataDadosBD.Text = "Carregada em:";
            // 
            // lblDataDadosBD
            // 
            this.lblDataDadosBD.AutoSize = true;
            this.lblDataDadosBD.Location = new System.Drawing.Point(160, 50);
            this.lblDataDadosBD.Name = "lblDataDadosBD";
            this.lblDataDadosBD.Size = new System.Drawing.Size(90, 13);
            this.lblDataDadosBD.TabIndex = 3;
            this.lblDataDadosBD.Text = "Nenhum Registro";
            // 
            // lblTituloDataAtualizacao
            // 
            this.lblTituloDataAtualizacao.AutoSize = true;
            this.lblTituloDataAtualizacao.Location = new System.Drawing.Point(12, 80);
            this.lblTituloDataAtualizacao.Name = "lblTituloDataAtualizacao";
            this.lblTituloDataAtualizacao.Size = new System.Drawing.Size(120, 13);
            this.lblTituloDataAtualizacao.TabIndex = 4;
            this.lblTituloDataAtualizacao.Text = "Última atualização:";
            // 
            // lblDataAtualizacao
            // 
            this.lblDataAtualizacao.AutoSize = true;
            this.lblDataAtualizacao.Location = new System.Drawing.Point(160, 80);
            this.lblDataAtualizacao.Name = "lblDataAtualizacao";
            this.lblDataAtualizacao.Size = new System.Drawing.Size(90, 13);
            this.lblDataAtualizacao.TabIndex = 5;
            this.lblDataAtualizacao.Text = "Nenhum Registro";
            // 
            // btnExportarTudo
            // 
            this.btnExportarTudo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExportarTudo.ImageOptions.SvgImage")));
            this.btnExportarTudo.Location = new System.Drawing.Point(164, 150);
            this.btnExportarTudo.Name = "btnExportarTudo";
            this.btnExportarTudo.Size = new System.Drawing.Size(140, 32);
            this.btnExportarTudo.TabIndex = 7;
            this.btnExportarTudo.Text = "Importar arquivo";
            this.btnExportarTudo.Click += new System.EventHandler(this.btnExportarTudo_Click);
            // 
            // frmAtualizacaoNCM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(428, 194);
            this.Controls.Add(this.btnExportarTudo);
            this.Controls.Add(this.lblDataAtualizacao);
            this.Controls.Add(this.lblTituloDataAtualizacao);
            this.Controls.Add(this.lblDataDadosBD);
            this.Controls.Add(this.lblTituloDataDadosBD);
            this.Controls.Add(this.btnDownloadBase);
            this.Controls.Add(this.lblDadosBD);
            this.Controls.Add(this.lblTituloDadosBD);
            this.Controls.Add(this.btnCancelar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtualizacaoNCM";
            this.Text = "Atualização da Tabela de NCM";
            this.Load += new System.EventHandler(this.frmAtualizacaoNCM_Load);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.lblTituloDadosBD, 0);
            this.Controls.SetChildIndex(this.lblDadosBD, 0);
            this.Controls.SetChildIndex(this.btnDownloadBase, 0);
            this.Controls.SetChildIndex(this.lblTituloDataDadosBD, 0);
            this.Controls.SetChildIndex(this.lblDataDadosBD, 0);
            this.Controls.SetChildIndex(this.lblTituloDataAtualizacao, 0);
            this.Controls.SetChildIndex(this.lblDataAtualizacao, 0);
            this.Controls.SetChildIndex(this.btnExportarTudo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.Label lblTituloDadosBD;
        private System.Windows.Forms.Label lblDadosBD;
        private DevExpress.XtraEditors.SimpleButton btnDownloadBase;
        private System.Windows.Forms.Label lblTituloDataDadosBD;
        private System.Windows.Forms.Label lblDataDadosBD;
        private System.Windows.Forms.Label lblTituloDataAtualizacao;
        private System.Windows.Forms.Label lblDataAtualizacao;
        private DevExpress.XtraEditors.SimpleButton btnExportarTudo;
    }
}
