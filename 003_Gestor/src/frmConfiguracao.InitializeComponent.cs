// Designer part: the controls the form declares, created, placed and wired to its handlers.
namespace Gestor
{

    partial class frmConfiguracao
    {
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox11;
        private DevExpress.XtraEditors.LookUpEdit notaFiscalSerieLookUpEdit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox02;
        private DevExpress.XtraEditors.ComboBoxEdit regimeComboBox;
        private DevExpress.XtraEditors.TextEdit descricaoTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox15;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox13;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox04;
        private DevExpress.XtraEditors.CheckEdit checkBox18;
        private System.Windows.Forms.BindingSource bindingSource06;
        private DevExpress.XtraEditors.CheckEdit ativoCheckEdit;
        private DevExpress.XtraEditors.TextEdit passwordEdit;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit01;
        private System.Windows.Forms.BindingSource bindingSource12;
        private System.Windows.Forms.BindingSource bindingSource11;
        private System.Windows.Forms.BindingSource bindingSource10;
        private System.Windows.Forms.BindingSource bindingSource09;
        private System.Windows.Forms.BindingSource bindingSource07;
        private System.Windows.Forms.BindingSource bindingSource05;
        private System.Windows.Forms.BindingSource bindingSource04;
        private System.Windows.Forms.BindingSource bindingSource02;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label65 = new System.Windows.Forms.Label();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBox11 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.notaFiscalSerieLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.comboBox02 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.regimeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.descricaoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.comboBox15 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBox13 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBox04 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkBox18 = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSource06 = new System.Windows.Forms.BindingSource(this.components);
            this.ativoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.passwordEdit = new DevExpress.XtraEditors.TextEdit();
            this.buttonEdit01 = new DevExpress.XtraEditors.ButtonEdit();
            this.bindingSource12 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource11 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource10 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource09 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource07 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource05 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource04 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource02 = new System.Windows.Forms.BindingSource(this.components);
            this.SuspendLayout();
            this.comboBox11.Location = new System.Drawing.Point(12, 40);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.comboBox11);
            this.notaFiscalSerieLookUpEdit.Location = new System.Drawing.Point(12, 68);
            this.notaFiscalSerieLookUpEdit.Name = "notaFiscalSerieLookUpEdit";
            this.notaFiscalSerieLookUpEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.notaFiscalSerieLookUpEdit);
            this.comboBox02.Location = new System.Drawing.Point(12, 96);
            this.comboBox02.Name = "comboBox02";
            this.comboBox02.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.comboBox02);
            this.regimeComboBox.Location = new System.Drawing.Point(12, 124);
            this.regimeComboBox.Name = "regimeComboBox";
            this.regimeComboBox.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.regimeComboBox);
            this.descricaoTextEdit.Location = new System.Drawing.Point(12, 152);
            this.descricaoTextEdit.Name = "descricaoTextEdit";
            this.descricaoTextEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.descricaoTextEdit);
            this.comboBox15.Location = new System.Drawing.Point(12, 180);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.comboBox15);
            this.comboBox13.Location = new System.Drawing.Point(12, 208);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.comboBox13);
            this.comboBox04.Location = new System.Drawing.Point(12, 236);
            this.comboBox04.Name = "comboBox04";
            this.comboBox04.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.comboBox04);
            this.checkBox18.Location = new System.Drawing.Point(12, 264);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.checkBox18);
            this.ativoCheckEdit.Location = new System.Drawing.Point(12, 292);
            this.ativoCheckEdit.Name = "ativoCheckEdit";
            this.ativoCheckEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.ativoCheckEdit);
            this.passwordEdit.Location = new System.Drawing.Point(12, 320);
            this.passwordEdit.Name = "passwordEdit";
            this.passwordEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.passwordEdit);
            this.buttonEdit01.Location = new System.Drawing.Point(12, 348);
            this.buttonEdit01.Name = "buttonEdit01";
            this.buttonEdit01.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.buttonEdit01);
            this.label65.Location = new System.Drawing.Point(12, 12);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.label65);
            this.ClientSize = new System.Drawing.Size(640, 376);
            this.Name = "frmConfiguracao";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
