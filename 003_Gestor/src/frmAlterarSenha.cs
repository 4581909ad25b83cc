/*
 * A dialog that lets the user replace one or both passwords of a Correntista. Each group has a
 * checkbox that enables its new and confirmation fields. On Load and whenever a box is toggled,
 * the Habilitar methods sync those fields. Salvar runs from the send button or the Enter key. It
 * checks each ticked group in turn and writes the encrypted text into Senha or SenhaGestor. Any
 * check that fails shows a warning and leaves the dialog open, while Escape or Cancel closes it
 * with DialogResult.Cancel.
 */
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Singletons;
using System;
using System.Windows.Forms;
namespace Gestor
{

public class frmAlterarSenha: XtraForm
{

    /// <summary>
    /// The object passed to the constructor; Salvar writes the new values straight onto it.
    /// </summary>
    private Correntista correntista;
    private System.ComponentModel.IContainer components = null;
    public frmAlterarSenha(Correntista funcionario)
    {
       InitializeComponent();
       correntista = funcionario;
    }

    /// <summary>
    /// The groups are handled in sequence. If the second group fails, Senha has already been
    /// written by the first, yet DialogResult is not set.
    /// </summary>
    private void Salvar()
    {
        if (chkAlterar1.Checked)
        {
            try
            {
                // Checks run in this order: new value empty, confirmation empty, then mismatch.
                // Focus moves to the field to correct before the throw, which the catch below
                // turns into a warning box.
                if (string.IsNullOrEmpty(txtNova1.Text))
                {
                    txtNova1.Focus();
                    throw new Exception(@"New password required?");
                }

                if (string.IsNullOrEmpty(txtNova2.Text))
                {
                    txtNova2.Focus();
                    throw new Exception(@"Confirm the password?");
                }

                // The comparison is exact, but both fields force typed letters to upper case, so
                // typing "abc" in one and "ABC" in the other still matches.
                if (txtNova1.Text != txtNova2.Text)
                {
                    txtNova1.Focus();
                    throw new Exception(@"The entered passwords do not match. Please enter the confirmation correctly!");
                }

                // Only the encrypted form is stored; the plain text stays in the text box.
                correntista.Senha = Criptografia.Criptografar(txtNova1.Text);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, @"Erro ao alterar a senha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

        }

        // These gestor fields are limited to 4 characters by MaxLength.
        if (chkAlterar2.Checked)
        {
            try
            {
                if (string.IsNullOrEmpty(txtNovaG1.Text))
                {
                    txtNovaG1.Focus();
                    throw new Exception(@"New password required?");
                }

                if (string.IsNullOrEmpty(txtNovaG2.Text))
                {
                    txtNovaG2.Focus();
                    throw new Exception(@"Confirm the password?");
                }

                if (txtNovaG1.Text != txtNovaG2.Text)
                {
                    txtNovaG1.Focus();
                    throw new Exception(@"The entered passwords do not match. Please enter the confirmation correctly!");
                }

                correntista.SenhaGestor = Criptografia.Criptografar(txtNovaG1.Text);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, @"Erro ao alterar a senha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

        }

        // With neither box ticked, this is reached with nothing changed and the dialog still
        // returns OK.
        DialogResult = DialogResult.OK;
    }

    private void btnAlterar_Click(object sender, EventArgs e)
    {
        Salvar();
    }

    private void btnCancelar_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    private void HabilitarSenha()
    {
        txtNova1.Enabled = chkAlterar1.Checked;
        txtNova2.Enabled = chkAlterar1.Checked;
    }

    private void HabilitarSenhaGestor()
    {
        txtNovaG1.Enabled = chkAlterar2.Checked;
        txtNovaG2.Enabled = chkAlterar2.Checked;
    }

    private void chkAlterarSenha_CheckedChanged(object sender, EventArgs e)
    {
        HabilitarSenha();
    }

    private void chkAlterarSenhaG_CheckedChanged(object sender, EventArgs e)
    {
        HabilitarSenhaGestor();
    }

    /// <summary>
    /// Applies the checkboxes' initial state, so the fields start disabled unless a box is already
    /// ticked.
    /// </summary>
    private void frmAlterarSenha_Load(object sender, EventArgs e)
    {
        HabilitarSenha();
        HabilitarSenhaGestor();
    }

    /// <summary>
    /// KeyPreview is set, so the form receives Enter and Escape before the focused editor does.
    /// </summary>
    private void frmAlterarSenha_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            Salvar();
        }
        else if (e.KeyCode == Keys.Escape)
        {
            DialogResult = DialogResult.Cancel;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
    components.Dispose();
        }

        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources1 = new System.ComponentModel.ComponentResourceManager(typeof(frmAlterarSenha));
        lblCorrentista = new System.Windows.Forms.Label();
        lblCorrentista2 = new System.Windows.Forms.Label();
        txtNova1 = new DevExpress.XtraEditors.TextEdit();
        txtNova2 = new DevExpress.XtraEditors.TextEdit();
        btnCancelar = new DevExpress.XtraEditors.SimpleButton();
        btnAlterar = new DevExpress.XtraEditors.SimpleButton();
        QuadroTarefasCorrentista = new DevExpress.XtraEditors.GroupControl();
        chkAlterar1 = new DevExpress.XtraEditors.CheckEdit();
        QuadroTarefaGestor = new DevExpress.XtraEditors.GroupControl();
        chkAlterar2 = new DevExpress.XtraEditors.CheckEdit();
        txtNovaG2 = new DevExpress.XtraEditors.TextEdit();
        lblCorrentista3 = new System.Windows.Forms.Label();
        lblCorrentista4 = new System.Windows.Forms.Label();
        txtNovaG1 = new DevExpress.XtraEditors.TextEdit();
        ((System.ComponentModel.ISupportInitialize)txtNova1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNova2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)QuadroTarefasCorrentista).BeginInit();
        this.QuadroTarefasCorrentista.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)chkAlterar1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)QuadroTarefaGestor).BeginInit();
        this.QuadroTarefaGestor.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)chkAlterar2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNovaG2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNovaG1.Properties).BeginInit();
        SuspendLayout();
        lblCorrentista.AutoSize = true;
        lblCorrentista.Location = new System.Drawing.Point(IntConstants.GetIndex(88036), IntConstants.GetIndex(88040));
        lblCorrentista.Name = "lblCorrentista";
        lblCorrentista.RightToLeft = System.Windows.Forms.RightToLeft.No;
        lblCorrentista.Size = new System.Drawing.Size(IntConstants.GetIndex(88044), IntConstants.GetIndex(88048));
        lblCorrentista.TabIndex = 13;
        lblCorrentista.Text = @"Senha:        ";
        lblCorrentista.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        lblCorrentista2.AutoSize = true;
        lblCorrentista2.Location = new System.Drawing.Point(IntConstants.GetIndex(88060), IntConstants.GetIndex(88064));
        lblCorrentista2.Name = "lblCorrentista2";
        lblCorrentista2.RightToLeft = System.Windows.Forms.RightToLeft.No;
        lblCorrentista2.Size = new System.Drawing.Size(IntConstants.GetIndex(88068), IntConstants.GetIndex(88072));
        lblCorrentista2.TabIndex = 14;
        lblCorrentista2.Text = @"Confirmacao:";
        lblCorrentista2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        txtNova1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtNova1.EditValue = resources1.GetObject("txtSenha.EditValue");
        txtNova1.Location = new System.Drawing.Point(IntConstants.GetIndex(88084), IntConstants.GetIndex(88088));
        txtNova1.Name = "txtNova1";
        txtNova1.Properties.PasswordChar = '*';
        txtNova1.Properties.UseSystemPasswordChar = true;
        txtNova1.Size = new System.Drawing.Size(IntConstants.GetIndex(88100), IntConstants.GetIndex(88104));
        txtNova1.TabIndex = 15;
        txtNova2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtNova2.EditValue = @"";
        txtNova2.Location = new System.Drawing.Point(IntConstants.GetIndex(88116), IntConstants.GetIndex(88120));
        txtNova2.Name = "txtNova2";
        txtNova2.Properties.Appearance.Options.UseFont = true;
        txtNova2.Properties.PasswordChar = '*';
        txtNova2.Properties.UseSystemPasswordChar = true;
        txtNova2.Size = new System.Drawing.Size(IntConstants.GetIndex(88132), IntConstants.GetIndex(88136));
        txtNova2.TabIndex = 16;
        btnCancelar.Image = ((System.Drawing.Image)resources1.GetObject("btnIncluir.Image"));
        btnCancelar.Location = new System.Drawing.Point(IntConstants.GetIndex(88144), IntConstants.GetIndex(88148));
        btnCancelar.Name = "btnCancelar";
        btnCancelar.Size = new System.Drawing.Size(IntConstants.GetIndex(88152), IntConstants.GetIndex(88156));
        btnCancelar.TabIndex = 17;
        btnCancelar.Text = @"Cancelar (F7)";
        btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
        btnAlterar.Image = (System.Drawing.Image)resources1.GetObject("btnEncerrarPeriodo.Image");
        btnAlterar.Location = new System.Drawing.Point(IntConstants.GetIndex(88164), IntConstants.GetIndex(88168));
        btnAlterar.Name = "btnAlterar";
        btnAlterar.Size = new System.Drawing.Size(IntConstants.GetIndex(88172), IntConstants.GetIndex(88176));
        btnAlterar.TabIndex = 18;
        btnAlterar.Text = @"Enviar (F2)";
        btnAlterar.Click += new System.EventHandler(btnAlterar_Click);
        QuadroTarefasCorrentista.Controls.Add(chkAlterar1);
        QuadroTarefasCorrentista.Controls.Add(txtNova2);
        QuadroTarefasCorrentista.Controls.Add(lblCorrentista);
        QuadroTarefasCorrentista.Controls.Add(lblCorrentista2);
        QuadroTarefasCorrentista.Controls.Add(txtNova1);
        QuadroTarefasCorrentista.Location = new System.Drawing.Point(IntConstants.GetIndex(88184), IntConstants.GetIndex(88188));
        QuadroTarefasCorrentista.Name = "QuadroTarefasCorrentista";
        QuadroTarefasCorrentista.Size = new System.Drawing.Size(IntConstants.GetIndex(88192), IntConstants.GetIndex(88196));
        QuadroTarefasCorrentista.TabIndex = 19;
        QuadroTarefasCorrentista.Text = @"Alterar a senha do correntista";
        chkAlterar1.Location = new System.Drawing.Point(5, 95);
        chkAlterar1.Name = @"chkAlterar1";
        chkAlterar1.Properties.AccessibleName = @"Alterar Senha";
        chkAlterar1.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
        chkAlterar1.Properties.Appearance.Font = new System.Drawing.Font(@"Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
        chkAlterar1.Properties.Appearance.Options.UseFont = true;
        chkAlterar1.Properties.AutoWidth = true;
        chkAlterar1.Properties.Caption = @"Alterar Agora a senha do correntista logado (F2)";
        chkAlterar1.Size = new System.Drawing.Size(IntConstants.GetIndex(88212), IntConstants.GetIndex(88216));
        chkAlterar1.TabIndex = 17;
        chkAlterar1.CheckedChanged += new System.EventHandler(chkAlterarSenha_CheckedChanged);
        QuadroTarefaGestor.Controls.Add(chkAlterar2);
        QuadroTarefaGestor.Controls.Add(txtNovaG2);
        QuadroTarefaGestor.Controls.Add(lblCorrentista3);
        QuadroTarefaGestor.Controls.Add(lblCorrentista4);
        QuadroTarefaGestor.Controls.Add(txtNovaG1);
        QuadroTarefaGestor.Location = new System.Drawing.Point(IntConstants.GetIndex(88224), IntConstants.GetIndex(88228));
        QuadroTarefaGestor.Name = "QuadroTarefaGestor";
        QuadroTarefaGestor.Size = new System.Drawing.Size(IntConstants.GetIndex(88232), IntConstants.GetIndex(88236));
        QuadroTarefaGestor.TabIndex = 20;
        QuadroTarefaGestor.Text = @"Alterar a senha do gestor";
        chkAlterar2.Location = new System.Drawing.Point(5, 95);
        chkAlterar2.Name = @"chkAlterarG";
        chkAlterar2.Properties.AccessibleName = @"Alterar Senha";
        chkAlterar2.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
        chkAlterar2.Properties.Appearance.Font = new System.Drawing.Font(@"Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
        chkAlterar2.Properties.Appearance.Options.UseFont = true;
        chkAlterar2.Properties.AutoWidth = true;
        chkAlterar2.Properties.Caption = @"Alterar Agora a senha do correntista logado (F2)";
        chkAlterar2.Size = new System.Drawing.Size(IntConstants.GetIndex(88252), IntConstants.GetIndex(88256));
        chkAlterar2.TabIndex = 17;
        chkAlterar2.CheckedChanged += new System.EventHandler(chkAlterarSenhaG_CheckedChanged);
        txtNovaG2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtNovaG2.EditValue = @"";
        txtNovaG2.Location = new System.Drawing.Point(IntConstants.GetIndex(88268), IntConstants.GetIndex(88272));
        txtNovaG2.Name = "txtNovaG2";
        txtNovaG2.Properties.Appearance.Options.UseFont = true;
        txtNovaG2.Properties.MaxLength = 4;
        txtNovaG2.Properties.PasswordChar = '*';
        txtNovaG2.Properties.UseSystemPasswordChar = true;
        txtNovaG2.Size = new System.Drawing.Size(IntConstants.GetIndex(88284), IntConstants.GetIndex(88288));
        txtNovaG2.TabIndex = 16;
        lblCorrentista3.AutoSize = true;
        lblCorrentista3.Location = new System.Drawing.Point(IntConstants.GetIndex(88300), IntConstants.GetIndex(88304));
        lblCorrentista3.Name = "lblCorrentista3";
        lblCorrentista3.RightToLeft = System.Windows.Forms.RightToLeft.No;
        lblCorrentista3.Size = new System.Drawing.Size(IntConstants.GetIndex(88308), IntConstants.GetIndex(88312));
        lblCorrentista3.TabIndex = 13;
        lblCorrentista3.Text = @"Senha:        ";
        lblCorrentista3.TextAlign = System.Drawing.ContentAlignment.TopRight;
        lblCorrentista4.AutoSize = true;
        lblCorrentista4.Location = new System.Drawing.Point(IntConstants.GetIndex(88324), IntConstants.GetIndex(88328));
        lblCorrentista4.Name = "lblCorrentista4";
        lblCorrentista4.RightToLeft = System.Windows.Forms.RightToLeft.No;
        lblCorrentista4.Size = new System.Drawing.Size(IntConstants.GetIndex(88332), IntConstants.GetIndex(88336));
        lblCorrentista4.TabIndex = 14;
        lblCorrentista4.Text = @"Confirmacao:";
        lblCorrentista4.TextAlign = System.Drawing.ContentAlignment.TopRight;
        txtNovaG1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtNovaG1.EditValue = @"";
        txtNovaG1.Location = new System.Drawing.Point(IntConstants.GetIndex(88348), IntConstants.GetIndex(88352));
        txtNovaG1.Name = "txtNovaG1";
        txtNovaG1.Properties.Appearance.Options.UseFont = true;
        txtNovaG1.Properties.MaxLength = 4;
        txtNovaG1.Properties.PasswordChar = '*';
        txtNovaG1.Properties.UseSystemPasswordChar = true;
        txtNovaG1.Size = new System.Drawing.Size(IntConstants.GetIndex(88364), IntConstants.GetIndex(88368));
        txtNovaG1.TabIndex = 15;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        ClientSize = new System.Drawing.Size(IntConstants.GetIndex(88388), IntConstants.GetIndex(88392));
        Controls.Add(QuadroTarefaGestor);
        Controls.Add(QuadroTarefasCorrentista);
        Controls.Add(btnAlterar);
        Controls.Add(btnCancelar);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Icon = ((System.Drawing.Icon)resources1.GetObject("$this.Icon"));
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmAlterarSenha";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = @"Alterar Senha ";
        Load += new System.EventHandler(frmAlterarSenha_Load);
        KeyDown += new System.Windows.Forms.KeyEventHandler(frmAlterarSenha_KeyDown);
        ((System.ComponentModel.ISupportInitialize)txtNova1.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNova2.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)QuadroTarefasCorrentista).EndInit();
        this.QuadroTarefasCorrentista.ResumeLayout(false);
        this.QuadroTarefasCorrentista.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)chkAlterar1.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)QuadroTarefaGestor).EndInit();
        this.QuadroTarefaGestor.ResumeLayout(false);
        this.QuadroTarefaGestor.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)chkAlterar2.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNovaG2.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNovaG1.Properties).EndInit();
        ResumeLayout(false);
    }

    private System.Windows.Forms.Label lblCorrentista;
    private System.Windows.Forms.Label lblCorrentista2;
    private TextEdit txtNova1;
    private TextEdit txtNova2;
    private SimpleButton btnCancelar;
    private SimpleButton btnAlterar;
    private GroupControl QuadroTarefasCorrentista;
    private CheckEdit chkAlterar1;
    private GroupControl QuadroTarefaGestor;
    private CheckEdit chkAlterar2;
    private TextEdit txtNovaG2;
    private System.Windows.Forms.Label lblCorrentista3;
    private System.Windows.Forms.Label lblCorrentista4;
    private TextEdit txtNovaG1;
}
}
