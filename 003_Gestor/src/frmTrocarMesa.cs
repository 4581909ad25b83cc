/*
 * A dialog that moves an existing order to another table number. The constructor shows the order's
 * current table, and TrocarMesa runs from the Ok button or the Return key. It pads the typed
 * number, rejects a table already held by a Faturado order, asks for confirmation, saves the order
 * through Sessao and closes with OK. Escape or Cancelar close with Cancel.
 */
namespace Gestor {
    using Gestor;
    using Gestor.Modelos;
    using Gestor.Padrao;
    using NHibernate;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Recursos = Gestor.Properties.Resources;

    public class frmTrocarMesa : JanelaSemDados {
        private Orcamento pedido;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label40;
        private Label label35;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        public frmTrocarMesa(Orcamento pedido) {
            this.InitializeComponent();
            this.label40.Text = pedido.Mesa;
            this.pedido = pedido;
        }

        private void frmTrocarMesa_Load(object sender, EventArgs e) {
        }

        private void btnSalvar_Click(object sender, EventArgs e) {
            this.TrocarMesa();
        }

        private void TrocarMesa() {
            try {
                if (string.IsNullOrEmpty(this.textEdit1.Text)) {
                    throw new Exception("Informe o número da mesa válida!");
                }
                // The lookup is an exact string match, so input is padded to four digits first, so
                // "12" becomes "0012". Longer input is kept as typed, not cut.
                string mesa = this.textEdit1.Text.PadLeft(4, '0');
                // Only Faturado orders count as holding the table. Take(1) stops SingleOrDefault
                // from throwing when several orders match.
                if (Sessao.QueryOver<Orcamento>()
                        .Where(o => o.Mesa == mesa && o.Status == Gestor.Enums.StatusOrcamentoEnum.Faturado)
                        .Take(1)
                        .SingleOrDefault() != null) {
                    throw new Exception(string.Format("Mesa {0} já está ocupada!", mesa));
                }
                if (MessageBox.Show(string.Format("Confirma a troca da mesa {0} para {1}?", this.pedido.Mesa, mesa), "Trocar Mesa", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // The order is changed only after the user confirms. A "No" leaves it and the
                    // form untouched.
                    this.pedido.Mesa = mesa;
                    object resultado = Sessao.PersistirObjeto(this.pedido);
                    Sessao.Apagar();
                    // Setting DialogResult closes the modal form and reports success to the
                    // caller.
                    base.DialogResult = DialogResult.OK;
                }
            } catch (Exception ex) {
                // Every validation failure arrives here as an exception, so the form stays open
                // for another try.
                MessageBox.Show(ex.Message, "Trocar Mesa", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        private void frmTrocarMesa_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is on, so the form sees these keys before the text box does.
            if (e.KeyCode == Keys.Return) {
                this.TrocarMesa();
            } else if (e.KeyCode == Keys.Escape) {
                base.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e) {
            base.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new Label();
            this.label40 = new Label();
            this.label35 = new Label();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1.Properties.BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 27.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x84, 0x13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xda, 0x2b);
            this.label1.TabIndex = 12;
            this.label1.Text = "Inserir";
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Microsoft Sans Serif", 27.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label40.Location = new Point(0x125, 0x13);
            this.label40.Name = "label40";
            this.label40.Size = new Size(0xe8, 0x2b);
            this.label40.TabIndex = 13;
            this.label40.Text = "00120";
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Microsoft Sans Serif", 27.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label35.Location = new Point(0x1d9, 0x13);
            this.label35.Name = "label35";
            this.label35.Size = new Size(0x100, 0x2b);
            this.label35.TabIndex = 14;
            this.label35.Text = "Pedido";
            this.textEdit1.EnterMoveNextControl = true;
            this.textEdit1.Location = new Point(0x10c, 0x70);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new Size(0x17c, 0x52);
            this.textEdit1.TabIndex = 0;
            this.btnSalvar.Image = Recursos.salvar;
            this.btnSalvar.Location = new Point(0x90, 0x149);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new Size(0x92, 0x23);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "Ok";
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
            this.btnCancelar.Image = Recursos.cancelar;
            this.btnCancelar.Location = new Point(0x1b0, 0x149);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(0x92, 0x23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            base.AutoScaleDimensions = new SizeF(5f, 13f);
            base.ClientSize = new Size(0x203, 0x181);
            base.Controls.Add(this.btnCancelar);
            base.Controls.Add(this.btnSalvar);
            base.Controls.Add(this.textEdit1);
            base.Controls.Add(this.label35);
            base.Controls.Add(this.label40);
            base.Controls.Add(this.label1);
            base.KeyPreview = true;
            base.Name = "frmTrocarMesa";
            this.Text = "Alterar Mesa";
            base.Load += new EventHandler(this.frmTrocarMesa_Load);
            base.KeyDown += new KeyEventHandler(this.frmTrocarMesa_KeyDown);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.label40, 0);
            base.Controls.SetChildIndex(this.label35, 0);
            base.Controls.SetChildIndex(this.textEdit1, 0);
            base.Controls.SetChildIndex(this.btnSalvar, 0);
            base.Controls.SetChildIndex(this.btnCancelar, 0);
            this.textEdit1.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
