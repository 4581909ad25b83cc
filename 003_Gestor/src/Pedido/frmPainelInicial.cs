/*
 * Shows a borderless start screen where a click on the form or its images begins a new order: a
 * modal login runs first, and on success the order panel opens modally with the account the login
 * returned. The pending-item list and the open order panel outlive each call, so each start clears
 * the static item list and closes the previous panel before logging in again. Escape and the back
 * button end the screen by setting DialogResult to No. Every method logs any exception with its
 * inputs and rethrows it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Pedido;
using System.IO;
using Gestor.Repositorios;
using Gestor.Modelos;
using Singletons;

namespace Gestor.Pedido
{
    public partial class frmPainelInicial : Form
    {
        private Gestor.Modelos.Correntista _Correntista;
        /// <summary>
        /// Static reference to the most recently constructed instance; each constructor call
        /// overwrites it.
        /// </summary>
        public static frmPainelInicial Instancia;
        /// <summary>
        /// Order panel from the last successful login, kept so the next start can close and dispose
        /// it.
        /// </summary>
        private frmPainelPedido painelPedidoPrincipal;

        public frmPainelInicial()
        {
            InitializeComponent();
            Instancia = this;

            // The background file name comes from the string table and is resolved against the
            // startup folder; when the file is absent the logo gets no background image, but the
            // reparenting below still runs.
            var ArquivoFundo = Path.Combine(Application.StartupPath, StringTable.GetString(502250));
            if (System.IO.File.Exists(ArquivoFundo))
                this.pbLLogo.BackgroundImage = Image.FromFile(ArquivoFundo);
            AtualizarFundos(this.pbLLogo);
        }

        private void AtualizarFundos(System.Windows.Forms.Control parentControl)
        {
            #region AtualizarFundos

            try
            {
                parentControl.BackColor = Color.Empty;
                // Reparenting into pb before setting Transparent makes the transparent background
                // paint pb beneath it rather than the form.
                parentControl.Parent = this.pb;
                parentControl.BackColor = Color.Transparent;
                parentControl.BringToFront();
            }
            catch (Exception ex)
            {
                Gestor.Utilitarios.GerarLogExcecoes.GeraLog(ex, this, parentControl);
                throw;
            }

            #endregion AtualizarFundos
        }

        public void IniciarPedido(bool forcarCancelamento = false)
        {
            #region IniciarPedido

            Pedido.frmPainelLogin painelLogin = null;
            try
            {
                // With forcarCancelamento true, as every click handler in this form passes, the
                // confirmation is skipped and pending items are dropped without asking. Example:
                // three pending items with forcing false show the Yes/No box, and any answer but
                // Yes returns with the list untouched.
                if (Gestor.Pedido.frmPainelPedido.ListaItens.Count > 0 && !forcarCancelamento)
                {
                    DialogResult dialogResult = MessageBox.Show(@"Existe pedido em andamento neste caixa!
Você deseja realmente encerrar o pedido atual?", @"Pedido em Andamento", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (dialogResult != DialogResult.Yes)
                        return;
                }
                Gestor.Pedido.frmPainelPedido.ListaItens.Clear();

                if (painelPedidoPrincipal != null)
                {
                    // The previous panel is closed and disposed before a new one replaces it, so
                    // at most one order panel is held at a time.
                    painelPedidoPrincipal.Close();
                    painelPedidoPrincipal.Dispose();
                }

                this.SuspendLayout();

                painelLogin = new frmPainelLogin();

                // Login is modal and owned by this form; any result other than OK opens no order
                // panel and leaves _Correntista unchanged.
                if (painelLogin.ShowDialog(this) == DialogResult.OK)
                {
                    _Correntista = painelLogin.ObterObterLimite();

                    painelPedidoPrincipal = new frmPainelPedido(_Correntista);
                    // Either closing event of the order panel closes this start screen as well, so
                    // ending an order also ends this screen.
                    painelPedidoPrincipal.FormClosed += (s, e) => this.Close();
                    painelPedidoPrincipal.FormClosing += (s, e) => this.Close();
                    var resul = painelPedidoPrincipal.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Gestor.Utilitarios.GerarLogExcecoes.GeraLog(ex, this, forcarCancelamento, painelLogin);
                throw;
            }

            #endregion IniciarPedido
        }

        #region CreateParams

        protected override CreateParams CreateParams
        {
            get
            {
                try
                {
                    CreateParams cp = base.CreateParams;
                    // ORs one extended window style bit into the base parameters; starting from
                    // the base value keeps every other style the framework set.
                    cp.ExStyle = cp.ExStyle | 0x2000000;

                    return cp;
                }
                catch (Exception ex)
                {
                    Gestor.Utilitarios.GerarLogExcecoes.GeraLog(ex, this);
                    throw;
                }
            }
        }

        #endregion CreateParams

        private void frmPainelInicial_Click(object sender, EventArgs e)
        {
            #region frmPainelInicial_Click

            try
            {
                this.IniciarPedido(true);
            }
            catch (Exception ex)
            {
                Gestor.Utilitarios.GerarLogExcecoes.GeraLog(ex, this, sender, e);
                throw;
            }

            #endregion frmPainelInicial_Click
        }

        /// <summary>
        /// KeyPreview on the form lets this handler see Escape before the focused child; setting
        /// DialogResult closes the form when it was shown as a dialog.
        /// </summary>
        private void Pedido_KeyDown(object sender, KeyEventArgs e)
        {
            #region Pedido_KeyDown

            try
            {
                if (e.KeyCode == Keys.Escape)
                    this.DialogResult = DialogResult.No;
            }
            catch (Exception ex)
            {
                Gestor.Utilitarios.GerarLogExcecoes.GeraLog(ex, this, sender, e);
                throw;
            }

            #endregion Pedido_KeyDown
        }

        private void Imagem_Click(object sender, EventArgs e)
        {
            #region Imagem_Click

            try
            {
                this.IniciarPedido(true);
            }
            catch (Exception ex)
            {
                Gestor.Utilitarios.GerarLogExcecoes.GeraLog(ex, this, sender, e);
                throw;
            }

            #endregion Imagem_Click
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            #region btnSair_Click

            try
            {
                // Same result as Escape, so a caller cannot tell the two exits apart.
                this.DialogResult = DialogResult.No;
            }
            catch (Exception ex)
            {
                Gestor.Utilitarios.GerarLogExcecoes.GeraLog(ex, this, sender, e);
                throw;
            }

            #endregion btnSair_Click
        }

        protected override void Dispose(bool disposing)
        {
            #region Dispose

            try
            {
                // components can be null, so it is only disposed on the managed path when it
                // exists, and base disposal still runs afterwards.
                if (disposing && (components != null))
                    components?.Dispose();

                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                Gestor.Utilitarios.GerarLogExcecoes.GeraLog(ex, this, disposing);
                throw;
            }

            #endregion Dispose
        }
    }
}
