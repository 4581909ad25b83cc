using System;
using System.Drawing;
using System.Windows.Forms;
using Gestor.Modelos;

namespace Gestor
{
    public partial class frmLoginInterface7
    {
        internal enum PanelStyle
        {
            Username,
            Password
        }

        private static readonly Color PrimaryColor = Color.FromArgb(31, 55, 74);
        private static readonly Color C_AZUL_CONFIRMAR_V7_0 = Color.FromArgb(0, 122, 204);
        private static readonly Color PanelBackColor = Color.White;
        private static readonly Color FieldBackColor = Color.FromArgb(240, 243, 245);
        private static readonly Color FieldTextColor = Color.FromArgb(31, 55, 74);
        private static readonly Color IconColor = Color.FromArgb(120, 134, 145);
        private const string FieldFontName = "Microsoft Sans Serif";

        private readonly Color cardBackColor = Color.White;
        private readonly Color versionTextColor = Color.FromArgb(120, 134, 145);
        private readonly Color cardTextColor = Color.FromArgb(80, 94, 105);
        private readonly Color captionColor = Color.FromArgb(200, 240, 236, 255);

        /// <summary>
        /// Área do cartão à direita do painel; o texto e os campos ficam dentro dela.
        /// </summary>
        private readonly Rectangle cardBounds = new Rectangle(306, 16, 258, 416);

        private ExternalFieldPanel txtUsuario;
        private ExternalFieldPanel txtSenha;
        private BotaoEntrarV7 btnEntrar;
        private BotaoFecharV7 btnFechar;
        private Timer timerLogin;

        private bool aguardandoLogin;
        private bool loginConcluido;
        private bool arrastando;
        private Point pontoArraste;
        private string mensagemLogin;

        private string versao;
        private string razaoSocial;
        private string cnpjCpf;
        private string nomeFantasia;

        /// <summary>
        /// O funcionário autenticado; null até o login ser concluído.
        /// </summary>
        public Correntista Funcionario { get; private set; }

        public frmLoginInterface7()
        {
            _loadTimer = new Timer();
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtUsuario = new ExternalFieldPanel(PanelStyle.Username, false, 206);
            this.txtSenha = new ExternalFieldPanel(PanelStyle.Password, true, 206);
            this.btnEntrar = new BotaoEntrarV7();
            this.btnFechar = new BotaoFecharV7();
            this.timerLogin = new Timer();
            this.SuspendLayout();
            // usuário
            this.txtUsuario.Location = new Point(332, 250);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Caixa.KeyDown += new KeyEventHandler(this.Caixa_KeyDown);
            // senha
            this.txtSenha.Location = new Point(332, 304);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Caixa.KeyDown += new KeyEventHandler(this.Caixa_KeyDown);
            // entrar
            this.btnEntrar.Location = new Point(332, 364);
            this.btnEntrar.Name = "btnEntrar";
            this.btnEntrar.Size = new Size(206, 44);
            this.btnEntrar.Click += new EventHandler(this.FormLogin_Login);
            // fechar
            this.btnFechar.Location = new Point(540, 22);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Click += new EventHandler(this.FecharLogin);
            // timer do login
            this.timerLogin.Tick += new EventHandler(this.TimerLogin_Tick);
            // frmLoginInterface7
            this.BackColor = Color.FromArgb(240, 243, 245);
            this.ClientSize = new Size(580, 448);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.btnEntrar);
            this.Controls.Add(this.btnFechar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmLoginInterface7";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new EventHandler(this.CarregarFormulario);
            this.Load += new EventHandler(this.FormLogin_DebugAutoLogin);
            this.Shown += new EventHandler(this.FormLoginNew_Shown);
            this.KeyDown += new KeyEventHandler(this.OnKeyDown);
            this.MouseDown += new MouseEventHandler(this.FormLogin_MouseDown);
            this.MouseMove += new MouseEventHandler(this.FormLogin_MouseMove);
            this.MouseUp += new MouseEventHandler(this.FormLogin_MouseUp);
            this.ResumeLayout(false);
        }

