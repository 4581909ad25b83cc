using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Gestor
{
    public class frmNaturezaOperacao : Gestor.Padrao.JanelaPadrao
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmNaturezaOperacao()
        {
            InitializeComponent();
            this.Titulo = "Natureza de Operação";
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.campoDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.campoCFOP = new DevExpress.XtraEditors.TextEdit();
            this.labelCFOP = new System.Windows.Forms.Label();
            this.lblAviso = new DevExpress.XtraEditors.LabelControl();
            this.lblExemplo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.campoDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.campoCFOP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.NaturezaOperacao);
            // 
            // campoDescricao
            // 
            this.campoDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Nome", true));
            this.campoDescricao.Location = new System.Drawing.Point(148, 29);
            this.campoDescricao.Name = "campoDescricao";
            this.campoDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.campoDescricao.Size = new System.Drawing.Size(314, 20);
            this.campoDescricao.TabIndex = 2940;
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Location = new System.Drawing.Point(100, 32);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(38, 13);
            this.labelDescricao.TabIndex = 2941;
            this.labelDescricao.Text = "Nome";
            // 
            // campoCFOP
            // 
            this.campoCFOP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "CFOP", true));
            this.campoCFOP.Location = new System.Drawing.Point(148, 58);
            this.campoCFOP.Name = "campoCFOP";
            this.campoCFOP.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.campoCFOP.Size = new System.Drawing.Size(53, 20);
            this.campoCFOP.TabIndex = 2942;
            // 
            // labelCFOP
            // 
            this.labelCFOP.AutoSize = true;
            this.labelCFOP.Location = new System.Drawing.Point(100, 61);
            this.labelCFOP.Name = "labelCFOP";
            this.labelCFOP.Size = new System.Drawing.Size(39, 13);
            this.labelCFOP.TabIndex = 2943;
            this.labelCFOP.Text = "CFOP:";
            // 
            // lblAviso
            // 
            this.lblAviso.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAviso.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAviso.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAviso.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAviso.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Aviso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblAviso.Location = new System.Drawing.Point(0, 294);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(606, 14);
            this.lblAviso.TabIndex = 2945;
            this.lblAviso.Text = "<b> Aviso: </b> <br> O cálculo de Impostos respeitam a tabela e também alíquotas " +
    "definida pelo Governo.";
            // 
            // lblExemplo
            // 
            this.lblExemplo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExemplo.Location = new System.Drawing.Point(100, 84);
            this.lblExemplo.Name = "lblExemplo";
            this.lblExemplo.Size = new System.Drawing.Size(279, 13);
            this.lblExemplo.TabIndex = 2948;
            this.lblExemplo.Text = "<b> Exemplo venda para cliente em outro estado </b> <br> ";
            // 
            // frmNaturezaOperacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(606, 308);
            this.Controls.Add(this.lblAviso);
            this.Controls.Add(this.lblExemplo);
            this.Controls.Add(this.campoCFOP);
            this.Controls.Add(this.labelCFOP);
            this.Controls.Add(this.campoDescricao);
            this.Controls.Add(this.labelDescricao);
            this.Name = "frmNaturezaOperacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Natureza de Operação";
            this.Controls.SetChildIndex(this.labelDescricao, 0);
            this.Controls.SetChildIndex(this.campoDescricao, 0);
            this.Controls.SetChildIndex(this.labelCFOP, 0);
            this.Controls.SetChildIndex(this.campoCFOP, 0);
            this.Controls.SetChildIndex(this.lblExemplo, 0);
            this.Controls.SetChildIndex(this.lblAviso, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.campoDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.campoCFOP.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Dispose of the component.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> if we are disposing, <see langword="false"/> if not.</param>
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

        private DevExpress.XtraEditors.TextEdit campoDescricao;
        private System.Windows.Forms.Label labelDescricao;
        private DevExpress.XtraEditors.TextEdit campoCFOP;
        private System.Windows.Forms.Label labelCFOP;
        private DevExpress.XtraEditors.LabelControl lblAviso;
        private DevExpress.XtraEditors.LabelControl lblExemplo;
    }
}
