/*
 * Lets the user pick a bank-slip current account and a return file, then passes both to
 * Ferramentas.BoletoUtil.ProcessarRetornoBancario. On Load, the account lookup is filled by an
 * NHibernate query for ContaCorrente rows whose Tipo is BoletoBancario. The Importar button and
 * the Enter key both run ProcessarArquivo, which checks the account, the path and that the file
 * exists before importing. Esc and Cancelar set DialogResult to Cancel, and DialogResult becomes
 * OK only when the import call returns true.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Janela de importação de retorno de boleto bancário
    /// </summary>
    public class frmImportarRetornoBoleto : JanelaSemDados
    {
        #region Construtor e Inicialização

        public frmImportarRetornoBoleto()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos - BorrarLayout

        private void btnSelecionarArquivo_Click(object sender, ButtonPressedEventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            // The path is copied only on OK, so cancelling the dialog keeps whatever was typed
            // before.
            if (open.ShowDialog() == DialogResult.OK)
            {
                txtArquivo.Text = open.FileName;
            }
        }

        private void frmImportarRetornoBoleto_Load(object sender, EventArgs e)
        {
            // Replaces the design-time type DataSource with the query result; it runs once per
            // Load, so the list is not refreshed while the form is open.
            cntaCorrenteBindingSource.DataSource = Sessao.Current.CreateCriteria(typeof(ContaCorrente)).Add(
                Restrictions.Eq("Tipo", TipoContaCorrenteEnum.BoletoBancario)).List<ContaCorrente>();
        }

        /// <summary>
        /// Método principal de processamento do arquivo de retorno.
        /// </summary>
        private void ProcessarArquivo()
        {
            try
            {
                // The as cast yields null when nothing is selected, so the null check below covers
                // an empty lookup.
                ContaCorrente conta = cmbContaCorrente.EditValue as ContaCorrente;

                if (conta == null)
                {
                    cmbContaCorrente.Focus();
                    // Focus is moved before throwing so that, once the catch shows the message,
                    // the cursor sits on the field to correct; the checks run in order and the
                    // first failure wins.
                    throw new ExcecaoPersonalizada("Selecione uma conta corrente");
                }

                if (string.IsNullOrEmpty(txtArquivo.Text))
                {
                    txtArquivo.Focus();
                    throw new ExcecaoPersonalizada("Selecione um arquivo");
                }

                if (!File.Exists(txtArquivo.Text))
                {
                    txtArquivo.Focus();
                    throw new ExcecaoPersonalizada("Arquivo não encontrado");
                }

                // When the call returns false, no message is shown and DialogResult is left
                // unchanged, so the form stays open.
                if (Ferramentas.BoletoUtil.ProcessarRetornoBancario(conta, txtArquivo.Text))
                {
                    MessageBox.Show("Arquivo de retorno importado com sucesso.", "Consultar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                }
            }
            //? SAÍDA DE DADOS - Notificação ao usuário
            catch (Exception ex)
            {
                // Validation messages and any error raised during processing both land here, shown
                // with the same caption and icon.
                DialogResult msgRetorno = MessageBox.Show(ex.Message, "Consultar", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            ProcessarArquivo();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void frmImportarRetornoBoleto_KeyDown(object sender, KeyEventArgs e)
        {
            // The return stops Esc from falling through to the Enter check; KeyPreview in the
            // designer lets these keys reach the form even while a child editor has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                ProcessarArquivo();
            }
        }

        #endregion

        #region Método FINAL DE TRATAMENTO DA CLASSE - DISPOSE

        /// <summary>
        /// Libera os componentes da janela.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Código gerado pelo Designer - NÃO MODIFICAR MANUALMENTE
        /// <summary>
        /// Owns the binding source created in InitializeComponent and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label lblInstrucoes;
        private DevExpress.XtraEditors.LookUpEdit cmbContaCorrente;
        private DevExpress.XtraEditors.ButtonEdit txtArquivo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnImportar;
        private System.Windows.Forms.BindingSource cntaCorrenteBindingSource;
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            txtArquivo = new DevExpress.XtraEditors.ButtonEdit();
            label1 = new System.Windows.Forms.Label();
            lblInstrucoes = new System.Windows.Forms.Label();
            cmbContaCorrente = new DevExpress.XtraEditors.LookUpEdit();
            cntaCorrenteBindingSource = new System.Windows.Forms.BindingSource(components);
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            btnImportar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtArquivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbContaCorrente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cntaCorrenteBindingSource)).BeginInit();
            SuspendLayout();
            // 
            // imgLogo
            // 
            imgLogo.Size = new Size(538, 71);
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(txtArquivo);
            groupControl1.Controls.Add(label1);
            groupControl1.Controls.Add(lblInstrucoes);
            groupControl1.Controls.Add(cmbContaCorrente);
            groupControl1.Location = new Point(12, 86);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(776, 210);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Arquivo de retorno";
            // 
            // txtArquivo
            // 
            txtArquivo.Location = new Point(130, 37);
            txtArquivo.Name = "txtArquivo";
            txtArquivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            txtArquivo.Size = new Size(620, 22);
            txtArquivo.TabIndex = 1;
            txtArquivo.ButtonPressed += btnSelecionarArquivo_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(15, 40);
            label1.Name = "label1";
            label1.Size = new Size(60, 16);
            label1.TabIndex = 0;
            label1.Text = "Arquivo:";
            // 
            // lblInstrucoes
            // 
            lblInstrucoes.AutoSize = true;
            lblInstrucoes.Location = new Point(15, 80);
            lblInstrucoes.Name = "lblInstrucoes";
            lblInstrucoes.Size = new Size(105, 16);
            lblInstrucoes.TabIndex = 2;
            lblInstrucoes.Text = "Conta corrente:";
            // 
            // cmbContaCorrente
            // 
            cmbContaCorrente.Location = new Point(130, 77);
            cmbContaCorrente.Name = "cmbContaCorrente";
            cmbContaCorrente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbContaCorrente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            cmbContaCorrente.Properties.DataSource = cntaCorrenteBindingSource;
            cmbContaCorrente.Properties.DisplayMember = "Descricao";
            cmbContaCorrente.Properties.NullText = "[Selecione]";
            cmbContaCorrente.Size = new Size(620, 22);
            cmbContaCorrente.TabIndex = 3;
            // 
            // cntaCorrenteBindingSource
            // 
            cntaCorrenteBindingSource.DataSource = typeof(ContaCorrente);
            // 
            // btnCancelar
            // 
            btnCancelar.Image = Properties.Resources.cancel;
            btnCancelar.Location = new Point(12, 310);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(120, 34);
            btnCancelar.TabIndex = 1;
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btnImportar
            // 
            btnImportar.Image = Properties.Resources.ok;
            btnImportar.Location = new Point(668, 310);
            btnImportar.Name = "btnImportar";
            btnImportar.Size = new Size(120, 34);
            btnImportar.TabIndex = 2;
            btnImportar.Text = "Importar";
            btnImportar.Click += btnImportar_Click;
            // 
            // frmImportarRetornoBoleto
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            ClientSize = new Size(800, 356);
            Controls.Add(btnCancelar);
            Controls.Add(btnImportar);
            Controls.Add(groupControl1);
            KeyPreview = true;
            Name = "frmImportarRetornoBoleto";
            Text = "Importar Retorno Boleto";
            Load += frmImportarRetornoBoleto_Load;
            KeyDown += frmImportarRetornoBoleto_KeyDown;
            Controls.SetChildIndex(imgLogo, 0);
            Controls.SetChildIndex(groupControl1, 1);
            Controls.SetChildIndex(btnImportar, 2);
            Controls.SetChildIndex(btnCancelar, 3);
            ((System.ComponentModel.ISupportInitialize)(imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtArquivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbContaCorrente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cntaCorrenteBindingSource)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
