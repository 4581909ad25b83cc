using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public partial class frmSincronizacaoMercosProdutos : JanelaSemDados
    {
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = null;
            try
            {
                this.components = new System.ComponentModel.Container();
                serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
                this.produtosBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.pedidosBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
                this.grupoPrincipal = new DevExpress.XtraEditors.GroupControl();
                this.abasTabControl = new DevExpress.XtraTab.XtraTabControl();
                this.abaProdutos = new DevExpress.XtraTab.XtraTabPage();
                this.gridProdutos = new DevExpress.XtraGrid.GridControl();
                this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.colunaProdutoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaProdutoNome = new DevExpress.XtraGrid.Columns.GridColumn();
                this.lookupProdutoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
                this.gridViewLookupProduto = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.colunaLookupCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaLookupNome = new DevExpress.XtraGrid.Columns.GridColumn();
                this.abaOpcoes = new DevExpress.XtraTab.XtraTabPage();
                this.grupoTitulo = new DevExpress.XtraEditors.GroupControl();
                this.lookupCorrentistaOrigem = new DevExpress.XtraEditors.GridLookUpEdit();
                this.correntistaClienteBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.gridViewCorrentistaOrigem = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.clienteLookUp = new DevExpress.XtraEditors.GridLookUpEdit();
                this.gridViewCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.lblCliente = new System.Windows.Forms.Label();
                this.lblTitulo = new System.Windows.Forms.Label();
                this.grupoVendedor = new DevExpress.XtraEditors.GroupControl();
                this.lookupCorrentistaDestino = new DevExpress.XtraEditors.GridLookUpEdit();
                this.condicoesPagamentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.gridViewCorrentistaDestino = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.lookupVendedor = new DevExpress.XtraEditors.GridLookUpEdit();
                this.gridViewVendedor = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.lblVendedor = new System.Windows.Forms.Label();
                this.lblProduto = new System.Windows.Forms.Label();
                this.grupoPagamento = new DevExpress.XtraEditors.GroupControl();
                this.lookupPlanoPagamento = new DevExpress.XtraEditors.GridLookUpEdit();
                this.planoPagamentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.gridViewPlanoPagamento = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.condicaoPagamentoLookUp = new DevExpress.XtraEditors.GridLookUpEdit();
                this.gridViewCondicaoPagamento = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.lblFormaPagamento = new System.Windows.Forms.Label();
                this.lblCondicaoPagamento = new System.Windows.Forms.Label();
                this.grupoCorrentista = new DevExpress.XtraEditors.GroupControl();
                this.lookupTitulo = new DevExpress.XtraEditors.GridLookUpEdit();
                this.clientesBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.gridViewTitulo = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.lblCorrentistaOrigem = new System.Windows.Forms.Label();
                this.lblCorrentistaDestino = new System.Windows.Forms.Label();
                this.formaPagamentoLookUp = new DevExpress.XtraEditors.GridLookUpEdit();
                this.gridViewFormaPagamento = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
                this.colunaItemObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaItemPrazo = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaItemIpi = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaItemSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaItemUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaItemDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaItemProduto = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaItemQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaItemPreco = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colunaItemDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
                ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.produtosBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pedidosBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.grupoPrincipal)).BeginInit();
                this.grupoPrincipal.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.abasTabControl)).BeginInit();
                this.abasTabControl.SuspendLayout();
                this.abaProdutos.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lookupProdutoEdit)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewLookupProduto)).BeginInit();
                this.abaOpcoes.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.grupoTitulo)).BeginInit();
                this.grupoTitulo.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.lookupCorrentistaOrigem.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.correntistaClienteBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrentistaOrigem)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.clienteLookUp.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewCliente)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.grupoVendedor)).BeginInit();
                this.grupoVendedor.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.lookupCorrentistaDestino.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.condicoesPagamentoBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrentistaDestino)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lookupVendedor.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewVendedor)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.grupoPagamento)).BeginInit();
                this.grupoPagamento.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.lookupPlanoPagamento.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.planoPagamentoBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanoPagamento)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.condicaoPagamentoLookUp.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewCondicaoPagamento)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.grupoCorrentista)).BeginInit();
                this.grupoCorrentista.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.lookupTitulo.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.clientesBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewTitulo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.formaPagamentoLookUp.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewFormaPagamento)).BeginInit();
                this.SuspendLayout();
                // 
                // imgLogo
                // 
                this.imgLogo.Size = new System.Drawing.Size(IntConstants.GetIndex(23396), IntConstants.GetIndex(23400));
                // 
                // produtosBindingSource
                // 
                this.produtosBindingSource.DataSource = typeof(Gestor.Modelos.Mercos.IntegracaoProdutoMercos);
                // 
                // pedidosBindingSource
                // 
                this.pedidosBindingSource.DataSource = typeof(Gestor.Modelos.Produto);
                // 
                // btnConfirmar
                // 
                this.btnConfirmar.Image = SelfTypedHolder123.GetImage();
                this.btnConfirmar.Location = new System.Drawing.Point(IntConstants.GetIndex(23404), IntConstants.GetIndex(23408));
                this.btnConfirmar.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(23412), IntConstants.GetIndex(23416), IntConstants.GetIndex(23420), IntConstants.GetIndex(23424));
                this.btnConfirmar.Name = StringTable.GetString(50899);
                this.btnConfirmar.Size = new System.Drawing.Size(IntConstants.GetIndex(23428), IntConstants.GetIndex(23432));
                this.btnConfirmar.TabIndex = IntConstants.GetIndex(23436);
                this.btnConfirmar.Text = StringTable.GetString(50914);
                this.btnConfirmar.Click += new System.EventHandler(this.HandleConfirm);
                // 
                // grupoPrincipal
                // 
                this.grupoPrincipal.Controls.Add(this.abasTabControl);
                this.grupoPrincipal.Location = new System.Drawing.Point(IntConstants.GetIndex(23440), IntConstants.GetIndex(23444));
                this.grupoPrincipal.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(23448), IntConstants.GetIndex(23452), IntConstants.GetIndex(23456), IntConstants.GetIndex(23460));
                this.grupoPrincipal.Name = StringTable.GetString(50841);
                this.grupoPrincipal.Size = new System.Drawing.Size(IntConstants.GetIndex(23464), IntConstants.GetIndex(23468));
                this.grupoPrincipal.TabIndex = IntConstants.GetIndex(23472);
                this.grupoPrincipal.Text = StringTable.GetString(50854);
                // 
                // abasTabControl
                // 
                this.abasTabControl.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(23476);
                this.abasTabControl.Location = new System.Drawing.Point(IntConstants.GetIndex(23480), IntConstants.GetIndex(23484));
                this.abasTabControl.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(23488), IntConstants.GetIndex(23492), IntConstants.GetIndex(23496), IntConstants.GetIndex(23500));
                this.abasTabControl.Name = StringTable.GetString(29893);
                this.abasTabControl.SelectedTabPage = this.abaProdutos;
                this.abasTabControl.Size = new System.Drawing.Size(IntConstants.GetIndex(23504), IntConstants.GetIndex(23508));
                this.abasTabControl.TabIndex = IntConstants.GetIndex(23512);
                this.abasTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.abaProdutos,
                this.abaOpcoes});
                // 
                // abaProdutos
                // 
                this.abaProdutos.Controls.Add(this.gridProdutos);
                this.abaProdutos.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(23528), IntConstants.GetIndex(23532), IntConstants.GetIndex(23536), IntConstants.GetIndex(23540));
                this.abaProdutos.Name = StringTable.GetString(48917);
                this.abaProdutos.Size = new System.Drawing.Size(IntConstants.GetIndex(23544), IntConstants.GetIndex(23548));
                this.abaProdutos.Text = StringTable.GetString(12420);
                // 
                // gridProdutos
                // 
                this.gridProdutos.DataSource = this.produtosBindingSource;
                this.gridProdutos.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(23552);
                this.gridProdutos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(23556), IntConstants.GetIndex(23560), IntConstants.GetIndex(23564), IntConstants.GetIndex(23568));
                this.gridProdutos.Location = new System.Drawing.Point(IntConstants.GetIndex(23572), IntConstants.GetIndex(23576));
                this.gridProdutos.MainView = this.gridViewProdutos;
                this.gridProdutos.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(23580), IntConstants.GetIndex(23584), IntConstants.GetIndex(23588), IntConstants.GetIndex(23592));
                this.gridProdutos.Name = StringTable.GetString(47962);
                this.gridProdutos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.lookupProdutoEdit});
                this.gridProdutos.Size = new System.Drawing.Size(IntConstants.GetIndex(23604), IntConstants.GetIndex(23608));
                this.gridProdutos.TabIndex = IntConstants.GetIndex(23612);
                this.gridProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridViewProdutos});
                // 
                // gridViewProdutos
                // 
                this.gridViewProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colunaProdutoCodigo,
                this.colunaProdutoNome});
                this.gridViewProdutos.GridControl = this.gridProdutos;
                this.gridViewProdutos.Name = StringTable.GetString(47995);
                this.gridViewProdutos.OptionsView.ShowGroupPanel = IntConstants.GetIndex(23636) != 0;
                this.gridViewProdutos.OptionsView.ShowViewCaption = IntConstants.GetIndex(23640) != 0;
                this.gridViewProdutos.ViewCaption = StringTable.GetString(48024);
                // 
                // colunaProdutoCodigo
                // 
                this.colunaProdutoCodigo.FieldName = StringTable.GetString(48079);
                this.colunaProdutoCodigo.Name = StringTable.GetString(48106);
                this.colunaProdutoCodigo.OptionsColumn.AllowEdit = IntConstants.GetIndex(23644) != 0;
                this.colunaProdutoCodigo.OptionsColumn.ReadOnly = IntConstants.GetIndex(23648) != 0;
                this.colunaProdutoCodigo.Visible = IntConstants.GetIndex(23652) != 0;
                this.colunaProdutoCodigo.VisibleIndex = IntConstants.GetIndex(23656);
                // 
                // colunaProdutoNome
                // 
                this.colunaProdutoNome.Caption = StringTable.GetString(48139);
                this.colunaProdutoNome.ColumnEdit = this.lookupProdutoEdit;
                this.colunaProdutoNome.FieldName = StringTable.GetString(48166);
                this.colunaProdutoNome.Name = StringTable.GetString(48195);
                this.colunaProdutoNome.Visible = IntConstants.GetIndex(23660) != 0;
                this.colunaProdutoNome.VisibleIndex = IntConstants.GetIndex(23664);
                // 
                // lookupProdutoEdit
                // 
                this.lookupProdutoEdit.AutoHeight = IntConstants.GetIndex(23668) != 0;
                this.lookupProdutoEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(23680)),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(23688), "", IntConstants.GetIndex(23692), IntConstants.GetIndex(23696) != 0, IntConstants.GetIndex(23700) != 0, IntConstants.GetIndex(23704) != 0, (DevExpress.XtraEditors.ImageLocation)IntConstants.GetIndex(23708), SelfHolder5.GetImage(), new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys)IntConstants.GetIndex(23712)), serializableAppearanceObject6, "", null, null, IntConstants.GetIndex(23716) != 0)});
                this.lookupProdutoEdit.DataSource = this.pedidosBindingSource;
                this.lookupProdutoEdit.DisplayMember = StringTable.GetString(48226);
                this.lookupProdutoEdit.NullText = StringTable.GetString(48257);
                this.lookupProdutoEdit.ValueMember = StringTable.GetString(11224);
                this.lookupProdutoEdit.View = this.gridViewLookupProduto;
                // 
                // gridViewLookupProduto
                // 
                this.gridViewLookupProduto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colunaLookupCodigo,
                this.colunaLookupNome});
                this.gridViewLookupProduto.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(23732);
                this.gridViewLookupProduto.Name = StringTable.GetString(48316);
                this.gridViewLookupProduto.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(23736) != 0;
                this.gridViewLookupProduto.OptionsView.ShowGroupPanel = IntConstants.GetIndex(23740) != 0;
                // 
                // colunaLookupCodigo
                // 
                this.colunaLookupCodigo.Caption = StringTable.GetString(11377);
                this.colunaLookupCodigo.FieldName = StringTable.GetString(11224);
                this.colunaLookupCodigo.Name = StringTable.GetString(43942);
                this.colunaLookupCodigo.Visible = IntConstants.GetIndex(23744) != 0;
                this.colunaLookupCodigo.VisibleIndex = IntConstants.GetIndex(23748);
                this.colunaLookupCodigo.Width = IntConstants.GetIndex(23752);
                // 
                // colunaLookupNome
                // 
                this.colunaLookupNome.Caption = StringTable.GetString(6389);
                this.colunaLookupNome.FieldName = StringTable.GetString(13399);
                this.colunaLookupNome.Name = StringTable.GetString(43965);
                this.colunaLookupNome.Visible = IntConstants.GetIndex(23756) != 0;
                this.colunaLookupNome.VisibleIndex = IntConstants.GetIndex(23760);
                this.colunaLookupNome.Width = IntConstants.GetIndex(23764);
                // 
                // abaOpcoes
                // 
                this.abaOpcoes.Controls.Add(this.grupoTitulo);
                this.abaOpcoes.Controls.Add(this.grupoVendedor);
                this.abaOpcoes.Controls.Add(this.grupoPagamento);
                this.abaOpcoes.Controls.Add(this.grupoCorrentista);
                this.abaOpcoes.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(23768));
                this.abaOpcoes.Name = StringTable.GetString(48940);
                this.abaOpcoes.Size = new System.Drawing.Size(IntConstants.GetIndex(23772), IntConstants.GetIndex(23776));
                this.abaOpcoes.Text = StringTable.GetString(52075);
                // 
                // grupoTitulo
                // 
                this.grupoTitulo.Controls.Add(this.lookupCorrentistaOrigem);
                this.grupoTitulo.Controls.Add(this.clienteLookUp);
                this.grupoTitulo.Controls.Add(this.lblCliente);
                this.grupoTitulo.Controls.Add(this.lblTitulo);
                this.grupoTitulo.Location = new System.Drawing.Point(IntConstants.GetIndex(23780), IntConstants.GetIndex(23784));
                this.grupoTitulo.Name = StringTable.GetString(15714);
                this.grupoTitulo.Size = new System.Drawing.Size(IntConstants.GetIndex(23788), IntConstants.GetIndex(23792));
                this.grupoTitulo.TabIndex = IntConstants.GetIndex(23796);
                this.grupoTitulo.Text = StringTable.GetString(52100);
                // 
                // lookupCorrentistaOrigem
                // 
                this.lookupCorrentistaOrigem.EditValue = StringTable.GetString(52139);
                this.lookupCorrentistaOrigem.Location = new System.Drawing.Point(IntConstants.GetIndex(23800), IntConstants.GetIndex(23804));
                this.lookupCorrentistaOrigem.Name = StringTable.GetString(52160);
                this.lookupCorrentistaOrigem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(23816))});
                this.lookupCorrentistaOrigem.Properties.DataSource = this.correntistaClienteBindingSource;
                this.lookupCorrentistaOrigem.Properties.NullText = StringTable.GetString(43785);
                this.lookupCorrentistaOrigem.Properties.View = this.gridViewCorrentistaOrigem;
                this.lookupCorrentistaOrigem.Size = new System.Drawing.Size(IntConstants.GetIndex(23820), IntConstants.GetIndex(23824));
                this.lookupCorrentistaOrigem.TabIndex = IntConstants.GetIndex(23828);
                // 
                // correntistaClienteBindingSource
                // 
                this.correntistaClienteBindingSource.DataSource = typeof(Gestor.Modelos.Correntista);
                // 
                // gridViewCorrentistaOrigem
                // 
                this.gridViewCorrentistaOrigem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colunaItemProduto,
                this.colunaItemQuantidade,
                this.colunaItemPreco,
                this.colunaItemDesconto});
                this.gridViewCorrentistaOrigem.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(23852);
                this.gridViewCorrentistaOrigem.Name = StringTable.GetString(23873);
                this.gridViewCorrentistaOrigem.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(23856) != 0;
                this.gridViewCorrentistaOrigem.OptionsView.ShowGroupPanel = IntConstants.GetIndex(23860) != 0;
                // 
                // clienteLookUp
                // 
                this.clienteLookUp.EditValue = StringTable.GetString(52139);
                this.clienteLookUp.Location = new System.Drawing.Point(IntConstants.GetIndex(23864), IntConstants.GetIndex(23868));
                this.clienteLookUp.Name = StringTable.GetString(52191);
                this.clienteLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(23880))});
                this.clienteLookUp.Properties.NullText = StringTable.GetString(52224);
                this.clienteLookUp.Properties.ReadOnly = IntConstants.GetIndex(23884) != 0;
                this.clienteLookUp.Properties.View = this.gridViewCliente;
                this.clienteLookUp.Size = new System.Drawing.Size(IntConstants.GetIndex(23888), IntConstants.GetIndex(23892));
                this.clienteLookUp.TabIndex = IntConstants.GetIndex(23896);
                // 
                // gridViewCliente
                // 
                this.gridViewCliente.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(23900);
                this.gridViewCliente.Name = StringTable.GetString(52247);
                this.gridViewCliente.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(23904) != 0;
                this.gridViewCliente.OptionsView.ShowGroupPanel = IntConstants.GetIndex(23908) != 0;
                // 
                // lblCliente
                // 
                this.lblCliente.AutoSize = IntConstants.GetIndex(23912) != 0;
                this.lblCliente.Location = new System.Drawing.Point(IntConstants.GetIndex(23916), IntConstants.GetIndex(23920));
                this.lblCliente.Name = StringTable.GetString(16501);
                this.lblCliente.Size = new System.Drawing.Size(IntConstants.GetIndex(23924), IntConstants.GetIndex(23928));
                this.lblCliente.TabIndex = IntConstants.GetIndex(23932);
                this.lblCliente.Text = StringTable.GetString(52266);
                // 
                // lblTitulo
                // 
                this.lblTitulo.AutoSize = IntConstants.GetIndex(23936) != 0;
                this.lblTitulo.Location = new System.Drawing.Point(IntConstants.GetIndex(23940), IntConstants.GetIndex(23944));
                this.lblTitulo.Name = StringTable.GetString(10041);
                this.lblTitulo.Size = new System.Drawing.Size(IntConstants.GetIndex(23948), IntConstants.GetIndex(23952));
                this.lblTitulo.TabIndex = IntConstants.GetIndex(23956);
                this.lblTitulo.Text = StringTable.GetString(52277);
                // 
                // grupoVendedor
                // 
                this.grupoVendedor.Controls.Add(this.lookupCorrentistaDestino);
                this.grupoVendedor.Controls.Add(this.lookupVendedor);
                this.grupoVendedor.Controls.Add(this.lblVendedor);
                this.grupoVendedor.Controls.Add(this.lblProduto);
                this.grupoVendedor.Location = new System.Drawing.Point(IntConstants.GetIndex(23960), IntConstants.GetIndex(23964));
                this.grupoVendedor.Name = StringTable.GetString(15566);
                this.grupoVendedor.Size = new System.Drawing.Size(IntConstants.GetIndex(23968), IntConstants.GetIndex(23972));
                this.grupoVendedor.TabIndex = IntConstants.GetIndex(23976);
                this.grupoVendedor.Text = StringTable.GetString(52290);
                // 
                // lookupCorrentistaDestino
                // 
                this.lookupCorrentistaDestino.EditValue = StringTable.GetString(52139);
                this.lookupCorrentistaDestino.Location = new System.Drawing.Point(IntConstants.GetIndex(23980), IntConstants.GetIndex(23984));
                this.lookupCorrentistaDestino.Name = StringTable.GetString(52331);
                this.lookupCorrentistaDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(23996))});
                this.lookupCorrentistaDestino.Properties.DataSource = this.condicoesPagamentoBindingSource;
                this.lookupCorrentistaDestino.Properties.NullText = StringTable.GetString(52364);
                this.lookupCorrentistaDestino.Properties.View = this.gridViewCorrentistaDestino;
                this.lookupCorrentistaDestino.Size = new System.Drawing.Size(IntConstants.GetIndex(24000), IntConstants.GetIndex(24004));
                this.lookupCorrentistaDestino.TabIndex = IntConstants.GetIndex(24008);
                // 
                // condicoesPagamentoBindingSource
                // 
                this.condicoesPagamentoBindingSource.DataSource = typeof(Gestor.Modelos.Correntista);
                // 
                // gridViewCorrentistaDestino
                // 
                this.gridViewCorrentistaDestino.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colunaItemTotal,
                this.colunaItemUnidade,
                this.colunaItemCodigo,
                this.colunaItemDescricao});
                this.gridViewCorrentistaDestino.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(24032);
                this.gridViewCorrentistaDestino.Name = StringTable.GetString(50720);
                this.gridViewCorrentistaDestino.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(24036) != 0;
                this.gridViewCorrentistaDestino.OptionsView.ShowGroupPanel = IntConstants.GetIndex(24040) != 0;
                // 
                // lookupVendedor
                // 
                this.lookupVendedor.EditValue = StringTable.GetString(52139);
                this.lookupVendedor.Location = new System.Drawing.Point(IntConstants.GetIndex(24044), IntConstants.GetIndex(24048));
                this.lookupVendedor.Name = StringTable.GetString(52403);
                this.lookupVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(24060))});
                this.lookupVendedor.Properties.NullText = StringTable.GetString(52224);
                this.lookupVendedor.Properties.ReadOnly = IntConstants.GetIndex(24064) != 0;
                this.lookupVendedor.Properties.View = this.gridViewVendedor;
                this.lookupVendedor.Size = new System.Drawing.Size(IntConstants.GetIndex(24068), IntConstants.GetIndex(24072));
                this.lookupVendedor.TabIndex = IntConstants.GetIndex(24076);
                // 
                // gridViewVendedor
                // 
                this.gridViewVendedor.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(24080);
                this.gridViewVendedor.Name = StringTable.GetString(23854);
                this.gridViewVendedor.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(24084) != 0;
                this.gridViewVendedor.OptionsView.ShowGroupPanel = IntConstants.GetIndex(24088) != 0;
                // 
                // lblVendedor
                // 
                this.lblVendedor.AutoSize = IntConstants.GetIndex(24092) != 0;
                this.lblVendedor.Location = new System.Drawing.Point(IntConstants.GetIndex(24096), IntConstants.GetIndex(24100));
                this.lblVendedor.Name = StringTable.GetString(10245);
                this.lblVendedor.Size = new System.Drawing.Size(IntConstants.GetIndex(24104), IntConstants.GetIndex(24108));
                this.lblVendedor.TabIndex = IntConstants.GetIndex(24112);
                this.lblVendedor.Text = StringTable.GetString(52266);
                // 
                // lblProduto
                // 
                this.lblProduto.AutoSize = IntConstants.GetIndex(24116) != 0;
                this.lblProduto.Location = new System.Drawing.Point(IntConstants.GetIndex(24120), IntConstants.GetIndex(24124));
                this.lblProduto.Name = StringTable.GetString(10267);
                this.lblProduto.Size = new System.Drawing.Size(IntConstants.GetIndex(24128), IntConstants.GetIndex(24132));
                this.lblProduto.TabIndex = IntConstants.GetIndex(24136);
                this.lblProduto.Text = StringTable.GetString(52277);
                // 
                // grupoPagamento
                // 
                this.grupoPagamento.Controls.Add(this.lookupPlanoPagamento);
                this.grupoPagamento.Controls.Add(this.condicaoPagamentoLookUp);
                this.grupoPagamento.Controls.Add(this.lblFormaPagamento);
                this.grupoPagamento.Controls.Add(this.lblCondicaoPagamento);
                this.grupoPagamento.Location = new System.Drawing.Point(IntConstants.GetIndex(24140), IntConstants.GetIndex(24144));
                this.grupoPagamento.Name = StringTable.GetString(9888);
                this.grupoPagamento.Size = new System.Drawing.Size(IntConstants.GetIndex(24148), IntConstants.GetIndex(24152));
                this.grupoPagamento.TabIndex = IntConstants.GetIndex(24156);
                this.grupoPagamento.Text = StringTable.GetString(52438);
                // 
                // lookupPlanoPagamento
                // 
                this.lookupPlanoPagamento.EditValue = StringTable.GetString(52139);
                this.lookupPlanoPagamento.Location = new System.Drawing.Point(IntConstants.GetIndex(24160), IntConstants.GetIndex(24164));
                this.lookupPlanoPagamento.Name = StringTable.GetString(52509);
                this.lookupPlanoPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(24176))});
                this.lookupPlanoPagamento.Properties.DataSource = this.planoPagamentoBindingSource;
                this.lookupPlanoPagamento.Properties.NullText = StringTable.GetString(52542);
                this.lookupPlanoPagamento.Properties.View = this.gridViewPlanoPagamento;
                this.lookupPlanoPagamento.Size = new System.Drawing.Size(IntConstants.GetIndex(24180), IntConstants.GetIndex(24184));
                this.lookupPlanoPagamento.TabIndex = IntConstants.GetIndex(24188);
                // 
                // planoPagamentoBindingSource
                // 
                this.planoPagamentoBindingSource.DataSource = typeof(Gestor.Modelos.PlanoPagamento);
                // 
                // gridViewPlanoPagamento
                // 
                this.gridViewPlanoPagamento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colunaItemValor,
                this.colunaItemIpi,
                this.colunaItemSituacao});
                this.gridViewPlanoPagamento.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(24208);
                this.gridViewPlanoPagamento.Name = StringTable.GetString(50317);
                this.gridViewPlanoPagamento.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(24212) != 0;
                this.gridViewPlanoPagamento.OptionsView.ShowGroupPanel = IntConstants.GetIndex(24216) != 0;
                // 
                // condicaoPagamentoLookUp
                // 
                this.condicaoPagamentoLookUp.EditValue = StringTable.GetString(52139);
                this.condicaoPagamentoLookUp.Location = new System.Drawing.Point(IntConstants.GetIndex(24220), IntConstants.GetIndex(24224));
                this.condicaoPagamentoLookUp.Name = StringTable.GetString(52601);
                this.condicaoPagamentoLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(24236))});
                this.condicaoPagamentoLookUp.Properties.NullText = StringTable.GetString(52139);
                this.condicaoPagamentoLookUp.Properties.ReadOnly = IntConstants.GetIndex(24240) != 0;
                this.condicaoPagamentoLookUp.Properties.View = this.gridViewCondicaoPagamento;
                this.condicaoPagamentoLookUp.Size = new System.Drawing.Size(IntConstants.GetIndex(24244), IntConstants.GetIndex(24248));
                this.condicaoPagamentoLookUp.TabIndex = IntConstants.GetIndex(24252);
                // 
                // gridViewCondicaoPagamento
                // 
                this.gridViewCondicaoPagamento.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(24256);
                this.gridViewCondicaoPagamento.Name = StringTable.GetString(35253);
                this.gridViewCondicaoPagamento.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(24260) != 0;
                this.gridViewCondicaoPagamento.OptionsView.ShowGroupPanel = IntConstants.GetIndex(24264) != 0;
                // 
                // lblFormaPagamento
                // 
                this.lblFormaPagamento.AutoSize = IntConstants.GetIndex(24268) != 0;
                this.lblFormaPagamento.Location = new System.Drawing.Point(IntConstants.GetIndex(24272), IntConstants.GetIndex(24276));
                this.lblFormaPagamento.Name = StringTable.GetString(10122);
                this.lblFormaPagamento.Size = new System.Drawing.Size(IntConstants.GetIndex(24280), IntConstants.GetIndex(24284));
                this.lblFormaPagamento.TabIndex = IntConstants.GetIndex(24288);
                this.lblFormaPagamento.Text = StringTable.GetString(52266);
                // 
                // lblCondicaoPagamento
                // 
                this.lblCondicaoPagamento.AutoSize = IntConstants.GetIndex(24292) != 0;
                this.lblCondicaoPagamento.Location = new System.Drawing.Point(IntConstants.GetIndex(24296), IntConstants.GetIndex(24300));
                this.lblCondicaoPagamento.Name = StringTable.GetString(6376);
                this.lblCondicaoPagamento.Size = new System.Drawing.Size(IntConstants.GetIndex(24304), IntConstants.GetIndex(24308));
                this.lblCondicaoPagamento.TabIndex = IntConstants.GetIndex(24312);
                this.lblCondicaoPagamento.Text = StringTable.GetString(52277);
                // 
                // grupoCorrentista
                // 
                this.grupoCorrentista.Controls.Add(this.lookupTitulo);
                this.grupoCorrentista.Controls.Add(this.lblCorrentistaOrigem);
                this.grupoCorrentista.Controls.Add(this.lblCorrentistaDestino);
                this.grupoCorrentista.Controls.Add(this.formaPagamentoLookUp);
                this.grupoCorrentista.Location = new System.Drawing.Point(IntConstants.GetIndex(24316), IntConstants.GetIndex(24320));
                this.grupoCorrentista.Name = StringTable.GetString(52636);
                this.grupoCorrentista.Size = new System.Drawing.Size(IntConstants.GetIndex(24324), IntConstants.GetIndex(24328));
                this.grupoCorrentista.TabIndex = IntConstants.GetIndex(24332);
                this.grupoCorrentista.Text = StringTable.GetString(52663);
                // 
                // lookupTitulo
                // 
                this.lookupTitulo.EditValue = StringTable.GetString(52139);
                this.lookupTitulo.Location = new System.Drawing.Point(IntConstants.GetIndex(24336), IntConstants.GetIndex(24340));
                this.lookupTitulo.Name = StringTable.GetString(52722);
                this.lookupTitulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(24352))});
                this.lookupTitulo.Properties.DataSource = this.clientesBindingSource;
                this.lookupTitulo.Properties.NullText = StringTable.GetString(32236);
                this.lookupTitulo.Properties.View = this.gridViewTitulo;
                this.lookupTitulo.Size = new System.Drawing.Size(IntConstants.GetIndex(24356), IntConstants.GetIndex(24360));
                this.lookupTitulo.TabIndex = IntConstants.GetIndex(24364);
                // 
                // clientesBindingSource
                // 
                this.clientesBindingSource.DataSource = typeof(Gestor.Modelos.Titulo);
                // 
                // gridViewTitulo
                // 
                this.gridViewTitulo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colunaItemObservacao,
                this.colunaItemPrazo});
                this.gridViewTitulo.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(24380);
                this.gridViewTitulo.Name = StringTable.GetString(13574);
                this.gridViewTitulo.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(24384) != 0;
                this.gridViewTitulo.OptionsView.ShowGroupPanel = IntConstants.GetIndex(24388) != 0;
                // 
                // lblCorrentistaOrigem
                // 
                this.lblCorrentistaOrigem.AutoSize = IntConstants.GetIndex(24392) != 0;
                this.lblCorrentistaOrigem.Location = new System.Drawing.Point(IntConstants.GetIndex(24396), IntConstants.GetIndex(24400));
                this.lblCorrentistaOrigem.Name = StringTable.GetString(4643);
                this.lblCorrentistaOrigem.Size = new System.Drawing.Size(IntConstants.GetIndex(24404), IntConstants.GetIndex(24408));
                this.lblCorrentistaOrigem.TabIndex = IntConstants.GetIndex(24412);
                this.lblCorrentistaOrigem.Text = StringTable.GetString(52266);
                // 
                // lblCorrentistaDestino
                // 
                this.lblCorrentistaDestino.AutoSize = IntConstants.GetIndex(24416) != 0;
                this.lblCorrentistaDestino.Location = new System.Drawing.Point(IntConstants.GetIndex(24420), IntConstants.GetIndex(24424));
                this.lblCorrentistaDestino.Name = StringTable.GetString(52751);
                this.lblCorrentistaDestino.Size = new System.Drawing.Size(IntConstants.GetIndex(24428), IntConstants.GetIndex(24432));
                this.lblCorrentistaDestino.TabIndex = IntConstants.GetIndex(24436);
                this.lblCorrentistaDestino.Text = StringTable.GetString(52277);
                // 
                // formaPagamentoLookUp
                // 
                this.formaPagamentoLookUp.EditValue = StringTable.GetString(52224);
                this.formaPagamentoLookUp.Location = new System.Drawing.Point(IntConstants.GetIndex(24440), IntConstants.GetIndex(24444));
                this.formaPagamentoLookUp.Name = StringTable.GetString(52766);
                this.formaPagamentoLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(24456))});
                this.formaPagamentoLookUp.Properties.NullText = StringTable.GetString(32236);
                this.formaPagamentoLookUp.Properties.ReadOnly = IntConstants.GetIndex(24460) != 0;
                this.formaPagamentoLookUp.Properties.View = this.gridViewFormaPagamento;
                this.formaPagamentoLookUp.Size = new System.Drawing.Size(IntConstants.GetIndex(24464), IntConstants.GetIndex(24468));
                this.formaPagamentoLookUp.TabIndex = IntConstants.GetIndex(24472);
                this.formaPagamentoLookUp.EditValueChanged += new System.EventHandler(this.HandleGuardedEvent);
                // 
                // gridViewFormaPagamento
                // 
                this.gridViewFormaPagamento.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(24476);
                this.gridViewFormaPagamento.Name = StringTable.GetString(11621);
                this.gridViewFormaPagamento.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(24480) != 0;
                this.gridViewFormaPagamento.OptionsView.ShowGroupPanel = IntConstants.GetIndex(24484) != 0;
                // 
                // btnCancelar
                // 
                this.btnCancelar.Image = InstanceHolder051.GetImage();
                this.btnCancelar.Location = new System.Drawing.Point(IntConstants.GetIndex(24488), IntConstants.GetIndex(24492));
                this.btnCancelar.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(24496), IntConstants.GetIndex(24500), IntConstants.GetIndex(24504), IntConstants.GetIndex(24508));
                this.btnCancelar.Name = StringTable.GetString(6408);
                this.btnCancelar.Size = new System.Drawing.Size(IntConstants.GetIndex(24512), IntConstants.GetIndex(24516));
                this.btnCancelar.TabIndex = IntConstants.GetIndex(24520);
                this.btnCancelar.Text = StringTable.GetString(52797);
                this.btnCancelar.Click += new System.EventHandler(this.HandleCancel);
                // 
                // colunaItemObservacao
                // 
                this.colunaItemObservacao.Caption = StringTable.GetString(11377);
                this.colunaItemObservacao.FieldName = StringTable.GetString(11224);
                this.colunaItemObservacao.Name = StringTable.GetString(43822);
                this.colunaItemObservacao.Visible = IntConstants.GetIndex(24524) != 0;
                this.colunaItemObservacao.VisibleIndex = IntConstants.GetIndex(24528);
                // 
                // colunaItemPrazo
                // 
                this.colunaItemPrazo.Caption = StringTable.GetString(6389);
                this.colunaItemPrazo.FieldName = StringTable.GetString(13399);
                this.colunaItemPrazo.Name = StringTable.GetString(13418);
                this.colunaItemPrazo.Visible = IntConstants.GetIndex(24532) != 0;
                this.colunaItemPrazo.VisibleIndex = IntConstants.GetIndex(24536);
                // 
                // colunaItemValor
                // 
                this.colunaItemValor.Caption = StringTable.GetString(52830);
                this.colunaItemValor.FieldName = StringTable.GetString(11224);
                this.colunaItemValor.Name = StringTable.GetString(50739);
                this.colunaItemValor.Visible = IntConstants.GetIndex(24540) != 0;
                this.colunaItemValor.VisibleIndex = IntConstants.GetIndex(24544);
                this.colunaItemValor.Width = IntConstants.GetIndex(24548);
                // 
                // colunaItemIpi
                // 
                this.colunaItemIpi.Caption = StringTable.GetString(6389);
                this.colunaItemIpi.FieldName = StringTable.GetString(13399);
                this.colunaItemIpi.Name = StringTable.GetString(52839);
                this.colunaItemIpi.Visible = IntConstants.GetIndex(24552) != 0;
                this.colunaItemIpi.VisibleIndex = IntConstants.GetIndex(24556);
                this.colunaItemIpi.Width = IntConstants.GetIndex(24560);
                // 
                // colunaItemSituacao
                // 
                this.colunaItemSituacao.FieldName = StringTable.GetString(52866);
                this.colunaItemSituacao.Name = StringTable.GetString(52903);
                this.colunaItemSituacao.Visible = IntConstants.GetIndex(24564) != 0;
                this.colunaItemSituacao.VisibleIndex = IntConstants.GetIndex(24568);
                this.colunaItemSituacao.Width = IntConstants.GetIndex(24572);
                // 
                // colunaItemTotal
                // 
                this.colunaItemTotal.Caption = StringTable.GetString(52830);
                this.colunaItemTotal.FieldName = StringTable.GetString(11224);
                this.colunaItemTotal.Name = StringTable.GetString(52946);
                this.colunaItemTotal.Visible = IntConstants.GetIndex(24576) != 0;
                this.colunaItemTotal.VisibleIndex = IntConstants.GetIndex(24580);
                this.colunaItemTotal.Width = IntConstants.GetIndex(24584);
                // 
                // colunaItemUnidade
                // 
                this.colunaItemUnidade.Caption = StringTable.GetString(16284);
                this.colunaItemUnidade.FieldName = StringTable.GetString(29400);
                this.colunaItemUnidade.Name = StringTable.GetString(35625);
                this.colunaItemUnidade.Visible = IntConstants.GetIndex(24588) != 0;
                this.colunaItemUnidade.VisibleIndex = IntConstants.GetIndex(24592);
                this.colunaItemUnidade.Width = IntConstants.GetIndex(24596);
                // 
                // colunaItemCodigo
                // 
                this.colunaItemCodigo.Caption = StringTable.GetString(52959);
                this.colunaItemCodigo.FieldName = StringTable.GetString(29487);
                this.colunaItemCodigo.Name = StringTable.GetString(35654);
                this.colunaItemCodigo.Visible = IntConstants.GetIndex(24600) != 0;
                this.colunaItemCodigo.VisibleIndex = IntConstants.GetIndex(24604);
                this.colunaItemCodigo.Width = IntConstants.GetIndex(24608);
                // 
                // colunaItemDescricao
                // 
                this.colunaItemDescricao.Caption = StringTable.GetString(52980);
                this.colunaItemDescricao.FieldName = StringTable.GetString(29551);
                this.colunaItemDescricao.Name = StringTable.GetString(50336);
                this.colunaItemDescricao.Visible = IntConstants.GetIndex(24612) != 0;
                this.colunaItemDescricao.VisibleIndex = IntConstants.GetIndex(24616);
                this.colunaItemDescricao.Width = IntConstants.GetIndex(24620);
                // 
                // colunaItemProduto
                // 
                this.colunaItemProduto.Caption = StringTable.GetString(52830);
                this.colunaItemProduto.FieldName = StringTable.GetString(11224);
                this.colunaItemProduto.Name = StringTable.GetString(52997);
                this.colunaItemProduto.Visible = IntConstants.GetIndex(24624) != 0;
                this.colunaItemProduto.VisibleIndex = IntConstants.GetIndex(24628);
                this.colunaItemProduto.Width = IntConstants.GetIndex(24632);
                // 
                // colunaItemQuantidade
                // 
                this.colunaItemQuantidade.Caption = StringTable.GetString(16284);
                this.colunaItemQuantidade.FieldName = StringTable.GetString(29400);
                this.colunaItemQuantidade.Name = StringTable.GetString(50752);
                this.colunaItemQuantidade.Visible = IntConstants.GetIndex(24636) != 0;
                this.colunaItemQuantidade.VisibleIndex = IntConstants.GetIndex(24640);
                this.colunaItemQuantidade.Width = IntConstants.GetIndex(24644);
                // 
                // colunaItemPreco
                // 
                this.colunaItemPreco.Caption = StringTable.GetString(52959);
                this.colunaItemPreco.FieldName = StringTable.GetString(29487);
                this.colunaItemPreco.Name = StringTable.GetString(50783);
                this.colunaItemPreco.Visible = IntConstants.GetIndex(24648) != 0;
                this.colunaItemPreco.VisibleIndex = IntConstants.GetIndex(24652);
                this.colunaItemPreco.Width = IntConstants.GetIndex(24656);
                // 
                // colunaItemDesconto
                // 
                this.colunaItemDesconto.Caption = StringTable.GetString(53010);
                this.colunaItemDesconto.FieldName = StringTable.GetString(29551);
                this.colunaItemDesconto.Name = StringTable.GetString(50816);
                this.colunaItemDesconto.Visible = IntConstants.GetIndex(24660) != 0;
                this.colunaItemDesconto.VisibleIndex = IntConstants.GetIndex(24664);
                this.colunaItemDesconto.Width = IntConstants.GetIndex(24668);
                // 
                // frmSincronizacaoMercosProdutos
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetFloat(24672), IntConstants.GetFloat(24676));
                this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.GetIndex(24680);
                this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(24684), IntConstants.GetIndex(24688));
                this.Controls.Add(this.btnCancelar);
                this.Controls.Add(this.grupoPrincipal);
                this.Controls.Add(this.btnConfirmar);
                this.Name = StringTable.GetString(53027);
                this.Text = StringTable.GetString(53088);
                this.Load += new System.EventHandler(this.LoadSyncData);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
                this.Controls.SetChildIndex(this.imgLogo, IntConstants.GetIndex(24692));
                this.Controls.SetChildIndex(this.btnConfirmar, IntConstants.GetIndex(24696));
                this.Controls.SetChildIndex(this.grupoPrincipal, IntConstants.GetIndex(24700));
                this.Controls.SetChildIndex(this.btnCancelar, IntConstants.GetIndex(24704));
                ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.produtosBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pedidosBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.grupoPrincipal)).EndInit();
                this.grupoPrincipal.ResumeLayout(IntConstants.GetIndex(24708) != 0);
                ((System.ComponentModel.ISupportInitialize)(this.abasTabControl)).EndInit();
                this.abasTabControl.ResumeLayout(IntConstants.GetIndex(24712) != 0);
                this.abaProdutos.ResumeLayout(IntConstants.GetIndex(24716) != 0);
                ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lookupProdutoEdit)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewLookupProduto)).EndInit();
                this.abaOpcoes.ResumeLayout(IntConstants.GetIndex(24720) != 0);
                ((System.ComponentModel.ISupportInitialize)(this.grupoTitulo)).EndInit();
                this.grupoTitulo.ResumeLayout(IntConstants.GetIndex(24724) != 0);
                this.grupoTitulo.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.lookupCorrentistaOrigem.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.correntistaClienteBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrentistaOrigem)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.clienteLookUp.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewCliente)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.grupoVendedor)).EndInit();
                this.grupoVendedor.ResumeLayout(IntConstants.GetIndex(24728) != 0);
                this.grupoVendedor.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.lookupCorrentistaDestino.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.condicoesPagamentoBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrentistaDestino)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lookupVendedor.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewVendedor)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.grupoPagamento)).EndInit();
                this.grupoPagamento.ResumeLayout(IntConstants.GetIndex(24732) != 0);
                this.grupoPagamento.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.lookupPlanoPagamento.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.planoPagamentoBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanoPagamento)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.condicaoPagamentoLookUp.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewCondicaoPagamento)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.grupoCorrentista)).EndInit();
                this.grupoCorrentista.ResumeLayout(IntConstants.GetIndex(24736) != 0);
                this.grupoCorrentista.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.lookupTitulo.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.clientesBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewTitulo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.formaPagamentoLookUp.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewFormaPagamento)).EndInit();
                this.ResumeLayout(IntConstants.GetIndex(24740) != 0);
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, serializableAppearanceObject6);
                throw;
            }
        }
    }
}
