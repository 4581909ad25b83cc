using Gestor.Enums;
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Gestor.Views.Core
{
    partial class frmImpressaoRegistro
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">verdadeiro se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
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

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImpressaoRegistro));
			this.scbCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.scbOk = new DevExpress.XtraEditors.SimpleButton();
			this.grupoControlPrincipal = new DevExpress.XtraEditors.GroupControl();
			this.lstLines = new DevExpress.XtraEditors.ListBoxControl();
			this.grupoConfiguracaoRelatorio = new DevExpress.XtraEditors.GroupControl();
			this.lblCodigoNomeRelatorio = new System.Windows.Forms.Label();
			this.lblImpressora = new System.Windows.Forms.Label();
			this.txtCodigoNomeRelatorio = new DevExpress.XtraEditors.TextEdit();
			this.cbImpressora = new DevExpress.XtraEditors.ButtonEdit();
			this.ckeAparcerNaLista = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.lbl1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.grupoControlPrincipal)).BeginInit();
			this.grupoControlPrincipal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lstLines)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grupoConfiguracaoRelatorio)).BeginInit();
			this.grupoConfiguracaoRelatorio.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ckeAparcerNaLista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoNomeRelatorio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbImpressora.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// scbOk
			// 
			this.scbOk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("scbOk.ImageOptions.SvgImage")));
			this.scbOk.Location = new System.Drawing.Point(528, 1);
			this.scbOk.Name = "scbOk";
			this.scbOk.Size = new System.Drawing.Size(91, 25);
			this.scbOk.TabIndex = 35;
			this.scbOk.Text = "&Imprimir";
			this.scbOk.Click += new System.EventHandler(this.scbOk_Click);
			// 
			// scbCancelar
			// 
			this.scbCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.scbCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("scbCancelar.ImageOptions.SvgImage")));
			this.scbCancelar.Location = new System.Drawing.Point(429, 1);
			this.scbCancelar.Name = "scbCancelar";
			this.scbCancelar.Size = new System.Drawing.Size(91, 25);
			this.scbCancelar.TabIndex = 36;
			this.scbCancelar.Text = "&Cancela";
			// 
			// grupoControlPrincipal
			// 
			this.grupoControlPrincipal.Controls.Add(this.lstLines);
			this.grupoControlPrincipal.Location = new System.Drawing.Point(0, 0);
			this.grupoControlPrincipal.Padding = new System.Windows.Forms.Padding(5);
			this.grupoControlPrincipal.Name = "grupoControlPrincipal";
			this.grupoControlPrincipal.Size = new System.Drawing.Size(621, 178);
			this.grupoControlPrincipal.TabIndex = 31;
			this.grupoControlPrincipal.Text = "Relatórios";
			// 
			// lstLines
			// 
			this.lstLines.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstLines.Appearance.Options.UseFont = true;
			this.lstLines.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstLines.Location = new System.Drawing.Point(10, 30);
			this.lstLines.Padding = new System.Windows.Forms.Padding(5);
			this.lstLines.Name = "lstLines";
			this.lstLines.Size = new System.Drawing.Size(601, 142);
			this.lstLines.TabIndex = 0;
			this.lstLines.SelectedIndexChanged += new System.EventHandler(this.lstLines_SelectedIndexChanged);
			this.lstLines.DoubleClick += new System.EventHandler(this.lstLines_DoubleClick);
			// 
			// grupoConfiguracaoRelatorio
			// 
			this.grupoConfiguracaoRelatorio.Controls.Add(this.lbl1);
			this.grupoConfiguracaoRelatorio.Controls.Add(this.ckeAparcerNaLista);
			this.grupoConfiguracaoRelatorio.Controls.Add(this.lblCodigoNomeRelatorio);
			this.grupoConfiguracaoRelatorio.Controls.Add(this.lblImpressora);
			this.grupoConfiguracaoRelatorio.Controls.Add(this.txtCodigoNomeRelatorio);
			this.grupoConfiguracaoRelatorio.Controls.Add(this.cbImpressora);
			this.grupoConfiguracaoRelatorio.Location = new System.Drawing.Point(10, 178);
			this.grupoConfiguracaoRelatorio.Padding = new System.Windows.Forms.Padding(5);
			this.grupoConfiguracaoRelatorio.Name = "grupoConfiguracaoRelatorio";
			this.grupoConfiguracaoRelatorio.Size = new System.Drawing.Size(601, 207);
			this.grupoConfiguracaoRelatorio.TabIndex = 28;
			this.grupoConfiguracaoRelatorio.Text = "Configuração Relatório";
			// 
			// lbl1
			// 
			this.lbl1.AutoSize = true;
			this.lbl1.Location = new System.Drawing.Point(29, 41);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(163, 26);
			this.lbl1.TabIndex = 40;
			this.lbl1.Text = "Qtd. de\r\nImpressões por venda";
			// 
			// ckeAparcerNaLista
			// 
			this.ckeAparcerNaLista.CheckMode = DevExpress.XtraEditors.CheckMode.Multiple;
			this.ckeAparcerNaLista.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UseCheckBoxImage;
			this.ckeAparcerNaLista.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("0", "Sempre mostrar a tela de impressão"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "Destino: Impressora(Padrão)"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "Destino: Tela")});
			this.ckeAparcerNaLista.Location = new System.Drawing.Point(10, 111);
			this.ckeAparcerNaLista.Padding = new System.Windows.Forms.Padding(5);
			this.ckeAparcerNaLista.CheckOnClick = true;
			this.ckeAparcerNaLista.Name = "ckeAparcerNaLista";
			this.ckeAparcerNaLista.Size = new System.Drawing.Size(581, 86);
			this.ckeAparcerNaLista.TabIndex = 41;
			// 
			// lblCodigoNomeRelatorio
			// 
			this.lblCodigoNomeRelatorio.AutoSize = true;
			this.lblCodigoNomeRelatorio.Location = new System.Drawing.Point(29, 33);
			this.lblCodigoNomeRelatorio.Name = "lblCodigoNomeRelatorio";
			this.lblCodigoNomeRelatorio.Size = new System.Drawing.Size(25, 26);
			this.lblCodigoNomeRelatorio.TabIndex = 38;
			this.lblCodigoNomeRelatorio.Text = "Nome\r\nRelatório";
			// 
			// lblImpressora
			// 
			this.lblImpressora.AutoSize = true;
			this.lblImpressora.Location = new System.Drawing.Point(133, 65);
			this.lblImpressora.Name = "lblImpressora";
			this.lblImpressora.Size = new System.Drawing.Size(55, 13);
			this.lblImpressora.TabIndex = 43;
			this.lblImpressora.Text = "Impressora";
			// 
			// txtCodigoNomeRelatorio
			// 
			this.txtCodigoNomeRelatorio.EditValue = "1";
			this.txtCodigoNomeRelatorio.Location = new System.Drawing.Point(196, 32);
			this.txtCodigoNomeRelatorio.Padding = new System.Windows.Forms.Padding(3);
			this.txtCodigoNomeRelatorio.Name = "txtCodigoNomeRelatorio";
			this.txtCodigoNomeRelatorio.Size = new System.Drawing.Size(84, 28);
			this.txtCodigoNomeRelatorio.TabIndex = 39;
			// 
			// cbImpressora
			// 
			this.cbImpressora.Location = new System.Drawing.Point(196, 62);
			this.cbImpressora.Padding = new System.Windows.Forms.Padding(3);
			this.cbImpressora.Name = "cbImpressora";
			this.cbImpressora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbImpressora.Size = new System.Drawing.Size(306, 20);
			this.cbImpressora.TabIndex = 42;
			// 
			// frmImpressaoRegistro
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(621, 427);
			this.Controls.Add(this.grupoConfiguracaoRelatorio);
			this.Controls.Add(this.grupoControlPrincipal);
			this.Controls.Add(this.scbOk);
			this.Controls.Add(this.scbCancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmImpressaoRegistro";
			this.Text = "Imprimir venda";
			this.Load += new System.EventHandler(this.frmImpressaoRegistro_Load);
			this.Controls.SetChildIndex(this.scbCancelar, 0);
			this.Controls.SetChildIndex(this.scbOk, 0);
			this.Controls.SetChildIndex(this.grupoControlPrincipal, 0);
			this.Controls.SetChildIndex(this.grupoConfiguracaoRelatorio, 0);
			((System.ComponentModel.ISupportInitialize)(this.grupoControlPrincipal)).EndInit();
			this.grupoControlPrincipal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lstLines)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grupoConfiguracaoRelatorio)).EndInit();
			this.grupoConfiguracaoRelatorio.ResumeLayout(false);
			this.grupoConfiguracaoRelatorio.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ckeAparcerNaLista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoNomeRelatorio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbImpressora.Properties)).EndInit();
			this.ResumeLayout(false);

        }


        #endregion

        private DevExpress.XtraEditors.SimpleButton scbCancelar;
        private DevExpress.XtraEditors.SimpleButton scbOk;
        private DevExpress.XtraEditors.GroupControl grupoControlPrincipal;
        private DevExpress.XtraEditors.ListBoxControl lstLines;
        private DevExpress.XtraEditors.GroupControl grupoConfiguracaoRelatorio;
        private System.Windows.Forms.Label lblCodigoNomeRelatorio;
        private System.Windows.Forms.Label lblImpressora;
        private DevExpress.XtraEditors.TextEdit txtCodigoNomeRelatorio;
        private DevExpress.XtraEditors.ButtonEdit cbImpressora;
        private DevExpress.XtraEditors.CheckedListBoxControl ckeAparcerNaLista;
        private System.Windows.Forms.Label lbl1;
    }
}
