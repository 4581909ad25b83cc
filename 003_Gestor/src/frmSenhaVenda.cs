/*
 * Shows a small dialog that asks for a sales password and looks up the Correntista whose
 * SenhaVenda equals the typed text. Confirmar, or Enter in the form or the text box, runs
 * ConfirmarSenha, while Cancelar or Escape close the dialog with DialogResult.Cancel. On a match
 * the record is stored in Funcionario and the dialog closes with DialogResult.OK, so callers
 * should read Funcionario only after an OK result. Any failure is shown in an error message box
 * and the dialog stays open.
 */
#region Usings

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate.Criterion;
using Singletons;

#endregion

namespace Gestor
{
    public class frmSenhaVenda : JanelaSemDados
    {
        private Correntista funcionario;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private System.Windows.Forms.Label lblSenha;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        public frmSenhaVenda()
        {
            InitializeComponent();
        }

        public Correntista Funcionario
        {
            get
            {
                return funcionario;
            }

            set
            {
                funcionario = value;
            }
        }

        /// <summary>
        /// Validation failures are thrown as exceptions so that one catch block reports them all.
        /// Focus returns to the password box first so the user can type again.
        /// </summary>
        private void ConfirmarSenha()
        {
            try
            {
                if (String.IsNullOrEmpty(txtSenha.Text))
                {
                    txtSenha.Focus();
                    throw new Exception("Você deve informar a senha de venda");
                }

                // SetMaxResults(1) limits the query to a single row. If several records share the
                // password, one of them is returned instead of UniqueResult raising an error.
                Funcionario = InternalHolder010.OpenSession().CreateCriteria<Correntista>().Add(Restrictions.Eq("SenhaVenda", (Object.ReferenceEquals(txtSenha.Text, null))
                           ? ""
                           : txtSenha.Text)).SetMaxResults(1).UniqueResult<Correntista>();

                if ((Funcionario) == null)
                {
                    txtSenha.Focus();
                    throw new Exception("Usuario nao encontrado com os dados informados");
                }

                // Setting DialogResult closes a modally shown form and hands OK back to
                // ShowDialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnConfirmar_Click(object sender, System.EventArgs e)
        {
            ConfirmarSenha();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control does. Escape returns
        /// early so it never also confirms.
        /// </summary>
        private void frmSenhaVenda_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                ConfirmarSenha();
            }
        }

        private void txtSenha_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                ConfirmarSenha();
            }
        }

        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing)
            {
                if ((components) != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview = true routes Enter and Escape to frmSenhaVenda_KeyDown, and
        /// UseSystemPasswordChar masks the typed password.
        /// </summary>
        private void InitializeComponent()
        {
            txtSenha = new DevExpress.XtraEditors.TextEdit();
            lblSenha = new System.Windows.Forms.Label();
            btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize) (imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (txtSenha.Properties)).BeginInit();
            SuspendLayout();
            imgLogo.Margin = new System.Windows.Forms.Padding(4);
            imgLogo.Size = new System.Drawing.Size(46, 40);
            txtSenha.EnterMoveNextControl = true;
            txtSenha.Location = new System.Drawing.Point(52, 15);
            txtSenha.Margin = new System.Windows.Forms.Padding(4);
            txtSenha.Name = "txtSenha";
            txtSenha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSenha.Properties.Appearance.Options.UseFont = true;
            txtSenha.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtSenha.Properties.UseSystemPasswordChar = true;
            txtSenha.Size = new System.Drawing.Size(282, 22);
            txtSenha.TabIndex = 5;
            txtSenha.KeyUp += new System.Windows.Forms.KeyEventHandler(txtSenha_KeyUp);
            lblSenha.AutoSize = true;
            lblSenha.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSenha.Location = new System.Drawing.Point(-2, 18);
            lblSenha.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSenha.Name = "lblSenha";
            lblSenha.Size = new System.Drawing.Size(49, 17);
            lblSenha.TabIndex = 6;
            lblSenha.Text = "Senha";
            btnConfirmar.Image = global::Gestor.Properties.Resources.save_16x16;
            btnConfirmar.Location = new System.Drawing.Point(233, 59);
            btnConfirmar.Margin = new System.Windows.Forms.Padding(4);
            btnConfirmar.Name = "Salvar";
            btnConfirmar.Size = new System.Drawing.Size(101, 26);
            btnConfirmar.TabIndex = 7;
            btnConfirmar.Text = "Confirmar";
            btnConfirmar.Click += new System.EventHandler(btnConfirmar_Click);
            btnCancelar.Image = global::Gestor.Properties.Resources.delete_16x16;
            btnCancelar.Location = new System.Drawing.Point(127, 59);
            btnCancelar.Margin = new System.Windows.Forms.Padding(4);
            btnCancelar.Name = "Cancelar";
            btnCancelar.Size = new System.Drawing.Size(101, 26);
            btnCancelar.TabIndex = 8;
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            ClientSize = new System.Drawing.Size(344, 91);
            Controls.Add(btnConfirmar);
            Controls.Add(btnCancelar);
            Controls.Add(lblSenha);
            Controls.Add(txtSenha);
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "frmSenhaVenda";
            Text = "Senha";
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmSenhaVenda_KeyDown);
            Controls.SetChildIndex(imgLogo, 0);
            Controls.SetChildIndex(txtSenha, 0);
            Controls.SetChildIndex(lblSenha, 0);
            Controls.SetChildIndex(btnCancelar, 0);
            Controls.SetChildIndex(btnConfirmar, 0);
            ((System.ComponentModel.ISupportInitialize) (imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (txtSenha.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
