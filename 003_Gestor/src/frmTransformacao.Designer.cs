// Designer part: the controls frmTransformacao declares, created, placed, bound and wired
// to its handlers (BuildScreen is what the constructor calls).
namespace Gestor
{
    partial class frmTransformacao
    {
        private void BuildScreen()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.grpPrincipal = new DevExpress.XtraEditors.GroupControl();
            this.lblNome = new System.Windows.Forms.Label();
            this.textEdit = new DevExpress.XtraEditors.TextEdit();
            this.lblData = new System.Windows.Forms.Label();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.textEditQuantidade = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeOrigem = new System.Windows.Forms.Label();
            this.textEditCusto = new DevExpress.XtraEditors.TextEdit();
            this.lblAtivo = new System.Windows.Forms.Label();
            this.checkEditAtualizarCusto = new DevExpress.XtraEditors.CheckEdit();
            this.grpFiltros = new DevExpress.XtraEditors.GroupControl();
            this.lblSelecao = new System.Windows.Forms.Label();
            this.txtPesquisa = new DevExpress.XtraEditors.TextEdit();
            this.lblProduto = new System.Windows.Forms.Label();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabDados = new DevExpress.XtraTab.XtraTabPage();
            this.memoTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.grpDestinos = new DevExpress.XtraEditors.GroupControl();
            this.gridDestinos = new DevExpress.XtraGrid.GridControl();
            this.gridProdutos = new DevExpress.XtraGrid.GridControl();
            this.grpObservacoes = new DevExpress.XtraEditors.GroupControl();
            this.memoEditor = new DevExpress.XtraEditors.MemoEdit();
            this.destinationGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewDetalhes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewDestinosDetalhe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.riBuscaProduto = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.riBuscaDestino = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.riTextoQuantidade = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riTextoValor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riTextoDetalhe = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riTextoTipo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barItemIncluir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemExcluir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.colDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinoNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinoQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinoValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelecaoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelecaoNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelecaoValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetalheValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetalheQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.changedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetalheData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetalheObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetalheTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdutoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdutoNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetalheCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetalheNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsDados2 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceOrigem = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDestino = new System.Windows.Forms.BindingSource(this.components);
            this.SuspendLayout();

            // bsDados
            this.bsDados.DataSource = typeof(Gestor.Modelos.Transformacao);

