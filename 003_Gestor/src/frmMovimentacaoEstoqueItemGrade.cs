/*
 * Lets the user split one stock-movement item's quantity across colour and size rows, editing the
 * item's ListaGrade list in place through a grid. The constructor loads every colour and size for
 * the lookup editors and binds the grid straight to that list. Each quantity edit or row deletion
 * recomputes two header figures: the sum of the rows, and the item quantity minus that sum.
 * Confirmar or F2 blocks closing while the rows exceed the item quantity, otherwise offers to
 * close with OK. Voltar or Escape close with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;

namespace Gestor
{
    public partial class frmMovimentacaoEstoqueItemGrade : Gestor.Padrao.JanelaSemDados
    {
        /// <summary>
        /// The item whose ListaGrade the grid edits; every total, validation and deletion reads it.
        /// </summary>
        private MovimentacaoEstoqueItem _item;
        /// <summary>
        /// When false, the grid is read-only, Delete does nothing and ValidateRow accepts rows that
        /// would otherwise fail.
        /// </summary>
        private bool _permitirAlteracao;

        public frmMovimentacaoEstoqueItemGrade(MovimentacaoEstoqueItem item, bool permitirAlteracao = true)
        {
            InitializeComponent();

            // Must come after InitializeComponent, which creates these binding sources with only a
            // design-time type; here they get the loaded lists instead. Each lookup opens its own
            // session.
            corBindingSource.DataSource = Singletons.InternalHolder010.OpenSession().CreateCriteria<GradeCor>().List<GradeCor>();
            tamanhoBindingSource.DataSource = Singletons.InternalHolder010.OpenSession().CreateCriteria<GradeTamanho>().List<GradeTamanho>();
            // The grid edits item.ListaGrade in place, so rows added, changed or deleted here already
            // change the item. Voltar and Escape close the dialog without undoing those edits.
            itemBindingSource.DataSource = item.ListaGrade;

            _item = item;
            _permitirAlteracao = permitirAlteracao;

            // Only the grid is locked; Confirmar, F2, Voltar and Escape still work when editing is
            // off.
            grvGrade.OptionsBehavior.Editable = permitirAlteracao;
        }

        private void frmSelecionaGradeAlterar_Load(object sender, EventArgs e)
        {
            grdGrade.RefreshDataSource();

            lblNomeProduto.Text = _item.Produto.Descricao;

            // Shows the item's own quantity, which this dialog never changes, so this label is set
            // once and not in AtualizaValoresTotais. The "n3" format gives three decimals with
            // culture group separators, e.g. 1234.5 becomes "1,234.500" under en-US.
            var val = _item.Quantidade;
            lblTotalItens.Text = val.ToString("n3");

            lblTotalBonificadas.Text = "0";

            lblTotalComBonificacao.Text = "0";

            AtualizaValoresTotais();
        }

        /// <summary>
        /// Returns how much of the item quantity no grade row covers yet. Example: Quantidade 10
        /// with rows of 3 and 4 gives 3; rows of 6 and 6 give -2, which SalvaAlteracoesGrade
        /// rejects.
        /// </summary>
        private decimal CalculaQuantidadeTotalGrade()
        {
            var valTotalItens = _item.Quantidade;

            var valTotalGrade = _item.ListaGrade.Sum(g => g.Quantidade);

            return valTotalItens - valTotalGrade;
        }

        /// <summary>
        /// lblTotalComBonificacao gets the uncovered remainder and lblTotalBonificadas the sum of
        /// the rows. With 10 and rows 3 and 4 they read "3.000" and "7.000".
        /// </summary>
        private void AtualizaValoresTotais()
        {
            var totalComBonificados = CalculaQuantidadeTotalGrade();
            lblTotalComBonificacao.Text = totalComBonificados.ToString("n3");

            var valorTotalBonificadas = _item.ListaGrade.Sum(g => g.Quantidade);

            lblTotalBonificadas.Text = valorTotalBonificadas.ToString("n3");
        }

        private void frmSelecionaGradeAlterar_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void grvGrade_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
        }

        private void grvGrade_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Colour and size changes do not affect either total, so only the quantity column
            // triggers a recount.
            if (e.Column == colQUANTIDADEGRADE)
            {
                AtualizaValoresTotais();
            }
        }

        /// <summary>
        /// Each failing check below overwrites ErrorText, so the last one wins: a row with no
        /// colour and quantity 0 shows the quantity message.
        /// </summary>
        private void grvGrade_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            MovimentacaoEstoqueItemGrade row = grvGrade.GetRow(e.RowHandle) as MovimentacaoEstoqueItemGrade;

            // Each check sets Valid to false only while editing is allowed; in read-only mode the
            // row passes with its error text still set.
            if (row.Cor == null)
            {
                row.RegistroValido = !_permitirAlteracao;
                e.Valid = !_permitirAlteracao;
                e.ErrorText = "*Selecione a cor e o tamanho da item!";
            }

            if (row.Tamanho == null)
            {
                row.RegistroValido = !_permitirAlteracao;
                e.Valid = !_permitirAlteracao;
                e.ErrorText = "*Selecione o tamanho da item!";
            }

            if (row.Quantidade == 0)
            {
                row.RegistroValido = !_permitirAlteracao;
                e.Valid = !_permitirAlteracao;
                e.ErrorText = "*Digite a quantidade da item!";
            }

            // The new-item row keeps the results of the checks above and skips the duplicate test.
            if (grvGrade.IsNewItemRow(e.RowHandle))
            {
                return;
            }

            // The edited row is already in ListaGrade, so one match is the row itself. Only a
            // second row with the same colour and size counts as a duplicate.
            if (!(row.Cor == null || row.Tamanho == null) && _item.ListaGrade.Count(g => g.Cor?.Id == row.Cor.Id && g.Tamanho?.Id == row.Tamanho.Id) > 1)
            {
                e.ErrorText = "*Impossível adicionar item com a cor e tamanho repetidos, altere os campos e tente novamente";
                // When editing is allowed the row is rejected. RegistroValido is still marked
                // false in read-only mode.
                e.Valid = !_permitirAlteracao;
                row.RegistroValido = false;
            }
            else
            {
                row.RegistroValido = true;
                e.Valid = true;
            }
        }

        /// <summary>
        /// Writes nothing itself. The grid has already applied every edit to ListaGrade, so this
        /// only gates closing the dialog.
        /// </summary>
        private void SalvaAlteracoesGrade()
        {
            if (CalculaQuantidadeTotalGrade() < 0)
            {
                // The number shown is the remainder from CalculaQuantidadeTotalGrade, so it is
                // negative, e.g. -2 for rows totalling 12 against 10.
                MessageBox.Show("Quantidade total da grade não pode ser maior que a quantidade total do produto!\n\nQuantidade total da grade: " + CalculaQuantidadeTotalGrade(), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Answering No leaves the dialog open. Setting DialogResult on a modal form closes it.
            if (MessageBox.Show("Todas as alterações foram salvas com sucesso!\n\nDeseja fechar a tela?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The button captioned Confirmar, which runs the same path as F2.
        /// </summary>
        private void btnCancelarParcela_Click(object sender, EventArgs e)
        {
            SalvaAlteracoesGrade();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so F2 and Escape reach this handler even while
        /// the grid has focus.
        /// </summary>
        private void frmSelecionaGradeAlterar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                SalvaAlteracoesGrade();
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
        }

        /// <summary>
        /// Wired to the grid control's KeyDown. Removes only the focused row, even when several
        /// rows are selected.
        /// </summary>
        private void grvGrade_KeyDown(object sender, KeyEventArgs e)
        {
            MovimentacaoEstoqueItemGrade row = null;

            if (e.KeyCode == Keys.Delete)
            {
                if (_permitirAlteracao)
                {
                    if (grvGrade.SelectedRowsCount > 0)
                    {
                        if (MessageBox.Show("Deseja excluir o registro da grade?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            row = grvGrade.GetFocusedRow() as MovimentacaoEstoqueItemGrade;

                            // BeginUpdate and EndUpdate hold back grid repainting while the bound
                            // list changes.
                            grdGrade.BeginUpdate();
                            _item.ListaGrade.Remove(row);

                            grdGrade.EndUpdate();
                            // Removing a row raises no CellValueChanged, so the totals are
                            // recounted here.
                            AtualizaValoresTotais();
                        }
                    }
                }
            }
        }

        private void btnVoltarParcela_Click(object sender, EventArgs e)
        {
            // Closes the dialog with Cancel, but changes already made to item.ListaGrade remain.
            DialogResult = DialogResult.Cancel;
        }

        private void grvCoresGrade_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
        }

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        // Wired by InitializeComponent; nothing says what it does, so it is empty.
        private void grvGrade_ValidateEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) { }

        /// <summary>
        /// Builds the header group, the grid with its colour and size lookups, and the two buttons.
        /// It wires the grid and form events that the handlers above depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblStatus = new DevExpress.XtraEditors.GroupControl();
            this.lblTotalComBonificacao = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalBonificadas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalItens = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblNomeProduto = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grdGrade = new DevExpress.XtraGrid.GridControl();
            this.itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvGrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCODIGOCOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.objCODCORGRADE = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.corBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colCODIGOTAMANHO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.objCODTAMANHOGRADE = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tamanhoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colQUANTIDADEGRADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancelarParcela = new DevExpress.XtraEditors.SimpleButton();
            this.btnVoltarParcela = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            this.lblStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objCODCORGRADE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.corBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objCODTAMANHOGRADE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamanhoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(10, 32);
            // 
            // lblStatus
            // 
            this.lblStatus.Controls.Add(this.lblTotalComBonificacao);
            this.lblStatus.Controls.Add(this.labelControl8);
            this.lblStatus.Controls.Add(this.lblTotalBonificadas);
            this.lblStatus.Controls.Add(this.labelControl6);
            this.lblStatus.Controls.Add(this.lblTotalItens);
            this.lblStatus.Controls.Add(this.labelControl5);
            this.lblStatus.Controls.Add(this.lblNomeProduto);
            this.lblStatus.Controls.Add(this.labelControl1);
            this.lblStatus.Location = new System.Drawing.Point(5, 5);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(926, 91);
            this.lblStatus.TabIndex = 88;
            this.lblStatus.Text = "Produto";
            // 
            // lblTotalComBonificacao
            // 
            this.lblTotalComBonificacao.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalComBonificacao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalComBonificacao.Location = new System.Drawing.Point(702, 42);
            this.lblTotalComBonificacao.Name = "lblTotalComBonificacao";
            this.lblTotalComBonificacao.Size = new System.Drawing.Size(195, 32);
            this.lblTotalComBonificacao.TabIndex = 111;
            this.lblTotalComBonificacao.Text = "000";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl8.Location = new System.Drawing.Point(722, 25);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(67, 13);
            this.labelControl8.TabIndex = 114;
            this.labelControl8.Text = "Qnt. Comerc.: ";
            // 
            // lblTotalBonificadas
            // 
            this.lblTotalBonificadas.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalBonificadas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalBonificadas.Location = new System.Drawing.Point(710, 42);
            this.lblTotalBonificadas.Name = "lblTotalBonificadas";
            this.lblTotalBonificadas.Size = new System.Drawing.Size(187, 32);
            this.lblTotalBonificadas.TabIndex = 113;
            this.lblTotalBonificadas.Text = "000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl6.Location = new System.Drawing.Point(706, 25);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(63, 13);
            this.labelControl6.TabIndex = 114;
            this.labelControl6.Text = "Qnt. Bonific.: ";
            // 
            // lblTotalItens
            // 
            this.lblTotalItens.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalItens.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalItens.Location = new System.Drawing.Point(483, 42);
            this.lblTotalItens.Name = "lblTotalItens";
            this.lblTotalItens.Size = new System.Drawing.Size(217, 32);
            this.lblTotalItens.TabIndex = 113;
            this.lblTotalItens.Text = "000";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl5.Location = new System.Drawing.Point(484, 25);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(58, 13);
            this.labelControl5.TabIndex = 110;
            this.labelControl5.Text = "Estoque Atual";
            // 
            // lblNomeProduto
            // 
            this.lblNomeProduto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNomeProduto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNomeProduto.Location = new System.Drawing.Point(42, 19);
            this.lblNomeProduto.Name = "lblNomeProduto";
            this.lblNomeProduto.Size = new System.Drawing.Size(849, 13);
            this.lblNomeProduto.TabIndex = 1;
            this.lblNomeProduto.Text = "000";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl1.Location = new System.Drawing.Point(12, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Nome";
            // 
            // grdGrade
            // 
            this.grdGrade.DataSource = this.itemBindingSource;
            this.grdGrade.Location = new System.Drawing.Point(5, 121);
            this.grdGrade.MainView = this.grvGrade;
            this.grdGrade.Name = "grdGrade";
            this.grdGrade.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.objCODTAMANHOGRADE,
            this.objCODCORGRADE});
            this.grdGrade.Size = new System.Drawing.Size(926, 434);
            this.grdGrade.TabIndex = 93;
            this.grdGrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGrade});
            this.grdGrade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvGrade_KeyDown);
            // 
            // itemBindingSource
            // 
            this.itemBindingSource.DataSource = typeof(Gestor.Modelos.MovimentacaoEstoqueItemGrade);
            // 
            // grvGrade
            // 
            this.grvGrade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCODIGOCOR,
            this.colCODIGOTAMANHO,
            this.colQUANTIDADEGRADE});
            this.grvGrade.GridControl = this.grdGrade;
            this.grvGrade.Name = "grvGrade";
            this.grvGrade.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.grvGrade.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.grvGrade.OptionsNavigation.EnterMoveNextColumn = true;
            this.grvGrade.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grvGrade.OptionsView.ShowGroupPanel = false;
            this.grvGrade.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.grvGrade_InitNewRow);
            this.grvGrade.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvGrade_CellValueChanged);
            this.grvGrade.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grvGrade_ValidateRow);
            this.grvGrade.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.grvCoresGrade_RowUpdated);
            this.grvGrade.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grvGrade_ValidateEditor);
            // 
            // colCODIGOCOR
            // 
            this.colCODIGOCOR.Caption = "Cor";
            this.colCODIGOCOR.ColumnEdit = this.objCODCORGRADE;
            this.colCODIGOCOR.FieldName = "Cor";
            this.colCODIGOCOR.Name = "objCODIGOCOR";
            this.colCODIGOCOR.Visible = true;
            this.colCODIGOCOR.VisibleIndex = 0;
            this.colCODIGOCOR.Width = 250;
            // 
            // objCODCORGRADE
            // 
            this.objCODCORGRADE.AutoHeight = false;
            this.objCODCORGRADE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.objCODCORGRADE.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.objCODCORGRADE.DataSource = this.corBindingSource;
            this.objCODCORGRADE.DisplayMember = "Descricao";
            this.objCODCORGRADE.Name = "objCODCORGRADE";
            this.objCODCORGRADE.ValueMember = "Codigo";
            // 
            // corBindingSource
            // 
            this.corBindingSource.DataSource = typeof(Gestor.Modelos.Estoque.GradeCor);
            // 
            // colCODIGOTAMANHO
            // 
            this.colCODIGOTAMANHO.Caption = "Tamanho";
            this.colCODIGOTAMANHO.ColumnEdit = this.objCODTAMANHOGRADE;
            this.colCODIGOTAMANHO.FieldName = "Tamanho";
            this.colCODIGOTAMANHO.Name = "objCODIGOTAMANHO";
            this.colCODIGOTAMANHO.Visible = true;
            this.colCODIGOTAMANHO.VisibleIndex = 1;
            this.colCODIGOTAMANHO.Width = 100;
            // 
            // objCODTAMANHOGRADE
            // 
            this.objCODTAMANHOGRADE.AutoHeight = false;
            this.objCODTAMANHOGRADE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.objCODTAMANHOGRADE.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.objCODTAMANHOGRADE.DataSource = this.tamanhoBindingSource;
            this.objCODTAMANHOGRADE.DisplayMember = "Descricao";
            this.objCODTAMANHOGRADE.Name = "objCODTAMANHOGRADE";
            this.objCODTAMANHOGRADE.ValueMember = "Codigo";
            // 
            // tamanhoBindingSource
            // 
            this.tamanhoBindingSource.DataSource = typeof(Gestor.Modelos.Estoque.GradeTamanho);
            // 
            // colQUANTIDADEGRADE
            // 
            this.colQUANTIDADEGRADE.Caption = "Quantidade";
            this.colQUANTIDADEGRADE.FieldName = "Quantidade";
            this.colQUANTIDADEGRADE.Name = "objQUANTIDADEGRADE";
            this.colQUANTIDADEGRADE.Visible = true;
            this.colQUANTIDADEGRADE.VisibleIndex = 2;
            this.colQUANTIDADEGRADE.Width = 85;
            // 
            // btnCancelarParcela
            // 
            this.btnCancelarParcela.Image = global::Gestor.Properties.Resources.checkout_16x16;
            this.btnCancelarParcela.Location = new System.Drawing.Point(838, 572);
            this.btnCancelarParcela.Name = "btnCancelarParcela";
            this.btnCancelarParcela.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarParcela.TabIndex = 95;
            this.btnCancelarParcela.Text = "Confirmar";
            this.btnCancelarParcela.Click += new System.EventHandler(this.btnCancelarParcela_Click);
            // 
            // btnVoltarParcela
            // 
            this.btnVoltarParcela.Image = global::Gestor.Properties.Resources.arrowleft2_16x16;
            this.btnVoltarParcela.Location = new System.Drawing.Point(742, 572);
            this.btnVoltarParcela.Name = "btnVoltarParcela";
            this.btnVoltarParcela.Size = new System.Drawing.Size(90, 23);
            this.btnVoltarParcela.TabIndex = 96;
            this.btnVoltarParcela.Text = "Voltar";
            this.btnVoltarParcela.Click += new System.EventHandler(this.btnVoltarParcela_Click);
            // 
            // frmMovimentacaoEstoqueItemGrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(944, 635);
            this.Controls.Add(this.btnVoltarParcela);
            this.Controls.Add(this.btnCancelarParcela);
            this.Controls.Add(this.grdGrade);
            this.Controls.Add(this.lblStatus);
            this.KeyPreview = true;
            this.Name = "frmMovimentacaoEstoqueItemGrade";
            this.Text = "Seleciona Grade";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSelecionaGradeAlterar_FormClosed);
            this.Load += new System.EventHandler(this.frmSelecionaGradeAlterar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelecionaGradeAlterar_KeyDown);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.grdGrade, 0);
            this.Controls.SetChildIndex(this.btnCancelarParcela, 0);
            this.Controls.SetChildIndex(this.btnVoltarParcela, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            this.lblStatus.ResumeLayout(false);
            this.lblStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objCODCORGRADE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.corBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objCODTAMANHOGRADE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamanhoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// A group panel, not a label. It holds the product name and the three quantity labels.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl lblStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblNomeProduto;
        /// <summary>
        /// Set by AtualizaValoresTotais to the quantity not yet covered by grade rows.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTotalComBonificacao;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Set by AtualizaValoresTotais to the sum of the grade rows' quantities.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTotalBonificadas;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblTotalItens;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.GridControl grdGrade;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colCODIGOCOR;
        private DevExpress.XtraGrid.Columns.GridColumn colCODIGOTAMANHO;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTIDADEGRADE;
        private System.Windows.Forms.BindingSource corBindingSource;
        private System.Windows.Forms.BindingSource tamanhoBindingSource;
        /// <summary>
        /// Bound to the item's ListaGrade by the constructor, so grid edits go straight into that
        /// list.
        /// </summary>
        private System.Windows.Forms.BindingSource itemBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit objCODTAMANHOGRADE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit objCODCORGRADE;
        private DevExpress.XtraEditors.SimpleButton btnCancelarParcela;
        private DevExpress.XtraEditors.SimpleButton btnVoltarParcela;
    }
}
