using Singletons;

namespace Gestor
{
    public partial class frmDashboard : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboard));
            this.panelHeader = new System.Windows.Forms.Panel();
            this.panelCardTotal = new System.Windows.Forms.Panel();
            this.panelCardMedia = new System.Windows.Forms.Panel();
            this.panelCardSaldo = new System.Windows.Forms.Panel();
            this.iconEstoque = new System.Windows.Forms.PictureBox();
            this.panelCardVencido = new System.Windows.Forms.Panel();
            this.labelTituloVencido = new System.Windows.Forms.Label();
            this.labelUltimaAtualizacao = new System.Windows.Forms.Label();
            this.groupEstoque = new DevExpress.XtraEditors.GroupControl();
            this.gridProdutosEstoque = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutosEstoque = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProdutoNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdutoEstoque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdutoMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelFooter = new System.Windows.Forms.Panel();
            this.panelCardPagar = new System.Windows.Forms.Panel();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.panelCardAtraso = new System.Windows.Forms.Panel();
            this.iconAtraso = new System.Windows.Forms.PictureBox();
            this.panelCardPrevisao = new System.Windows.Forms.Panel();
            this.labelTituloPrevisao = new System.Windows.Forms.Label();
            this.labelQtdNotas = new System.Windows.Forms.Label();
            this.panelCardPrazo = new System.Windows.Forms.Panel();
            this.iconMovimento = new System.Windows.Forms.PictureBox();
            this.panelCardStatus = new System.Windows.Forms.Panel();
            this.labelTituloStatus = new System.Windows.Forms.Label();
            this.labelQtdMovimentos = new System.Windows.Forms.Label();
            this.panelCardNota = new System.Windows.Forms.Panel();
            this.iconOrcamento = new System.Windows.Forms.PictureBox();
            this.panelCardAlerta = new System.Windows.Forms.Panel();
            this.labelTituloNota = new System.Windows.Forms.Label();
            this.labelValorOrcamento = new System.Windows.Forms.Label();
            this.panelCardMovimento = new System.Windows.Forms.Panel();
            this.iconReceber = new System.Windows.Forms.PictureBox();
            this.panelCardEstoque = new System.Windows.Forms.Panel();
            this.labelTituloEstoque = new System.Windows.Forms.Label();
            this.labelValorPagar = new System.Windows.Forms.Label();
            this.panelCardReceber = new System.Windows.Forms.Panel();
            this.iconPagar = new System.Windows.Forms.PictureBox();
            this.panelCardOrcamento = new System.Windows.Forms.Panel();
            this.labelTituloPagar = new System.Windows.Forms.Label();
            this.labelValorReceber = new System.Windows.Forms.Label();
            this.groupMovimentos = new DevExpress.XtraEditors.GroupControl();
            this.gridMovimentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewMovimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMovimentoData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovimentoValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupResumo = new DevExpress.XtraEditors.GroupControl();
            this.labelTituloReceber = new System.Windows.Forms.Label();
            this.labelTituloOrcamento = new System.Windows.Forms.Label();
            this.labelTituloMovimento = new System.Windows.Forms.Label();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.panelHeader.SuspendLayout();
            this.panelCardTotal.SuspendLayout();
            this.panelCardMedia.SuspendLayout();
            this.panelCardSaldo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconEstoque)).BeginInit();
            this.panelCardVencido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupEstoque)).BeginInit();
            this.groupEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutosEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutosEstoque)).BeginInit();
            this.panelFooter.SuspendLayout();
            this.panelCardPagar.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.panelCardAtraso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconAtraso)).BeginInit();
            this.panelCardPrevisao.SuspendLayout();
            this.panelCardPrazo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconMovimento)).BeginInit();
            this.panelCardStatus.SuspendLayout();
            this.panelCardNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconOrcamento)).BeginInit();
            this.panelCardAlerta.SuspendLayout();
            this.panelCardMovimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconReceber)).BeginInit();
            this.panelCardEstoque.SuspendLayout();
            this.panelCardReceber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPagar)).BeginInit();
            this.panelCardOrcamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMovimentos)).BeginInit();
            this.groupMovimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupResumo)).BeginInit();
            this.groupResumo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.panelCardTotal);
            this.panelHeader.Controls.Add(this.groupEstoque);
            this.panelHeader.Controls.Add(this.panelFooter);
            this.panelHeader.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(109276);
            this.panelHeader.Location = new System.Drawing.Point(IntConstants.GetIndex(109280), IntConstants.GetIndex(109284));
            this.panelHeader.Name = StringTable.GetString(186940);
            this.panelHeader.Size = new System.Drawing.Size(IntConstants.GetIndex(109288), IntConstants.GetIndex(109292));
            this.panelHeader.TabIndex = IntConstants.GetIndex(109296);
            // 
            // panelCardTotal
            // 
            this.panelCardTotal.Controls.Add(this.panelCardMedia);
            this.panelCardTotal.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(109300);
            this.panelCardTotal.Location = new System.Drawing.Point(IntConstants.GetIndex(109304), IntConstants.GetIndex(109308));
            this.panelCardTotal.Name = StringTable.GetString(43009);
            this.panelCardTotal.Size = new System.Drawing.Size(IntConstants.GetIndex(109312), IntConstants.GetIndex(109316));
            this.panelCardTotal.TabIndex = IntConstants.GetIndex(109320);
            // 
            // panelCardMedia
            // 
            this.panelCardMedia.Controls.Add(this.panelCardSaldo);
            this.panelCardMedia.Controls.Add(this.panelCardVencido);
            this.panelCardMedia.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(109324);
            this.panelCardMedia.Location = new System.Drawing.Point(IntConstants.GetIndex(109328), IntConstants.GetIndex(109332));
            this.panelCardMedia.Name = StringTable.GetString(186955);
            this.panelCardMedia.Size = new System.Drawing.Size(IntConstants.GetIndex(109336), IntConstants.GetIndex(109340));
            this.panelCardMedia.TabIndex = IntConstants.GetIndex(109344);
            // 
            // panelCardSaldo
            // 
            this.panelCardSaldo.BackColor = InstanceHolder1198.Invoke();
            this.panelCardSaldo.Controls.Add(this.iconEstoque);
            this.panelCardSaldo.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(109348), IntConstants.GetIndex(109352), IntConstants.GetIndex(109356));
            this.panelCardSaldo.Location = new System.Drawing.Point(IntConstants.GetIndex(109360), IntConstants.GetIndex(109364));
            this.panelCardSaldo.Name = StringTable.GetString(186988);
            this.panelCardSaldo.Size = new System.Drawing.Size(IntConstants.GetIndex(109368), IntConstants.GetIndex(109372));
            this.panelCardSaldo.TabIndex = IntConstants.GetIndex(109376);
            // 
            // iconEstoque
            // 
            this.iconEstoque.Image = Holder91.Invoke();
            this.iconEstoque.Location = new System.Drawing.Point(IntConstants.GetIndex(109380), IntConstants.GetIndex(109384));
            this.iconEstoque.Name = StringTable.GetString(187003);
            this.iconEstoque.Size = new System.Drawing.Size(IntConstants.GetIndex(109388), IntConstants.GetIndex(109392));
            this.iconEstoque.TabIndex = IntConstants.GetIndex(109396);
            this.iconEstoque.TabStop = IntConstants.GetIndex(109400) != 0;
            // 
            // panelCardVencido
            // 
            this.panelCardVencido.BackColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(109404), IntConstants.GetIndex(109408), IntConstants.GetIndex(109412));
            this.panelCardVencido.Controls.Add(this.labelTituloVencido);
            this.panelCardVencido.Controls.Add(this.labelUltimaAtualizacao);
            this.panelCardVencido.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(109416), IntConstants.GetIndex(109420), IntConstants.GetIndex(109424));
            this.panelCardVencido.Location = new System.Drawing.Point(IntConstants.GetIndex(109428), IntConstants.GetIndex(109432));
            this.panelCardVencido.Name = StringTable.GetString(187026);
            this.panelCardVencido.Size = new System.Drawing.Size(IntConstants.GetIndex(109436), IntConstants.GetIndex(109440));
            this.panelCardVencido.TabIndex = IntConstants.GetIndex(109444);
            // 
            // labelTituloVencido
            // 
            this.labelTituloVencido.AutoSize = IntConstants.GetIndex(109448) != 0;
            this.labelTituloVencido.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(109452), (System.Drawing.FontStyle)IntConstants.GetIndex(109456), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(109460), (byte)IntConstants.GetIndex(109464));
            this.labelTituloVencido.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(109468), IntConstants.GetIndex(109472), IntConstants.GetIndex(109476));
            this.labelTituloVencido.Location = new System.Drawing.Point(IntConstants.GetIndex(109480), IntConstants.GetIndex(109484));
            this.labelTituloVencido.Name = StringTable.GetString(57759);
            this.labelTituloVencido.Size = new System.Drawing.Size(IntConstants.GetIndex(109488), IntConstants.GetIndex(109492));
            this.labelTituloVencido.TabIndex = IntConstants.GetIndex(109496);
            this.labelTituloVencido.Text = StringTable.GetString(187041);
            // 
            // labelUltimaAtualizacao
            // 
            this.labelUltimaAtualizacao.AutoSize = IntConstants.GetIndex(109500) != 0;
            this.labelUltimaAtualizacao.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(109504), (System.Drawing.FontStyle)IntConstants.GetIndex(109508), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(109512), (byte)IntConstants.GetIndex(109516));
            this.labelUltimaAtualizacao.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(109520), IntConstants.GetIndex(109524), IntConstants.GetIndex(109528));
            this.labelUltimaAtualizacao.Location = new System.Drawing.Point(IntConstants.GetIndex(109532), IntConstants.GetIndex(109536));
            this.labelUltimaAtualizacao.Name = StringTable.GetString(187054);
            this.labelUltimaAtualizacao.Size = new System.Drawing.Size(IntConstants.GetIndex(109540), IntConstants.GetIndex(109544));
            this.labelUltimaAtualizacao.TabIndex = IntConstants.GetIndex(109548);
            this.labelUltimaAtualizacao.Text = StringTable.GetString(187085);
            // 
            // groupEstoque
            // 
            this.groupEstoque.Controls.Add(this.gridProdutosEstoque);
            this.groupEstoque.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(109552);
            this.groupEstoque.Location = new System.Drawing.Point(IntConstants.GetIndex(109556), IntConstants.GetIndex(109560));
            this.groupEstoque.Name = StringTable.GetString(187108);
            this.groupEstoque.Size = new System.Drawing.Size(IntConstants.GetIndex(109564), IntConstants.GetIndex(109568));
            this.groupEstoque.TabIndex = IntConstants.GetIndex(109572);
            this.groupEstoque.Text = StringTable.GetString(187127);
            // 
            // gridProdutosEstoque
            // 
            this.gridProdutosEstoque.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(109576);
            this.gridProdutosEstoque.Location = new System.Drawing.Point(IntConstants.GetIndex(109580), IntConstants.GetIndex(109584));
            this.gridProdutosEstoque.MainView = this.gridViewProdutosEstoque;
            this.gridProdutosEstoque.Name = StringTable.GetString(187206);
            this.gridProdutosEstoque.Size = new System.Drawing.Size(IntConstants.GetIndex(109588), IntConstants.GetIndex(109592));
            this.gridProdutosEstoque.TabIndex = IntConstants.GetIndex(109596);
            this.gridProdutosEstoque.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutosEstoque});
            // 
            // gridViewProdutosEstoque
            // 
            this.gridViewProdutosEstoque.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProdutoNome,
            this.colProdutoEstoque,
            this.colProdutoMinimo});
            this.gridViewProdutosEstoque.GridControl = this.gridProdutosEstoque;
            this.gridViewProdutosEstoque.Name = StringTable.GetString(13574);
            MarkerSlot057.Invoke(Holder1125.Invoke(this.gridViewProdutosEstoque), IntConstants.GetIndex(109624) != 0);
            StaticHolder1453.Invoke(Holder1125.Invoke(this.gridViewProdutosEstoque), IntConstants.GetIndex(109628) != 0);
            Holder056.Invoke(this.gridViewProdutosEstoque.OptionsView, IntConstants.GetIndex(109632) != 0);
            // 
            // colProdutoNome
            // 
            this.colProdutoNome.Caption = StringTable.GetString(11377);
            this.colProdutoNome.FieldName = StringTable.GetString(11224);
            this.colProdutoNome.Name = StringTable.GetString(42318);
            this.colProdutoNome.Visible = IntConstants.GetIndex(109636) != 0;
            this.colProdutoNome.VisibleIndex = IntConstants.GetIndex(109640);
            this.colProdutoNome.Width = IntConstants.GetIndex(109644);
            // 
            // colProdutoEstoque
            // 
            this.colProdutoEstoque.Caption = StringTable.GetString(12023);
            this.colProdutoEstoque.FieldName = StringTable.GetString(13399);
            this.colProdutoEstoque.Name = StringTable.GetString(12518);
            this.colProdutoEstoque.Visible = IntConstants.GetIndex(109648) != 0;
            this.colProdutoEstoque.VisibleIndex = IntConstants.GetIndex(109652);
            this.colProdutoEstoque.Width = IntConstants.GetIndex(109656);
            // 
            // colProdutoMinimo
            // 
            this.colProdutoMinimo.Caption = StringTable.GetString(187241);
            this.colProdutoMinimo.FieldName = StringTable.GetString(31266);
            this.colProdutoMinimo.Name = StringTable.GetString(187250);
            this.colProdutoMinimo.Visible = IntConstants.GetIndex(109660) != 0;
            this.colProdutoMinimo.VisibleIndex = IntConstants.GetIndex(109664);
            this.colProdutoMinimo.Width = IntConstants.GetIndex(109668);
            // 
            // panelFooter
            // 
            this.panelFooter.Controls.Add(this.panelCardPagar);
            this.panelFooter.Controls.Add(this.groupMovimentos);
            this.panelFooter.Controls.Add(this.groupResumo);
            this.panelFooter.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(109672);
            this.panelFooter.Location = new System.Drawing.Point(IntConstants.GetIndex(109676), IntConstants.GetIndex(109680));
            this.panelFooter.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(109684));
            this.panelFooter.Name = StringTable.GetString(19381);
            this.panelFooter.Padding = new System.Windows.Forms.Padding(IntConstants.GetIndex(109688));
            this.panelFooter.Size = new System.Drawing.Size(IntConstants.GetIndex(109692), IntConstants.GetIndex(109696));
            this.panelFooter.TabIndex = IntConstants.GetIndex(109700);
            // 
            // panelCardPagar
            // 
            this.panelCardPagar.Controls.Add(this.contentPanel);
            this.panelCardPagar.Controls.Add(this.panelCardPrazo);
            this.panelCardPagar.Controls.Add(this.panelCardStatus);
            this.panelCardPagar.Controls.Add(this.panelCardNota);
            this.panelCardPagar.Controls.Add(this.panelCardAlerta);
            this.panelCardPagar.Controls.Add(this.panelCardMovimento);
            this.panelCardPagar.Controls.Add(this.panelCardEstoque);
            this.panelCardPagar.Controls.Add(this.panelCardReceber);
            this.panelCardPagar.Controls.Add(this.panelCardOrcamento);
            this.panelCardPagar.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(109704);
            this.panelCardPagar.Location = new System.Drawing.Point(IntConstants.GetIndex(109708), IntConstants.GetIndex(109712));
            this.panelCardPagar.Name = StringTable.GetString(3687);
            this.panelCardPagar.Size = new System.Drawing.Size(IntConstants.GetIndex(109716), IntConstants.GetIndex(109720));
            this.panelCardPagar.TabIndex = IntConstants.GetIndex(109724);
            this.panelCardPagar.Paint += new System.Windows.Forms.PaintEventHandler(this.OnChartPaint);
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.panelCardAtraso);
            this.contentPanel.Controls.Add(this.panelCardPrevisao);
            this.contentPanel.Location = new System.Drawing.Point(IntConstants.GetIndex(109728), IntConstants.GetIndex(109732));
            this.contentPanel.Name = StringTable.GetString(187277);
            this.contentPanel.Size = new System.Drawing.Size(IntConstants.GetIndex(109736), IntConstants.GetIndex(109740));
            this.contentPanel.TabIndex = IntConstants.GetIndex(109744);
            // 
            // panelCardAtraso
            // 
            this.panelCardAtraso.BackColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(109748), IntConstants.GetIndex(109752), IntConstants.GetIndex(109756));
            this.panelCardAtraso.Controls.Add(this.iconAtraso);
            this.panelCardAtraso.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(109760), IntConstants.GetIndex(109764), IntConstants.GetIndex(109768));
            this.panelCardAtraso.Location = new System.Drawing.Point(IntConstants.GetIndex(109772), IntConstants.GetIndex(109776));
            this.panelCardAtraso.Name = StringTable.GetString(187318);
            this.panelCardAtraso.Size = new System.Drawing.Size(IntConstants.GetIndex(109780), IntConstants.GetIndex(109784));
            this.panelCardAtraso.TabIndex = IntConstants.GetIndex(109788);
            // 
            // iconAtraso
            // 
            this.iconAtraso.Image = SingletonHolder0343.Invoke();
            this.iconAtraso.Location = new System.Drawing.Point(IntConstants.GetIndex(109792), IntConstants.GetIndex(109796));
            this.iconAtraso.Name = StringTable.GetString(187333);
            this.iconAtraso.Size = new System.Drawing.Size(IntConstants.GetIndex(109800), IntConstants.GetIndex(109804));
            this.iconAtraso.TabIndex = IntConstants.GetIndex(109808);
            this.iconAtraso.TabStop = IntConstants.GetIndex(109812) != 0;
            // 
            // panelCardPrevisao
            // 
            this.panelCardPrevisao.BackColor = InstanceHolder12011.Invoke();
            this.panelCardPrevisao.Controls.Add(this.labelTituloPrevisao);
            this.panelCardPrevisao.Controls.Add(this.labelQtdNotas);
            this.panelCardPrevisao.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(109816), IntConstants.GetIndex(109820), IntConstants.GetIndex(109824));
            this.panelCardPrevisao.Location = new System.Drawing.Point(IntConstants.GetIndex(109828), IntConstants.GetIndex(109832));
            this.panelCardPrevisao.Name = StringTable.GetString(187356);
            this.panelCardPrevisao.Size = new System.Drawing.Size(IntConstants.GetIndex(109836), IntConstants.GetIndex(109840));
            this.panelCardPrevisao.TabIndex = IntConstants.GetIndex(109844);
            // 
            // labelTituloPrevisao
            // 
            this.labelTituloPrevisao.AutoSize = IntConstants.GetIndex(109848) != 0;
            this.labelTituloPrevisao.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(109852), (System.Drawing.FontStyle)IntConstants.GetIndex(109856), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(109860), (byte)IntConstants.GetIndex(109864));
            this.labelTituloPrevisao.ForeColor = SingletonHolder03111.Invoke();
            this.labelTituloPrevisao.Location = new System.Drawing.Point(IntConstants.GetIndex(109868), IntConstants.GetIndex(109872));
            this.labelTituloPrevisao.Name = StringTable.GetString(10245);
            this.labelTituloPrevisao.Size = new System.Drawing.Size(IntConstants.GetIndex(109876), IntConstants.GetIndex(109880));
            this.labelTituloPrevisao.TabIndex = IntConstants.GetIndex(109884);
            this.labelTituloPrevisao.Text = StringTable.GetString(187371);
            // 
            // labelQtdNotas
            // 
            this.labelQtdNotas.AutoSize = IntConstants.GetIndex(109888) != 0;
            this.labelQtdNotas.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(109892), (System.Drawing.FontStyle)IntConstants.GetIndex(109896), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(109900), (byte)IntConstants.GetIndex(109904));
            this.labelQtdNotas.ForeColor = SingletonHolder03111.Invoke();
            this.labelQtdNotas.Location = new System.Drawing.Point(IntConstants.GetIndex(109908), IntConstants.GetIndex(109912));
            this.labelQtdNotas.Name = StringTable.GetString(187446);
            this.labelQtdNotas.Size = new System.Drawing.Size(IntConstants.GetIndex(109916), IntConstants.GetIndex(109920));
            this.labelQtdNotas.TabIndex = IntConstants.GetIndex(109924);
            this.labelQtdNotas.Text = StringTable.GetString(36107);
            // 
            // panelCardPrazo
            // 
            this.panelCardPrazo.BackColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(109928), IntConstants.GetIndex(109932), IntConstants.GetIndex(109936));
            this.panelCardPrazo.Controls.Add(this.iconMovimento);
            this.panelCardPrazo.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(109940), IntConstants.GetIndex(109944), IntConstants.GetIndex(109948));
            this.panelCardPrazo.Location = new System.Drawing.Point(IntConstants.GetIndex(109952), IntConstants.GetIndex(109956));
            this.panelCardPrazo.Name = StringTable.GetString(187481);
            this.panelCardPrazo.Size = new System.Drawing.Size(IntConstants.GetIndex(109960), IntConstants.GetIndex(109964));
            this.panelCardPrazo.TabIndex = IntConstants.GetIndex(109968);
            // 
            // iconMovimento
            // 
            this.iconMovimento.Image = Sentinel1182.Invoke();
            this.iconMovimento.Location = new System.Drawing.Point(IntConstants.GetIndex(109972), IntConstants.GetIndex(109976));
            this.iconMovimento.Name = StringTable.GetString(187494);
            this.iconMovimento.Size = new System.Drawing.Size(IntConstants.GetIndex(109980), IntConstants.GetIndex(109984));
            this.iconMovimento.TabIndex = IntConstants.GetIndex(109988);
            this.iconMovimento.TabStop = IntConstants.GetIndex(109992) != 0;
            // 
            // panelCardStatus
            // 
            this.panelCardStatus.BackColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(109996), IntConstants.GetIndex(110000), IntConstants.GetIndex(110004));
            this.panelCardStatus.Controls.Add(this.labelTituloStatus);
            this.panelCardStatus.Controls.Add(this.labelQtdMovimentos);
            this.panelCardStatus.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110008), IntConstants.GetIndex(110012), IntConstants.GetIndex(110016));
            this.panelCardStatus.Location = new System.Drawing.Point(IntConstants.GetIndex(110020), IntConstants.GetIndex(110024));
            this.panelCardStatus.Name = StringTable.GetString(187517);
            this.panelCardStatus.Size = new System.Drawing.Size(IntConstants.GetIndex(110028), IntConstants.GetIndex(110032));
            this.panelCardStatus.TabIndex = IntConstants.GetIndex(110036);
            // 
            // labelTituloStatus
            // 
            this.labelTituloStatus.AutoSize = IntConstants.GetIndex(110040) != 0;
            this.labelTituloStatus.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(110044), (System.Drawing.FontStyle)IntConstants.GetIndex(110048), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(110052), (byte)IntConstants.GetIndex(110056));
            this.labelTituloStatus.ForeColor = SingletonHolder03111.Invoke();
            this.labelTituloStatus.Location = new System.Drawing.Point(IntConstants.GetIndex(110060), IntConstants.GetIndex(110064));
            this.labelTituloStatus.Name = StringTable.GetString(22465);
            this.labelTituloStatus.Size = new System.Drawing.Size(IntConstants.GetIndex(110068), IntConstants.GetIndex(110072));
            this.labelTituloStatus.TabIndex = IntConstants.GetIndex(110076);
            this.labelTituloStatus.Text = StringTable.GetString(187530);
            // 
            // labelQtdMovimentos
            // 
            this.labelQtdMovimentos.AutoSize = IntConstants.GetIndex(110080) != 0;
            this.labelQtdMovimentos.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(110084), (System.Drawing.FontStyle)IntConstants.GetIndex(110088), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(110092), (byte)IntConstants.GetIndex(110096));
            this.labelQtdMovimentos.ForeColor = SingletonHolder03111.Invoke();
            this.labelQtdMovimentos.Location = new System.Drawing.Point(IntConstants.GetIndex(110100), IntConstants.GetIndex(110104));
            this.labelQtdMovimentos.Name = StringTable.GetString(187567);
            this.labelQtdMovimentos.Size = new System.Drawing.Size(IntConstants.GetIndex(110108), IntConstants.GetIndex(110112));
            this.labelQtdMovimentos.TabIndex = IntConstants.GetIndex(110116);
            this.labelQtdMovimentos.Text = StringTable.GetString(187596);
            // 
            // panelCardNota
            // 
            this.panelCardNota.BackColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110120), IntConstants.GetIndex(110124), IntConstants.GetIndex(110128));
            this.panelCardNota.Controls.Add(this.iconOrcamento);
            this.panelCardNota.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110132), IntConstants.GetIndex(110136), IntConstants.GetIndex(110140));
            this.panelCardNota.Location = new System.Drawing.Point(IntConstants.GetIndex(110144), IntConstants.GetIndex(110148));
            this.panelCardNota.Name = StringTable.GetString(184650);
            this.panelCardNota.Size = new System.Drawing.Size(IntConstants.GetIndex(110152), IntConstants.GetIndex(110156));
            this.panelCardNota.TabIndex = IntConstants.GetIndex(110160);
            // 
            // iconOrcamento
            // 
            this.iconOrcamento.Image = Sentinel1182.Invoke();
            this.iconOrcamento.Location = new System.Drawing.Point(IntConstants.GetIndex(110164), IntConstants.GetIndex(110168));
            this.iconOrcamento.Name = StringTable.GetString(187601);
            this.iconOrcamento.Size = new System.Drawing.Size(IntConstants.GetIndex(110172), IntConstants.GetIndex(110176));
            this.iconOrcamento.TabIndex = IntConstants.GetIndex(110180);
            this.iconOrcamento.TabStop = IntConstants.GetIndex(110184) != 0;
            // 
            // panelCardAlerta
            // 
            this.panelCardAlerta.BackColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110188), IntConstants.GetIndex(110192), IntConstants.GetIndex(110196));
            this.panelCardAlerta.Controls.Add(this.labelTituloNota);
            this.panelCardAlerta.Controls.Add(this.labelValorOrcamento);
            this.panelCardAlerta.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110200), IntConstants.GetIndex(110204), IntConstants.GetIndex(110208));
            this.panelCardAlerta.Location = new System.Drawing.Point(IntConstants.GetIndex(110212), IntConstants.GetIndex(110216));
            this.panelCardAlerta.Name = StringTable.GetString(187624);
            this.panelCardAlerta.Size = new System.Drawing.Size(IntConstants.GetIndex(110220), IntConstants.GetIndex(110224));
            this.panelCardAlerta.TabIndex = IntConstants.GetIndex(110228);
            // 
            // labelTituloNota
            // 
            this.labelTituloNota.AutoSize = IntConstants.GetIndex(110232) != 0;
            this.labelTituloNota.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(110236), (System.Drawing.FontStyle)IntConstants.GetIndex(110240), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(110244), (byte)IntConstants.GetIndex(110248));
            this.labelTituloNota.ForeColor = SingletonHolder03111.Invoke();
            this.labelTituloNota.Location = new System.Drawing.Point(IntConstants.GetIndex(110252), IntConstants.GetIndex(110256));
            this.labelTituloNota.Name = StringTable.GetString(9974);
            this.labelTituloNota.Size = new System.Drawing.Size(IntConstants.GetIndex(110260), IntConstants.GetIndex(110264));
            this.labelTituloNota.TabIndex = IntConstants.GetIndex(110268);
            this.labelTituloNota.Text = StringTable.GetString(48470);
            // 
            // labelValorOrcamento
            // 
            this.labelValorOrcamento.AutoSize = IntConstants.GetIndex(110272) != 0;
            this.labelValorOrcamento.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(110276), (System.Drawing.FontStyle)IntConstants.GetIndex(110280), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(110284), (byte)IntConstants.GetIndex(110288));
            this.labelValorOrcamento.ForeColor = SingletonHolder03111.Invoke();
            this.labelValorOrcamento.Location = new System.Drawing.Point(IntConstants.GetIndex(110292), IntConstants.GetIndex(110296));
            this.labelValorOrcamento.Name = StringTable.GetString(187637);
            this.labelValorOrcamento.Size = new System.Drawing.Size(IntConstants.GetIndex(110300), IntConstants.GetIndex(110304));
            this.labelValorOrcamento.TabIndex = IntConstants.GetIndex(110308);
            this.labelValorOrcamento.Text = StringTable.GetString(43049);
            // 
            // panelCardMovimento
            // 
            this.panelCardMovimento.BackColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110312), IntConstants.GetIndex(110316), IntConstants.GetIndex(110320));
            this.panelCardMovimento.Controls.Add(this.iconReceber);
            this.panelCardMovimento.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110324), IntConstants.GetIndex(110328), IntConstants.GetIndex(110332));
            this.panelCardMovimento.Location = new System.Drawing.Point(IntConstants.GetIndex(110336), IntConstants.GetIndex(110340));
            this.panelCardMovimento.Name = StringTable.GetString(184750);
            this.panelCardMovimento.Size = new System.Drawing.Size(IntConstants.GetIndex(110344), IntConstants.GetIndex(110348));
            this.panelCardMovimento.TabIndex = IntConstants.GetIndex(110352);
            // 
            // iconReceber
            // 
            this.iconReceber.Image = SingletonHolder0343.Invoke();
            this.iconReceber.Location = new System.Drawing.Point(IntConstants.GetIndex(110356), IntConstants.GetIndex(110360));
            this.iconReceber.Name = StringTable.GetString(187666);
            this.iconReceber.Size = new System.Drawing.Size(IntConstants.GetIndex(110364), IntConstants.GetIndex(110368));
            this.iconReceber.TabIndex = IntConstants.GetIndex(110372);
            this.iconReceber.TabStop = IntConstants.GetIndex(110376) != 0;
            // 
            // panelCardEstoque
            // 
            this.panelCardEstoque.BackColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110380), IntConstants.GetIndex(110384), IntConstants.GetIndex(110388));
            this.panelCardEstoque.Controls.Add(this.labelTituloEstoque);
            this.panelCardEstoque.Controls.Add(this.labelValorPagar);
            this.panelCardEstoque.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110392), IntConstants.GetIndex(110396), IntConstants.GetIndex(110400));
            this.panelCardEstoque.Location = new System.Drawing.Point(IntConstants.GetIndex(110404), IntConstants.GetIndex(110408));
            this.panelCardEstoque.Name = StringTable.GetString(184700);
            this.panelCardEstoque.Size = new System.Drawing.Size(IntConstants.GetIndex(110412), IntConstants.GetIndex(110416));
            this.panelCardEstoque.TabIndex = IntConstants.GetIndex(110420);
            // 
            // labelTituloEstoque
            // 
            this.labelTituloEstoque.AutoSize = IntConstants.GetIndex(110424) != 0;
            this.labelTituloEstoque.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(110428), (System.Drawing.FontStyle)IntConstants.GetIndex(110432), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(110436), (byte)IntConstants.GetIndex(110440));
            this.labelTituloEstoque.ForeColor = SingletonHolder03111.Invoke();
            this.labelTituloEstoque.Location = new System.Drawing.Point(IntConstants.GetIndex(110444), IntConstants.GetIndex(110448));
            this.labelTituloEstoque.Name = StringTable.GetString(16501);
            this.labelTituloEstoque.Size = new System.Drawing.Size(IntConstants.GetIndex(110452), IntConstants.GetIndex(110456));
            this.labelTituloEstoque.TabIndex = IntConstants.GetIndex(110460);
            this.labelTituloEstoque.Text = StringTable.GetString(187689);
            // 
            // labelValorPagar
            // 
            this.labelValorPagar.AutoSize = IntConstants.GetIndex(110464) != 0;
            this.labelValorPagar.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(110468), (System.Drawing.FontStyle)IntConstants.GetIndex(110472), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(110476), (byte)IntConstants.GetIndex(110480));
            this.labelValorPagar.ForeColor = SingletonHolder03111.Invoke();
            this.labelValorPagar.Location = new System.Drawing.Point(IntConstants.GetIndex(110484), IntConstants.GetIndex(110488));
            this.labelValorPagar.Name = StringTable.GetString(187718);
            this.labelValorPagar.Size = new System.Drawing.Size(IntConstants.GetIndex(110492), IntConstants.GetIndex(110496));
            this.labelValorPagar.TabIndex = IntConstants.GetIndex(110500);
            this.labelValorPagar.Text = StringTable.GetString(43049);
            // 
            // panelCardReceber
            // 
            this.panelCardReceber.BackColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110504), IntConstants.GetIndex(110508), IntConstants.GetIndex(110512));
            this.panelCardReceber.Controls.Add(this.iconPagar);
            this.panelCardReceber.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110516), IntConstants.GetIndex(110520), IntConstants.GetIndex(110524));
            this.panelCardReceber.Location = new System.Drawing.Point(IntConstants.GetIndex(110528), IntConstants.GetIndex(110532));
            this.panelCardReceber.Name = StringTable.GetString(3700);
            this.panelCardReceber.Size = new System.Drawing.Size(IntConstants.GetIndex(110536), IntConstants.GetIndex(110540));
            this.panelCardReceber.TabIndex = IntConstants.GetIndex(110544);
            // 
            // iconPagar
            // 
            this.iconPagar.Image = TorHolder.Invoke();
            this.iconPagar.Location = new System.Drawing.Point(IntConstants.GetIndex(110548), IntConstants.GetIndex(110552));
            this.iconPagar.Name = StringTable.GetString(19537);
            this.iconPagar.Size = new System.Drawing.Size(IntConstants.GetIndex(110556), IntConstants.GetIndex(110560));
            this.iconPagar.TabIndex = IntConstants.GetIndex(110564);
            this.iconPagar.TabStop = IntConstants.GetIndex(110568) != 0;
            DualHolder136.Invoke(this.iconPagar, new System.EventHandler(this.OnSectionActivated));
            // 
            // panelCardOrcamento
            // 
            this.panelCardOrcamento.BackColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110572), IntConstants.GetIndex(110576), IntConstants.GetIndex(110580));
            this.panelCardOrcamento.Controls.Add(this.labelTituloPagar);
            this.panelCardOrcamento.Controls.Add(this.labelValorReceber);
            this.panelCardOrcamento.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(110584), IntConstants.GetIndex(110588), IntConstants.GetIndex(110592));
            this.panelCardOrcamento.Location = new System.Drawing.Point(IntConstants.GetIndex(110596), IntConstants.GetIndex(110600));
            this.panelCardOrcamento.Name = StringTable.GetString(184778);
            this.panelCardOrcamento.Size = new System.Drawing.Size(IntConstants.GetIndex(110604), IntConstants.GetIndex(110608));
            this.panelCardOrcamento.TabIndex = IntConstants.GetIndex(110612);
            this.panelCardOrcamento.Paint += new System.Windows.Forms.PaintEventHandler(this.OnFooterPaint);
            // 
            // labelTituloPagar
            // 
            this.labelTituloPagar.AutoSize = IntConstants.GetIndex(110616) != 0;
            this.labelTituloPagar.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(110620), (System.Drawing.FontStyle)IntConstants.GetIndex(110624), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(110628), (byte)IntConstants.GetIndex(110632));
            this.labelTituloPagar.ForeColor = SingletonHolder03111.Invoke();
            this.labelTituloPagar.Location = new System.Drawing.Point(IntConstants.GetIndex(110636), IntConstants.GetIndex(110640));
            this.labelTituloPagar.Name = StringTable.GetString(10267);
            this.labelTituloPagar.Size = new System.Drawing.Size(IntConstants.GetIndex(110644), IntConstants.GetIndex(110648));
            this.labelTituloPagar.TabIndex = IntConstants.GetIndex(110652);
            this.labelTituloPagar.Text = StringTable.GetString(187745);
            // 
            // labelValorReceber
            // 
            this.labelValorReceber.AutoSize = IntConstants.GetIndex(110656) != 0;
            this.labelValorReceber.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(110660), (System.Drawing.FontStyle)IntConstants.GetIndex(110664), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(110668), (byte)IntConstants.GetIndex(110672));
            this.labelValorReceber.ForeColor = SingletonHolder03111.Invoke();
            this.labelValorReceber.Location = new System.Drawing.Point(IntConstants.GetIndex(110676), IntConstants.GetIndex(110680));
            this.labelValorReceber.Name = StringTable.GetString(187778);
            this.labelValorReceber.Size = new System.Drawing.Size(IntConstants.GetIndex(110684), IntConstants.GetIndex(110688));
            this.labelValorReceber.TabIndex = IntConstants.GetIndex(110692);
            this.labelValorReceber.Text = StringTable.GetString(43049);
            // 
            // groupMovimentos
            // 
            this.groupMovimentos.Controls.Add(this.gridMovimentos);
            this.groupMovimentos.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(110696);
            this.groupMovimentos.Location = new System.Drawing.Point(IntConstants.GetIndex(110700), IntConstants.GetIndex(110704));
            this.groupMovimentos.Name = StringTable.GetString(9888);
            this.groupMovimentos.Size = new System.Drawing.Size(IntConstants.GetIndex(110708), IntConstants.GetIndex(110712));
            this.groupMovimentos.TabIndex = IntConstants.GetIndex(110716);
            this.groupMovimentos.Text = StringTable.GetString(187745);
            ControlCheckedSetter.Invoke(this.groupMovimentos, IntConstants.GetIndex(110720) != 0);
            this.groupMovimentos.Paint += new System.Windows.Forms.PaintEventHandler(this.OnHeaderPaint);
            // 
            // gridMovimentos
            // 
            this.gridMovimentos.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(110724);
            this.gridMovimentos.Location = new System.Drawing.Point(IntConstants.GetIndex(110728), IntConstants.GetIndex(110732));
            this.gridMovimentos.MainView = this.gridViewMovimentos;
            this.gridMovimentos.Name = StringTable.GetString(35977);
            this.gridMovimentos.Size = new System.Drawing.Size(IntConstants.GetIndex(110736), IntConstants.GetIndex(110740));
            this.gridMovimentos.TabIndex = IntConstants.GetIndex(110744);
            this.gridMovimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMovimentos});
            // 
            // gridViewMovimentos
            // 
            this.gridViewMovimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMovimentoData,
            this.colMovimentoValor});
            this.gridViewMovimentos.GridControl = this.gridMovimentos;
            this.gridViewMovimentos.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)IntConstants.GetIndex(110776), StringTable.GetString(30133), this.colMovimentoValor, StringTable.GetString(187809))});
            this.gridViewMovimentos.Name = StringTable.GetString(36000);
            MarkerSlot057.Invoke(Holder1125.Invoke(this.gridViewMovimentos), IntConstants.GetIndex(110780) != 0);
            StaticHolder1453.Invoke(Holder1125.Invoke(this.gridViewMovimentos), IntConstants.GetIndex(110784) != 0);
            this.gridViewMovimentos.OptionsView.GroupFooterShowMode = (DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode)IntConstants.GetIndex(110788);
            InstanceHolder63.Invoke(this.gridViewMovimentos.OptionsView, IntConstants.GetIndex(110792) != 0);
            Holder056.Invoke(this.gridViewMovimentos.OptionsView, IntConstants.GetIndex(110796) != 0);
            SingletonHolder236.Invoke(this.gridViewMovimentos, new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.OnGridRowCustomDraw));
            // 
            // colMovimentoData
            // 
            this.colMovimentoData.Caption = StringTable.GetString(187820);
            this.colMovimentoData.FieldName = StringTable.GetString(14330);
            this.colMovimentoData.Name = StringTable.GetString(187829);
            this.colMovimentoData.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)IntConstants.GetIndex(110808), StringTable.GetString(14330), StringTable.GetString(187868))});
            this.colMovimentoData.Visible = IntConstants.GetIndex(110812) != 0;
            this.colMovimentoData.VisibleIndex = IntConstants.GetIndex(110816);
            this.colMovimentoData.Width = IntConstants.GetIndex(110820);
            // 
            // colMovimentoValor
            // 
            this.colMovimentoValor.Caption = StringTable.GetString(31508);
            this.colMovimentoValor.FieldName = StringTable.GetString(30133);
            this.colMovimentoValor.Name = StringTable.GetString(187887);
            this.colMovimentoValor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)IntConstants.GetIndex(110832), StringTable.GetString(30133), StringTable.GetString(187918))});
            this.colMovimentoValor.Visible = IntConstants.GetIndex(110836) != 0;
            this.colMovimentoValor.VisibleIndex = IntConstants.GetIndex(110840);
            this.colMovimentoValor.Width = IntConstants.GetIndex(110844);
            // 
            // groupResumo
            // 
            this.groupResumo.Controls.Add(this.labelTituloReceber);
            this.groupResumo.Controls.Add(this.labelTituloOrcamento);
            this.groupResumo.Controls.Add(this.labelTituloMovimento);
            this.groupResumo.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(110848);
            this.groupResumo.Location = new System.Drawing.Point(IntConstants.GetIndex(110852), IntConstants.GetIndex(110856));
            this.groupResumo.Name = StringTable.GetString(187931);
            this.groupResumo.Size = new System.Drawing.Size(IntConstants.GetIndex(110860), IntConstants.GetIndex(110864));
            this.groupResumo.TabIndex = IntConstants.GetIndex(110868);
            this.groupResumo.Text = StringTable.GetString(187950);
            ControlCheckedSetter.Invoke(this.groupResumo, IntConstants.GetIndex(110872) != 0);
            // 
            // labelTituloReceber
            // 
            this.labelTituloReceber.AutoSize = IntConstants.GetIndex(110876) != 0;
            this.labelTituloReceber.Location = new System.Drawing.Point(IntConstants.GetIndex(110880), IntConstants.GetIndex(110884));
            this.labelTituloReceber.Name = StringTable.GetString(6376);
            this.labelTituloReceber.Size = new System.Drawing.Size(IntConstants.GetIndex(110888), IntConstants.GetIndex(110892));
            this.labelTituloReceber.TabIndex = IntConstants.GetIndex(110896);
            this.labelTituloReceber.Text = StringTable.GetString(187965);
            // 
            // labelTituloOrcamento
            // 
            this.labelTituloOrcamento.AutoSize = IntConstants.GetIndex(110900) != 0;
            this.labelTituloOrcamento.Location = new System.Drawing.Point(IntConstants.GetIndex(110904), IntConstants.GetIndex(110908));
            this.labelTituloOrcamento.Name = StringTable.GetString(10122);
            this.labelTituloOrcamento.Size = new System.Drawing.Size(IntConstants.GetIndex(110912), IntConstants.GetIndex(110916));
            this.labelTituloOrcamento.TabIndex = IntConstants.GetIndex(110920);
            this.labelTituloOrcamento.Text = StringTable.GetString(187996);
            this.labelTituloOrcamento.TextAlign = (System.Drawing.ContentAlignment)IntConstants.GetIndex(110924);
            // 
            // labelTituloMovimento
            // 
            this.labelTituloMovimento.AutoSize = IntConstants.GetIndex(110928) != 0;
            this.labelTituloMovimento.Location = new System.Drawing.Point(IntConstants.GetIndex(110932), IntConstants.GetIndex(110936));
            this.labelTituloMovimento.Name = StringTable.GetString(4643);
            this.labelTituloMovimento.Size = new System.Drawing.Size(IntConstants.GetIndex(110940), IntConstants.GetIndex(110944));
            this.labelTituloMovimento.TabIndex = IntConstants.GetIndex(110948);
            this.labelTituloMovimento.Text = StringTable.GetString(188013);
            // 
            // schedulerStorage
            // 
            SingletonHolder12312.Invoke(this.schedulerStorage, new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.OnPersistentObjectsChanged));
            this.schedulerStorage.FetchAppointments += new DevExpress.XtraScheduler.FetchAppointmentsEventHandler(this.OnAppointmentsFetched);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = IntConstants.GetIndex(110952);
            this.refreshTimer.Tick += new System.EventHandler(this.OnRefreshRequested);
            // 
            // frmDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(110956), IntConstants.GetSingle(110960));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.GetIndex(110964);
            this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(110968), IntConstants.GetIndex(110972));
            this.Controls.Add(this.panelHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDashboard";
            this.Text = "Gerenciamento Integrado de Sistemas e Tecnologia";
            this.Load += new System.EventHandler(this.OnDashboardLoad);
            StaticHolder045.Invoke(this, new System.EventHandler(this.AttachControlHandlers));
            this.panelHeader.ResumeLayout(IntConstants.GetIndex(110976) != 0);
            this.panelCardTotal.ResumeLayout(IntConstants.GetIndex(110980) != 0);
            this.panelCardMedia.ResumeLayout(IntConstants.GetIndex(110984) != 0);
            this.panelCardSaldo.ResumeLayout(IntConstants.GetIndex(110988) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.iconEstoque)).EndInit();
            this.panelCardVencido.ResumeLayout(IntConstants.GetIndex(110992) != 0);
            this.panelCardVencido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupEstoque)).EndInit();
            this.groupEstoque.ResumeLayout(IntConstants.GetIndex(110996) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutosEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutosEstoque)).EndInit();
            this.panelFooter.ResumeLayout(IntConstants.GetIndex(111000) != 0);
            this.panelCardPagar.ResumeLayout(IntConstants.GetIndex(111004) != 0);
            this.contentPanel.ResumeLayout(IntConstants.GetIndex(111008) != 0);
            this.panelCardAtraso.ResumeLayout(IntConstants.GetIndex(111012) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.iconAtraso)).EndInit();
            this.panelCardPrevisao.ResumeLayout(IntConstants.GetIndex(111016) != 0);
            this.panelCardPrevisao.PerformLayout();
            this.panelCardPrazo.ResumeLayout(IntConstants.GetIndex(111020) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.iconMovimento)).EndInit();
            this.panelCardStatus.ResumeLayout(IntConstants.GetIndex(111024) != 0);
            this.panelCardStatus.PerformLayout();
            this.panelCardNota.ResumeLayout(IntConstants.GetIndex(111028) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.iconOrcamento)).EndInit();
            this.panelCardAlerta.ResumeLayout(IntConstants.GetIndex(111032) != 0);
            this.panelCardAlerta.PerformLayout();
            this.panelCardMovimento.ResumeLayout(IntConstants.GetIndex(111036) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.iconReceber)).EndInit();
            this.panelCardEstoque.ResumeLayout(IntConstants.GetIndex(111040) != 0);
            this.panelCardEstoque.PerformLayout();
            this.panelCardReceber.ResumeLayout(IntConstants.GetIndex(111044) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.iconPagar)).EndInit();
            this.panelCardOrcamento.ResumeLayout(IntConstants.GetIndex(111048) != 0);
            this.panelCardOrcamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMovimentos)).EndInit();
            this.groupMovimentos.ResumeLayout(IntConstants.GetIndex(111052) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupResumo)).EndInit();
            this.groupResumo.ResumeLayout(IntConstants.GetIndex(111056) != 0);
            this.groupResumo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(111060) != 0);

        }

        #endregion
    }
}
