/*
 * Editing form for one nota fiscal message record, bound through the inherited bsDados source: the
 * code field is read-only, while the message memo writes back to the record on every change.
 */
using System.Windows.Forms;
using Gestor.Padrao;

namespace Gestor
{
    public class frmNotaFiscalMensagem : JanelaPadrao
    {
        public frmNotaFiscalMensagem()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Win.Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Configures but never creates bsDados and barra, so the base form must have created them
        /// first.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.memoMensagem = new DevExpress.XtraEditors.MemoEdit();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.gridZFranquia = new DevExpress.XtraEditors.GroupControl();
            this.memoEstendida = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZFranquia)).BeginInit();
            this.gridZFranquia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEstendida.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.NotaFiscalMensagem);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(15, 20);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Codigo";
            // 
            // txtCodigo
            // 
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Location = new System.Drawing.Point(61, 17);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Size = new System.Drawing.Size(68, 20);
            this.txtCodigo.TabIndex = 1;
            // 
            // memoMensagem
            // 
            this.memoMensagem.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Mensagem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoMensagem.Location = new System.Drawing.Point(15, 51);
            this.memoMensagem.MenuManager = this.barra;
            this.memoMensagem.Name = "memoMensagem";
            this.memoMensagem.Size = new System.Drawing.Size(470, 42);
            this.memoMensagem.TabIndex = 2;
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new System.Drawing.Point(15, 35);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(53, 13);
            this.lblMensagem.TabIndex = 14;
            this.lblMensagem.Text = "Mensagem";
            // 
            // gridZFranquia
            // 
            this.gridZFranquia.Controls.Add(this.memoEstendida);
            this.gridZFranquia.Location = new System.Drawing.Point(15, 99);
            this.gridZFranquia.Name = "gridZFranquia";
            this.gridZFranquia.Size = new System.Drawing.Size(470, 120);
            this.gridZFranquia.TabIndex = 1;
            this.gridZFranquia.Text = "Franquia - SHOWROOM";
            // 
            // memoEstendida
            // 
            this.memoEstendida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEstendida.EditValue = "";
            this.memoEstendida.Enabled = false;
            this.memoEstendida.Location = new System.Drawing.Point(16, 157);
            this.memoEstendida.MenuManager = this.barra;
            this.memoEstendida.Name = "memoEstendida";
            this.memoEstendida.Size = new System.Drawing.Size(464, 42);
            this.memoEstendida.TabIndex = 3;
            // 
            // frmNotaFiscalMensagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(980, 292);
            this.Controls.Add(this.gridZFranquia);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.memoMensagem);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.txtCodigo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmNotaFiscalMensagem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notas Fiscais Mensagens";
            this.Controls.SetChildIndex(this.txtCodigo, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.memoMensagem, 0);
            this.Controls.SetChildIndex(this.lblMensagem, 0);
            this.Controls.SetChildIndex(this.gridZFranquia, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMensagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZFranquia)).EndInit();
            this.gridZFranquia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEstendida.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCodigo;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private DevExpress.XtraEditors.MemoEdit memoMensagem;
        private System.Windows.Forms.Label lblMensagem;
        private DevExpress.XtraEditors.GroupControl gridZFranquia;
        private DevExpress.XtraEditors.MemoEdit memoEstendida;

        #endregion
    }
}
