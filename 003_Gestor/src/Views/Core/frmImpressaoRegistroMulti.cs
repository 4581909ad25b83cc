using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor.Models.Relatorios;

namespace Gestor.Views.Core
{
    /// <summary>
    /// Escolha de vários relatórios de uma configuração para imprimir o registro (a JanelaDados a
    /// abre quando a configuração pede para mostrar a escolha): OK devolve os marcados.
    /// </summary>
    public class frmImpressaoRegistroMulti : JanelaSemDados
    {
        private DevExpress.XtraEditors.CheckedListBoxControl lstRelatorios;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        public frmImpressaoRegistroMulti(ConfiguracaoRelatorio configRel)
        {
            InitializeComponent();
            foreach (var item in configRel.ListaItens)
                lstRelatorios.Items.Add(item, true);
        }

        public IEnumerable<ConfiguracaoRelatorioItem> RetornarRelatorios()
        {
            return lstRelatorios.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => (ConfiguracaoRelatorioItem)i.Value).ToList();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lstRelatorios = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lstRelatorios
            // 
            this.lstRelatorios.Location = new System.Drawing.Point(12, 12);
            this.lstRelatorios.Name = "lstRelatorios";
            this.lstRelatorios.Size = new System.Drawing.Size(360, 200);
            this.lstRelatorios.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(216, 222);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(297, 222);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 24);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            // 
            // frmImpressaoRegistroMulti
            // 
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(384, 258);
            this.Controls.Add(this.lstRelatorios);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmImpressaoRegistroMulti";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Relatórios para imprimir";
            this.ResumeLayout(false);
        }
    }
}
