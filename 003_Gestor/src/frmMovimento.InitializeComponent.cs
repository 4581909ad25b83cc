/*
 * Builds the movement form's layout: editors, labels and the movement grid bind to bsDados, two
 * lookups draw rows from their own binding sources, and toolbar buttons, lookup changes and Load
 * call handlers.
 */
using Singletons;

namespace Gestor
{
    public partial class frmMovimento
    {
        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs must stay balanced around all
        /// property assignments.
        /// </summary>
        // Wired above; nothing says what they do, so they are empty.
        private void OnEmptyItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        /// <summary>
        /// Handles BotaoAtualizar clicks; with its empty body those clicks do nothing.
        /// </summary>
        private void ProcessarMovimento(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        /// <summary>
        /// Fires whenever the binding to bsDados changes SituacaoLabel's text.
        /// </summary>
        private void AtualizarRotuloSituacao(object sender, System.EventArgs e) { }

        /// <summary>
        /// Positions, sizes, names and captions are read from StringTable and IntConstants by
        /// index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textEditValor = new DevExpress.XtraEditors.TextEdit();
            this.labelValor = new System.Windows.Forms.Label();
            this.groupControlMovimento = new DevExpress.XtraEditors.GroupControl();
            this.gridControlPrincipal = new DevExpress.XtraGrid.GridControl();
            this.MovimentosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDataMovimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorMovimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescricaoMovimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ValorEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.CorrentistaLookUp = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bindingSourceMovimentos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCorrentista = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNomeCorrentista = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCodigoCorrentista = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelCorrentista = new System.Windows.Forms.Label();
            this.textEditDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.textEditData = new DevExpress.XtraEditors.TextEdit();
            this.labelData = new System.Windows.Forms.Label();
            this.labelTipo = new System.Windows.Forms.Label();
            this.textEditObservacao = new DevExpress.XtraEditors.TextEdit();
            this.labelObservacao = new System.Windows.Forms.Label();
            this.SituacaoLabel = new System.Windows.Forms.Label();
            this.groupControlDetalhes = new DevExpress.XtraEditors.GroupControl();
            this.textEditDetalhe = new DevExpress.XtraEditors.TextEdit();
            this.labelDetalhe = new System.Windows.Forms.Label();
            this.groupControlOutros = new DevExpress.XtraEditors.GroupControl();
            this.textEditOutro = new DevExpress.XtraEditors.TextEdit();
            this.labelOutro = new System.Windows.Forms.Label();
            this.textEditValorTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelValorTotal = new System.Windows.Forms.Label();
            this.labelSaldo = new System.Windows.Forms.Label();
            this.labelDataLancamento = new System.Windows.Forms.Label();
            this.groupControlCorrentista = new DevExpress.XtraEditors.GroupControl();
            this.textEditNomeCorrentista = new DevExpress.XtraEditors.TextEdit();
            this.labelNomeCorrentista = new System.Windows.Forms.Label();
            this.barButtonItemSalvar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNovo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExcluir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.BotaoAtualizar = new DevExpress.XtraBars.BarButtonItem();
            this.BotaoExcluir = new DevExpress.XtraBars.BarButtonItem();
            this.labelCorrentistaBusca = new System.Windows.Forms.Label();
            this.ContaCorrenteLookUp = new DevExpress.XtraEditors.GridLookUpEdit();
            this.FuncionariosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewFuncionario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNomeFuncionario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCodigoFuncionario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlPeriodo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStatus = new DevExpress.XtraEditors.LabelControl();
            this.barButtonItemRemover = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)this.bsDados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.barra).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditValor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControlMovimento).BeginInit();
            this.groupControlMovimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridControlPrincipal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.MovimentosGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ValorEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.CorrentistaLookUp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bindingSourceMovimentos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridViewCorrentista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditDescricao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditData.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditObservacao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControlDetalhes).BeginInit();
            this.groupControlDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.textEditDetalhe.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControlOutros).BeginInit();
            this.groupControlOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.textEditOutro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditValorTotal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControlCorrentista).BeginInit();
            this.groupControlCorrentista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.textEditNomeCorrentista.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ContaCorrenteLookUp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.FuncionariosBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridViewFuncionario).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.Movimento);
            // 
            // btnSalvar
            // 
            this.btnSalvar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnEmptyItemClick);
            // 
            // barra
            // 
            this.barra.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BotaoAtualizar,
            this.BotaoExcluir,
            this.barButtonItemRemover});
            this.barra.MaxItemId = IntConstants.GetIndex(137272);
            // 
            // barSecundaria
            // 
            this.barSecundaria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BotaoAtualizar, IntConstants.GetIndex(137284) != 0),
            new DevExpress.XtraBars.LinkPersistInfo(this.BotaoExcluir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRemover)});
            // 
            // textEditValor
            // 
            this.textEditValor.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(186912), IntConstants.GetIndex(137296) != 0));
            this.textEditValor.Location = new System.Drawing.Point(IntConstants.GetIndex(137300), IntConstants.GetIndex(137304));
            this.textEditValor.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(137308), IntConstants.GetIndex(137312), IntConstants.GetIndex(137316), IntConstants.GetIndex(137320));
            this.textEditValor.Name = StringTable.GetString(178037);
            this.textEditValor.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(137324);
            this.textEditValor.Properties.ReadOnly = IntConstants.GetIndex(137328) != 0;
            this.textEditValor.Size = new System.Drawing.Size(IntConstants.GetIndex(137332), IntConstants.GetIndex(137336));
            this.textEditValor.TabIndex = IntConstants.GetIndex(137340);
            this.textEditValor.TabStop = IntConstants.GetIndex(137344) != 0;
            // 
            // labelValor
            // 
            this.labelValor.AutoSize = IntConstants.GetIndex(137348) != 0;
            this.labelValor.Location = new System.Drawing.Point(IntConstants.GetIndex(137352), IntConstants.GetIndex(137356));
            this.labelValor.Name = StringTable.GetString(10122);
            this.labelValor.Size = new System.Drawing.Size(IntConstants.GetIndex(137360), IntConstants.GetIndex(137364));
            this.labelValor.TabIndex = IntConstants.GetIndex(137368);
            this.labelValor.Text = StringTable.GetString(55388);
            // 
            // groupControlMovimento
            // 
            this.groupControlMovimento.Controls.Add(this.gridControlPrincipal);
            this.groupControlMovimento.Location = new System.Drawing.Point(IntConstants.GetIndex(137372), IntConstants.GetIndex(137376));
            this.groupControlMovimento.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(137380), IntConstants.GetIndex(137384), IntConstants.GetIndex(137388), IntConstants.GetIndex(137392));
            this.groupControlMovimento.Name = StringTable.GetString(9888);
            this.groupControlMovimento.Size = new System.Drawing.Size(IntConstants.GetIndex(137396), IntConstants.GetIndex(137400));
            this.groupControlMovimento.TabIndex = IntConstants.GetIndex(137404);
            this.groupControlMovimento.Text = StringTable.GetString(48961);
            // 
            // gridControlPrincipal
            // 
            this.gridControlPrincipal.DataMember = StringTable.GetString(224532);
            this.gridControlPrincipal.DataSource = this.bsDados;
            this.gridControlPrincipal.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(137408);
            this.gridControlPrincipal.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(137412), IntConstants.GetIndex(137416), IntConstants.GetIndex(137420), IntConstants.GetIndex(137424));
            this.gridControlPrincipal.Location = new System.Drawing.Point(IntConstants.GetIndex(137428), IntConstants.GetIndex(137432));
            this.gridControlPrincipal.MainView = this.MovimentosGridView;
            this.gridControlPrincipal.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(137436), IntConstants.GetIndex(137440), IntConstants.GetIndex(137444), IntConstants.GetIndex(137448));
            this.gridControlPrincipal.MenuManager = this.barra;
            this.gridControlPrincipal.Name = StringTable.GetString(140470);
            this.gridControlPrincipal.Size = new System.Drawing.Size(IntConstants.GetIndex(137452), IntConstants.GetIndex(137456));
            this.gridControlPrincipal.TabIndex = IntConstants.GetIndex(137460);
            this.gridControlPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MovimentosGridView});
            // 
            // MovimentosGridView
            // 
            this.MovimentosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDataMovimento,
            this.gridColumnValorMovimento,
            this.gridColumnDescricaoMovimento});
            this.MovimentosGridView.GridControl = this.gridControlPrincipal;
            this.MovimentosGridView.Name = StringTable.GetString(140493);
            this.MovimentosGridView.OptionsBehavior.Editable = IntConstants.GetIndex(137488) != 0;
            this.MovimentosGridView.OptionsBehavior.ReadOnly = IntConstants.GetIndex(137492) != 0;
            this.MovimentosGridView.OptionsView.ShowGroupPanel = IntConstants.GetIndex(137496) != 0;
            // 
            // gridColumnDataMovimento
            // 
            this.gridColumnDataMovimento.Caption = StringTable.GetString(31463);
            this.gridColumnDataMovimento.FieldName = StringTable.GetString(31476);
            this.gridColumnDataMovimento.Name = StringTable.GetString(31489);
            this.gridColumnDataMovimento.Visible = IntConstants.GetIndex(137500) != 0;
            this.gridColumnDataMovimento.VisibleIndex = IntConstants.GetIndex(137504);
            this.gridColumnDataMovimento.Width = IntConstants.GetIndex(137508);
            // 
            // gridColumnValorMovimento
            // 
            this.gridColumnValorMovimento.Caption = StringTable.GetString(224547);
            this.gridColumnValorMovimento.DisplayFormat.FormatString = StringTable.GetString(34602);
            this.gridColumnValorMovimento.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(137512);
            this.gridColumnValorMovimento.FieldName = StringTable.GetString(224574);
            this.gridColumnValorMovimento.Name = StringTable.GetString(224599);
            this.gridColumnValorMovimento.Visible = IntConstants.GetIndex(137516) != 0;
            this.gridColumnValorMovimento.VisibleIndex = IntConstants.GetIndex(137520);
            this.gridColumnValorMovimento.Width = IntConstants.GetIndex(137524);
            // 
            // gridColumnDescricaoMovimento
            // 
            this.gridColumnDescricaoMovimento.Caption = StringTable.GetString(224630);
            this.gridColumnDescricaoMovimento.DisplayFormat.FormatString = StringTable.GetString(34602);
            this.gridColumnDescricaoMovimento.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(137528);
            this.gridColumnDescricaoMovimento.FieldName = StringTable.GetString(224653);
            this.gridColumnDescricaoMovimento.Name = StringTable.GetString(224674);
            this.gridColumnDescricaoMovimento.Visible = IntConstants.GetIndex(137532) != 0;
            this.gridColumnDescricaoMovimento.VisibleIndex = IntConstants.GetIndex(137536);
            this.gridColumnDescricaoMovimento.Width = IntConstants.GetIndex(137540);
            // 
            // ValorEdit
            // 
            this.ValorEdit.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(224701), IntConstants.GetIndex(137544) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(137548)));
            this.ValorEdit.Location = new System.Drawing.Point(IntConstants.GetIndex(137552), IntConstants.GetIndex(137556));
            this.ValorEdit.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(137560), IntConstants.GetIndex(137564), IntConstants.GetIndex(137568), IntConstants.GetIndex(137572));
            this.ValorEdit.Name = StringTable.GetString(203134);
            this.ValorEdit.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(137576);
            this.ValorEdit.Properties.ReadOnly = IntConstants.GetIndex(137580) != 0;
            this.ValorEdit.Size = new System.Drawing.Size(IntConstants.GetIndex(137584), IntConstants.GetIndex(137588));
            this.ValorEdit.TabIndex = IntConstants.GetIndex(137592);
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = IntConstants.GetIndex(137596) != 0;
            this.labelCodigo.Location = new System.Drawing.Point(IntConstants.GetIndex(137600), IntConstants.GetIndex(137604));
            this.labelCodigo.Name = StringTable.GetString(10245);
            this.labelCodigo.Size = new System.Drawing.Size(IntConstants.GetIndex(137608), IntConstants.GetIndex(137612));
            this.labelCodigo.TabIndex = IntConstants.GetIndex(137616);
            this.labelCodigo.Text = StringTable.GetString(31508);
            // 
            // CorrentistaLookUp
            // 
            this.CorrentistaLookUp.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(27069), IntConstants.GetIndex(137620) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(137624)));
            this.CorrentistaLookUp.EnterMoveNextControl = IntConstants.GetIndex(137628) != 0;
            this.CorrentistaLookUp.Location = new System.Drawing.Point(IntConstants.GetIndex(137632), IntConstants.GetIndex(137636));
            this.CorrentistaLookUp.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(137640), IntConstants.GetIndex(137644), IntConstants.GetIndex(137648), IntConstants.GetIndex(137652));
            this.CorrentistaLookUp.MenuManager = this.barra;
            this.CorrentistaLookUp.Name = StringTable.GetString(29597);
            this.CorrentistaLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(137664))});
            this.CorrentistaLookUp.Properties.DataSource = this.bindingSourceMovimentos;
            this.CorrentistaLookUp.Properties.DisplayMember = StringTable.GetString(29487);
            this.CorrentistaLookUp.Properties.ValueMember = StringTable.GetString(155093);
            this.CorrentistaLookUp.Properties.View = this.gridViewCorrentista;
            this.CorrentistaLookUp.Size = new System.Drawing.Size(IntConstants.GetIndex(137668), IntConstants.GetIndex(137672));
            this.CorrentistaLookUp.TabIndex = IntConstants.GetIndex(137676);
            this.CorrentistaLookUp.EditValueChanged += new System.EventHandler(this.CarregarFuncionarios);
            // 
            // bindingSourceMovimentos
            // 
            this.bindingSourceMovimentos.DataSource = typeof(Gestor.Modelos.Correntista);
            // 
            // gridViewCorrentista
            // 
            this.gridViewCorrentista.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNomeCorrentista,
            this.gridColumnCodigoCorrentista});
            this.gridViewCorrentista.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(137692);
            this.gridViewCorrentista.Name = StringTable.GetString(11621);
            this.gridViewCorrentista.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(137696) != 0;
            this.gridViewCorrentista.OptionsView.ShowGroupPanel = IntConstants.GetIndex(137700) != 0;
            // 
            // gridColumnNomeCorrentista
            // 
            this.gridColumnNomeCorrentista.FieldName = StringTable.GetString(11224);
            this.gridColumnNomeCorrentista.Name = StringTable.GetString(43822);
            this.gridColumnNomeCorrentista.Visible = IntConstants.GetIndex(137704) != 0;
            this.gridColumnNomeCorrentista.VisibleIndex = IntConstants.GetIndex(137708);
            this.gridColumnNomeCorrentista.Width = IntConstants.GetIndex(137712);
            // 
            // gridColumnCodigoCorrentista
            // 
            this.gridColumnCodigoCorrentista.FieldName = StringTable.GetString(29487);
            this.gridColumnCodigoCorrentista.Name = StringTable.GetString(35654);
            this.gridColumnCodigoCorrentista.Visible = IntConstants.GetIndex(137716) != 0;
            this.gridColumnCodigoCorrentista.VisibleIndex = IntConstants.GetIndex(137720);
            this.gridColumnCodigoCorrentista.Width = IntConstants.GetIndex(137724);
            // 
            // labelCorrentista
            // 
            this.labelCorrentista.AutoSize = IntConstants.GetIndex(137728) != 0;
            this.labelCorrentista.Location = new System.Drawing.Point(IntConstants.GetIndex(137732), IntConstants.GetIndex(137736));
            this.labelCorrentista.Name = StringTable.GetString(10267);
            this.labelCorrentista.Size = new System.Drawing.Size(IntConstants.GetIndex(137740), IntConstants.GetIndex(137744));
            this.labelCorrentista.TabIndex = IntConstants.GetIndex(137748);
            this.labelCorrentista.Text = StringTable.GetString(29824);
            // 
            // textEditDescricao
            // 
            this.textEditDescricao.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(224728), IntConstants.GetIndex(137752) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(137756), null, StringTable.GetString(45063)));
            this.textEditDescricao.Location = new System.Drawing.Point(IntConstants.GetIndex(137760), IntConstants.GetIndex(137764));
            this.textEditDescricao.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(137768), IntConstants.GetIndex(137772), IntConstants.GetIndex(137776), IntConstants.GetIndex(137780));
            this.textEditDescricao.Name = StringTable.GetString(16559);
            this.textEditDescricao.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(137784);
            this.textEditDescricao.Properties.ReadOnly = IntConstants.GetIndex(137788) != 0;
            this.textEditDescricao.Size = new System.Drawing.Size(IntConstants.GetIndex(137792), IntConstants.GetIndex(137796));
            this.textEditDescricao.TabIndex = IntConstants.GetIndex(137800);
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = IntConstants.GetIndex(137804) != 0;
            this.labelDescricao.Location = new System.Drawing.Point(IntConstants.GetIndex(137808), IntConstants.GetIndex(137812));
            this.labelDescricao.Name = StringTable.GetString(10041);
            this.labelDescricao.Size = new System.Drawing.Size(IntConstants.GetIndex(137816), IntConstants.GetIndex(137820));
            this.labelDescricao.TabIndex = IntConstants.GetIndex(137824);
            this.labelDescricao.Text = StringTable.GetString(224753);
            // 
            // textEditData
            // 
            this.textEditData.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(224788), IntConstants.GetIndex(137828) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(137832), null, StringTable.GetString(45063)));
            this.textEditData.Location = new System.Drawing.Point(IntConstants.GetIndex(137836), IntConstants.GetIndex(137840));
            this.textEditData.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(137844), IntConstants.GetIndex(137848), IntConstants.GetIndex(137852), IntConstants.GetIndex(137856));
            this.textEditData.Name = StringTable.GetString(55725);
            this.textEditData.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(137860);
            this.textEditData.Properties.ReadOnly = IntConstants.GetIndex(137864) != 0;
            this.textEditData.Size = new System.Drawing.Size(IntConstants.GetIndex(137868), IntConstants.GetIndex(137872));
            this.textEditData.TabIndex = IntConstants.GetIndex(137876);
            // 
            // labelData
            // 
            this.labelData.AutoSize = IntConstants.GetIndex(137880) != 0;
            this.labelData.Location = new System.Drawing.Point(IntConstants.GetIndex(137884), IntConstants.GetIndex(137888));
            this.labelData.Name = StringTable.GetString(9974);
            this.labelData.Size = new System.Drawing.Size(IntConstants.GetIndex(137892), IntConstants.GetIndex(137896));
            this.labelData.TabIndex = IntConstants.GetIndex(137900);
            this.labelData.Text = StringTable.GetString(224809);
            // 
            // labelTipo
            // 
            this.labelTipo.AutoSize = IntConstants.GetIndex(137904) != 0;
            this.labelTipo.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(137908), (System.Drawing.FontStyle)IntConstants.GetIndex(137912), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(137916), (byte)IntConstants.GetIndex(137920));
            this.labelTipo.Location = new System.Drawing.Point(IntConstants.GetIndex(137924), IntConstants.GetIndex(137928));
            this.labelTipo.Name = StringTable.GetString(16433);
            this.labelTipo.Size = new System.Drawing.Size(IntConstants.GetIndex(137932), IntConstants.GetIndex(137936));
            this.labelTipo.TabIndex = IntConstants.GetIndex(137940);
            this.labelTipo.Text = StringTable.GetString(185121);
            // 
            // textEditObservacao
            // 
            this.textEditObservacao.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(139804), IntConstants.GetIndex(137944) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(137948), null, StringTable.GetString(45063)));
            this.textEditObservacao.Location = new System.Drawing.Point(IntConstants.GetIndex(137952), IntConstants.GetIndex(137956));
            this.textEditObservacao.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(137960), IntConstants.GetIndex(137964), IntConstants.GetIndex(137968), IntConstants.GetIndex(137972));
            this.textEditObservacao.Name = StringTable.GetString(16482);
            this.textEditObservacao.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(137976);
            this.textEditObservacao.Properties.ReadOnly = IntConstants.GetIndex(137980) != 0;
            this.textEditObservacao.Size = new System.Drawing.Size(IntConstants.GetIndex(137984), IntConstants.GetIndex(137988));
            this.textEditObservacao.TabIndex = IntConstants.GetIndex(137992);
            // 
            // labelObservacao
            // 
            this.labelObservacao.AutoSize = IntConstants.GetIndex(137996) != 0;
            this.labelObservacao.Location = new System.Drawing.Point(IntConstants.GetIndex(138000), IntConstants.GetIndex(138004));
            this.labelObservacao.Name = StringTable.GetString(22465);
            this.labelObservacao.Size = new System.Drawing.Size(IntConstants.GetIndex(138008), IntConstants.GetIndex(138012));
            this.labelObservacao.TabIndex = IntConstants.GetIndex(138016);
            this.labelObservacao.Text = StringTable.GetString(224840);
            // 
            // SituacaoLabel
            // 
            this.SituacaoLabel.AutoSize = IntConstants.GetIndex(138020) != 0;
            this.SituacaoLabel.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(13878), IntConstants.GetIndex(138024) != 0));
            this.SituacaoLabel.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(138028), (System.Drawing.FontStyle)IntConstants.GetIndex(138032), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(138036), (byte)IntConstants.GetIndex(138040));
            this.SituacaoLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(138044), IntConstants.GetIndex(138048));
            this.SituacaoLabel.Name = StringTable.GetString(131973);
            this.SituacaoLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(138052), IntConstants.GetIndex(138056));
            this.SituacaoLabel.TabIndex = IntConstants.GetIndex(138060);
            this.SituacaoLabel.Text = StringTable.GetString(224863);
            this.SituacaoLabel.TextChanged += new System.EventHandler(this.AtualizarRotuloSituacao);
            // 
            // groupControlDetalhes
            // 
            this.groupControlDetalhes.Controls.Add(this.textEditDetalhe);
            this.groupControlDetalhes.Controls.Add(this.labelDetalhe);
            this.groupControlDetalhes.Controls.Add(this.textEditValor);
            this.groupControlDetalhes.Controls.Add(this.labelValor);
            this.groupControlDetalhes.Controls.Add(this.labelCodigo);
            this.groupControlDetalhes.Controls.Add(this.ValorEdit);
            this.groupControlDetalhes.Location = new System.Drawing.Point(IntConstants.GetIndex(138064), IntConstants.GetIndex(138068));
            this.groupControlDetalhes.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(138072), IntConstants.GetIndex(138076), IntConstants.GetIndex(138080), IntConstants.GetIndex(138084));
            this.groupControlDetalhes.Name = StringTable.GetString(15566);
            this.groupControlDetalhes.Size = new System.Drawing.Size(IntConstants.GetIndex(138088), IntConstants.GetIndex(138092));
            this.groupControlDetalhes.TabIndex = IntConstants.GetIndex(138096);
            this.groupControlDetalhes.TabStop = IntConstants.GetIndex(138100) != 0;
            this.groupControlDetalhes.Text = StringTable.GetString(178068);
            // 
            // textEditDetalhe
            // 
            this.textEditDetalhe.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(224876), IntConstants.GetIndex(138104) != 0));
            this.textEditDetalhe.Location = new System.Drawing.Point(IntConstants.GetIndex(138108), IntConstants.GetIndex(138112));
            this.textEditDetalhe.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(138116), IntConstants.GetIndex(138120), IntConstants.GetIndex(138124), IntConstants.GetIndex(138128));
            this.textEditDetalhe.Name = StringTable.GetString(16397);
            this.textEditDetalhe.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(138132);
            this.textEditDetalhe.Properties.ReadOnly = IntConstants.GetIndex(138136) != 0;
            this.textEditDetalhe.Size = new System.Drawing.Size(IntConstants.GetIndex(138140), IntConstants.GetIndex(138144));
            this.textEditDetalhe.TabIndex = IntConstants.GetIndex(138148);
            this.textEditDetalhe.TabStop = IntConstants.GetIndex(138152) != 0;
            // 
            // labelDetalhe
            // 
            this.labelDetalhe.AutoSize = IntConstants.GetIndex(138156) != 0;
            this.labelDetalhe.Location = new System.Drawing.Point(IntConstants.GetIndex(138160), IntConstants.GetIndex(138164));
            this.labelDetalhe.Name = StringTable.GetString(16501);
            this.labelDetalhe.Size = new System.Drawing.Size(IntConstants.GetIndex(138168), IntConstants.GetIndex(138172));
            this.labelDetalhe.TabIndex = IntConstants.GetIndex(138176);
            this.labelDetalhe.Text = StringTable.GetString(155035);
            // 
            // groupControlOutros
            // 
            this.groupControlOutros.Controls.Add(this.textEditOutro);
            this.groupControlOutros.Controls.Add(this.labelOutro);
            this.groupControlOutros.Controls.Add(this.textEditValorTotal);
            this.groupControlOutros.Controls.Add(this.labelValorTotal);
            this.groupControlOutros.Location = new System.Drawing.Point(IntConstants.GetIndex(138180), IntConstants.GetIndex(138184));
            this.groupControlOutros.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(138188), IntConstants.GetIndex(138192), IntConstants.GetIndex(138196), IntConstants.GetIndex(138200));
            this.groupControlOutros.Name = StringTable.GetString(15714);
            this.groupControlOutros.Size = new System.Drawing.Size(IntConstants.GetIndex(138204), IntConstants.GetIndex(138208));
            this.groupControlOutros.TabIndex = IntConstants.GetIndex(138212);
            this.groupControlOutros.Text = StringTable.GetString(224901);
            // 
            // textEditOutro
            // 
            this.textEditOutro.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(224922), IntConstants.GetIndex(138216) != 0));
            this.textEditOutro.Location = new System.Drawing.Point(IntConstants.GetIndex(138220), IntConstants.GetIndex(138224));
            this.textEditOutro.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(138228), IntConstants.GetIndex(138232), IntConstants.GetIndex(138236), IntConstants.GetIndex(138240));
            this.textEditOutro.Name = StringTable.GetString(16597);
            this.textEditOutro.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(138244);
            this.textEditOutro.Properties.ReadOnly = IntConstants.GetIndex(138248) != 0;
            this.textEditOutro.Size = new System.Drawing.Size(IntConstants.GetIndex(138252), IntConstants.GetIndex(138256));
            this.textEditOutro.TabIndex = IntConstants.GetIndex(138260);
            // 
            // labelOutro
            // 
            this.labelOutro.AutoSize = IntConstants.GetIndex(138264) != 0;
            this.labelOutro.Location = new System.Drawing.Point(IntConstants.GetIndex(138268), IntConstants.GetIndex(138272));
            this.labelOutro.Name = StringTable.GetString(57759);
            this.labelOutro.Size = new System.Drawing.Size(IntConstants.GetIndex(138276), IntConstants.GetIndex(138280));
            this.labelOutro.TabIndex = IntConstants.GetIndex(138284);
            this.labelOutro.Text = StringTable.GetString(155035);
            // 
            // textEditValorTotal
            // 
            this.textEditValorTotal.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(224951), IntConstants.GetIndex(138288) != 0));
            this.textEditValorTotal.Location = new System.Drawing.Point(IntConstants.GetIndex(138292), IntConstants.GetIndex(138296));
            this.textEditValorTotal.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(138300), IntConstants.GetIndex(138304), IntConstants.GetIndex(138308), IntConstants.GetIndex(138312));
            this.textEditValorTotal.Name = StringTable.GetString(16631);
            this.textEditValorTotal.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(138316);
            this.textEditValorTotal.Properties.ReadOnly = IntConstants.GetIndex(138320) != 0;
            this.textEditValorTotal.Size = new System.Drawing.Size(IntConstants.GetIndex(138324), IntConstants.GetIndex(138328));
            this.textEditValorTotal.TabIndex = IntConstants.GetIndex(138332);
            // 
            // labelValorTotal
            // 
            this.labelValorTotal.AutoSize = IntConstants.GetIndex(138336) != 0;
            this.labelValorTotal.Location = new System.Drawing.Point(IntConstants.GetIndex(138340), IntConstants.GetIndex(138344));
            this.labelValorTotal.Name = StringTable.GetString(57887);
            this.labelValorTotal.Size = new System.Drawing.Size(IntConstants.GetIndex(138348), IntConstants.GetIndex(138352));
            this.labelValorTotal.TabIndex = IntConstants.GetIndex(138356);
            this.labelValorTotal.Text = StringTable.GetString(55388);
            // 
            // labelSaldo
            // 
            this.labelSaldo.AutoSize = IntConstants.GetIndex(138360) != 0;
            this.labelSaldo.Location = new System.Drawing.Point(IntConstants.GetIndex(138364), IntConstants.GetIndex(138368));
            this.labelSaldo.Name = StringTable.GetString(57940);
            this.labelSaldo.Size = new System.Drawing.Size(IntConstants.GetIndex(138372), IntConstants.GetIndex(138376));
            this.labelSaldo.TabIndex = IntConstants.GetIndex(138380);
            this.labelSaldo.Text = StringTable.GetString(34458);
            // 
            // labelDataLancamento
            // 
            this.labelDataLancamento.AutoSize = IntConstants.GetIndex(138384) != 0;
            this.labelDataLancamento.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(138388), (System.Drawing.FontStyle)IntConstants.GetIndex(138392), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(138396), (byte)IntConstants.GetIndex(138400));
            this.labelDataLancamento.Location = new System.Drawing.Point(IntConstants.GetIndex(138404), IntConstants.GetIndex(138408));
            this.labelDataLancamento.Name = StringTable.GetString(6376);
            this.labelDataLancamento.Size = new System.Drawing.Size(IntConstants.GetIndex(138412), IntConstants.GetIndex(138416));
            this.labelDataLancamento.TabIndex = IntConstants.GetIndex(138420);
            this.labelDataLancamento.Text = StringTable.GetString(115931);
            // 
            // groupControlCorrentista
            // 
            this.groupControlCorrentista.Controls.Add(this.textEditNomeCorrentista);
            this.groupControlCorrentista.Controls.Add(this.labelNomeCorrentista);
            this.groupControlCorrentista.Controls.Add(this.textEditDescricao);
            this.groupControlCorrentista.Controls.Add(this.labelDescricao);
            this.groupControlCorrentista.Controls.Add(this.labelDataLancamento);
            this.groupControlCorrentista.Controls.Add(this.textEditData);
            this.groupControlCorrentista.Controls.Add(this.labelData);
            this.groupControlCorrentista.Controls.Add(this.textEditObservacao);
            this.groupControlCorrentista.Controls.Add(this.labelTipo);
            this.groupControlCorrentista.Controls.Add(this.labelObservacao);
            this.groupControlCorrentista.Location = new System.Drawing.Point(IntConstants.GetIndex(138424), IntConstants.GetIndex(138428));
            this.groupControlCorrentista.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(138432), IntConstants.GetIndex(138436), IntConstants.GetIndex(138440), IntConstants.GetIndex(138444));
            this.groupControlCorrentista.Name = StringTable.GetString(32353);
            this.groupControlCorrentista.Size = new System.Drawing.Size(IntConstants.GetIndex(138448), IntConstants.GetIndex(138452));
            this.groupControlCorrentista.TabIndex = IntConstants.GetIndex(138456);
            this.groupControlCorrentista.Text = StringTable.GetString(224980);
            // 
            // textEditNomeCorrentista
            // 
            this.textEditNomeCorrentista.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(224993), IntConstants.GetIndex(138460) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(138464), null, StringTable.GetString(45063)));
            this.textEditNomeCorrentista.Location = new System.Drawing.Point(IntConstants.GetIndex(138468), IntConstants.GetIndex(138472));
            this.textEditNomeCorrentista.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(138476), IntConstants.GetIndex(138480), IntConstants.GetIndex(138484), IntConstants.GetIndex(138488));
            this.textEditNomeCorrentista.Name = StringTable.GetString(16578);
            this.textEditNomeCorrentista.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(138492);
            this.textEditNomeCorrentista.Properties.ReadOnly = IntConstants.GetIndex(138496) != 0;
            this.textEditNomeCorrentista.Size = new System.Drawing.Size(IntConstants.GetIndex(138500), IntConstants.GetIndex(138504));
            this.textEditNomeCorrentista.TabIndex = IntConstants.GetIndex(138508);
            // 
            // labelNomeCorrentista
            // 
            this.labelNomeCorrentista.AutoSize = IntConstants.GetIndex(138512) != 0;
            this.labelNomeCorrentista.Location = new System.Drawing.Point(IntConstants.GetIndex(138516), IntConstants.GetIndex(138520));
            this.labelNomeCorrentista.Name = StringTable.GetString(22662);
            this.labelNomeCorrentista.Size = new System.Drawing.Size(IntConstants.GetIndex(138524), IntConstants.GetIndex(138528));
            this.labelNomeCorrentista.TabIndex = IntConstants.GetIndex(138532);
            this.labelNomeCorrentista.Text = StringTable.GetString(225016);
            // 
            // barButtonItemSalvar
            // 
            this.barButtonItemSalvar.Caption = StringTable.GetString(225049);
            this.barButtonItemSalvar.Id = IntConstants.GetIndex(138536);
            this.barButtonItemSalvar.LargeGlyph = global::Gestor.Properties.Resources.salvar;
            this.barButtonItemSalvar.Name = StringTable.GetString(225074);
            // 
            // barButtonItemNovo
            // 
            this.barButtonItemNovo.Caption = StringTable.GetString(225109);
            this.barButtonItemNovo.Id = IntConstants.GetIndex(138540);
            this.barButtonItemNovo.Name = StringTable.GetString(209227);
            // 
            // barButtonItemExcluir
            // 
            this.barButtonItemExcluir.Caption = StringTable.GetString(155252);
            this.barButtonItemExcluir.Id = IntConstants.GetIndex(138544);
            this.barButtonItemExcluir.Name = StringTable.GetString(225128);
            // 
            // barButtonItemCancelar
            // 
            this.barButtonItemCancelar.Caption = StringTable.GetString(225109);
            this.barButtonItemCancelar.Id = IntConstants.GetIndex(138548);
            this.barButtonItemCancelar.Name = StringTable.GetString(225167);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = StringTable.GetString(155252);
            this.barButtonItemImprimir.Id = IntConstants.GetIndex(138552);
            this.barButtonItemImprimir.Name = StringTable.GetString(225206);
            // 
            // BotaoAtualizar
            // 
            this.BotaoAtualizar.Caption = StringTable.GetString(225109);
            this.BotaoAtualizar.Id = IntConstants.GetIndex(138556);
            this.BotaoAtualizar.LargeGlyph = global::Gestor.Properties.Resources.atualizar;
            this.BotaoAtualizar.Name = StringTable.GetString(225245);
            this.BotaoAtualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProcessarMovimento);
            // 
            // BotaoExcluir
            // 
            this.BotaoExcluir.Caption = StringTable.GetString(155252);
            this.BotaoExcluir.Id = IntConstants.GetIndex(138560);
            this.BotaoExcluir.LargeGlyph = global::Gestor.Properties.Resources.salvar;
            this.BotaoExcluir.Name = StringTable.GetString(34362);
            this.BotaoExcluir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SalvarMovimento);
            // 
            // labelCorrentistaBusca
            // 
            this.labelCorrentistaBusca.AutoSize = IntConstants.GetIndex(138564) != 0;
            this.labelCorrentistaBusca.Location = new System.Drawing.Point(IntConstants.GetIndex(138568), IntConstants.GetIndex(138572));
            this.labelCorrentistaBusca.Name = StringTable.GetString(67107);
            this.labelCorrentistaBusca.Size = new System.Drawing.Size(IntConstants.GetIndex(138576), IntConstants.GetIndex(138580));
            this.labelCorrentistaBusca.TabIndex = IntConstants.GetIndex(138584);
            this.labelCorrentistaBusca.Text = StringTable.GetString(105694);
            // 
            // ContaCorrenteLookUp
            // 
            this.ContaCorrenteLookUp.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(139913), IntConstants.GetIndex(138588) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(138592)));
            this.ContaCorrenteLookUp.EnterMoveNextControl = IntConstants.GetIndex(138596) != 0;
            this.ContaCorrenteLookUp.Location = new System.Drawing.Point(IntConstants.GetIndex(138600), IntConstants.GetIndex(138604));
            this.ContaCorrenteLookUp.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(138608), IntConstants.GetIndex(138612), IntConstants.GetIndex(138616), IntConstants.GetIndex(138620));
            this.ContaCorrenteLookUp.MenuManager = this.barra;
            this.ContaCorrenteLookUp.Name = StringTable.GetString(225270);
            this.ContaCorrenteLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(138632))});
            this.ContaCorrenteLookUp.Properties.DataSource = this.FuncionariosBindingSource;
            this.ContaCorrenteLookUp.Properties.ValueMember = StringTable.GetString(105773);
            this.ContaCorrenteLookUp.Properties.View = this.gridViewFuncionario;
            this.ContaCorrenteLookUp.Size = new System.Drawing.Size(IntConstants.GetIndex(138636), IntConstants.GetIndex(138640));
            this.ContaCorrenteLookUp.TabIndex = IntConstants.GetIndex(138644);
            // 
            // FuncionariosBindingSource
            // 
            this.FuncionariosBindingSource.DataSource = typeof(Gestor.Modelos.ContaCorrente);
            // 
            // gridViewFuncionario
            // 
            this.gridViewFuncionario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNomeFuncionario,
            this.gridColumnCodigoFuncionario});
            this.gridViewFuncionario.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(138660);
            this.gridViewFuncionario.Name = StringTable.GetString(13574);
            this.gridViewFuncionario.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(138664) != 0;
            this.gridViewFuncionario.OptionsView.ShowGroupPanel = IntConstants.GetIndex(138668) != 0;
            // 
            // gridColumnNomeFuncionario
            // 
            this.gridColumnNomeFuncionario.FieldName = StringTable.GetString(11224);
            this.gridColumnNomeFuncionario.Name = StringTable.GetString(50739);
            this.gridColumnNomeFuncionario.Visible = IntConstants.GetIndex(138672) != 0;
            this.gridColumnNomeFuncionario.VisibleIndex = IntConstants.GetIndex(138676);
            this.gridColumnNomeFuncionario.Width = IntConstants.GetIndex(138680);
            // 
            // gridColumnCodigoFuncionario
            // 
            this.gridColumnCodigoFuncionario.FieldName = StringTable.GetString(105754);
            this.gridColumnCodigoFuncionario.Name = StringTable.GetString(225303);
            this.gridColumnCodigoFuncionario.Visible = IntConstants.GetIndex(138684) != 0;
            this.gridColumnCodigoFuncionario.VisibleIndex = IntConstants.GetIndex(138688);
            this.gridColumnCodigoFuncionario.Width = IntConstants.GetIndex(138692);
            // 
            // labelControlPeriodo
            // 
            this.labelControlPeriodo.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(138696), (System.Drawing.FontStyle)IntConstants.GetIndex(138700), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(138704), (byte)IntConstants.GetIndex(138708));
            this.labelControlPeriodo.Appearance.ImageAlign = (System.Drawing.ContentAlignment)IntConstants.GetIndex(138712);
            this.labelControlPeriodo.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(138716);
            this.labelControlPeriodo.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)IntConstants.GetIndex(138720);
            this.labelControlPeriodo.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(11224), IntConstants.GetIndex(138724) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(138728)));
            this.labelControlPeriodo.Location = new System.Drawing.Point(IntConstants.GetIndex(138732), IntConstants.GetIndex(138736));
            this.labelControlPeriodo.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(138740), IntConstants.GetIndex(138744), IntConstants.GetIndex(138748), IntConstants.GetIndex(138752));
            this.labelControlPeriodo.Name = StringTable.GetString(11331);
            this.labelControlPeriodo.Size = new System.Drawing.Size(IntConstants.GetIndex(138756), IntConstants.GetIndex(138760));
            this.labelControlPeriodo.TabIndex = IntConstants.GetIndex(138764);
            this.labelControlPeriodo.Text = StringTable.GetString(7009);
            // 
            // labelControlStatus
            // 
            this.labelControlStatus.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(138768), (System.Drawing.FontStyle)IntConstants.GetIndex(138772), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(138776), (byte)IntConstants.GetIndex(138780));
            this.labelControlStatus.Location = new System.Drawing.Point(IntConstants.GetIndex(138784), IntConstants.GetIndex(138788));
            this.labelControlStatus.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(138792), IntConstants.GetIndex(138796), IntConstants.GetIndex(138800), IntConstants.GetIndex(138804));
            this.labelControlStatus.Name = StringTable.GetString(11350);
            this.labelControlStatus.Size = new System.Drawing.Size(IntConstants.GetIndex(138808), IntConstants.GetIndex(138812));
            this.labelControlStatus.TabIndex = IntConstants.GetIndex(138816);
            this.labelControlStatus.Text = StringTable.GetString(11377);
            // 
            // barButtonItemRemover
            // 
            this.barButtonItemRemover.Caption = StringTable.GetString(55116);
            this.barButtonItemRemover.Id = IntConstants.GetIndex(138820);
            this.barButtonItemRemover.LargeGlyph = global::Gestor.Properties.Resources.remover;
            this.barButtonItemRemover.Name = StringTable.GetString(36655);
            this.barButtonItemRemover.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveMovementClick);
            // 
            // frmMovimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetFloat(138824), IntConstants.GetFloat(138828));
            this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(138832), IntConstants.GetIndex(138836));
            this.Controls.Add(this.labelControlPeriodo);
            this.Controls.Add(this.labelControlStatus);
            this.Controls.Add(this.labelCorrentistaBusca);
            this.Controls.Add(this.ContaCorrenteLookUp);
            this.Controls.Add(this.groupControlCorrentista);
            this.Controls.Add(this.labelSaldo);
            this.Controls.Add(this.groupControlOutros);
            this.Controls.Add(this.groupControlDetalhes);
            this.Controls.Add(this.SituacaoLabel);
            this.Controls.Add(this.labelCorrentista);
            this.Controls.Add(this.CorrentistaLookUp);
            this.Controls.Add(this.groupControlMovimento);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)IntConstants.GetIndex(138840);
            this.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(138844), IntConstants.GetIndex(138848), IntConstants.GetIndex(138852), IntConstants.GetIndex(138856));
            this.Name = StringTable.GetString(225336);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.GetIndex(138860);
            this.Text = StringTable.GetString(225361);
            this.Load += new System.EventHandler(this.CarregarFuncionarios);
            this.Controls.SetChildIndex(this.groupControlMovimento, IntConstants.GetIndex(138864));
            this.Controls.SetChildIndex(this.CorrentistaLookUp, IntConstants.GetIndex(138868));
            this.Controls.SetChildIndex(this.labelCorrentista, IntConstants.GetIndex(138872));
            this.Controls.SetChildIndex(this.SituacaoLabel, IntConstants.GetIndex(138876));
            this.Controls.SetChildIndex(this.groupControlDetalhes, IntConstants.GetIndex(138880));
            this.Controls.SetChildIndex(this.groupControlOutros, IntConstants.GetIndex(138884));
            this.Controls.SetChildIndex(this.labelSaldo, IntConstants.GetIndex(138888));
            this.Controls.SetChildIndex(this.groupControlCorrentista, IntConstants.GetIndex(138892));
            this.Controls.SetChildIndex(this.ContaCorrenteLookUp, IntConstants.GetIndex(138896));
            this.Controls.SetChildIndex(this.labelCorrentistaBusca, IntConstants.GetIndex(138900));
            this.Controls.SetChildIndex(this.labelControlStatus, IntConstants.GetIndex(138904));
            this.Controls.SetChildIndex(this.labelControlPeriodo, IntConstants.GetIndex(138908));
            ((System.ComponentModel.ISupportInitialize)this.bsDados).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.barra).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditValor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControlMovimento).EndInit();
            this.groupControlMovimento.ResumeLayout(IntConstants.GetIndex(138912) != 0);
            ((System.ComponentModel.ISupportInitialize)this.gridControlPrincipal).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.MovimentosGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ValorEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CorrentistaLookUp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bindingSourceMovimentos).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridViewCorrentista).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditDescricao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditData.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditObservacao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControlDetalhes).EndInit();
            this.groupControlDetalhes.ResumeLayout(IntConstants.GetIndex(138916) != 0);
            this.groupControlDetalhes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.textEditDetalhe.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControlOutros).EndInit();
            this.groupControlOutros.ResumeLayout(IntConstants.GetIndex(138920) != 0);
            this.groupControlOutros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.textEditOutro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditValorTotal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControlCorrentista).EndInit();
            this.groupControlCorrentista.ResumeLayout(IntConstants.GetIndex(138924) != 0);
            this.groupControlCorrentista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.textEditNomeCorrentista.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ContaCorrenteLookUp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.FuncionariosBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridViewFuncionario).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(138928) != 0);
            this.PerformLayout();

        }
    }
}
