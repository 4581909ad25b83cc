using System;

namespace Gestor.Views.Core
{
    /// <summary>
    /// Cadastro dos registros básicos (modelos RegistroBasico: fabricante, família, grupo, marca
    /// ...): a descrição do registro do modelo dado, incluída e salva pela JanelaDados.
    /// </summary>
    public class frmRegistroBasico : JanelaDados
    {
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;

        public frmRegistroBasico(Type tipoModelo)
        {
            InitializeComponent();
            bsDados.DataSource = tipoModelo;
            Text = NomeFormulario = tipoModelo.Name;
        }

        private void InitializeComponent()
        {
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(12, 94);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.Location = new System.Drawing.Point(12, 112);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(460, 20);
            this.txtDescricao.TabIndex = 0;
            // 
            // frmRegistroBasico
            // 
            this.ClientSize = new System.Drawing.Size(484, 150);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.txtDescricao);
            this.Name = "frmRegistroBasico";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