        private void FecharLogin(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Guarda o funcionário autenticado; quem abriu o login o publica em AppInfo.Funcionario.
        /// </summary>
        private void DefinirFuncionario(Correntista correntista)
        {
            Funcionario = correntista;
        }

        /// <summary>
        /// Com o login concluído os campos somem, e só o sinal de sucesso fica na tela.
        /// </summary>
        private void DefinirLoginConcluido(bool concluido)
        {
            SetCardsVisible(!concluido);
        }

        private string ObterTextoVersao()
        {
            return "Versão " + versao;
        }

        /// <summary>
        /// Versão e dados da empresa registrada, desenhados no cartão.
        /// </summary>
        private void ObterConfigLocalInicial()
        {
            versao = AppInfo.VersaoApp;
            var configuracao = AppInfo.Configuracao;
            if (configuracao != null)
            {
                razaoSocial = configuracao.RazaoSocial;
                cnpjCpf = configuracao.CNPJ_CPF;
                nomeFantasia = configuracao.NomeFantasia;
            }
        }

        private void SetCanvasCenterLocation()
        {
            CenterToScreen();
        }

        private void OpenHelp()
        {
            using (var ajuda = new frmAssistentAjuda())
                ajuda.ShowDialog(this);
        }

        /// <summary>
        /// Contexto do fechamento: o timer criado no login concluído fecha o formulário com OK.
        /// </summary>
        private sealed class ContextoFechamento
        {
            public frmLoginInterface7 Formulario;
            public Timer TimerFechamento;

            public void TimerFechamentoTick(object sender, EventArgs e)
            {
                TimerFechamento.Stop();
                TimerFechamento.Dispose();
                Formulario.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Botão de fechar: um círculo com um X que clareia ao passar o mouse.
        /// </summary>
        internal sealed partial class BotaoFecharV7
        {
            private float progresso;
            private bool hover;
            private readonly Timer timerAnimacao = new Timer { Interval = 15 };

            public BotaoFecharV7()
            {
                Size = new Size(28, 28);
                BackColor = Color.Transparent;
                Cursor = Cursors.Hand;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
                MouseEnter += BotaoMouseEnter;
                MouseLeave += BotaoMouseLeave;
                timerAnimacao.Tick += TimerAnimacaoTick;
            }
        }

        internal sealed partial class BotaoEntrarV7
        {
            private bool hover;
            private bool pressionado;
            private int anguloAnimacao;
            private bool ocupado;
            private readonly Timer timerAnimacao = new Timer { Interval = 30 };

            public BotaoEntrarV7()
            {
                Cursor = Cursors.Hand;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
                MouseEnter += BotaoMouseEnter;
                MouseLeave += BotaoMouseLeave;
                MouseDown += BotaoMouseDown;
                MouseUp += BotaoMouseUp;
                timerAnimacao.Tick += TimerAnimacaoTick;
            }

            /// <summary>
            /// Ocupado: o botão mostra o círculo girando no lugar do texto.
            /// </summary>
            public bool Ocupado
            {
                get { return ocupado; }
                set
                {
                    ocupado = value;
                    if (value)
                        timerAnimacao.Start();
                    else
                        timerAnimacao.Stop();
                    Invalidate();
                }
            }
        }

        internal sealed partial class PainelIconeV7
        {
            private void PainelMouseEnter(object sender, EventArgs e)
            {
                _hover = true;
                _timer.Start();
            }

            private void PainelMouseLeave(object sender, EventArgs e)
            {
                _hover = false;
                _timer.Start();
            }

            private void TimerAnimacaoTick(object sender, EventArgs e)
            {
                float alvo = _hover ? 1f : 0f;
                _progresso += (alvo - _progresso) * 0.2f;
                if (Math.Abs(alvo - _progresso) < 0.01f)
                {
                    _progresso = alvo;
                    _timer.Stop();
                }
                BackColor = MisturarCores(C_AZUL_CONFIRMAR_V7_0, Color.White, _progresso * 0.15f);
            }
        }

        internal sealed partial class ActionButtonPanel
        {
            private void ActionButtonPanel_MouseEnter(object sender, EventArgs e)
            {
                isHovered = true;
                Invalidate();
            }

            private void ActionButtonPanel_MouseLeave(object sender, EventArgs e)
            {
                isHovered = false;
                isPressed = false;
                Invalidate();
            }

            private void ActionButtonPanel_MouseDown(object sender, MouseEventArgs e)
            {
                isPressed = true;
                Invalidate();
            }

            private void ActionButtonPanel_MouseUp(object sender, MouseEventArgs e)
            {
                isPressed = false;
                Invalidate();
            }

            private void Timer_Tick(object sender, EventArgs e)
            {
                animationStep = (animationStep + 1) % 360;
                Invalidate();
            }
        }
    }
}
