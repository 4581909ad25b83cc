/*
 * A modal dialog that lets the user type or pick a credit voucher code, and closes with OK only
 * when that code matches a voucher whose status is available. F3 or the search button fills the
 * code from a selection dialog. Enter, F4 or the confirm button then runs the lookup. On success
 * the code is stored in Codigo before DialogResult is set, so callers read Codigo after ShowDialog
 * returns OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using NHibernate.Criterion;
using Gestor.Modelos;
using DevHelper = Gestor.Dados.Helper.DevHelper;
using Gestor.Padrao;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Gestor
{
    public class frmDadosValeCredito : JanelaSemDados
    {

        /// <summary>
        /// Stays null until a lookup succeeds.
        /// </summary>
        private String _codigo;
        private IContainer components = null;
        private Label label1;
        private TextEdit txtCodigo;
        private SimpleButton btConfirmar;
        private SimpleButton btPesquisaVale;
        private Label label2;

        public String Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public frmDadosValeCredito()
        {
            InitializeComponent();
        }
        private void frmDadosValeCredito_VisibleChanged(object sender, EventArgs e)
        {

        }
        void BuscarDados()
        {
            ValeCredito vale = null;
            try
            {
                // Matches CODIGO exactly, with a 60-second timeout; if several rows match,
                // UniqueResult throws and the catch below shows that message.
                vale = Sessao.Obter().CreateCriteria(typeof(ValeCredito)).
                    Add(Expression.Eq("CODIGO", txtCodigo.Text)).SetTimeout(60).UniqueResult<ValeCredito>();
                if (vale == null)
                {
                    // Failures are thrown so that one catch reports them all and the dialog stays
                    // open with DialogResult unchanged.
                    throw new Exception("Dados não encontrados.");
                }
                if (vale.Status != Gestor.Enums.StatusValeCreditoEnum.Disponivel)
                {
                    throw new Exception("Status do vale: " + vale.Status);
                }
                Codigo = txtCodigo.Text;
                // On a modal form this closes the dialog, so Codigo must already be set.
                DialogResult = System.Windows.Forms.DialogResult.OK;

            }
            catch (Exception ex)
            {
                DialogResult confirmacao = DevHelper.ShowMessageBox(ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btConfirmar_Click(object sender, EventArgs e)
        {
            BuscarDados();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while the text box has focus.
        /// </summary>
        private void frmDadosValeCredito_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Abort;
            }
            if (e.KeyCode == Keys.Enter)
            {
                BuscarDados();
            }
            if (e.KeyCode == Keys.F3)
            {
                BuscarVale();
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                // An empty box makes F4 do nothing, while Enter and the confirm button still query
                // with empty text.
                if (!String.IsNullOrEmpty(txtCodigo.Text))
                {
                    BuscarDados();
                }
            }
        }

        private void BuscarVale()
        {
            frmSelecionarValeCredito form = null;
            try
            {
                form = new frmSelecionarValeCredito();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.CodigoVale != null)
                    {
                        txtCodigo.Text = Convert.ToString(form.CodigoVale);
                        // Focus moves to the confirm button so the user can confirm straight away.
                        ActiveControl = btConfirmar;
                    }
                }
            }
            finally
            {
                // Runs even if ShowDialog throws, so the selection form is always released.
                if (form != null)
                    form.Dispose();
            }
        }

        private void btPesquisaVale_Click(object sender, EventArgs e)
        {
            BuscarVale();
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
            this.label1 = new Label();
            this.txtCodigo = new TextEdit();
            this.btConfirmar = new SimpleButton();
            this.btPesquisaVale = new SimpleButton();
            this.label2 = new Label();
            ((ISupportInitialize)(this.imgLogo)).BeginInit();
            ((ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Properties.Appearance.Options.UseFont = true;
            this.txtCodigo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCodigo.KeyDown += new KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // btConfirmar
            // 
            this.btConfirmar.Click += new EventHandler(this.btConfirmar_Click);
            // 
            // btPesquisaVale
            // 
            this.btPesquisaVale.Click += new EventHandler(this.btPesquisaVale_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            // 
            // frmDadosValeCredito
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btPesquisaVale);
            this.Controls.Add(this.btConfirmar);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.VisibleChanged += new EventHandler(this.frmDadosValeCredito_VisibleChanged);
            this.KeyDown += new KeyEventHandler(this.frmDadosValeCredito_KeyDown);
            ((ISupportInitialize)(this.imgLogo)).EndInit();
            ((ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
