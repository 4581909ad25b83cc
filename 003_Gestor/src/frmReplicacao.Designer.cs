using Singletons;

namespace Gestor
{
    partial class frmReplicacao
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.CheckedListBoxControl chkTabelas;

        private DevExpress.XtraEditors.GroupControl grpTabelas;

        private DevExpress.XtraEditors.SimpleButton btnEnviar;

        private DevExpress.XtraEditors.SimpleButton btnReceber;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
            this.chkTabelas = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.grpTabelas = new DevExpress.XtraEditors.GroupControl();
            this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.btnReceber = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTabelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTabelas)).BeginInit();
            this.grpTabelas.SuspendLayout();
            this.SuspendLayout();
            this.imgLogo.Size = new System.Drawing.Size(721, 55);
            this.chkTabelas.Dock = System.Windows.Forms.DockStyle.Top;
            DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection itens = this.chkTabelas.Items;
            DevExpress.XtraEditors.Controls.CheckedListBoxItem[] itensTabelas = new DevExpress.XtraEditors.Controls.CheckedListBoxItem[8];
            itensTabelas[0] = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Correntista", System.Windows.Forms.CheckState.Unchecked, false);
            itensTabelas[1] = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Tributo", System.Windows.Forms.CheckState.Unchecked, false);
            itensTabelas[2] = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Família", System.Windows.Forms.CheckState.Unchecked, false);
            itensTabelas[3] = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Produto", System.Windows.Forms.CheckState.Unchecked, false);
            itensTabelas[4] = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Grupo de produto", System.Windows.Forms.CheckState.Unchecked, false);
            itensTabelas[5] = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Unidade", System.Windows.Forms.CheckState.Unchecked, false);
            itensTabelas[6] = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Fabricante", System.Windows.Forms.CheckState.Unchecked, false);
            itensTabelas[7] = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Replicas de controle", System.Windows.Forms.CheckState.Indeterminate);
            itens.AddRange(itensTabelas);
            this.chkTabelas.Location = new System.Drawing.Point(0, 48);
            this.chkTabelas.Name = "chkTabelas";
            this.chkTabelas.Size = new System.Drawing.Size(720, 88);
            this.chkTabelas.TabIndex = IntConstants.GetIndex(17572);
            this.chkTabelas.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chkTabelas_ItemCheck);
            this.grpTabelas.Controls.Add(this.chkTabelas);
            this.grpTabelas.Location = new System.Drawing.Point(0, 120);
            this.grpTabelas.Name = "grpTabelas";
            this.grpTabelas.Size = new System.Drawing.Size(720, 68);
            this.grpTabelas.TabIndex = IntConstants.GetIndex(17592);
            this.grpTabelas.Text = StringTable.GetString(39615);
            this.btnEnviar.Image = Properties.Resources.Enviar;
            this.btnEnviar.Location = new System.Drawing.Point(8, 32);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(704, 23);
            this.btnEnviar.TabIndex = IntConstants.GetIndex(17612);
            this.btnEnviar.Text = StringTable.GetString(39674);
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            this.btnReceber.Image = Properties.Resources.Receber;
            this.btnReceber.Location = new System.Drawing.Point(8, 8);
            this.btnReceber.Name = "btnReceber";
            this.btnReceber.Size = new System.Drawing.Size(704, 23);
            this.btnReceber.TabIndex = IntConstants.GetIndex(17632);
            this.btnReceber.Text = StringTable.GetString(39699);
            this.btnReceber.Click += new System.EventHandler(this.btnReceber_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.ClientSize = new System.Drawing.Size(720, 188);
            this.Controls.Add(this.btnReceber);
            this.Controls.Add(this.btnEnviar);
            this.Controls.Add(this.grpTabelas);
            this.Name = "frmReplicacao";
            this.Text = "Sincronização de dados";
            this.Load += new System.EventHandler(this.frmReplicacao_Load);
            this.Controls.SetChildIndex(this.imgLogo, IntConstants.GetIndex(17652));
            this.Controls.SetChildIndex(this.grpTabelas, IntConstants.GetIndex(17656));
            this.Controls.SetChildIndex(this.btnEnviar, IntConstants.GetIndex(17660));
            this.Controls.SetChildIndex(this.btnReceber, IntConstants.GetIndex(17664));
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTabelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTabelas)).EndInit();
            this.grpTabelas.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
