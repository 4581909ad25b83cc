/*
 * A dialog that takes a date and options, asks the user to confirm, and builds an Inventario
 * through the repository layer. The Gerar button's handler confirms first, then btnGerar_Click
 * brackets the repository call with Xxx_Backup calls and stores the result in Inventario. The two
 * consignment check boxes can never both be checked, and they share the consigAtualizando flag so
 * that each handler's change does not set off the other.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor
{
    public class frmGerarInventario : Gestor.Padrao.JanelaSemDados
    {
        /// <summary>
        /// Set only after a successful generation, so callers should read it once DialogResult is
        /// OK.
        /// </summary>
        public Gestor.Modelos.Inventario Inventario;

        /// <summary>
        /// True only while one consignment handler is unchecking the other box.
        /// </summary>
        private bool consigAtualizando;

        public frmGerarInventario()
        {
            InitializeComponent();
        }

        private void btnGerar_Click()
        {
            // Xxx_Backup is called here with arguments and later with none, on both the success
            // and the error path.
            Gestor.BancoDados.Repositorios.Xxx_RepositorioBancoDados.Xxx_Backup(null, Singletons.StringTable.GetString(198788));

            try
            {
                // The date keeps only its day part. The second argument is true only when the
                // second item is selected; index 0, or -1 with no selection, gives false.
                this.Inventario = (Gestor.BancoDados.Repositorios.Inventario_Estoque_Atual.Inventario_Estoque_Atualizar(this.dtInicio.DateTime.Date, this.cbeFornecedor.SelectedIndex == 1, this.ckConsigInv.Checked, this.ckConsigTerc.Checked));
                Gestor.BancoDados.Repositorios.Xxx_RepositorioBancoDados.Xxx_Backup();
                // Setting OK closes a modal form and tells the caller that Inventario holds the
                // new result. On error it stays unset, so the form stays open and Inventario keeps
                // its earlier value.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Runs before the message box, so the closing call happens even if showing the
                // error fails.
                Gestor.BancoDados.Repositorios.Xxx_RepositorioBancoDados.Xxx_Backup();
                DialogResult erro = XtraMessageBox.Show(ex.Message, Singletons.StringTable.GetString(198849), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerar_Click_1(object sender, EventArgs e)
        {
            DateTime data_ent_sai = new DateTime();
            String mensagem = Singletons.StringTable.GetString(198900);
            data_ent_sai = this.dtInicio.DateTime;
            // The chosen date goes into the string-table message in short-date form. Any answer
            // but Yes leaves the form unchanged.
            DialogResult erro = XtraMessageBox.Show(String.Format(mensagem, data_ent_sai.ToShortDateString()), Singletons.StringTable.GetString(198849), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (erro == System.Windows.Forms.DialogResult.Yes)
            {
                btnGerar_Click();
            }
        }

        private void frmGerarInventario_Load(object sender, EventArgs e)
        {
            // Setting today's date at load means a date is always present when the user first
            // clicks Gerar.
            DateTime data_ent_sai = DateTime.Now;
            this.dtInicio.DateTime = data_ent_sai.Date;
        }

        private void ckConsigTerc_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckConsigTerc.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                this.consigAtualizando = true;
                // The flag makes ckConsigInv's handler skip its unchecked branch. Without it, that
                // branch would clear ckConsigTerc and undo the box the user just checked.
                this.ckConsigInv.CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.ckConsigInv.Checked = false;
                this.consigAtualizando = false;
                return;
            }
            // Unchecking this box on purpose also clears the other one, so both end up unchecked.
            if (!this.consigAtualizando)
                this.ckConsigInv.Checked = false;
        }

        private void ckConsigInv_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckConsigInv.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                // This mirrors ckConsigTerc_CheckedChanged with the roles of the two boxes
                // swapped.
                this.consigAtualizando = true;
                this.ckConsigTerc.CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.ckConsigTerc.Checked = false;
                this.consigAtualizando = false;
                return;
            }
            if (!this.consigAtualizando)
                this.ckConsigTerc.Checked = false;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dtInicio = new DevExpress.XtraEditors.DateEdit();
            this.btnGerar = new DevExpress.XtraEditors.SimpleButton();
            this.gpcInventario = new DevExpress.XtraEditors.GroupControl();
            this.ckConsigTerc = new DevExpress.XtraEditors.CheckEdit();
            this.ckConsigInv = new DevExpress.XtraEditors.CheckEdit();
            this.cbeFornecedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCertificado = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcInventario)).BeginInit();
            this.gpcInventario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckConsigTerc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckConsigInv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFornecedor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Margin = new System.Windows.Forms.Padding(Singletons.IntConstants.GetIndex(118584));
            this.imgLogo.Size = new System.Drawing.Size(Singletons.IntConstants.GetIndex(118588), Singletons.IntConstants.GetIndex(118592));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 23);
            this.label1.Margin = new System.Windows.Forms.Padding(Singletons.IntConstants.GetIndex(118608), Singletons.IntConstants.GetIndex(118612), Singletons.IntConstants.GetIndex(118616), Singletons.IntConstants.GetIndex(118620));
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 21);
            this.label1.TabIndex = 12;
            this.label1.Text = "Data do Inventário";
            // 
            // dtInicio
            // 
            this.dtInicio.EditValue = null;
            this.dtInicio.Location = new System.Drawing.Point(146, 21);
            this.dtInicio.Margin = new System.Windows.Forms.Padding(Singletons.IntConstants.GetIndex(118644));
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicio.Size = new System.Drawing.Size(122, 20);
            this.dtInicio.TabIndex = 0;
            // 
            // btnGerar
            // 
            this.btnGerar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGerar.Location = new System.Drawing.Point(677, 249);
            this.btnGerar.Margin = new System.Windows.Forms.Padding(Singletons.IntConstants.GetIndex(118692));
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(110, 23);
            this.btnGerar.TabIndex = 5;
            this.btnGerar.Text = "Gerar Inventário";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click_1);
            // 
            // gpcInventario
            // 
            this.gpcInventario.Controls.Add(this.ckConsigTerc);
            this.gpcInventario.Controls.Add(this.ckConsigInv);
            this.gpcInventario.Controls.Add(this.cbeFornecedor);
            this.gpcInventario.Controls.Add(this.label3);
            this.gpcInventario.Controls.Add(this.dtInicio);
            this.gpcInventario.Controls.Add(this.label1);
            this.gpcInventario.Location = new System.Drawing.Point(11, 63);
            this.gpcInventario.Margin = new System.Windows.Forms.Padding(Singletons.IntConstants.GetIndex(118716));
            this.gpcInventario.Name = "gpcInventario";
            this.gpcInventario.Size = new System.Drawing.Size(273, 136);
            this.gpcInventario.TabIndex = 14;
            this.gpcInventario.Text = "Inventário";
            // 
            // ckConsigTerc
            // 
            this.ckConsigTerc.Location = new System.Drawing.Point(6, 100);
            this.ckConsigTerc.Name = "ckConsigTerc";
            this.ckConsigTerc.Properties.Caption = "Consig. de Terceiro (R)";
            this.ckConsigTerc.Size = new System.Drawing.Size(264, 19);
            this.ckConsigTerc.TabIndex = 2;
            this.ckConsigTerc.CheckedChanged += new System.EventHandler(this.ckConsigTerc_CheckedChanged);
            // 
            // ckConsigInv
            // 
            this.ckConsigInv.Location = new System.Drawing.Point(6, 76);
            this.ckConsigInv.Margin = new System.Windows.Forms.Padding(Singletons.IntConstants.GetIndex(118760));
            this.ckConsigInv.Name = "ckConsigInv";
            this.ckConsigInv.Properties.Caption = "Consig. da Empresa (V)";
            this.ckConsigInv.Size = new System.Drawing.Size(264, 19);
            this.ckConsigInv.TabIndex = 1;
            this.ckConsigInv.CheckedChanged += new System.EventHandler(this.ckConsigInv_CheckedChanged);
            // 
            // cbeFornecedor
            // 
            this.cbeFornecedor.EditValue = "Sim";
            this.cbeFornecedor.Location = new System.Drawing.Point(100, 49);
            this.cbeFornecedor.Margin = new System.Windows.Forms.Padding(Singletons.IntConstants.GetIndex(118784));
            this.cbeFornecedor.Name = "cbeFornecedor";
            this.cbeFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeFornecedor.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cbeFornecedor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeFornecedor.Size = new System.Drawing.Size(100, 20);
            this.cbeFornecedor.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 49);
            this.label3.Margin = new System.Windows.Forms.Padding(Singletons.IntConstants.GetIndex(118840), Singletons.IntConstants.GetIndex(118844), Singletons.IntConstants.GetIndex(118848), Singletons.IntConstants.GetIndex(118852));
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 21);
            this.label3.TabIndex = 13;
            this.label3.Text = "Quebrar por F/C";
            // 
            // btnCertificado
            // 
            this.btnCertificado.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCertificado.Location = new System.Drawing.Point(602, 249);
            this.btnCertificado.Margin = new System.Windows.Forms.Padding(Singletons.IntConstants.GetIndex(118876));
            this.btnCertificado.Name = "btnCertificado";
            this.btnCertificado.Size = new System.Drawing.Size(66, 23);
            this.btnCertificado.TabIndex = 17;
            this.btnCertificado.Text = "Certificado";
            // 
            // frmGerarInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 284);
            this.Controls.Add(this.btnCertificado);
            this.Controls.Add(this.gpcInventario);
            this.Controls.Add(this.btnGerar);
            this.Margin = new System.Windows.Forms.Padding(Singletons.IntConstants.GetIndex(118912));
            this.Name = "frmGerarInventario";
            this.Text = "Gerar Inventário";
            this.Load += new System.EventHandler(this.frmGerarInventario_Load);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.btnGerar, 0);
            this.Controls.SetChildIndex(this.gpcInventario, 0);
            this.Controls.SetChildIndex(this.btnCertificado, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcInventario)).EndInit();
            this.gpcInventario.ResumeLayout(false);
            this.gpcInventario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckConsigTerc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckConsigInv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFornecedor.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit dtInicio;
        private DevExpress.XtraEditors.SimpleButton btnGerar;
        private DevExpress.XtraEditors.GroupControl gpcInventario;
        private DevExpress.XtraEditors.ComboBoxEdit cbeFornecedor;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.CheckEdit ckConsigTerc;
        private DevExpress.XtraEditors.CheckEdit ckConsigInv;
        private DevExpress.XtraEditors.SimpleButton btnCertificado;
    }
}
