using System.Drawing;
using Gestor.Padrao;      
using Gestor.Modelos;
using Gestor.Classes;
namespace Gestor
{
    public partial class frmCidade : JanelaPadrao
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
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.txtCodMunicipioIbge = new DevExpress.XtraEditors.TextEdit();
            this.lblCodMunicipioIbge = new System.Windows.Forms.Label();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricaoCompleta = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricaoCompleta = new System.Windows.Forms.Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ldPosicao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodMunicipioIbge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoCompleta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.Cidade);
            // 
            // txtCodMunicipioIbge
            // 
            this.txtCodMunicipioIbge.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "CodMunicipioIbge", true));
            this.txtCodMunicipioIbge.Location = new System.Drawing.Point(132, 108);
            this.txtCodMunicipioIbge.Name = "txtCodMunicipioIbge";
            this.txtCodMunicipioIbge.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodMunicipioIbge.Size = new System.Drawing.Size(142, 20);
            this.txtCodMunicipioIbge.TabIndex = 18;
            // 
            // lblCodMunicipioIbge
            // 
            this.lblCodMunicipioIbge.AutoSize = true;
            this.lblCodMunicipioIbge.Location = new System.Drawing.Point(11, 109);
            this.lblCodMunicipioIbge.Name = "lblCodMunicipioIbge";
            this.lblCodMunicipioIbge.Size = new System.Drawing.Size(115, 13);
            this.lblCodMunicipioIbge.TabIndex = 19;
            this.lblCodMunicipioIbge.Text = "Código Município IBGE";
            // 
            // txtDescricao
            // 
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Descricao", true));
            this.txtDescricao.Location = new System.Drawing.Point(132, 57);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Size = new System.Drawing.Size(265, 20);
            this.txtDescricao.TabIndex = 16;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(11, 58);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblDescricao.TabIndex = 17;
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricaoCompleta
            // 
            this.txtDescricaoCompleta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "DescricaoCompleta", true));
            this.txtDescricaoCompleta.Location = new System.Drawing.Point(132, 83);
            this.txtDescricaoCompleta.Name = "txtDescricaoCompleta";
            this.txtDescricaoCompleta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoCompleta.Size = new System.Drawing.Size(265, 20);
            this.txtDescricaoCompleta.TabIndex = 54;
            // 
            // lblDescricaoCompleta
            // 
            this.lblDescricaoCompleta.AutoSize = true;
            this.lblDescricaoCompleta.Location = new System.Drawing.Point(11, 84);
            this.lblDescricaoCompleta.Name = "lblDescricaoCompleta";
            this.lblDescricaoCompleta.Size = new System.Drawing.Size(111, 13);
            this.lblDescricaoCompleta.TabIndex = 55;
            this.lblDescricaoCompleta.Text = "Descrição Completa: ";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(0, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 13);
            this.labelControl5.TabIndex = 58;
            this.labelControl5.Text = "Posição: ";
            // 
            // ldPosicao
            // 
            this.ldPosicao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ldPosicao.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ldPosicao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ldPosicao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ldPosicao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Posicao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ldPosicao.Location = new System.Drawing.Point(53, 0);
            this.ldPosicao.Name = "ldPosicao";
            this.ldPosicao.Size = new System.Drawing.Size(6, 13);
            this.ldPosicao.TabIndex = 59;
            this.ldPosicao.Text = "- ";
            // 
            // frmCidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(694, 227);
            this.Controls.Add(this.ldPosicao);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lblDescricaoCompleta);
            this.Controls.Add(this.txtDescricaoCompleta);
            this.Controls.Add(this.txtCodMunicipioIbge);
            this.Controls.Add(this.lblCodMunicipioIbge);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Name = "frmCidade";
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.txtDescricao, 0);
            this.Controls.SetChildIndex(this.lblCodMunicipioIbge, 0);
            this.Controls.SetChildIndex(this.txtCodMunicipioIbge, 0);
            this.Controls.SetChildIndex(this.txtDescricaoCompleta, 0);
            this.Controls.SetChildIndex(this.lblDescricaoCompleta, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.ldPosicao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodMunicipioIbge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoCompleta.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private DevExpress.XtraEditors.TextEdit txtCodMunicipioIbge;
        private System.Windows.Forms.Label lblCodMunicipioIbge;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricaoCompleta;
        private System.Windows.Forms.Label lblDescricaoCompleta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl ldPosicao;
    }
}
