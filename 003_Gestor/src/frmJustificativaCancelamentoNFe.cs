/*
 * Collects a cancellation justification from the user in a modal dialog and returns it to the
 * caller. The Ok button and the Enter key both run Excecoes, which accepts the text only if it is
 * at least 15 characters long. Cancelar and Escape close the dialog with Cancel. While the user
 * types, a label shows the running character count.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    public class frmJustificativaCancelamentoNFe : XtraForm
    {
        /// <summary>
        /// Stays null until Excecoes accepts the text, so callers should read it only after an OK
        /// result.
        /// </summary>
        private string _Justificativa = null;
        private IContainer components = null;
        private Label label2;
        private MemoEdit mmoJustificativa;
        private SimpleButton btnOk;
        private SimpleButton btnCancelar;
        private Label label1;
        private LabelControl obs;

        public frmJustificativaCancelamentoNFe()
        {
            InitializeComponent();
        }

        public string Justificativa
        {
            get => _Justificativa;
            set => _Justificativa = value;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Excecoes();
        }

        private void Excecoes()
        {
            // A 14-character text is rejected and a 15-character text is accepted. The memo
            // uppercases input, so the stored text is uppercase.
            if (mmoJustificativa.Text.Length < 15)
            {
                DialogResult dialogResult = MessageBox.Show("Justifique o cancelamento da NFe com mais que 15 caracteres.",
                        "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Puts focus back in the memo so the user can keep typing after the message box.
                var x = !mmoJustificativa.Focus();
            }
            else
            {
                Justificativa = mmoJustificativa.Text;
                // Setting DialogResult closes a modally shown form, so OK reaches the caller only
                // after Justificativa is set.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent so that this handler sees keys typed inside the
        /// memo.
        /// </summary>
        private void frmJustificativaCancelamentoNFe_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                Excecoes();
            }
        }

        private void mmoJustificativa_TextChanged(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.MemoEdit txt)
            {
                // Counts characters, not words, despite the label wording.
                int charCount = txt.Text.ToString().Length;
                obs.Text = $"{charCount} de 50 palavra(s).";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof
                (frmJustificativaCancelamentoNFe));
            this.label2 = new Label();
            this.mmoJustificativa = new MemoEdit();
            this.btnOk = new SimpleButton();
            this.btnCancelar = new SimpleButton();
            this.label1 = new Label();
            this.obs = new LabelControl();
            this.mmoJustificativa.Properties.BeginInit();
            base.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.Location = new Point(23, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(283, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Justificativa do cancelamento ou inutilização da NFe:";
            this.mmoJustificativa.Properties.CharacterCasing = CharacterCasing.Upper;
            this.mmoJustificativa.Location = new Point(26, 31);
            this.mmoJustificativa.Name = "mmoJustificativa";
            this.mmoJustificativa.Size = new Size(464, 215);
            this.mmoJustificativa.TabIndex = 1;
            this.mmoJustificativa.TextChanged += new System.EventHandler(mmoJustificativa_TextChanged);
            this.btnOk.Location = new Point(260, 255);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(110, 29);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(btnOk_Click);
            this.btnCancelar.Location = new Point(380, 255);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(110, 29);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(23, 261);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "";
            this.obs.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.obs.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.obs.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.obs.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.obs.Location = new Point(9, 8);
            this.obs.Name = "obs";
            this.obs.Size = new Size(34, 18);
            this.obs.TabIndex = 5;
            this.obs.Text = "0 de 50";
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(514, 293);
            base.Controls.Add(this.obs);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnCancelar);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.mmoJustificativa);
            base.Controls.Add(this.label2);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmJustificativaCancelamentoNFe";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Text = "Justificativa";
            base.KeyUp += new KeyEventHandler(frmJustificativaCancelamentoNFe_KeyUp);
            this.mmoJustificativa.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
