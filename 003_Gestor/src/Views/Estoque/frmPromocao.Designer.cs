namespace Gestor.Views.Estoque
{
    using Gestor.Models.Estoque;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class frmPromocao : Core.JanelaDados
    {
        private IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dcDados;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPrincipal;
        private DevExpress.XtraEditors.DateEdit deDataInicial;
        private DevExpress.XtraEditors.DateEdit deDataFinal;
        private DevExpress.XtraEditors.TextEdit teDescricao;
        private DevExpress.XtraLayout.LayoutControlGroup lcgInfo;
        private DevExpress.XtraLayout.LayoutControlItem lciDataFinal;
        private DevExpress.XtraLayout.LayoutControlItem lciDescricao;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbePeriodo;
        private DevExpress.XtraLayout.LayoutControlItem lciDataInicial;
        private DevExpress.XtraLayout.LayoutControlItem lciPeriodo;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCentral;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDetalhes;
        private DevExpress.XtraEditors.TextEdit teAvisos;
        private DevExpress.XtraLayout.LayoutControlItem lciAvisos;
        private DevExpress.XtraEditors.CheckEdit ceAtiva;
        private DevExpress.XtraLayout.LayoutControlItem lciAtiva;
        private DevExpress.XtraGrid.GridControl gridControlPromocaoitem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPromocaoitem;
        private DevExpress.XtraLayout.LayoutControlItem lciGridPromocaoitem;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBuscar;
        private DevExpress.XtraEditors.LookUpEdit leProcurarPor;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBuscarPor;
        private DevExpress.XtraLayout.LayoutControlItem lciBuscarPor;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTipoBusca1;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoBusca1;
        private DevExpress.XtraEditors.SimpleButton sbBuscarProduto;
        private DevExpress.XtraLayout.LayoutControlItem lciBuscarProduto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit sleProduto;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private BindingSource bsProduto;
        private BindingSource bsPromocaoItem;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colPreco;
        private Gestor.Controllers.Estoque.PromocaoController controller = new Gestor.Controllers.Estoque.PromocaoController();

        public frmPromocao()
        {
            this.InitializeComponent();
            ConfiguraGrid(this.gridControlPromocaoitem, this.controller, new Func<bool>(this.PodeEditar), null, null);
        }

        public override void SetObjeto(object objeto)
        {
            Promocao promocao = objeto as Promocao;
            promocao.PromocaoItens = this.controller.GetPromocaoItem(promocao.Codigo).ToList();
            base.SetObjeto(objeto);
        }

        private void CarregarProcurarPor()
        {
            switch (this.cbeTipoBusca1.SelectedIndex)
            {
                case 0:
                    this.leProcurarPor.Properties.DataSource = this.controller.GetAll<ProdutoGrupo>("", null);
                    break;

                case 1:
                    this.leProcurarPor.Properties.DataSource = this.controller.GetAll<ProdutoSubgrupo>("", null);
                    break;

                case 2:
                    this.leProcurarPor.Properties.DataSource = this.controller.GetAll<Fabricante>("", null);
                    break;

                case 3:
                    this.leProcurarPor.Properties.DataSource = this.controller.GetAll<Familia>("", null);
                    break;

                default:
                    this.leProcurarPor.Properties.DataSource = null;
                    break;
            }
        }

        private void cbePesquisaPor_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CarregarProcurarPor();
        }

        private void frmPromocao_Load(object sender, EventArgs e)
        {
            this.CarregarProcurarPor();
            this.bsProduto.DataSource = this.controller.GetAll<Produto>("where prod_ativostatus = 'S'", null);
        }

        private void sbBuscarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.leProcurarPor.EditValue == null)
                {
                    throw new Exception("Campo Procurar por é obrigatório!");
                }
                IEnumerable<Produto> produtos;
                Promocao promocao = this.RegistroAtual<Promocao>();
                if (promocao.Codigo == 0)
                {
                    this.controller.Save(promocao, null, true);
                }
                switch (this.cbeTipoBusca1.SelectedIndex)
                {
                    case 0:
                        produtos = this.controller.GetAll<Produto>("where prodigru_id = ?Codigo", this.leProcurarPor.EditValue);
                        break;

                    case 1:
                        produtos = this.controller.GetAll<Produto>("where prodisubg_id = ?Codigo", this.leProcurarPor.EditValue);
                        break;

                    case 2:
                        produtos = this.controller.GetAll<Produto>("where prodifab_id = ?Codigo", this.leProcurarPor.EditValue);
                        break;

                    case 3:
                        produtos = this.controller.GetAll<Produto>("where prodifam_id = ?Codigo", this.leProcurarPor.EditValue);
                        break;

                    default:
                        throw new Exception("Tipo de busca não selecionada.");
                }
                if (produtos.Count() == 0)
                {
                    throw new Exception("Nenhum produto encontrado para a busca selecionada!");
                }
                if (MessageBox.Show("Deseja realmente incluir na promoção todos os produtos do(a) " + this.cbeTipoBusca1.Text + ": " + this.leProcurarPor.Text, "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    IDbTransaction transaction = Conexao.GetConnection().BeginTransaction();
                    try
                    {
                        foreach (Produto produto in produtos)
                        {
                            if (promocao.PromocaoItens.Count(i => i.CodProd == produto.Codigo) == 0)
                            {
                                PromocaoItem item = new PromocaoItem();
                                item.Produto = produto;
                                item.Ativo = true;
                                item.CodProm = promocao.Codigo;
                                PromocaoItem promoItem = item;
                                if (promocao.PercentualDesconto != decimal.Zero)
                                {
                                    promoItem.Preco = Math.Round(produto.Preco - (produto.Preco * promocao.PercentualDesconto / 100m), 2);
                                }
                                else
                                {
                                    promoItem.Preco = produto.Preco;
                                }
                                this.controller.Save(promoItem, transaction, true);
                                promocao.PromocaoItens.Add(promoItem);
                            }
                        }
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }
                    this.gridControlPromocaoitem.RefreshDataSource();
                }
            }
            catch (Exception ex2)
            {
                LogMsg.Save("Preenchimento em Grupo", ex2.Message);
            }
        }

        private void gridViewNotaItem_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            Promocao rooInDev = this.RegistroAtual<Promocao>();
            PromocaoItem item = e.Row as PromocaoItem;
            if (rooInDev != null && item != null && rooInDev.PromocaoItens.Count(i => i.CodProd == item.CodProd && i.Codigo != item.Codigo) > 0)
            {
                e.ErrorText = "Produto já existente na promoção!";
                e.Valid = false;
            }
        }

        private void gridViewNotaItem_RowDeleted(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                Promocao registroAtual = this.RegistroAtual<Promocao>();
                if (registroAtual.Codigo == 0)
                {
                    this.controller.Save(registroAtual, null, true);
                }
                PromocaoItem entity = e.Row as PromocaoItem;
                entity.CodProm = registroAtual.Codigo;
                entity.Ativo = false;
                this.controller.Save(entity, null, true);
            }
            catch (Exception exception)
            {
                LogMsg.Save("Erro ao deletar item da promoção!", exception.Message);
            }
        }

        private void gridViewNotaItem_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
        }

        private void gridViewPromocaoitem_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == this.gridColumn1)
            {
                Produto entity = e.Value as Produto;
                if (entity != null)
                {
                    PromocaoItem item = this.gridViewPromocaoitem.GetRow(e.RowHandle) as PromocaoItem;
                    Promocao promocao = this.RegistroAtual<Promocao>();
                    if (promocao.PercentualDesconto != decimal.Zero)
                    {
                        item.Preco = Math.Round(entity.Preco - (entity.Preco * promocao.PercentualDesconto / 100m), 2);
                        return;
                    }
                    item.Preco = entity.Preco;
                }
            }
        }

        private void teAvisos_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void teAvisos_Enter(object sender, EventArgs e)
        {
        }

        private void teAvisos_Leave(object sender, EventArgs e)
        {
            Promocao promocao = this.RegistroAtual<Promocao>();
            if (this.teAvisos.IsModified)
            {
                if (promocao != null && promocao.PromocaoItens.Count > 0)
                {
                    if (MessageBox.Show("Tem certeza que deseja remover o valor dos avisos?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        decimal avisos = Convert.ToDecimal(this.teAvisos.EditValue);
                        if (promocao != null)
                        {
                            foreach (PromocaoItem current in promocao.PromocaoItens)
                            {
                                if (avisos == decimal.Zero)
                                {
                                    current.Preco = current.PrecoOriginal;
                                }
                                else
                                {
                                    current.Preco = Math.Round(current.PrecoVenda - (current.PrecoVenda * avisos / 100m), 2);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void cbePeriodo_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
        }

        private bool PodeEditar()
        {
            return this.Estado != EstadoJanela.Visualizando;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.dcDados = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.sbBuscarProduto = new DevExpress.XtraEditors.SimpleButton();
            this.cbeTipoBusca1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.leProcurarPor = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControlPromocaoitem = new DevExpress.XtraGrid.GridControl();
            this.bsPromocaoItem = new BindingSource(this.components);
            this.gridViewPromocaoitem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sleProduto = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.bsProduto = new BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceAtiva = new DevExpress.XtraEditors.CheckEdit();
            this.teAvisos = new DevExpress.XtraEditors.TextEdit();
            this.cbePeriodo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.deDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.deDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.teDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lcgPrincipal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgDetalhes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDescricao = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAvisos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAtiva = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgBuscar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciGridPromocaoitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgCentral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDataInicial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDataFinal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeriodo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgBuscarPor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciBuscarPor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTipoBusca1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBuscarProduto = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)this.uiManager).BeginInit();
            ((ISupportInitialize)this.bsDados).BeginInit();
            ((ISupportInitialize)this.barra).BeginInit();
            ((ISupportInitialize)this.dcDados).BeginInit();
            this.dcDados.SuspendLayout();
            ((ISupportInitialize)this.cbeTipoBusca1.Properties).BeginInit();
            ((ISupportInitialize)this.leProcurarPor.Properties).BeginInit();
            ((ISupportInitialize)this.gridControlPromocaoitem).BeginInit();
            ((ISupportInitialize)this.bsPromocaoItem).BeginInit();
            ((ISupportInitialize)this.gridViewPromocaoitem).BeginInit();
            ((ISupportInitialize)this.sleProduto).BeginInit();
            ((ISupportInitialize)this.bsProduto).BeginInit();
            ((ISupportInitialize)this.searchLookUpEdit1View).BeginInit();
            ((ISupportInitialize)this.ceAtiva.Properties).BeginInit();
            ((ISupportInitialize)this.teAvisos.Properties).BeginInit();
            ((ISupportInitialize)this.cbePeriodo.Properties).BeginInit();
            ((ISupportInitialize)this.deDataInicial.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.deDataInicial.Properties).BeginInit();
            ((ISupportInitialize)this.deDataFinal.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.deDataFinal.Properties).BeginInit();
            ((ISupportInitialize)this.teDescricao.Properties).BeginInit();
            ((ISupportInitialize)this.lcgPrincipal).BeginInit();
            ((ISupportInitialize)this.lcgInfo).BeginInit();
            ((ISupportInitialize)this.lcgDetalhes).BeginInit();
            ((ISupportInitialize)this.lciDescricao).BeginInit();
            ((ISupportInitialize)this.lciAvisos).BeginInit();
            ((ISupportInitialize)this.lciAtiva).BeginInit();
            ((ISupportInitialize)this.lcgBuscar).BeginInit();
            ((ISupportInitialize)this.lciGridPromocaoitem).BeginInit();
            ((ISupportInitialize)this.lcgCentral).BeginInit();
            ((ISupportInitialize)this.lciDataInicial).BeginInit();
            ((ISupportInitialize)this.lciDataFinal).BeginInit();
            ((ISupportInitialize)this.lciPeriodo).BeginInit();
            ((ISupportInitialize)this.lcgBuscarPor).BeginInit();
            ((ISupportInitialize)this.lciBuscarPor).BeginInit();
            ((ISupportInitialize)this.lciTipoBusca1).BeginInit();
            ((ISupportInitialize)this.lciBuscarProduto).BeginInit();
            base.SuspendLayout();
            this.lblCodigo.Location = new Point(1150, 10);
            this.txtCodigo.Location = new Point(1200, 7);
            this.bsDados.DataSource = typeof(Promocao);
            this.dcDados.Controls.Add(this.sbBuscarProduto);
            this.dcDados.Controls.Add(this.cbeTipoBusca1);
            this.dcDados.Controls.Add(this.leProcurarPor);
            this.dcDados.Controls.Add(this.gridControlPromocaoitem);
            this.dcDados.Controls.Add(this.ceAtiva);
            this.dcDados.Controls.Add(this.teAvisos);
            this.dcDados.Controls.Add(this.cbePeriodo);
            this.dcDados.Controls.Add(this.deDataInicial);
            this.dcDados.Controls.Add(this.deDataFinal);
            this.dcDados.Controls.Add(this.teDescricao);
            this.dcDados.DataSource = this.bsDados;
            this.dcDados.Dock = DockStyle.Fill;
            this.dcDados.Location = new Point(0, 24);
            this.dcDados.Name = "dcDados";
            this.dcDados.Root = this.lcgPrincipal;
            this.dcDados.Size = new Size(1320, 536);
            this.dcDados.TabIndex = 4;
            this.dcDados.Text = "DataLayoutControl1";
            this.sbBuscarProduto.ImageOptions.SvgImage = global::Gestor.Properties.Resources.search;
            this.sbBuscarProduto.ImageOptions.SvgImageSize = new Size(16, 16);
            this.sbBuscarProduto.Location = new Point(1100, 231);
            this.sbBuscarProduto.Name = "sbBuscarProduto";
            this.sbBuscarProduto.Size = new Size(196, 22);
            this.sbBuscarProduto.StyleController = this.dcDados;
            this.sbBuscarProduto.TabIndex = 8;
            this.sbBuscarProduto.Text = "Buscar";
            this.sbBuscarProduto.Click += new EventHandler(this.sbBuscarProduto_Click);
            this.cbeTipoBusca1.EditValue = "Grupo";
            this.cbeTipoBusca1.Location = new Point(24, 231);
            this.cbeTipoBusca1.MenuManager = this.barra;
            this.cbeTipoBusca1.Name = "cbeTipoBusca1";
            this.cbeTipoBusca1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbeTipoBusca1.Properties.Items.AddRange(new object[] { "Grupo", "Subgrupo", "Fabricante", "Família" });
            this.cbeTipoBusca1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTipoBusca1.Size = new Size(296, 20);
            this.cbeTipoBusca1.StyleController = this.dcDados;
            this.cbeTipoBusca1.TabIndex = 6;
            this.cbeTipoBusca1.SelectedIndexChanged += new EventHandler(this.cbePesquisaPor_SelectedIndexChanged);
            this.leProcurarPor.Location = new Point(324, 231);
            this.leProcurarPor.MenuManager = this.barra;
            this.leProcurarPor.Name = "leProcurarPor";
            this.leProcurarPor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.leProcurarPor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição") });
            this.leProcurarPor.Properties.NullText = "Selecione...";
            this.leProcurarPor.Size = new Size(772, 20);
            this.leProcurarPor.StyleController = this.dcDados;
            this.leProcurarPor.TabIndex = 7;
            this.gridControlPromocaoitem.DataSource = this.bsPromocaoItem;
            this.gridControlPromocaoitem.Location = new Point(24, 291);
            this.gridControlPromocaoitem.MainView = this.gridViewPromocaoitem;
            this.gridControlPromocaoitem.MenuManager = this.barra;
            this.gridControlPromocaoitem.Name = "gridControlPromocaoitem";
            this.gridControlPromocaoitem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.sleProduto });
            this.gridControlPromocaoitem.Size = new Size(1272, 209);
            this.gridControlPromocaoitem.TabIndex = 9;
            this.gridControlPromocaoitem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewPromocaoitem });
            this.bsPromocaoItem.DataMember = "PromocaoItens";
            this.bsPromocaoItem.DataSource = this.bsDados;
            this.gridViewPromocaoitem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3 });
            this.gridViewPromocaoitem.GridControl = this.gridControlPromocaoitem;
            this.gridViewPromocaoitem.Name = "gridViewPromocaoitem";
            this.gridViewPromocaoitem.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPromocaoitem.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.gridViewPromocaoitem.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewPromocaoitem.OptionsView.ShowGroupPanel = false;
            this.gridViewPromocaoitem.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewNotaItem_InitNewRow);
            this.gridViewPromocaoitem.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewPromocaoitem_CellValueChanged);
            this.gridViewPromocaoitem.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewNotaItem_ValidateRow);
            this.gridViewPromocaoitem.RowDeleted += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewNotaItem_RowDeleted);
            this.gridColumn1.Caption = "Produto";
            this.gridColumn1.ColumnEdit = this.sleProduto;
            this.gridColumn1.FieldName = "Produto";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 700;
            this.sleProduto.AutoHeight = false;
            this.sleProduto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.sleProduto.DataSource = this.bsProduto;
            this.sleProduto.DisplayMember = "Descricao";
            this.sleProduto.NullText = "Selecione o produto...";
            this.sleProduto.PopupView = this.searchLookUpEdit1View;
            this.bsProduto.DataSource = typeof(Produto);
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCodigo, this.colDescricao, this.colPreco });
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colPreco.Caption = "Preço";
            this.colPreco.FieldName = "Preco";
            this.colPreco.Name = "colPreco";
            this.colPreco.Visible = true;
            this.colPreco.VisibleIndex = 2;
            this.gridColumn2.Caption = "Preço Venda";
            this.gridColumn2.FieldName = "PrecoVenda";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 200;
            this.gridColumn3.Caption = "Preço Promoção";
            this.gridColumn3.DisplayFormat.FormatString = "n2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "Preco";
            this.gridColumn3.EditFormat.FormatString = "n2";
            this.gridColumn3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 200;
            this.ceAtiva.DataBindings.Add(new Binding("EditValue", this.bsDados, "Ativa", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ceAtiva.Location = new Point(1124, 59);
            this.ceAtiva.MenuManager = this.barra;
            this.ceAtiva.Name = "ceAtiva";
            this.ceAtiva.Properties.Caption = "Ativa";
            this.ceAtiva.Size = new Size(172, 20);
            this.ceAtiva.StyleController = this.dcDados;
            this.ceAtiva.TabIndex = 2;
            this.teAvisos.DataBindings.Add(new Binding("EditValue", this.bsDados, "Avisos", true, DataSourceUpdateMode.OnPropertyChanged));
            this.teAvisos.Location = new Point(924, 59);
            this.teAvisos.MenuManager = this.barra;
            this.teAvisos.Name = "teAvisos";
            this.teAvisos.Properties.Mask.EditMask = "n2";
            this.teAvisos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teAvisos.Size = new Size(196, 20);
            this.teAvisos.StyleController = this.dcDados;
            this.teAvisos.TabIndex = 1;
            this.teAvisos.EditValueChanged += new EventHandler(this.teAvisos_EditValueChanged);
            this.teAvisos.Enter += new EventHandler(this.teAvisos_Enter);
            this.teAvisos.Leave += new EventHandler(this.teAvisos_Leave);
            this.cbePeriodo.DataBindings.Add(new Binding("EditValue", this.bsDados, "Periodo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cbePeriodo.EditValue = "";
            this.cbePeriodo.Location = new Point(624, 145);
            this.cbePeriodo.MenuManager = this.barra;
            this.cbePeriodo.Name = "cbePeriodo";
            this.cbePeriodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbePeriodo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[]
            {
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Domingo"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Segunda-feira"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(3, "Terça-feira"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(4, "Quarta-feira"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(5, "Quinta-feira"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(6, "Sexta-feira"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(7, "Sábado")
            });
            this.cbePeriodo.Size = new Size(672, 20);
            this.cbePeriodo.StyleController = this.dcDados;
            this.cbePeriodo.TabIndex = 5;
            this.cbePeriodo.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.cbePeriodo_ParseEditValue);
            this.deDataInicial.DataBindings.Add(new Binding("EditValue", this.bsDados, "DataInicial", true, DataSourceUpdateMode.OnPropertyChanged));
            this.deDataInicial.EditValue = null;
            this.deDataInicial.Location = new Point(24, 145);
            this.deDataInicial.MenuManager = this.barra;
            this.deDataInicial.Name = "deDataInicial";
            this.deDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deDataInicial.Size = new Size(296, 20);
            this.deDataInicial.StyleController = this.dcDados;
            this.deDataInicial.TabIndex = 3;
            this.deDataFinal.DataBindings.Add(new Binding("EditValue", this.bsDados, "DataFinal", true, DataSourceUpdateMode.OnPropertyChanged));
            this.deDataFinal.EditValue = null;
            this.deDataFinal.Location = new Point(324, 145);
            this.deDataFinal.MenuManager = this.barra;
            this.deDataFinal.Name = "deDataFinal";
            this.deDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deDataFinal.Size = new Size(296, 20);
            this.deDataFinal.StyleController = this.dcDados;
            this.deDataFinal.TabIndex = 4;
            this.teDescricao.DataBindings.Add(new Binding("EditValue", this.bsDados, "Descricao", true, DataSourceUpdateMode.OnPropertyChanged));
            this.teDescricao.Location = new Point(24, 59);
            this.teDescricao.MenuManager = this.barra;
            this.teDescricao.Name = "teDescricao";
            this.teDescricao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.teDescricao.Properties.CharacterCasing = CharacterCasing.Upper;
            this.teDescricao.Size = new Size(896, 20);
            this.teDescricao.StyleController = this.dcDados;
            this.teDescricao.TabIndex = 0;
            this.lcgPrincipal.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgPrincipal.GroupBordersVisible = false;
            this.lcgPrincipal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lcgInfo });
            this.lcgPrincipal.Name = "Root";
            this.lcgPrincipal.Size = new Size(1320, 536);
            this.lcgPrincipal.TextVisible = false;
            this.lcgInfo.AllowDrawBackground = false;
            this.lcgInfo.GroupBordersVisible = false;
            this.lcgInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lcgDetalhes, this.lcgBuscar, this.lcgCentral, this.lcgBuscarPor });
            this.lcgInfo.Location = new Point(0, 0);
            this.lcgInfo.Name = "lcgInfo";
            this.lcgInfo.Size = new Size(1300, 516);
            this.lcgDetalhes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciDescricao, this.lciAvisos, this.lciAtiva });
            this.lcgDetalhes.Location = new Point(0, 0);
            this.lcgDetalhes.Name = "lcgDetalhes";
            this.lcgDetalhes.Size = new Size(1300, 86);
            this.lcgDetalhes.Text = "Detalhes";
            this.lciDescricao.Control = this.teDescricao;
            this.lciDescricao.Location = new Point(0, 0);
            this.lciDescricao.Name = "lciDescricao";
            this.lciDescricao.Size = new Size(900, 40);
            this.lciDescricao.Text = "Descrição";
            this.lciDescricao.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDescricao.TextSize = new Size(70, 13);
            this.lciAvisos.Control = this.teAvisos;
            this.lciAvisos.Location = new Point(900, 0);
            this.lciAvisos.Name = "lciAvisos";
            this.lciAvisos.Size = new Size(200, 40);
            this.lciAvisos.Text = "Avisos";
            this.lciAvisos.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciAvisos.TextSize = new Size(70, 13);
            this.lciAtiva.Control = this.ceAtiva;
            this.lciAtiva.Location = new Point(1100, 0);
            this.lciAtiva.Name = "lciAtiva";
            this.lciAtiva.Size = new Size(176, 40);
            this.lciAtiva.TextSize = new Size(0, 0);
            this.lciAtiva.TextVisible = false;
            this.lcgBuscar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciGridPromocaoitem });
            this.lcgBuscar.Location = new Point(0, 258);
            this.lcgBuscar.Name = "lcgBuscar";
            this.lcgBuscar.Size = new Size(1300, 258);
            this.lcgBuscar.Text = "Produto em Promoção";
            this.lciGridPromocaoitem.Control = this.gridControlPromocaoitem;
            this.lciGridPromocaoitem.Location = new Point(0, 0);
            this.lciGridPromocaoitem.Name = "lciGridPromocaoitem";
            this.lciGridPromocaoitem.Size = new Size(1276, 213);
            this.lciGridPromocaoitem.TextSize = new Size(0, 0);
            this.lciGridPromocaoitem.TextVisible = false;
            this.lcgCentral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciDataInicial, this.lciDataFinal, this.lciPeriodo });
            this.lcgCentral.Location = new Point(0, 86);
            this.lcgCentral.Name = "lcgCentral";
            this.lcgCentral.Size = new Size(1300, 86);
            this.lcgCentral.Text = "Autorized Central";
            this.lciDataInicial.Control = this.deDataInicial;
            this.lciDataInicial.Location = new Point(0, 0);
            this.lciDataInicial.Name = "lciDataInicial";
            this.lciDataInicial.Size = new Size(300, 40);
            this.lciDataInicial.Text = "Data inicio";
            this.lciDataInicial.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataInicial.TextSize = new Size(70, 13);
            this.lciDataFinal.Control = this.deDataFinal;
            this.lciDataFinal.Location = new Point(300, 0);
            this.lciDataFinal.Name = "lciDataFinal";
            this.lciDataFinal.Size = new Size(300, 40);
            this.lciDataFinal.Text = "Data fim";
            this.lciDataFinal.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataFinal.TextSize = new Size(70, 13);
            this.lciPeriodo.Control = this.cbePeriodo;
            this.lciPeriodo.Location = new Point(600, 0);
            this.lciPeriodo.Name = "lciPeriodo";
            this.lciPeriodo.Size = new Size(676, 40);
            this.lciPeriodo.Text = "Período";
            this.lciPeriodo.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciPeriodo.TextSize = new Size(70, 13);
            this.lcgBuscarPor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciBuscarPor, this.lciTipoBusca1, this.lciBuscarProduto });
            this.lcgBuscarPor.Location = new Point(0, 172);
            this.lcgBuscarPor.Name = "lcgBuscarPor";
            this.lcgBuscarPor.Size = new Size(1300, 86);
            this.lcgBuscarPor.Text = "Buscar por";
            this.lciBuscarPor.Control = this.leProcurarPor;
            this.lciBuscarPor.Location = new Point(300, 0);
            this.lciBuscarPor.Name = "lciBuscarPor";
            this.lciBuscarPor.Size = new Size(776, 40);
            this.lciBuscarPor.Text = "Procurar por";
            this.lciBuscarPor.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciBuscarPor.TextSize = new Size(70, 13);
            this.lciTipoBusca1.Control = this.cbeTipoBusca1;
            this.lciTipoBusca1.Location = new Point(0, 0);
            this.lciTipoBusca1.Name = "lciTipoBusca1";
            this.lciTipoBusca1.Size = new Size(300, 40);
            this.lciTipoBusca1.Text = "Tipo de busca";
            this.lciTipoBusca1.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciTipoBusca1.TextSize = new Size(70, 13);
            this.lciBuscarProduto.Control = this.sbBuscarProduto;
            this.lciBuscarProduto.Location = new Point(1076, 0);
            this.lciBuscarProduto.Name = "lciBuscarProduto";
            this.lciBuscarProduto.Size = new Size(200, 40);
            this.lciBuscarProduto.Text = "Procurar por";
            this.lciBuscarProduto.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciBuscarProduto.TextSize = new Size(70, 13);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(1320, 560);
            base.Controls.Add(this.dcDados);
            base.Name = "frmPromocao";
            this.Text = "Promoção";
            base.Load += new EventHandler(this.frmPromocao_Load);
            base.Controls.SetChildIndex(this.txtCodigo, 0);
            base.Controls.SetChildIndex(this.lblCodigo, 0);
            base.Controls.SetChildIndex(this.dcDados, 0);
            ((ISupportInitialize)this.uiManager).EndInit();
            ((ISupportInitialize)this.bsDados).EndInit();
            ((ISupportInitialize)this.barra).EndInit();
            ((ISupportInitialize)this.dcDados).EndInit();
            this.dcDados.ResumeLayout(false);
            ((ISupportInitialize)this.cbeTipoBusca1.Properties).EndInit();
            ((ISupportInitialize)this.leProcurarPor.Properties).EndInit();
            ((ISupportInitialize)this.gridControlPromocaoitem).EndInit();
            ((ISupportInitialize)this.bsPromocaoItem).EndInit();
            ((ISupportInitialize)this.gridViewPromocaoitem).EndInit();
            ((ISupportInitialize)this.sleProduto).EndInit();
            ((ISupportInitialize)this.bsProduto).EndInit();
            ((ISupportInitialize)this.searchLookUpEdit1View).EndInit();
            ((ISupportInitialize)this.ceAtiva.Properties).EndInit();
            ((ISupportInitialize)this.teAvisos.Properties).EndInit();
            ((ISupportInitialize)this.cbePeriodo.Properties).EndInit();
            ((ISupportInitialize)this.deDataInicial.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.deDataInicial.Properties).EndInit();
            ((ISupportInitialize)this.deDataFinal.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.deDataFinal.Properties).EndInit();
            ((ISupportInitialize)this.teDescricao.Properties).EndInit();
            ((ISupportInitialize)this.lcgPrincipal).EndInit();
            ((ISupportInitialize)this.lcgInfo).EndInit();
            ((ISupportInitialize)this.lcgDetalhes).EndInit();
            ((ISupportInitialize)this.lciDescricao).EndInit();
            ((ISupportInitialize)this.lciAvisos).EndInit();
            ((ISupportInitialize)this.lciAtiva).EndInit();
            ((ISupportInitialize)this.lcgBuscar).EndInit();
            ((ISupportInitialize)this.lciGridPromocaoitem).EndInit();
            ((ISupportInitialize)this.lcgCentral).EndInit();
            ((ISupportInitialize)this.lciDataInicial).EndInit();
            ((ISupportInitialize)this.lciDataFinal).EndInit();
            ((ISupportInitialize)this.lciPeriodo).EndInit();
            ((ISupportInitialize)this.lcgBuscarPor).EndInit();
            ((ISupportInitialize)this.lciBuscarPor).EndInit();
            ((ISupportInitialize)this.lciTipoBusca1).EndInit();
            ((ISupportInitialize)this.lciBuscarProduto).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
