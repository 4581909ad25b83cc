/*
 * Shows the active orders that have a non-empty Local as cards in a grid, and lets the user pick a
 * table by double-clicking a card or by typing digits on a pop-up keypad. The choice reaches the
 * host only through three events: single digits, a clear, and the final table number.
 * AtualizarMesas clears the session and runs the query again; a one-second timer counts up in
 * _countTickAtualizar and calls it again after 60 ticks. The digits typed so far live in
 * _numeroMesa, which the keypad handlers and LimparNumeroMesa share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Gestor.Modelos;
using System.Drawing;
using DevExpress.XtraGrid.Views.Layout;
using Singletons;

namespace Gestor.Pedido
{
    /// <summary>
    /// Representa o controle de seleção das mesas com pedidos em aberto.
    /// </summary>
    public class ctrlPedidoMesas : UserControl
    {
        /// <summary>
        /// The digit event carries an int and the selection event carries a string, because a
        /// selected table can keep leading zeros such as "0007".
        /// </summary>
        public delegate void InformarNumeroMesaHandler(object sender, EventArgs e, int numeroMesa);
        public delegate void LimparNumeroMesaHandler(object sender, EventArgs e);
        public delegate void SelecionarMesaHandler(object sender, EventArgs e, string numeroMesa);

        #region Eventos
        /// <summary>
        /// Representa o evento disparado ao selecionar uma mesa.
        /// </summary>
        public event SelecionarMesaHandler OnSelecionarMesa;
        /// <summary>
        /// Realiza a invocação do evento <see cref="OnSelecionarMesa"/>.
        /// </summary>
        internal void RaiseSelecionarMesa(string numeroMesa)
        {
            if (this.OnSelecionarMesa != null)
                this.OnSelecionarMesa(this, EventArgs.Empty, numeroMesa);
        }

        /// <summary>
        /// Representa o evento disparado ao informar uma mesa manualmente.
        /// </summary>
        public event InformarNumeroMesaHandler OnInformarNumeroMesa;
        /// <summary>
        /// Realiza a invocação do evento <see cref="OnInformarNumeroMesa"/>.
        /// </summary>
        internal void RaiseInformarNumeroMesa(int numeroMesa)
        {
            // Only the single digit just pressed is passed, not the accumulated _numeroMesa, so
            // subscribers must build the number themselves.
            if (this.OnInformarNumeroMesa != null)
                this.OnInformarNumeroMesa(this, EventArgs.Empty, numeroMesa);
        }

        /// <summary>
        /// Representa o evento disparado ao clicar no botão limpar.
        /// </summary>
        public event LimparNumeroMesaHandler OnLimparNumeroMesa;
        /// <summary>
        /// Realiza a invocação do evento <see cref="OnLimparNumeroMesa"/>.
        /// </summary>
        internal void RaiseLimparNumeroMesa()
        {
            if (this.OnLimparNumeroMesa != null)
                this.OnLimparNumeroMesa(this, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        /// The last query result, bound directly as the grid's data source.
        /// </summary>
        private IList<Orcamento> _orcamentosMesas;
        /// <summary>
        /// Seconds since the last reload; AtualizarMesas resets it to 0 and timerAtualizacao_Tick
        /// reloads when it reaches 60.
        /// </summary>
        private int _countTickAtualizar;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlComandos;
        private DevExpress.XtraGrid.GridControl gridMesas;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewMesas;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colLocal;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colSituacao;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colCliente;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colValorTotal;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colAbertura;
        internal DevExpress.XtraEditors.SimpleButton buttonAbrirTeclado;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colLocal;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colSituacao;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colCliente;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colValorTotal;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colAbertura;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCardMesa;
        private DevExpress.Utils.ImageCollection imageCollectionMesas;
        private System.Windows.Forms.Timer timerAtualizacao;
        private System.Windows.Forms.Label lblTempo;
        private System.Windows.Forms.Panel pnlAtualizacao;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnModoFuncionamento;
        private System.Windows.Forms.Panel pnlModo;

        /// <summary>
        /// Keypad digits typed so far, at most four; an empty string means nothing has been typed.
        /// </summary>
        private string _numeroMesa = "";

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public ctrlPedidoMesas()
        {
            InitializeComponent();

            // The constructor queries at once, so AppSettings.Session must already be usable when
            // the control is created.
            this.AtualizarMesas();
        }

        /// <summary>
        /// Realiza o (re)carregamento das mesas.
        /// </summary>
        public void AtualizarMesas()
        {
            // The refresh button and timer stay off during the reload, so neither a click nor a
            // tick can start a second reload on top of this one.
            btnLimpar.Enabled = false;
            lblTempo.Text = StringTable.GetString(501642);
            timerAtualizacao.Enabled = false;
            // Clearing the NHibernate session drops its cached entities, so the query returns
            // current rows and not stale instances.
            AppSettings.Session.Clear();

            //Realizado a atualização das mesas.
            _orcamentosMesas = AppSettings.Session.CreateCriteria<Orcamento>()
                .Add(NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Local", "")))
                .Add(NHibernate.Criterion.Restrictions.Eq(Orcamento.i_STATUS, Gestor.Enums.StatusOrcamentoEnum.Ativo))
                .AddOrder(NHibernate.Criterion.Order.Asc(Orcamento.i_LOCAL))
                .List <Orcamento>();
            gridMesas.DataSource = _orcamentosMesas;

            _countTickAtualizar = 0;
            // The countdown restarts only after the new data is bound.
            timerAtualizacao.Enabled = true;
            btnLimpar.Enabled = true;
        }

        #region Eventos
        private void buttonAbrirTeclado_Click(object sender, EventArgs e)
        {
            // Each click creates a new keypad. _numeroMesa is not reset here, so earlier digits
            // remain until Limpar or LimparNumeroMesa.
            var painelTeclado = new ctrlPainelTeclado();
            painelTeclado.Parent = this;
            // X=226 matches buttonAbrirTeclado's X, and Y=66 puts the keypad just below the
            // 60-pixel command panel.
            painelTeclado.Location = new Point(226, 66);
            painelTeclado.BringToFront();
            painelTeclado.OnPressionarNumero += delegate(object s, EventArgs eventArgs, int numeroPressionado)
            {
                // A fifth digit is ignored and raises no event.
                if (_numeroMesa.Length < 4)
                {
                    _numeroMesa = _numeroMesa + numeroPressionado.ToString();
                    RaiseInformarNumeroMesa(numeroPressionado);
                }
            };
            painelTeclado.OnPressionarConfirmar += delegate(object s, EventArgs eventArgs)
            {
                //Informa e valida a existência de pedido já existente com esse número de mesa.
                if (string.IsNullOrEmpty(_numeroMesa)) return;

                // Stored Local values are compared exactly, so "7" becomes "0007" and "12" becomes
                // "0012".
                _numeroMesa = _numeroMesa.PadLeft(4, '0');

                // Counts active orders on that Local; FutureValue defers the query until Value is
                // read.
                var currentOrcamento = AppSettings.Session.CreateCriteria<Orcamento>()
                    .Add(NHibernate.Criterion.Restrictions.Eq("Local", _numeroMesa))
                    .Add(NHibernate.Criterion.Restrictions.Eq(Orcamento.i_STATUS,
                        Gestor.Enums.StatusOrcamentoEnum.Ativo))
                    .SetProjection(NHibernate.Criterion.Projections.Count("Id")).FutureValue<int>();

                // Any answer other than Yes aborts, and _numeroMesa keeps its four padded
                // characters, so further digits are refused until it is cleared.
                if (currentOrcamento.Value > 0)
                {
                    if (PlugIn.MensagemDeTela.Informar($"A {AppSettings.Textos.c_MESA.ToLower()} {_numeroMesa} já está ocupada, deseja trocar?", "Informação", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) != DialogResult.Yes) return;
                }
                // The keypad stays open after a selection; only Cancelar disposes it.
                RaiseSelecionarMesa(_numeroMesa);
            };

            painelTeclado.OnPressionarCancelar += delegate(object s, EventArgs eventArgs)
            {
                painelTeclado.Dispose();
            };
            // Clearing empties the buffer and tells subscribers to reset their display.
            painelTeclado.OnPressionarLimpar += delegate(object s, EventArgs eventArgs) { _numeroMesa = ""; RaiseLimparNumeroMesa(); };
        }

        private void grdMesas_DoubleClick(object sender, EventArgs e)
        {
            LayoutView lv = (LayoutView)sender;
            // MousePosition is in screen coordinates, so it is converted to grid client
            // coordinates before the hit test.
            Point p = gridMesas.PointToClient(MousePosition);
            SelecionarMesa(lv, p);
        }

        private void SelecionarMesa(LayoutView lv, Point p)
        {
            var hitInfo = lv.CalcHitInfo(p);
            // Clicks on empty space between cards do nothing.
            if (hitInfo.InRow)
            {
                var orcamento = lv.GetRow(hitInfo.RowHandle) as Orcamento;
                if (orcamento == null) return;

                // Local must parse as Int32, or Convert throws. Values above 100000 lose their
                // last five characters: "1200345" gives "12", while "0007" (7) passes unchanged.
                var numMesa = (Convert.ToInt32(orcamento.Local) > 100000 ? orcamento.Local.Substring(0, orcamento.Local.Length - 5) : orcamento.Local);
                RaiseSelecionarMesa(numMesa);
            }
        }

        private void timerAtualizacao_Tick(object sender, EventArgs e)
        {
            _countTickAtualizar = _countTickAtualizar + 1;
            // After the first tick the label reads 59, and at 60 AtualizarMesas replaces the text
            // and resets the count.
            lblTempo.Text = $"Atualizando em {60 - _countTickAtualizar} seg.";
            if (_countTickAtualizar >= 60)
            {
                AtualizarMesas();
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Manual refresh follows the same path as the timed one, including the countdown
            // reset.
            AtualizarMesas();
        }

        private void pedidoParaMesaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switching the operating mode is left to the shared frmPainelInicial instance.
            frmPainelInicial.Instancia.frmPainelInicial_OnAlterarModoFuncionamento(frmPainelInicial.Instancia);
        }

        /// <summary>
        /// Lets the host reset the digit buffer, and raises the clear event so subscribers stay in
        /// step.
        /// </summary>
        public void LimparNumeroMesa()
        {
            this._numeroMesa = string.Empty;

            this.RaiseLimparNumeroMesa();
        }
        #endregion

        /// <summary>
        /// The timer and the image collection were created with components, so disposing it also
        /// stops the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 60-pixel top panel with the refresh area on the left, the keypad button and the
        /// mode button on the right. The grid fills the rest with cards that show three fields,
        /// while Local and Situacao stay hidden. The timer runs at a 1000 ms interval, so each tick
        /// counts one second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlPedidoMesas));
            this.pnlComandos = new System.Windows.Forms.Panel();
            this.pnlModo = new System.Windows.Forms.Panel();
            this.btnModoFuncionamento = new DevExpress.XtraEditors.SimpleButton();
            this.pnlAtualizacao = new System.Windows.Forms.Panel();
            this.lblTempo = new System.Windows.Forms.Label();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAbrirTeclado = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollectionMesas = new DevExpress.Utils.ImageCollection(this.components);
            this.gridMesas = new DevExpress.XtraGrid.GridControl();
            this.layoutViewMesas = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.colLocal = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colLocal = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colSituacao = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colSituacao = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colCliente = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colCliente = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colValorTotal = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colValorTotal = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colAbertura = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colAbertura = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCardMesa = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.timerAtualizacao = new System.Windows.Forms.Timer(this.components);
            this.pnlComandos.SuspendLayout();
            this.pnlModo.SuspendLayout();
            this.pnlAtualizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewMesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colSituacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colValorTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colAbertura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCardMesa)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlComandos
            // 
            this.pnlComandos.Controls.Add(this.pnlModo);
            this.pnlComandos.Controls.Add(this.pnlAtualizacao);
            this.pnlComandos.Controls.Add(this.buttonAbrirTeclado);
            this.pnlComandos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlComandos.Location = new System.Drawing.Point(0, 0);
            this.pnlComandos.Name = StringTable.GetString(19381);
            this.pnlComandos.Size = new System.Drawing.Size(800, 60);
            this.pnlComandos.TabIndex = 1;
            // 
            // pnlModo
            // 
            this.pnlModo.Controls.Add(this.btnModoFuncionamento);
            this.pnlModo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlModo.Location = new System.Drawing.Point(600, 0);
            this.pnlModo.Name = StringTable.GetString(3700);
            this.pnlModo.Size = new System.Drawing.Size(200, 60);
            this.pnlModo.TabIndex = 2;
            // 
            // btnModoFuncionamento
            // 
            this.btnModoFuncionamento.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModoFuncionamento.Appearance.Options.UseFont = true;
            this.btnModoFuncionamento.Image = global::Gestor.Properties.Resources.modo_funcionamento;
            this.btnModoFuncionamento.Location = new System.Drawing.Point(6, 6);
            this.btnModoFuncionamento.Name = StringTable.GetString(50899);
            this.btnModoFuncionamento.Size = new System.Drawing.Size(188, 48);
            this.btnModoFuncionamento.TabIndex = 0;
            this.btnModoFuncionamento.Text = StringTable.GetString(501337);
            this.btnModoFuncionamento.Click += new System.EventHandler(this.pedidoParaMesaToolStripMenuItem_Click);
            // 
            // pnlAtualizacao
            // 
            this.pnlAtualizacao.Controls.Add(this.lblTempo);
            this.pnlAtualizacao.Controls.Add(this.btnLimpar);
            this.pnlAtualizacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAtualizacao.Location = new System.Drawing.Point(0, 0);
            this.pnlAtualizacao.Name = StringTable.GetString(3687);
            this.pnlAtualizacao.Size = new System.Drawing.Size(220, 60);
            this.pnlAtualizacao.TabIndex = 1;
            // 
            // lblTempo
            // 
            this.lblTempo.AutoSize = false;
            this.lblTempo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTempo.Font = new System.Drawing.Font(StringTable.GetString(3596), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempo.ForeColor = System.Drawing.Color.Red;
            this.lblTempo.Location = new System.Drawing.Point(0, 40);
            this.lblTempo.Name = StringTable.GetString(91106);
            this.lblTempo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTempo.Size = new System.Drawing.Size(220, 20);
            this.lblTempo.TabIndex = 0;
            this.lblTempo.Text = StringTable.GetString(501752);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Image = global::Gestor.Properties.Resources.atualizar;
            this.btnLimpar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpar.Location = new System.Drawing.Point(6, 3);
            this.btnLimpar.Name = StringTable.GetString(501797);
            this.btnLimpar.Size = new System.Drawing.Size(40, 36);
            this.btnLimpar.TabIndex = 1;
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // buttonAbrirTeclado
            // 
            this.buttonAbrirTeclado.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAbrirTeclado.Appearance.Options.UseFont = true;
            this.buttonAbrirTeclado.Image = global::Gestor.Properties.Resources.teclado;
            this.buttonAbrirTeclado.Location = new System.Drawing.Point(226, 6);
            this.buttonAbrirTeclado.Name = StringTable.GetString(501832);
            this.buttonAbrirTeclado.Size = new System.Drawing.Size(150, 48);
            this.buttonAbrirTeclado.TabIndex = 0;
            this.buttonAbrirTeclado.Text = StringTable.GetString(501857);
            this.buttonAbrirTeclado.Click += new System.EventHandler(this.buttonAbrirTeclado_Click);
            // 
            // imageCollectionMesas
            // 
            this.imageCollectionMesas.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollectionMesas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString(501878))));
            this.imageCollectionMesas.Images.SetKeyName(0, StringTable.GetString(501929));
            // 
            // gridMesas
            // 
            this.gridMesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMesas.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font(StringTable.GetString(19396), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridMesas.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridMesas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridMesas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridMesas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridMesas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridMesas.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridMesas.EmbeddedNavigator.Buttons.ImageList = this.imageCollectionMesas;
            this.gridMesas.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridMesas.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridMesas.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridMesas.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            this.gridMesas.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridMesas.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            this.gridMesas.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridMesas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridMesas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridMesas.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0, 0)});
            this.gridMesas.EmbeddedNavigator.Enabled = false;
            this.gridMesas.EmbeddedNavigator.ToolTip = StringTable.GetString(501857);
            this.gridMesas.Location = new System.Drawing.Point(0, 60);
            this.gridMesas.MainView = this.layoutViewMesas;
            this.gridMesas.Name = StringTable.GetString(211380);
            this.gridMesas.Size = new System.Drawing.Size(800, 440);
            this.gridMesas.TabIndex = 0;
            this.gridMesas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewMesas});
            // 
            // layoutViewMesas
            // 
            this.layoutViewMesas.Appearance.FieldCaption.Font = new System.Drawing.Font(StringTable.GetString(3596), 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutViewMesas.Appearance.FieldCaption.Options.UseFont = true;
            this.layoutViewMesas.Appearance.FieldValue.Font = new System.Drawing.Font(StringTable.GetString(3596), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutViewMesas.Appearance.FieldValue.FontSizeDelta = 1;
            this.layoutViewMesas.Appearance.FieldValue.Options.UseFont = true;
            this.layoutViewMesas.Appearance.FieldValue.Options.UseTextOptions = true;
            this.layoutViewMesas.Appearance.FieldValue.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutViewMesas.Appearance.FocusedCardCaption.BackColor = System.Drawing.Color.Orange;
            this.layoutViewMesas.Appearance.FocusedCardCaption.Options.UseBackColor = true;
            this.layoutViewMesas.Appearance.HideSelectionCardCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.layoutViewMesas.Appearance.HideSelectionCardCaption.Options.UseBackColor = true;
            this.layoutViewMesas.Appearance.SelectedCardCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.layoutViewMesas.Appearance.SelectedCardCaption.BackColor2 = System.Drawing.Color.SteelBlue;
            this.layoutViewMesas.Appearance.SelectedCardCaption.BorderColor = System.Drawing.Color.SteelBlue;
            this.layoutViewMesas.Appearance.SelectedCardCaption.ForeColor = System.Drawing.Color.White;
            this.layoutViewMesas.Appearance.SelectedCardCaption.Options.UseBackColor = true;
            this.layoutViewMesas.Appearance.SelectedCardCaption.Options.UseBorderColor = true;
            this.layoutViewMesas.Appearance.SelectedCardCaption.Options.UseForeColor = true;
            this.layoutViewMesas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.layoutViewMesas.CardCaptionFormat = StringTable.GetString(494931);
            this.layoutViewMesas.CardHorzInterval = 4;
            this.layoutViewMesas.CardMinSize = new System.Drawing.Size(180, 110);
            this.layoutViewMesas.CardVertInterval = 4;
            this.layoutViewMesas.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colLocal,
            this.colSituacao,
            this.colCliente,
            this.colValorTotal,
            this.colAbertura});
            this.layoutViewMesas.GridControl = this.gridMesas;
            this.layoutViewMesas.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colLocal,
            this.layoutViewField_colSituacao});
            this.layoutViewMesas.Name = StringTable.GetString(211414);
            this.layoutViewMesas.OptionsBehavior.AllowExpandCollapse = false;
            this.layoutViewMesas.OptionsBehavior.AllowRuntimeCustomization = false;
            this.layoutViewMesas.OptionsBehavior.Editable = false;
            this.layoutViewMesas.OptionsCustomization.AllowFilter = false;
            this.layoutViewMesas.OptionsCustomization.AllowSort = false;
            this.layoutViewMesas.OptionsCustomization.ShowGroupCardCaptions = false;
            this.layoutViewMesas.OptionsCustomization.ShowGroupCardIndents = false;
            this.layoutViewMesas.OptionsCustomization.ShowGroupCards = false;
            this.layoutViewMesas.OptionsCustomization.ShowGroupFields = false;
            this.layoutViewMesas.OptionsCustomization.ShowGroupHiddenItems = false;
            this.layoutViewMesas.OptionsCustomization.ShowGroupLayout = false;
            this.layoutViewMesas.OptionsCustomization.ShowGroupLayoutTreeView = false;
            this.layoutViewMesas.OptionsCustomization.ShowGroupView = false;
            this.layoutViewMesas.OptionsCustomization.ShowResetShrinkButtons = false;
            this.layoutViewMesas.OptionsCustomization.ShowSaveLoadLayoutButtons = false;
            this.layoutViewMesas.OptionsCustomization.UseAdvancedRuntimeCustomization = true;
            this.layoutViewMesas.OptionsFilter.AllowColumnMRUFilterList = false;
            this.layoutViewMesas.OptionsFilter.AllowFilterEditor = false;
            this.layoutViewMesas.OptionsFilter.AllowMRUFilterList = false;
            this.layoutViewMesas.OptionsHeaderPanel.EnableCarouselModeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.EnableColumnModeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.EnableCustomizeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.EnableMultiColumnModeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.EnableMultiRowModeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.EnablePanButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.EnableRowModeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.EnableSingleModeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.ShowCarouselModeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.ShowColumnModeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.ShowCustomizeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.ShowMultiColumnModeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.ShowMultiRowModeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.ShowPanButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.ShowRowModeButton = false;
            this.layoutViewMesas.OptionsHeaderPanel.ShowSingleModeButton = false;
            this.layoutViewMesas.OptionsItemText.TextAlignMode = DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode.AutoSize;
            this.layoutViewMesas.OptionsItemText.TextToControlDistance = 2;
            this.layoutViewMesas.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            this.layoutViewMesas.OptionsView.ContentAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutViewMesas.OptionsView.ShowCardExpandButton = false;
            this.layoutViewMesas.OptionsView.ShowHeaderPanel = false;
            this.layoutViewMesas.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
            this.layoutViewMesas.TemplateCard = this.layoutViewCardMesa;
            this.layoutViewMesas.DoubleClick += new System.EventHandler(this.grdMesas_DoubleClick);
            // 
            // colLocal
            // 
            this.colLocal.Caption = StringTable.GetString(16533);
            this.colLocal.FieldName = "Local";
            this.colLocal.LayoutViewField = this.layoutViewField_colLocal;
            this.colLocal.Name = StringTable.GetString(211431);
            // 
            // layoutViewField_colLocal
            // 
            this.layoutViewField_colLocal.EditorPreferredWidth = 20;
            this.layoutViewField_colLocal.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colLocal.Name = StringTable.GetString(211458);
            this.layoutViewField_colLocal.Size = new System.Drawing.Size(170, 20);
            this.layoutViewField_colLocal.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colLocal.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_colLocal.TextSize = new System.Drawing.Size(50, 13);
            // 
            // colSituacao
            // 
            this.colSituacao.Caption = StringTable.GetString(494956);
            this.colSituacao.FieldName = StringTable.GetString(494991);
            this.colSituacao.LayoutViewField = this.layoutViewField_colSituacao;
            this.colSituacao.Name = StringTable.GetString(495018);
            // 
            // layoutViewField_colSituacao
            // 
            this.layoutViewField_colSituacao.EditorPreferredWidth = 20;
            this.layoutViewField_colSituacao.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colSituacao.Name = StringTable.GetString(495051);
            this.layoutViewField_colSituacao.Size = new System.Drawing.Size(170, 20);
            this.layoutViewField_colSituacao.TextSize = new System.Drawing.Size(50, 13);
            // 
            // colCliente
            // 
            this.colCliente.Caption = StringTable.GetString(211529);
            this.colCliente.FieldName = StringTable.GetString(211540);
            this.colCliente.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(495122))));
            this.colCliente.LayoutViewField = this.layoutViewField_colCliente;
            this.colCliente.Name = StringTable.GetString(211573);
            // 
            // layoutViewField_colCliente
            // 
            this.layoutViewField_colCliente.EditorPreferredWidth = 140;
            this.layoutViewField_colCliente.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(495151))));
            this.layoutViewField_colCliente.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colCliente.Name = StringTable.GetString(211590);
            this.layoutViewField_colCliente.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colCliente.Size = new System.Drawing.Size(170, 24);
            this.layoutViewField_colCliente.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colCliente.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_colCliente.TextSize = new System.Drawing.Size(20, 20);
            // 
            // colValorTotal
            // 
            this.colValorTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colValorTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValorTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colValorTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValorTotal.Caption = StringTable.GetString(495230);
            this.colValorTotal.CustomizationCaption = StringTable.GetString(30110);
            this.colValorTotal.DisplayFormat.FormatString = StringTable.GetString(34602);
            this.colValorTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorTotal.FieldName = StringTable.GetString(36082);
            this.colValorTotal.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(495241))));
            this.colValorTotal.LayoutViewField = this.layoutViewField_colValorTotal;
            this.colValorTotal.Name = StringTable.GetString(211657);
            // 
            // layoutViewField_colValorTotal
            // 
            this.layoutViewField_colValorTotal.EditorPreferredWidth = 140;
            this.layoutViewField_colValorTotal.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(495270))));
            this.layoutViewField_colValorTotal.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_colValorTotal.Name = StringTable.GetString(211674);
            this.layoutViewField_colValorTotal.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colValorTotal.Size = new System.Drawing.Size(170, 24);
            this.layoutViewField_colValorTotal.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colValorTotal.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutViewField_colValorTotal.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_colValorTotal.TextSize = new System.Drawing.Size(20, 20);
            this.layoutViewField_colValorTotal.TextToControlDistance = 5;
            // 
            // colAbertura
            // 
            this.colAbertura.Caption = StringTable.GetString(155138);
            this.colAbertura.FieldName = StringTable.GetString(234242);
            this.colAbertura.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(495349))));
            this.colAbertura.LayoutViewField = this.layoutViewField_colAbertura;
            this.colAbertura.Name = StringTable.GetString(211741);
            // 
            // layoutViewField_colAbertura
            // 
            this.layoutViewField_colAbertura.EditorPreferredWidth = 140;
            this.layoutViewField_colAbertura.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(495386))));
            this.layoutViewField_colAbertura.Location = new System.Drawing.Point(0, 48);
            this.layoutViewField_colAbertura.Name = StringTable.GetString(211766);
            this.layoutViewField_colAbertura.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colAbertura.Size = new System.Drawing.Size(170, 24);
            this.layoutViewField_colAbertura.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_colAbertura.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_colAbertura.TextSize = new System.Drawing.Size(20, 20);
            // 
            // layoutViewCardMesa
            // 
            this.layoutViewCardMesa.CustomizationFormText = StringTable.GetString(211833);
            this.layoutViewCardMesa.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCardMesa.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colCliente,
            this.layoutViewField_colValorTotal,
            this.layoutViewField_colAbertura});
            this.layoutViewCardMesa.Name = StringTable.GetString(211858);
            this.layoutViewCardMesa.OptionsItemText.TextToControlDistance = 2;
            this.layoutViewCardMesa.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewCardMesa.Text = StringTable.GetString(211833);
            this.layoutViewCardMesa.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // timerAtualizacao
            // 
            this.timerAtualizacao.Enabled = true;
            this.timerAtualizacao.Interval = 1000;
            this.timerAtualizacao.Tick += new System.EventHandler(this.timerAtualizacao_Tick);
            // 
            // ctrlPedidoMesas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridMesas);
            this.Controls.Add(this.pnlComandos);
            this.Name = StringTable.GetString(501958);
            this.Size = new System.Drawing.Size(800, 500);
            this.pnlComandos.ResumeLayout(false);
            this.pnlModo.ResumeLayout(false);
            this.pnlAtualizacao.ResumeLayout(false);
            this.pnlAtualizacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewMesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colSituacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colAbertura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCardMesa)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
