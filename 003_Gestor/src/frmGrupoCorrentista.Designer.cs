namespace Gestor
{
    public class frmGrupoCorrentista : Padrao.JanelaPadrao
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbId;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl lbNome;
        private DevExpress.XtraEditors.LabelControl lbDescricao;
        public frmGrupoCorrentista()
        {
            InitializeComponent();
        }
        private void frmGrupoCorrentista_Load(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (System.Exception exc)
            {
                Singletons.ExceptionLogger.LogMethodError(exc, this, sender, e);
                throw;
            }
        }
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
            catch (System.Exception exc)
            {
                Singletons.ExceptionLogger.LogSetterError(exc, this, disposing);
                throw;
            }
        }
        private void InitializeComponent()
        {
            try
            {
                lbId = new System.Windows.Forms.Label();
                txtNome = new DevExpress.XtraEditors.TextEdit();
                lbNome = new DevExpress.XtraEditors.LabelControl();
                lbDescricao = new DevExpress.XtraEditors.LabelControl();
                ((System.ComponentModel.ISupportInitialize)(bsDados)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(barra)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(txtNome.Properties)).BeginInit();
                SuspendLayout();
                bsDados.DataSource = typeof(Modelos.GrupoCorrentista);
                lbId.AutoSize = true;
                lbId.Location = new System.Drawing.Point(27, 9);
                lbId.Name = "lbId";
                lbId.Size = new System.Drawing.Size(28, 25);
                lbId.TabIndex = 0;
                lbId.Text = "Id";
                txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsDados, "Nome", true));
                txtNome.EnterMoveNextControl = true;
                txtNome.Location = new System.Drawing.Point(104, 36);
                txtNome.Name = "txtNome";
                txtNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                txtNome.Size = new System.Drawing.Size(282, 24);
                txtNome.TabIndex = 1;
                lbNome.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                lbNome.Location = new System.Drawing.Point(36, 38);
                lbNome.Name = "lbNome";
                lbNome.Size = new System.Drawing.Size(62, 24);
                lbNome.TabIndex = 2;
                lbNome.Text = "Nome";
                lbDescricao.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                lbDescricao.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                lbDescricao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                lbDescricao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                lbDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsDados, "Descricao", false, System.Windows.Forms.DataSourceUpdateMode.Never));
                lbDescricao.Location = new System.Drawing.Point(23, 66);
                lbDescricao.Name = "lbDescricao";
                lbDescricao.Size = new System.Drawing.Size(75, 24);
                lbDescricao.TabIndex = 3;
                lbDescricao.Text = "Descrição";
                AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
                AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                ClientSize = new System.Drawing.Size(614, 264);
                Controls.Add(lbDescricao);
                Controls.Add(lbNome);
                Controls.Add(lbId);
                Controls.Add(txtNome);
                KeyPreview = true;
                MaximizeBox = false;
                Name = "frmGrupoCorrentista";
                StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                Text = "Grupo Correntista";
                Load += frmGrupoCorrentista_Load;
                Controls.SetChildIndex(txtNome, 0);
                Controls.SetChildIndex(lbId, 0);
                Controls.SetChildIndex(lbNome, 0);
                Controls.SetChildIndex(lbDescricao, 0);
                ((System.ComponentModel.ISupportInitialize)(bsDados)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(barra)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(txtNome.Properties)).EndInit();
                ResumeLayout(false);
                PerformLayout();
            }
            catch (System.Exception exc)
            {
                Singletons.ExceptionLogger.LogGetterError(exc, this);
                throw;
            }
        }
    }
}
