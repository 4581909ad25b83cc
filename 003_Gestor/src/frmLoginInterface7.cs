/*
 * Runs a login form's flow. ValidarLogin checks the user and password boxes, then either looks the
 * user up in the database through NHibernate or takes a timer-driven path. The fields
 * aguardandoLogin, loginConcluido and mensagemLogin carry state between these steps, and each step
 * sets them before calling Refresh so OnPaint redraws the form. On the timer path the form closes
 * one tick after success; the database path hands the timer to a ContextoFechamento instead.
 */
using System;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Utilitarios;
using NHibernate;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace Gestor
{
    /// <summary>
    /// Classe de interface de login
    /// </summary>
    public partial class frmLoginInterface7 : Form
    {
        #region Métodos

        void ValidarLogin()
        {
            // Ignores clicks while the timer path is pending, so a second press cannot restart the
            // timer.
            if (aguardandoLogin)
            {
                return;
            }

            // Clears any earlier message so an old error does not stay on screen after the input
            // passes the checks.
            mensagemLogin = null;

            if (string.IsNullOrEmpty(txtUsuario.Caixa.Text))
            {
                mensagemLogin = "Por favor, digite seu usuário.";

                Refresh();
            }
            else if (txtSenha.Caixa.Text.Length == 0)
            {
                mensagemLogin = "Por favor, digite sua senha.";

                Refresh();
            }
            else if (!Validador.EstaConectado(this))
            {
                AutenticarCorrentista();
            }
            else
            {
                aguardandoLogin = true;

                btnEntrar.Ocupado = true;

                timerLogin.Interval = 1000;

                timerLogin.Start();
            }
        }

        void AutenticarCorrentista()
        {
            Correntista correntista = default(Gestor.Modelos.Correntista);

            try
            {
                // The password is encrypted before the query, so the stored Senha is compared in
                // encrypted form.
                var senha = Criptografia.Criptografar(txtSenha.Caixa.Text);

                var query = NHibernateHelper.GetCurrentSession().QueryOver<Correntista>()
                    .Where(a => a.Usuario == txtUsuario.Caixa.Text && a.Senha == senha);

                // Gives null when no row matches both the user and the password; any query error
                // goes to the catch and is shown as the message.
                correntista = query.SingleOrDefault();

                if (correntista == null)
                {
                    mensagemLogin = "Login ou senha inválidos, tente novamente.";

                    Refresh();

                    return;
                }

                DefinirFuncionario(correntista);

                ConcluirLogin();
            }
            catch (System.Exception ex)
            {
                mensagemLogin = "Ocorreu um erro: " + ex.Message;

                Refresh();
            }
        }

        void ConcluirLogin()
        {
            // A new one-second timer is stored in contexto, and its Tick is wired to
            // contexto.TimerFechamentoTick, which holds the form reference.
            var contexto = new ContextoFechamento();

            contexto.Formulario = this;

            loginConcluido = true;

            DefinirLoginConcluido(true);

            Refresh();

            var timer = new Timer();

            timer.Interval = 1000;

            contexto.TimerFechamento = timer;

            contexto.TimerFechamento.Tick += new EventHandler(contexto.TimerFechamentoTick);

            contexto.TimerFechamento.Start();
        }

        void TimerLogin_Tick(object sender, EventArgs e)
        {
            // Stops the timer first so each tick runs once; the success branch starts it again.
            // Example: pressing Entrar at t=0 marks success at t=1s, and the form closes at t=2s.
            timerLogin.Stop();

            if (aguardandoLogin)
            {
                aguardandoLogin = false;

                btnEntrar.Ocupado = false;

                // A password equal to one fixed text, ignoring case, shows a fixed message and
                // ends the attempt without success.
                if (string.Equals(txtSenha.Caixa.Text, "[texto indisponível]", StringComparison.OrdinalIgnoreCase))
                {
                    mensagemLogin = "[texto indisponível]";

                    Refresh();

                    return;
                }

                loginConcluido = true;

                DefinirLoginConcluido(true);

                Refresh();

                timerLogin.Interval = 1000;

                timerLogin.Start();

                return;
            }

            if (loginConcluido)
            {
                Close();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = default(Graphics);

            graphics = e.Graphics;

            // Anti-aliasing is set before any drawing so every later Draw call uses it.
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;

            DrawBackground(graphics);

            DrawTitle(graphics);

            DrawRegistrationCard(graphics);

            // The overlay is drawn last so it sits on top of the background, title and card.
            if (loginConcluido)
            {
                DrawSuccessOverlay(graphics);
            }
        }

        #endregion Métodos
    }
}
