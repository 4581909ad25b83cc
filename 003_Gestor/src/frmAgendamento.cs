/*
 * Creates the form's controls, binds its editors through bsDados to Agendamento properties, and
 * arranges them in two group panels. Every size, position, flag, font value and text is read
 * through integer-keyed lookup helpers instead of literals.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using Gestor.Padrao;
using Singletons;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmAgendamento : JanelaPadrao
    {
        private static int Numero(int chave) => IntConstants.GetIndex(chave);

        /// <summary>
        /// Any nonzero looked-up value reads as true.
        /// </summary>
        private static bool Logico(int chave) => IntConstants.GetIndex(chave) != 0;

        private static float Fracao(int chave) => IntConstants.GetSingle(chave);

        private static string Texto(int chave) => StringTable.GetString(chave);

        private static EditorButton[] Botoes(int chaveTamanho, int chaveIndice, int chaveTipo)
        {
            // Only the slot at the index key is filled; any other slots stay null.
            EditorButton[] botoes = new EditorButton[Numero(chaveTamanho)];
            botoes[Numero(chaveIndice)] = new EditorButton((ButtonPredefines)Numero(chaveTipo));
            return botoes;
        }

        private static GridColumn[] Colunas(int chaveTamanho, int chaveIndice, GridColumn coluna)
        {
            GridColumn[] colunas = new GridColumn[Numero(chaveTamanho)];
            colunas[Numero(chaveIndice)] = coluna;
            return colunas;
        }

        /// <summary>
        /// Failures are logged, then rethrown so construction still fails.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.components = new Container();
                this.grpPrincipal = new GroupControl();
                this.lblTitulo = new System.Windows.Forms.Label();
                this.lblInfo = new System.Windows.Forms.Label();
                this.dteData = new DateEdit();
                this.txtCodigo = new TextEdit();
                this.lblCodigo = new System.Windows.Forms.Label();
                this.lkpCorrentista = new GridLookUpEdit();
                this.bsCorrentista = new BindingSource(this.components);
                this.lkpCorrentistaView = new GridView();
                this.colCorrentista = new GridColumn();
                this.lblCorrentista = new System.Windows.Forms.Label();
                this.lkpResponsavel = new GridLookUpEdit();
                this.lkpResponsavelView = new GridView();
                this.colResponsavel = new GridColumn();
                this.lblResponsavel = new System.Windows.Forms.Label();
                this.lblData = new System.Windows.Forms.Label();
                this.txtReferencia = new TextEdit();
                this.lblReferencia = new System.Windows.Forms.Label();
                this.lblAviso = new System.Windows.Forms.Label();
                this.memObservacao = new MemoEdit();
                this.memComplemento = new MemoEdit();
                this.lblObservacao = new System.Windows.Forms.Label();
                this.btnOpcao1 = new SimpleButton();
                this.btnOpcao2 = new SimpleButton();
                this.grpDetalhes = new GroupControl();
                this.txtBusca = new ButtonEdit();
                this.lkpCidade = new GridLookUpEdit();
                this.bsCidade = new BindingSource(this.components);
                this.lkpCidadeView = new GridView();
                this.lblBusca = new System.Windows.Forms.Label();
                this.lblCidade = new System.Windows.Forms.Label();
                this.txtCampo1 = new TextEdit();
                this.lblCampo1 = new System.Windows.Forms.Label();
                this.txtCampo2 = new TextEdit();
                this.lblCampo2 = new System.Windows.Forms.Label();
                this.txtCampo3 = new TextEdit();
                this.lblCampo3 = new System.Windows.Forms.Label();
                this.txtCampo4 = new TextEdit();
                this.lblCampo4 = new System.Windows.Forms.Label();
                this.txtCampo5 = new TextEdit();
                this.lblCampo5 = new System.Windows.Forms.Label();
                this.txtCampo6 = new TextEdit();
                this.lblCampo6 = new System.Windows.Forms.Label();
                this.chkOpcao = new CheckEdit();
                this.txtCampo7 = new TextEdit();
                this.lblCampo7 = new System.Windows.Forms.Label();
                this.lkpTitular = new GridLookUpEdit();
                this.bsTitular = new BindingSource(this.components);
                this.lkpTitularView = new GridView();
                this.colTitular = new GridColumn();
                this.lblTitular = new System.Windows.Forms.Label();

                ((ISupportInitialize)this.bsDados).BeginInit();
                ((ISupportInitialize)this.barra).BeginInit();
                ((ISupportInitialize)this.grpPrincipal).BeginInit();
                this.grpPrincipal.SuspendLayout();
                ((ISupportInitialize)this.dteData.Properties.CalendarTimeProperties).BeginInit();
                ((ISupportInitialize)this.dteData.Properties).BeginInit();
                ((ISupportInitialize)this.txtCodigo.Properties).BeginInit();
                ((ISupportInitialize)this.lkpCorrentista.Properties).BeginInit();
                ((ISupportInitialize)this.bsCorrentista).BeginInit();
                ((ISupportInitialize)this.lkpCorrentistaView).BeginInit();
                ((ISupportInitialize)this.lkpResponsavel.Properties).BeginInit();
                ((ISupportInitialize)this.lkpResponsavelView).BeginInit();
                ((ISupportInitialize)this.txtReferencia.Properties).BeginInit();
                ((ISupportInitialize)this.memObservacao.Properties).BeginInit();
                ((ISupportInitialize)this.memComplemento.Properties).BeginInit();
                ((ISupportInitialize)this.grpDetalhes).BeginInit();
                this.grpDetalhes.SuspendLayout();
                ((ISupportInitialize)this.txtBusca.Properties).BeginInit();
                ((ISupportInitialize)this.lkpCidade.Properties).BeginInit();
                ((ISupportInitialize)this.bsCidade).BeginInit();
                ((ISupportInitialize)this.lkpCidadeView).BeginInit();
                ((ISupportInitialize)this.txtCampo1.Properties).BeginInit();
                ((ISupportInitialize)this.txtCampo2.Properties).BeginInit();
                ((ISupportInitialize)this.txtCampo3.Properties).BeginInit();
                ((ISupportInitialize)this.txtCampo4.Properties).BeginInit();
                ((ISupportInitialize)this.txtCampo5.Properties).BeginInit();
                ((ISupportInitialize)this.txtCampo6.Properties).BeginInit();
                ((ISupportInitialize)this.chkOpcao.Properties).BeginInit();
                ((ISupportInitialize)this.txtCampo7.Properties).BeginInit();
                ((ISupportInitialize)this.lkpTitular.Properties).BeginInit();
                ((ISupportInitialize)this.bsTitular).BeginInit();
                ((ISupportInitialize)this.lkpTitularView).BeginInit();
                this.SuspendLayout();

                this.bsDados.DataSource = typeof(Agendamento);

                // grpPrincipal
                this.grpPrincipal.Controls.Add(this.lblTitulo);
                this.grpPrincipal.Controls.Add(this.lblInfo);
                this.grpPrincipal.Controls.Add(this.dteData);
                this.grpPrincipal.Controls.Add(this.txtCodigo);
                this.grpPrincipal.Controls.Add(this.lblCodigo);
                this.grpPrincipal.Controls.Add(this.lkpCorrentista);
                this.grpPrincipal.Controls.Add(this.lblCorrentista);
                this.grpPrincipal.Controls.Add(this.lkpResponsavel);
                this.grpPrincipal.Controls.Add(this.lblResponsavel);
                this.grpPrincipal.Controls.Add(this.lblData);
                this.grpPrincipal.Controls.Add(this.txtReferencia);
                this.grpPrincipal.Controls.Add(this.lblReferencia);
                this.grpPrincipal.Location = new Point(Numero(86040), Numero(86044));
                this.grpPrincipal.Name = Texto(9888);
                this.grpPrincipal.Size = new Size(Numero(86048), Numero(86052));
                this.grpPrincipal.TabIndex = Numero(86056);
                this.grpPrincipal.Text = Texto(154962);

                // lblTitulo
                this.lblTitulo.Font = new Font(Texto(3596), Fracao(86060), (FontStyle)Numero(86064), (GraphicsUnit)Numero(86068), (byte)Numero(86072));
                this.lblTitulo.Location = new Point(Numero(86076), Numero(86080));
                this.lblTitulo.Name = Texto(91106);
                this.lblTitulo.Size = new Size(Numero(86084), Numero(86088));
                this.lblTitulo.TabIndex = Numero(86092);
                this.lblTitulo.Text = Texto(155003);

                // lblInfo
                this.lblInfo.AutoSize = Logico(86096);
                this.lblInfo.Location = new Point(Numero(86100), Numero(86104));
                this.lblInfo.Name = Texto(94390);
                this.lblInfo.Size = new Size(Numero(86108), Numero(86112));
                this.lblInfo.TabIndex = Numero(86116);
                this.lblInfo.Text = Texto(34458);

                // dteData
                this.dteData.DataBindings.Add(new Binding(Texto(9992), this.bsDados, Texto(55388), Logico(86120)));
                this.dteData.EditValue = null;
                this.dteData.Location = new Point(Numero(86124), Numero(86128));
                this.dteData.Name = Texto(155022);
                this.dteData.Properties.Buttons.AddRange(Botoes(86132, 86136, 86140));
                this.dteData.Properties.CalendarTimeProperties.Buttons.AddRange(Botoes(86144, 86148, 86152));
                this.dteData.Size = new Size(Numero(86156), Numero(86160));
                this.dteData.TabIndex = Numero(86164);

                // txtCodigo
                this.txtCodigo.DataBindings.Add(new Binding(Texto(9992), this.bsDados, Texto(155035), Logico(86168)));
                this.txtCodigo.EditValue = "";
                this.txtCodigo.EnterMoveNextControl = Logico(86172);
                this.txtCodigo.Location = new Point(Numero(86176), Numero(86180));
                this.txtCodigo.Name = Texto(155044);
                this.txtCodigo.Properties.CharacterCasing = (CharacterCasing)Numero(86184);
                this.txtCodigo.Size = new Size(Numero(86188), Numero(86192));
                this.txtCodigo.TabIndex = Numero(86196);

                // lblCodigo
                this.lblCodigo.AutoSize = Logico(86200);
                this.lblCodigo.Location = new Point(Numero(86204), Numero(86208));
                this.lblCodigo.Name = Texto(10267);
                this.lblCodigo.Size = new Size(Numero(86212), Numero(86216));
                this.lblCodigo.TabIndex = Numero(86220);
                this.lblCodigo.Text = Texto(155035);

                // lkpCorrentista
                this.lkpCorrentista.DataBindings.Add(new Binding(Texto(9992), this.bsDados, Texto(155059), Logico(86224)));
                this.lkpCorrentista.Location = new Point(Numero(86228), Numero(86232));
                this.lkpCorrentista.Name = Texto(155074);
                this.lkpCorrentista.Properties.Buttons.AddRange(Botoes(86236, 86240, 86244));
                this.lkpCorrentista.Properties.DataSource = this.bsCorrentista;
                this.lkpCorrentista.Properties.DisplayMember = Texto(29487);
                this.lkpCorrentista.Properties.NullText = Texto(155093);
                this.lkpCorrentista.Properties.View = this.lkpCorrentistaView;
                this.lkpCorrentista.Size = new Size(Numero(86248), Numero(86252));
                this.lkpCorrentista.TabIndex = Numero(86256);

                // bsCorrentista
                this.bsCorrentista.DataSource = typeof(Correntista);

                // lkpCorrentistaView
                this.lkpCorrentistaView.Columns.AddRange(Colunas(86260, 86264, this.colCorrentista));
                this.lkpCorrentistaView.FocusRectStyle = (DrawFocusRectStyle)Numero(86268);
                this.lkpCorrentistaView.Name = Texto(35253);
                this.lkpCorrentistaView.OptionsSelection.EnableAppearanceFocusedCell = Logico(86272);
                this.lkpCorrentistaView.OptionsView.ShowGroupPanel = Logico(86276);

                // colCorrentista
                this.colCorrentista.FieldName = Texto(29487);
                this.colCorrentista.Name = Texto(50783);
                this.colCorrentista.Visible = Logico(86280);
                this.colCorrentista.VisibleIndex = Numero(86284);

                // lblCorrentista
                this.lblCorrentista.AutoSize = Logico(86288);
                this.lblCorrentista.Location = new Point(Numero(86292), Numero(86296));
                this.lblCorrentista.Name = Texto(10245);
                this.lblCorrentista.Size = new Size(Numero(86300), Numero(86304));
                this.lblCorrentista.TabIndex = Numero(86308);
                this.lblCorrentista.Text = Texto(40989);

                // lkpResponsavel
                this.lkpResponsavel.DataBindings.Add(new Binding(Texto(9992), this.bsDados, Texto(155138), Logico(86312)));
                this.lkpResponsavel.Location = new Point(Numero(86316), Numero(86320));
                this.lkpResponsavel.Name = Texto(155157);
                this.lkpResponsavel.Properties.Buttons.AddRange(Botoes(86324, 86328, 86332));
                this.lkpResponsavel.Properties.DataSource = this.bsCorrentista;
                this.lkpResponsavel.Properties.DisplayMember = Texto(29487);
                this.lkpResponsavel.Properties.NullText = Texto(155093);
                this.lkpResponsavel.Properties.View = this.lkpResponsavelView;
                this.lkpResponsavel.Size = new Size(Numero(86336), Numero(86340));
                this.lkpResponsavel.TabIndex = Numero(86344);

                // lkpResponsavelView
                this.lkpResponsavelView.Columns.AddRange(Colunas(86348, 86352, this.colResponsavel));
                this.lkpResponsavelView.FocusRectStyle = (DrawFocusRectStyle)Numero(86356);
                this.lkpResponsavelView.Name = Texto(155178);
                this.lkpResponsavelView.OptionsSelection.EnableAppearanceFocusedCell = Logico(86360);
                this.lkpResponsavelView.OptionsView.ShowGroupPanel = Logico(86364);

                // colResponsavel
                this.colResponsavel.FieldName = Texto(29487);
                this.colResponsavel.Name = Texto(35654);
                this.colResponsavel.Visible = Logico(86368);
                this.colResponsavel.VisibleIndex = Numero(86372);

                // lblResponsavel
                this.lblResponsavel.AutoSize = Logico(86376);
                this.lblResponsavel.Location = new Point(Numero(86380), Numero(86384));
                this.lblResponsavel.Name = Texto(6376);
                this.lblResponsavel.Size = new Size(Numero(86388), Numero(86392));
                this.lblResponsavel.TabIndex = Numero(86396);
                this.lblResponsavel.Text = Texto(155138);

                // lblData
                this.lblData.AutoSize = Logico(86400);
                this.lblData.Location = new Point(Numero(86404), Numero(86408));
                this.lblData.Name = Texto(10122);
                this.lblData.Size = new Size(Numero(86412), Numero(86416));
                this.lblData.TabIndex = Numero(86420);
                this.lblData.Text = Texto(55388);

                // txtReferencia
                this.txtReferencia.DataBindings.Add(new Binding(Texto(11322), this.bsDados, Texto(11224), Logico(86424)));
                this.txtReferencia.EnterMoveNextControl = Logico(86428);
                this.txtReferencia.Location = new Point(Numero(86432), Numero(86436));
                this.txtReferencia.Name = Texto(155199);
                this.txtReferencia.Properties.CharacterCasing = (CharacterCasing)Numero(86440);
                this.txtReferencia.Properties.ReadOnly = Logico(86444);
                this.txtReferencia.Size = new Size(Numero(86448), Numero(86452));
                this.txtReferencia.TabIndex = Numero(86456);
                this.txtReferencia.TabStop = Logico(86460);

                // lblReferencia
                this.lblReferencia.AutoSize = Logico(86464);
                this.lblReferencia.Location = new Point(Numero(86468), Numero(86472));
                this.lblReferencia.Name = Texto(4643);
                this.lblReferencia.Size = new Size(Numero(86476), Numero(86480));
                this.lblReferencia.TabIndex = Numero(86484);
                this.lblReferencia.Text = Texto(11377);

                // lblAviso
                this.lblAviso.AutoSize = Logico(86488);
                this.lblAviso.Location = new Point(Numero(86492), Numero(86496));
                this.lblAviso.Name = Texto(16501);
                this.lblAviso.Size = new Size(Numero(86500), Numero(86504));
                this.lblAviso.TabIndex = Numero(86508);
                this.lblAviso.Text = Texto(155210);

                // memObservacao
                this.memObservacao.DataBindings.Add(new Binding(Texto(9992), this.bsDados, Texto(13399), Logico(86512)));
                this.memObservacao.Location = new Point(Numero(86516), Numero(86520));
                this.memObservacao.MenuManager = this.barra;
                this.memObservacao.Name = Texto(55544);
                this.memObservacao.Size = new Size(Numero(86524), Numero(86528));
                this.memObservacao.TabIndex = Numero(86532);

                // memComplemento
                this.memComplemento.DataBindings.Add(new Binding(Texto(9992), this.bsDados, Texto(34260), Logico(86536)));
                this.memComplemento.Location = new Point(Numero(86540), Numero(86544));
                this.memComplemento.MenuManager = this.barra;
                this.memComplemento.Name = Texto(155233);
                this.memComplemento.Size = new Size(Numero(86548), Numero(86552));
                this.memComplemento.TabIndex = Numero(86556);

                // lblObservacao
                this.lblObservacao.AutoSize = Logico(86560);
                this.lblObservacao.Location = new Point(Numero(86564), Numero(86568));
                this.lblObservacao.Name = Texto(10041);
                this.lblObservacao.Size = new Size(Numero(86572), Numero(86576));
                this.lblObservacao.TabIndex = Numero(86580);
                this.lblObservacao.Text = Texto(34237);

                // btnOpcao1
                this.btnOpcao1.Location = new Point(Numero(86584), Numero(86588));
                this.btnOpcao1.Name = Texto(34362);
                this.btnOpcao1.Size = new Size(Numero(86592), Numero(86596));
                this.btnOpcao1.TabIndex = Numero(86600);
                this.btnOpcao1.Text = Texto(155252);

                // btnOpcao2
                this.btnOpcao2.Location = new Point(Numero(86604), Numero(86608));
                this.btnOpcao2.Name = Texto(155271);
                this.btnOpcao2.Size = new Size(Numero(86612), Numero(86616));
                this.btnOpcao2.TabIndex = Numero(86620);
                this.btnOpcao2.Text = Texto(5682);

                // grpDetalhes
                this.grpDetalhes.Controls.Add(this.txtBusca);
                this.grpDetalhes.Controls.Add(this.lkpCidade);
                this.grpDetalhes.Controls.Add(this.lblBusca);
                this.grpDetalhes.Controls.Add(this.lblCidade);
                this.grpDetalhes.Controls.Add(this.txtCampo1);
                this.grpDetalhes.Controls.Add(this.lblCampo1);
                this.grpDetalhes.Controls.Add(this.txtCampo2);
                this.grpDetalhes.Controls.Add(this.lblCampo2);
                this.grpDetalhes.Controls.Add(this.txtCampo3);
                this.grpDetalhes.Controls.Add(this.lblCampo3);
                this.grpDetalhes.Controls.Add(this.txtCampo4);
                this.grpDetalhes.Controls.Add(this.lblCampo4);
                this.grpDetalhes.Controls.Add(this.txtCampo5);
                this.grpDetalhes.Controls.Add(this.lblCampo5);
                this.grpDetalhes.Controls.Add(this.txtCampo6);
                this.grpDetalhes.Controls.Add(this.lblCampo6);
                this.grpDetalhes.Controls.Add(this.chkOpcao);
                this.grpDetalhes.Controls.Add(this.txtCampo7);
                this.grpDetalhes.Controls.Add(this.lblCampo7);
                this.grpDetalhes.Controls.Add(this.lkpTitular);
                this.grpDetalhes.Controls.Add(this.lblTitular);
                this.grpDetalhes.Location = new Point(Numero(86624), Numero(86628));
                this.grpDetalhes.Name = Texto(15566);
                this.grpDetalhes.Size = new Size(Numero(86632), Numero(86636));
                this.grpDetalhes.TabIndex = Numero(86640);
                this.grpDetalhes.Text = Texto(155316);

                // txtBusca
                this.txtBusca.DataBindings.Add(new Binding(Texto(11322), this.bsDados, Texto(9987), Logico(86644)));
                this.txtBusca.EnterMoveNextControl = Logico(86648);
                this.txtBusca.Location = new Point(Numero(86652), Numero(86656));
                this.txtBusca.Name = Texto(108010);
                this.txtBusca.Properties.Buttons.AddRange(Botoes(86660, 86664, 86668));
                this.txtBusca.Size = new Size(Numero(86672), Numero(86676));
                this.txtBusca.TabIndex = Numero(86680);
                this.txtBusca.Enter += new EventHandler(this.txtBusca_Enter);
                this.txtBusca.Leave += new EventHandler(this.txtBusca_Leave);

                // lkpCidade
                this.lkpCidade.DataBindings.Add(new Binding(Texto(9992), this.bsDados, Texto(16446), Logico(86684)));
                this.lkpCidade.EnterMoveNextControl = Logico(86688);
                this.lkpCidade.Location = new Point(Numero(86692), Numero(86696));
                this.lkpCidade.Name = Texto(34008);
                this.lkpCidade.Properties.Buttons.AddRange(Botoes(86700, 86704, 86708));
                this.lkpCidade.Properties.DataSource = this.bsCidade;
                this.lkpCidade.Properties.DisplayMember = Texto(16001);
                this.lkpCidade.Properties.NullText = Texto(64769);
                this.lkpCidade.Properties.ValueMember = Texto(94186);
                this.lkpCidade.Properties.View = this.lkpCidadeView;
                this.lkpCidade.Size = new Size(Numero(86712), Numero(86716));
                this.lkpCidade.TabIndex = Numero(86720);

                // bsCidade
                this.bsCidade.DataSource = typeof(Cidade);

                // lkpCidadeView
                this.lkpCidadeView.FocusRectStyle = (DrawFocusRectStyle)Numero(86724);
                this.lkpCidadeView.Name = Texto(11621);
                this.lkpCidadeView.OptionsSelection.EnableAppearanceFocusedCell = Logico(86728);
                this.lkpCidadeView.OptionsView.ShowGroupPanel = Logico(86732);

                // lblBusca
                this.lblBusca.AutoSize = Logico(86736);
                this.lblBusca.Location = new Point(Numero(86740), Numero(86744));
                this.lblBusca.Name = Texto(67061);
                this.lblBusca.Size = new Size(Numero(86748), Numero(86752));
                this.lblBusca.TabIndex = Numero(86756);
                this.lblBusca.Text = Texto(9987);

                // lblCidade
                this.lblCidade.AutoSize = Logico(86760);
                this.lblCidade.Location = new Point(Numero(86764), Numero(86768));
                this.lblCidade.Name = Texto(71225);
                this.lblCidade.Size = new Size(Numero(86772), Numero(86776));
                this.lblCidade.TabIndex = Numero(86780);
                this.lblCidade.Text = Texto(16446);

                // txtCampo1
                this.txtCampo1.DataBindings.Add(new Binding(Texto(11322), this.bsDados, Texto(16546), Logico(86784)));
                this.txtCampo1.EnterMoveNextControl = Logico(86788);
                this.txtCampo1.Location = new Point(Numero(86792), Numero(86796));
                this.txtCampo1.Name = Texto(16631);
                this.txtCampo1.Properties.CharacterCasing = (CharacterCasing)Numero(86800);
                this.txtCampo1.Size = new Size(Numero(86804), Numero(86808));
                this.txtCampo1.TabIndex = Numero(86812);

                // lblCampo1
                this.lblCampo1.AutoSize = Logico(86816);
                this.lblCampo1.Location = new Point(Numero(86820), Numero(86824));
                this.lblCampo1.Name = Texto(67107);
                this.lblCampo1.Size = new Size(Numero(86828), Numero(86832));
                this.lblCampo1.TabIndex = Numero(86836);
                this.lblCampo1.Text = Texto(16546);

                // txtCampo2
                this.txtCampo2.DataBindings.Add(new Binding(Texto(11322), this.bsDados, Texto(16459), Logico(86840)));
                this.txtCampo2.EnterMoveNextControl = Logico(86844);
                this.txtCampo2.Location = new Point(Numero(86848), Numero(86852));
                this.txtCampo2.Name = Texto(16597);
                this.txtCampo2.Properties.CharacterCasing = (CharacterCasing)Numero(86856);
                this.txtCampo2.Size = new Size(Numero(86860), Numero(86864));
                this.txtCampo2.TabIndex = Numero(86868);

                // lblCampo2
                this.lblCampo2.AutoSize = Logico(86872);
                this.lblCampo2.Location = new Point(Numero(86876), Numero(86880));
                this.lblCampo2.Name = Texto(57940);
                this.lblCampo2.Size = new Size(Numero(86884), Numero(86888));
                this.lblCampo2.TabIndex = Numero(86892);
                this.lblCampo2.Text = Texto(16459);

                // txtCampo3
                this.txtCampo3.DataBindings.Add(new Binding(Texto(11322), this.bsDados, Texto(14330), Logico(86896)));
                this.txtCampo3.EnterMoveNextControl = Logico(86900);
                this.txtCampo3.Location = new Point(Numero(86904), Numero(86908));
                this.txtCampo3.Name = Texto(16482);
                this.txtCampo3.Properties.CharacterCasing = (CharacterCasing)Numero(86912);
                this.txtCampo3.Size = new Size(Numero(86916), Numero(86920));
                this.txtCampo3.TabIndex = Numero(86924);

                // lblCampo3
                this.lblCampo3.AutoSize = Logico(86928);
                this.lblCampo3.Location = new Point(Numero(86932), Numero(86936));
                this.lblCampo3.Name = Texto(57887);
                this.lblCampo3.Size = new Size(Numero(86940), Numero(86944));
                this.lblCampo3.TabIndex = Numero(86948);
                this.lblCampo3.Text = Texto(16533);

                // txtCampo4
                this.txtCampo4.DataBindings.Add(new Binding(Texto(11322), this.bsDados, Texto(16376), Logico(86952)));
                this.txtCampo4.EnterMoveNextControl = Logico(86956);
                this.txtCampo4.Location = new Point(Numero(86960), Numero(86964));
                this.txtCampo4.Name = Texto(55725);
                this.txtCampo4.Properties.CharacterCasing = (CharacterCasing)Numero(86968);
                this.txtCampo4.Size = new Size(Numero(86972), Numero(86976));
                this.txtCampo4.TabIndex = Numero(86980);

                // lblCampo4
                this.lblCampo4.AutoSize = Logico(86984);
                this.lblCampo4.Location = new Point(Numero(86988), Numero(86992));
                this.lblCampo4.Name = Texto(57759);
                this.lblCampo4.Size = new Size(Numero(86996), Numero(87000));
                this.lblCampo4.TabIndex = Numero(87004);
                this.lblCampo4.Text = Texto(16376);

                // txtCampo5
                this.txtCampo5.DataBindings.Add(new Binding(Texto(11322), this.bsDados, Texto(33528), Logico(87008)));
                this.txtCampo5.EditValue = "";
                this.txtCampo5.EnterMoveNextControl = Logico(87012);
                this.txtCampo5.Location = new Point(Numero(87016), Numero(87020));
                this.txtCampo5.Name = Texto(16397);
                this.txtCampo5.Properties.CharacterCasing = (CharacterCasing)Numero(87024);
                this.txtCampo5.Size = new Size(Numero(87028), Numero(87032));
                this.txtCampo5.TabIndex = Numero(87036);

                // lblCampo5
                this.lblCampo5.AutoSize = Logico(87040);
                this.lblCampo5.Location = new Point(Numero(87044), Numero(87048));
                this.lblCampo5.Name = Texto(22465);
                this.lblCampo5.Size = new Size(Numero(87052), Numero(87056));
                this.lblCampo5.TabIndex = Numero(87060);
                this.lblCampo5.Text = Texto(33528);

                // txtCampo6
                this.txtCampo6.DataBindings.Add(new Binding(Texto(11322), this.bsDados, Texto(33387), Logico(87064)));
                this.txtCampo6.EditValue = "";
                this.txtCampo6.EnterMoveNextControl = Logico(87068);
                this.txtCampo6.Location = new Point(Numero(87072), Numero(87076));
                this.txtCampo6.Name = Texto(33445);
                this.txtCampo6.Properties.CharacterCasing = (CharacterCasing)Numero(87080);
                this.txtCampo6.Size = new Size(Numero(87084), Numero(87088));
                this.txtCampo6.TabIndex = Numero(87092);

                // lblCampo6
                this.lblCampo6.AutoSize = Logico(87096);
                this.lblCampo6.Location = new Point(Numero(87100), Numero(87104));
                this.lblCampo6.Name = Texto(16433);
                this.lblCampo6.Size = new Size(Numero(87108), Numero(87112));
                this.lblCampo6.TabIndex = Numero(87116);
                this.lblCampo6.Text = Texto(33387);

                // chkOpcao
                this.chkOpcao.Location = new Point(Numero(87120), Numero(87124));
                this.chkOpcao.MenuManager = this.barra;
                this.chkOpcao.Name = Texto(155349);
                this.chkOpcao.Properties.Caption = Texto(155382);
                this.chkOpcao.Size = new Size(Numero(87128), Numero(87132));
                this.chkOpcao.TabIndex = Numero(87136);
                this.chkOpcao.CheckedChanged += new EventHandler(this.chkOpcao_CheckedChanged);

                // txtCampo7
                this.txtCampo7.DataBindings.Add(new Binding(Texto(11322), this.bsDados, Texto(7323), Logico(87140)));
                this.txtCampo7.EnterMoveNextControl = Logico(87144);
                this.txtCampo7.Location = new Point(Numero(87148), Numero(87152));
                this.txtCampo7.Name = Texto(155411);
                this.txtCampo7.Properties.CharacterCasing = (CharacterCasing)Numero(87156);
                this.txtCampo7.Size = new Size(Numero(87160), Numero(87164));
                this.txtCampo7.TabIndex = Numero(87168);

                // lblCampo7
                this.lblCampo7.AutoSize = Logico(87172);
                this.lblCampo7.Location = new Point(Numero(87176), Numero(87180));
                this.lblCampo7.Name = Texto(9974);
                this.lblCampo7.Size = new Size(Numero(87184), Numero(87188));
                this.lblCampo7.TabIndex = Numero(87192);
                this.lblCampo7.Text = Texto(16001);

                // lkpTitular
                this.lkpTitular.DataBindings.Add(new Binding(Texto(9992), this.bsDados, Texto(7308), Logico(87196)));
                this.lkpTitular.Location = new Point(Numero(87200), Numero(87204));
                this.lkpTitular.MenuManager = this.barra;
                this.lkpTitular.Name = Texto(43766);
                this.lkpTitular.Properties.Buttons.AddRange(Botoes(87208, 87212, 87216));
                this.lkpTitular.Properties.DataSource = this.bsTitular;
                this.lkpTitular.Properties.DisplayMember = Texto(29487);
                this.lkpTitular.Properties.NullText = Texto(43785);
                this.lkpTitular.Properties.View = this.lkpTitularView;
                this.lkpTitular.Size = new Size(Numero(87220), Numero(87224));
                this.lkpTitular.TabIndex = Numero(87228);
                this.lkpTitular.EditValueChanged += new EventHandler(this.lkpTitular_EditValueChanged);

                // bsTitular
                this.bsTitular.DataSource = typeof(Correntista);

                // lkpTitularView
                this.lkpTitularView.Columns.AddRange(Colunas(87232, 87236, this.colTitular));
                this.lkpTitularView.FocusRectStyle = (DrawFocusRectStyle)Numero(87240);
                this.lkpTitularView.Name = Texto(29626);
                this.lkpTitularView.OptionsSelection.EnableAppearanceFocusedCell = Logico(87244);
                this.lkpTitularView.OptionsView.ShowGroupPanel = Logico(87248);

                // colTitular
                this.colTitular.FieldName = Texto(29487);
                this.colTitular.Name = Texto(155440);
                this.colTitular.Visible = Logico(87252);
                this.colTitular.VisibleIndex = Numero(87256);

                // lblTitular
                this.lblTitular.AutoSize = Logico(87260);
                this.lblTitular.Location = new Point(Numero(87264), Numero(87268));
                this.lblTitular.Name = Texto(22662);
                this.lblTitular.Size = new Size(Numero(87272), Numero(87276));
                this.lblTitular.TabIndex = Numero(87280);
                this.lblTitular.Text = Texto(7308);

                // frmAgendamento
                this.AutoScaleDimensions = new SizeF(Fracao(87284), Fracao(87288));
                this.AutoScaleMode = (AutoScaleMode)Numero(87292);
                this.ClientSize = new Size(Numero(87296), Numero(87300));
                this.Controls.Add(this.grpDetalhes);
                this.Controls.Add(this.btnOpcao2);
                this.Controls.Add(this.btnOpcao1);
                this.Controls.Add(this.memComplemento);
                this.Controls.Add(this.lblObservacao);
                this.Controls.Add(this.memObservacao);
                this.Controls.Add(this.lblAviso);
                this.Controls.Add(this.grpPrincipal);
                this.Name = Texto(155473);
                this.StartPosition = (FormStartPosition)Numero(87304);
                this.Text = Texto(155502);
                this.Load += new EventHandler(this.frmAgendamento_Load);
                this.Controls.SetChildIndex(this.grpPrincipal, Numero(87308));
                this.Controls.SetChildIndex(this.lblAviso, Numero(87312));
                this.Controls.SetChildIndex(this.memObservacao, Numero(87316));
                this.Controls.SetChildIndex(this.lblObservacao, Numero(87320));
                this.Controls.SetChildIndex(this.memComplemento, Numero(87324));
                this.Controls.SetChildIndex(this.btnOpcao1, Numero(87328));
                this.Controls.SetChildIndex(this.btnOpcao2, Numero(87332));
                this.Controls.SetChildIndex(this.grpDetalhes, Numero(87336));

                ((ISupportInitialize)this.bsDados).EndInit();
                ((ISupportInitialize)this.barra).EndInit();
                ((ISupportInitialize)this.grpPrincipal).EndInit();
                this.grpPrincipal.ResumeLayout(Logico(87340));
                this.grpPrincipal.PerformLayout();
                ((ISupportInitialize)this.dteData.Properties.CalendarTimeProperties).EndInit();
                ((ISupportInitialize)this.dteData.Properties).EndInit();
                ((ISupportInitialize)this.txtCodigo.Properties).EndInit();
                ((ISupportInitialize)this.lkpCorrentista.Properties).EndInit();
                ((ISupportInitialize)this.bsCorrentista).EndInit();
                ((ISupportInitialize)this.lkpCorrentistaView).EndInit();
                ((ISupportInitialize)this.lkpResponsavel.Properties).EndInit();
                ((ISupportInitialize)this.lkpResponsavelView).EndInit();
                ((ISupportInitialize)this.txtReferencia.Properties).EndInit();
                ((ISupportInitialize)this.memObservacao.Properties).EndInit();
                ((ISupportInitialize)this.memComplemento.Properties).EndInit();
                ((ISupportInitialize)this.grpDetalhes).EndInit();
                this.grpDetalhes.ResumeLayout(Logico(87344));
                this.grpDetalhes.PerformLayout();
                ((ISupportInitialize)this.txtBusca.Properties).EndInit();
                ((ISupportInitialize)this.lkpCidade.Properties).EndInit();
                ((ISupportInitialize)this.bsCidade).EndInit();
                ((ISupportInitialize)this.lkpCidadeView).EndInit();
                ((ISupportInitialize)this.txtCampo1.Properties).EndInit();
                ((ISupportInitialize)this.txtCampo2.Properties).EndInit();
                ((ISupportInitialize)this.txtCampo3.Properties).EndInit();
                ((ISupportInitialize)this.txtCampo4.Properties).EndInit();
                ((ISupportInitialize)this.txtCampo5.Properties).EndInit();
                ((ISupportInitialize)this.txtCampo6.Properties).EndInit();
                ((ISupportInitialize)this.chkOpcao.Properties).EndInit();
                ((ISupportInitialize)this.txtCampo7.Properties).EndInit();
                ((ISupportInitialize)this.lkpTitular.Properties).EndInit();
                ((ISupportInitialize)this.bsTitular).EndInit();
                ((ISupportInitialize)this.lkpTitularView).EndInit();
                this.ResumeLayout(Logico(87348));
                this.PerformLayout();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
    }
}