            // barra
            this.barItemIncluir.Caption = "&Montar";
            this.barItemIncluir.Name = "barItemIncluir";
            this.barItemIncluir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBarItemClickSalvar);
            this.barItemExcluir.Caption = "&Desmontar";
            this.barItemExcluir.Name = "barItemExcluir";
            this.barItemExcluir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBarItemClickSalvar);
            this.btnSalvar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSaveItemClick);
            this.barra.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barItemIncluir, this.barItemExcluir });
            this.barSecundaria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barItemIncluir, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barItemExcluir, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});

            // lblTitulo
            this.lblTitulo.Location = new System.Drawing.Point(12, 60);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(240, 22);
            this.Controls.Add(this.lblTitulo);

            // lblDescricao
            this.lblDescricao.Location = new System.Drawing.Point(12, 88);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(240, 22);
            this.Controls.Add(this.lblDescricao);

            // grpPrincipal
            this.grpPrincipal.Location = new System.Drawing.Point(12, 116);
            this.grpPrincipal.Name = "grpPrincipal";
            this.grpPrincipal.Size = new System.Drawing.Size(760, 150);
            this.Controls.Add(this.grpPrincipal);

            // lblNome
            this.lblNome.Location = new System.Drawing.Point(12, 28);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(240, 22);
            this.grpPrincipal.Controls.Add(this.lblNome);

            // textEdit
            this.textEdit.Location = new System.Drawing.Point(12, 56);
            this.textEdit.Name = "textEdit";
            this.textEdit.Size = new System.Drawing.Size(240, 22);
            this.grpPrincipal.Controls.Add(this.textEdit);

            // lblData
            this.lblData.Location = new System.Drawing.Point(12, 84);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(240, 22);
            this.grpPrincipal.Controls.Add(this.lblData);

            // dateEdit
            this.dateEdit.Location = new System.Drawing.Point(12, 112);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(240, 22);
            this.grpPrincipal.Controls.Add(this.dateEdit);

            // lblQuantidade
            this.lblQuantidade.Location = new System.Drawing.Point(12, 140);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(240, 22);
            this.grpPrincipal.Controls.Add(this.lblQuantidade);

            // textEditQuantidade
            this.textEditQuantidade.Location = new System.Drawing.Point(12, 168);
            this.textEditQuantidade.Name = "textEditQuantidade";
            this.textEditQuantidade.Size = new System.Drawing.Size(240, 22);
            this.grpPrincipal.Controls.Add(this.textEditQuantidade);

            // lblNomeOrigem
            this.lblNomeOrigem.Location = new System.Drawing.Point(12, 196);
            this.lblNomeOrigem.Name = "lblNomeOrigem";
            this.lblNomeOrigem.Size = new System.Drawing.Size(240, 22);
            this.grpPrincipal.Controls.Add(this.lblNomeOrigem);

            // textEditCusto
            this.textEditCusto.Location = new System.Drawing.Point(12, 224);
            this.textEditCusto.Name = "textEditCusto";
            this.textEditCusto.Size = new System.Drawing.Size(240, 22);
            this.grpPrincipal.Controls.Add(this.textEditCusto);

            // lblAtivo
            this.lblAtivo.Location = new System.Drawing.Point(12, 252);
            this.lblAtivo.Name = "lblAtivo";
            this.lblAtivo.Size = new System.Drawing.Size(240, 22);
            this.grpPrincipal.Controls.Add(this.lblAtivo);

            // checkEditAtualizarCusto
            this.checkEditAtualizarCusto.Location = new System.Drawing.Point(12, 280);
            this.checkEditAtualizarCusto.Name = "checkEditAtualizarCusto";
            this.checkEditAtualizarCusto.Size = new System.Drawing.Size(240, 22);
            this.grpPrincipal.Controls.Add(this.checkEditAtualizarCusto);

            // grpFiltros
            this.grpFiltros.Location = new System.Drawing.Point(12, 272);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(760, 90);
            this.Controls.Add(this.grpFiltros);

            // lblSelecao
            this.lblSelecao.Location = new System.Drawing.Point(12, 28);
            this.lblSelecao.Name = "lblSelecao";
            this.lblSelecao.Size = new System.Drawing.Size(240, 22);
            this.grpFiltros.Controls.Add(this.lblSelecao);

            // txtPesquisa
            this.txtPesquisa.Location = new System.Drawing.Point(12, 56);
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new System.Drawing.Size(240, 22);
            this.grpFiltros.Controls.Add(this.txtPesquisa);

            // lblProduto
            this.lblProduto.Location = new System.Drawing.Point(12, 84);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(240, 22);
            this.grpFiltros.Controls.Add(this.lblProduto);

            // tabPrincipal
            this.tabPrincipal.Location = new System.Drawing.Point(12, 368);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.Size = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.tabPrincipal);

            // grpDestinos
            this.grpDestinos.Location = new System.Drawing.Point(12, 28);
            this.grpDestinos.Name = "grpDestinos";
            this.grpDestinos.Size = new System.Drawing.Size(760, 200);
            this.tabDados.Controls.Add(this.grpDestinos);

            // gridDestinos
            this.gridDestinos.Location = new System.Drawing.Point(12, 28);
            this.gridDestinos.Name = "gridDestinos";
            this.gridDestinos.Size = new System.Drawing.Size(760, 200);
            this.grpDestinos.Controls.Add(this.gridDestinos);

            // gridProdutos
            this.gridProdutos.Location = new System.Drawing.Point(12, 234);
            this.gridProdutos.Name = "gridProdutos";
            this.gridProdutos.Size = new System.Drawing.Size(760, 200);
            this.tabDados.Controls.Add(this.gridProdutos);

            // grpObservacoes
            this.grpObservacoes.Location = new System.Drawing.Point(12, 28);
            this.grpObservacoes.Name = "grpObservacoes";
            this.grpObservacoes.Size = new System.Drawing.Size(760, 200);
            this.memoTabPage.Controls.Add(this.grpObservacoes);

            // memoEditor
            this.memoEditor.Location = new System.Drawing.Point(12, 28);
            this.memoEditor.Name = "memoEditor";
            this.memoEditor.Size = new System.Drawing.Size(760, 200);
            this.grpObservacoes.Controls.Add(this.memoEditor);

            // textos e ligações com o registro (bsDados)
            this.lblNome.Text = "Descrição";
            this.lblData.Text = "Data";
            this.lblQuantidade.Text = "Quantidade";
            this.lblNomeOrigem.Text = "Custo";
            this.lblAtivo.Text = "Atualizar custo";
            this.lblSelecao.Text = "Pesquisa";
            this.lblProduto.Text = "Produto";
            this.lblTitulo.Text = "Transformação";
            this.lblDescricao.Text = "Produtos de destino e suas origens (composição)";
            this.checkEditAtualizarCusto.Properties.Caption = "Atualizar custo";
            this.textEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Descricao", true));
            this.dateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Data", true));
            this.memoEditor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Observacoes", true));

            // tabPrincipal
            this.tabDados.Name = "tabDados";
            this.tabDados.Text = "Dados";
            this.memoTabPage.Name = "memoTabPage";
            this.memoTabPage.Text = "Observações";
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabDados, this.memoTabPage });
            this.tabPrincipal.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabPageChanged);

            // grades: destinos (bindingSourceDestino) e origens (bindingSourceOrigem)
            this.bindingSourceDestino.DataSource = typeof(Gestor.Modelos.TransformacaoDestino);
            this.bindingSourceOrigem.DataSource = typeof(Gestor.Modelos.TransformacaoOrigem);
            this.gridDestinos.DataSource = this.bindingSourceDestino;
            this.gridDestinos.MainView = this.destinationGridView;
            this.gridDestinos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.riBuscaProduto, this.riTextoQuantidade, this.riTextoValor });
            this.gridDestinos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TratarTeclaPressionada);
            this.destinationGridView.GridControl = this.gridDestinos;
            this.destinationGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleConfirmKeyDown);
            this.destinationGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.AoMudarLinhaFocada);
            this.destinationGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidarDestinoLinha);
            this.destinationGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnDestinoRowDeleting);
            this.destinationGridView.EditFormPrepared += new DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventHandler(this.OnEditFormPrepared);
            this.destinationGridView.ShowingPopupEditForm += new DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventHandler(this.OnShowingPopupEditForm2);
            this.gridProdutos.DataSource = this.bindingSourceOrigem;
            this.gridProdutos.MainView = this.gridViewDetalhes;
            this.gridProdutos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.riBuscaDestino, this.riTextoDetalhe, this.riTextoTipo });
            this.gridViewDetalhes.GridControl = this.gridProdutos;
            this.gridViewDetalhes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEditKeyDown);
            this.gridViewDetalhes.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidarLinhaProduto);
            this.gridViewDetalhes.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnOrigemRowClick);
            this.gridViewDetalhes.ShowingPopupEditForm += new DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventHandler(this.OnShowingPopupEditForm);
            this.riBuscaProduto.DisplayMember = "Descricao";
            this.riBuscaProduto.View = this.viewProdutos;
            this.riBuscaDestino.DisplayMember = "Descricao";
            this.riBuscaDestino.View = this.viewDestinosDetalhe;
            this.colDestinoCodigo.Caption = "Produto";
            this.colDestinoCodigo.FieldName = "Produto";
            this.colDestinoCodigo.Name = "colDestinoCodigo";
            this.colDestinoCodigo.ColumnEdit = this.riBuscaProduto;
            this.colDestinoCodigo.Visible = true;
            this.colDestinoNome.Caption = "Qtde. Prevista";
            this.colDestinoNome.FieldName = "QuantidadePrevista";
            this.colDestinoNome.Name = "colDestinoNome";
            this.colDestinoNome.ColumnEdit = this.riTextoQuantidade;
            this.colDestinoNome.Visible = true;
            this.colDestinoQuantidade.Caption = "Quantidade";
            this.colDestinoQuantidade.FieldName = "Quantidade";
            this.colDestinoQuantidade.Name = "colDestinoQuantidade";
            this.colDestinoQuantidade.ColumnEdit = this.riTextoQuantidade;
            this.colDestinoQuantidade.Visible = true;
            this.colDestinoValor.Caption = "Custo";
            this.colDestinoValor.FieldName = "Custo";
            this.colDestinoValor.Name = "colDestinoValor";
            this.colDestinoValor.ColumnEdit = this.riTextoValor;
            this.colDestinoValor.Visible = true;
            this.colPercentual.Caption = "Fator";
            this.colPercentual.FieldName = "Fator";
            this.colPercentual.Name = "colPercentual";
            this.colPercentual.ColumnEdit = this.riTextoValor;
            this.colPercentual.Visible = true;
            this.colSelecaoCodigo.Caption = "Produto";
            this.colSelecaoCodigo.FieldName = "Produto";
            this.colSelecaoCodigo.Name = "colSelecaoCodigo";
            this.colSelecaoCodigo.ColumnEdit = this.riBuscaDestino;
            this.colSelecaoCodigo.Visible = true;
            this.colSelecaoNome.Caption = "Descrição";
            this.colSelecaoNome.FieldName = "ProdutoOrigemDescricao";
            this.colSelecaoNome.Name = "colSelecaoNome";
            this.colSelecaoNome.Visible = true;
            this.colSelecaoValor.Caption = "Custo";
            this.colSelecaoValor.FieldName = "Custo";
            this.colSelecaoValor.Name = "colSelecaoValor";
            this.colSelecaoValor.ColumnEdit = this.riTextoValor;
            this.colSelecaoValor.Visible = true;
            this.colDetalheValor.Caption = "Qtde. Prevista";
            this.colDetalheValor.FieldName = "QuantidadePrevista";
            this.colDetalheValor.Name = "colDetalheValor";
            this.colDetalheValor.ColumnEdit = this.riTextoDetalhe;
            this.colDetalheValor.Visible = true;
            this.colDetalheQuantidade.Caption = "Quantidade";
            this.colDetalheQuantidade.FieldName = "Quantidade";
            this.colDetalheQuantidade.Name = "colDetalheQuantidade";
            this.colDetalheQuantidade.ColumnEdit = this.riTextoQuantidade;
            this.colDetalheQuantidade.Visible = true;
            this.changedColumn.Caption = "Sobra";
            this.changedColumn.FieldName = "Sobra";
            this.changedColumn.Name = "changedColumn";
            this.changedColumn.ColumnEdit = this.riTextoDetalhe;
            this.changedColumn.Visible = true;
            this.colDetalheData.Caption = "Perda";
            this.colDetalheData.FieldName = "Perda";
            this.colDetalheData.Name = "colDetalheData";
            this.colDetalheData.ColumnEdit = this.riTextoDetalhe;
            this.colDetalheData.Visible = true;
            this.colDetalheObservacao.Caption = "Lote";
            this.colDetalheObservacao.FieldName = "Lote";
            this.colDetalheObservacao.Name = "colDetalheObservacao";
            this.colDetalheObservacao.Visible = true;
            this.colDetalheTipo.Caption = "Valor Total";
            this.colDetalheTipo.FieldName = "ValorTotal";
            this.colDetalheTipo.Name = "colDetalheTipo";
            this.colDetalheTipo.ColumnEdit = this.riTextoTipo;
            this.colDetalheTipo.Visible = true;
            this.colProdutoCodigo.Caption = "Código";
            this.colProdutoCodigo.FieldName = "Id";
            this.colProdutoCodigo.Name = "colProdutoCodigo";
            this.colProdutoCodigo.Visible = true;
            this.colProdutoNome.Caption = "Descrição";
            this.colProdutoNome.FieldName = "Descricao";
            this.colProdutoNome.Name = "colProdutoNome";
            this.colProdutoNome.Visible = true;
            this.colDetalheCodigo.Caption = "Código";
            this.colDetalheCodigo.FieldName = "Id";
            this.colDetalheCodigo.Name = "colDetalheCodigo";
            this.colDetalheCodigo.Visible = true;
            this.colDetalheNome.Caption = "Descrição";
            this.colDetalheNome.FieldName = "Descricao";
            this.colDetalheNome.Name = "colDetalheNome";
            this.colDetalheNome.Visible = true;
            this.destinationGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDestinoCodigo, this.colDestinoNome, this.colDestinoQuantidade, this.colDestinoValor, this.colPercentual });
            this.destinationGridView.Name = "destinationGridView";
            this.gridViewDetalhes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSelecaoCodigo, this.colSelecaoNome, this.colSelecaoValor, this.colDetalheValor, this.colDetalheQuantidade, this.changedColumn, this.colDetalheData, this.colDetalheObservacao, this.colDetalheTipo });
            this.gridViewDetalhes.Name = "gridViewDetalhes";
            this.viewProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colProdutoCodigo, this.colProdutoNome });
            this.viewProdutos.Name = "viewProdutos";
            this.viewDestinosDetalhe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDetalheCodigo, this.colDetalheNome });
            this.viewDestinosDetalhe.Name = "viewDestinosDetalhe";

            // frmTransformacao
            this.ClientSize = new System.Drawing.Size(784, 740);
            this.Name = "frmTransformacao";
            this.Text = "Transformação";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.ResumeLayout(false);
        }
    }
}
