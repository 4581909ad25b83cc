/*
 * Dialog that moves item quantities from one orçamento (origem) to another (destino). The origem
 * is either passed to the constructor, which locks its field, or found by pressing Enter in that
 * field; either way orcamentoAModificar is set and CarregarItens fills the grid from
 * OrcamentoController.ItensVenda. The user types quantities in the Transferir column, or uses the
 * check box to fill or clear them all, then confirms with the button or Enter. Transferir checks
 * the chosen rows, asks for confirmation when the destino already exists, passes the rows to
 * TransferirItensParaVendaDestino and closes with OK.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Gestor.Controllers.Venda;
using Gestor.Models.Venda;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Venda
{
    public class frmTransferenciaMesa : Gestor.Views.Core.JanelaSemDados
    {
        /// <summary>
        /// With an orcamento, the origem field is filled from its Descricao and disabled so the
        /// origem cannot change, and focus goes to destino; without one, the user must search the
        /// origem by pressing Enter in its field.
        /// </summary>
        public frmTransferenciaMesa(Orcamento orcamento = null)
        {
            orcamentoController = new OrcamentoController();

            // Controls are created here, so nothing before this line may touch them; the
            // controller is built first because CarregarItens needs it.
            InitializeComponent();

            this.orcamentoAModificar = orcamento;

            if (orcamento != null)
            {
                CarregarItens();

                string descricao = orcamento.Descricao;
                txtOrcamentoOrigem.Text = descricao == null ? null : TextoEntre(descricao, 0, '-');
                txtOrcamentoOrigem.Enabled = false;
                txtOrcamentoDestino.Focus();
            }
        }

        /// <summary>
        /// Origem whose items the grid shows and which is passed to the transfer; null until set by
        /// the constructor or a successful Enter search.
        /// </summary>
        private Orcamento orcamentoAModificar;

        private OrcamentoController orcamentoController;

        #region Ajuste de layout

        private void CarregarItens()
        {
            // Items are queried by OrcamentoId; with no origem the grid is cleared.
            gridItens.DataSource = orcamentoAModificar != null ? orcamentoController.ItensVenda(orcamentoAModificar.Id, "OrcamentoId") : null;
        }

        #endregion

        #region Eventos
        private void txtOrcamentoOrigem_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtOrcamentoOrigem.Text))
            {
                // Reloads only while the user is typing in the field, so text set by code while
                // the field is not focused does not trigger another load.
                if (txtOrcamentoOrigem.Focused)
                {
                    CarregarItens();
                }
            }
        }

        private void txtOrcamentoOrigem_LostFocus()
        {
            txtOrcamentoOrigem.Enabled = orcamentoAModificar != null;
        }

        private void BuscarOrcamento()
        {
        }

        private void txtOrcamentoOrigem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            BuscarOrcamento();
        }

        private void txtOrcamentoOrigem_KeyDown(object sender, KeyEventArgs e)
        {
            // Searching needs the field enabled; after an origem loads the field is disabled,
            // which blocks a second search until an error re-enables it.
            if (e.KeyCode == Keys.Enter && txtOrcamentoOrigem.Enabled)
            {
                if (!string.IsNullOrEmpty(txtOrcamentoOrigem.Text))
                {
                    try
                    {
                        string idPesquisa = TextoEntre(txtOrcamentoOrigem.Text, 0, '-');
                        orcamentoAModificar = orcamentoController.Get<Orcamento>(campoPesquisa: "Id", new { Id = idPesquisa });

                        if (orcamentoAModificar != null)
                        {
                            CarregarItens();
                            txtOrcamentoOrigem.Enabled = false;
                            // The field is left showing only the extracted Id used for the lookup.
                            txtOrcamentoOrigem.Text = idPesquisa;
                            txtOrcamentoDestino.Focus();
                        }
                        else
                        {
                            // Thrown so the catch treats a miss like any lookup error: field
                            // re-enabled and alert shown; orcamentoAModificar stays null.
                            throw new Exception($"Orçamento de destino ${idPesquisa} não encontrado.");
                        }
                    }
                    catch (Exception erro)
                    {
                        txtOrcamentoOrigem.Enabled = true;
                        Alerta.Erro("Não foi possível pesquisar o orçamento.", erro.Message);
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        private void Transferir()
        {
            // Each failed check throws and the single catch shows its message, leaving the dialog
            // open; DialogResult becomes OK only after the controller call returns.
            try
            {
                var idOrcamentoDestinoDigitado = txtOrcamentoDestino.EditValue?.ToString();

                if (string.IsNullOrEmpty(idOrcamentoDestinoDigitado))
                {
                    bool focou = txtOrcamentoDestino.Focus();
                    throw new Exception("Orçamento de destino não informado.");
                }

                List<OrcamentoItem> listaOrcamentoItemOrigem = gridView.DataSource as List<OrcamentoItem>;

                // Rows with nothing left or nothing entered are dropped: QuantidadeRestante 3 with
                // QuantidadeTransferida 0 is skipped, 3 with 2 is kept.
                var listaTransferenciaItem = listaOrcamentoItemOrigem.Where(c => c.QuantidadeRestante > 0 && c.QuantidadeTransferida > 0).ToList();

                if (listaTransferenciaItem.Count() == 0)
                {
                    throw new Exception("Nenhum item informado para transferência!");
                }

                foreach (var item in listaTransferenciaItem)
                {
                    // For example, QuantidadeRestante 2 with QuantidadeTransferida 5 aborts the
                    // whole transfer before the controller is called, so no item moves.
                    if (item.QuantidadeTransferida > item.QuantidadeRestante)
                    {
                        throw new Exception($"O produto {item.ProdutoNome} não pode ser transferido da quantidade informada");
                    }
                }

                string idOrcamentoDestino_ = TextoEntre(idOrcamentoDestinoDigitado, 0, '-');
                string idOrcamentoOrigem = TextoEntre(txtOrcamentoOrigem.Text, 0, '-');

                var orcamentoDestino = orcamentoController.Get<Orcamento>(campoPesquisa: "Id", new { Id = idOrcamentoDestino_ });

                if (!string.IsNullOrEmpty(idOrcamentoDestino_))
                {
                    // Both sides are compared by their extracted Ids, so fields that reduce to the
                    // same Id are rejected.
                    if (idOrcamentoDestino_ == idOrcamentoOrigem)
                    {
                        throw new Exception("O orçamento de destino não pode ser o mesmo orçamento de origem.");
                    }
                }

                if (orcamentoDestino != null)
                {
                    // Cancelling this warning returns without an error and the dialog stays open.
                    if (XtraMessageBox.Show($"O orçamento de destino {idOrcamentoDestino_} já existe e as informações das vendas apenas serão atualizadas!", "Atenção", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, DefaultBoolean.True) != DialogResult.OK) return;
                }

                // Only the filtered rows are sent, with the destino as the extracted Id string,
                // whether or not that orçamento exists yet.
                orcamentoController.TransferirItensParaVendaDestino(orcamentoAModificar, idOrcamentoDestino_, listaTransferenciaItem);

                Alerta.Sucesso("Transferência feita com sucesso !", null, null);

                DialogResult = DialogResult.OK;
            }
            catch (Exception erro)
            {
                Alerta.Erro("Não foi possível fazer a transferência.", erro.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Transferir();
        }

        private void txtOrcamentoDestino_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txtOrcamentoDestino_Layout(object sender, LayoutEventArgs e)
        {
        }

        #region Eventos da Grid

        private void chkTransferirTudo_CheckedChanged(object sender, EventArgs e)
        {
            List<OrcamentoItem> listaOrcamentoItemOrigem = gridView.DataSource as List<OrcamentoItem>;

            // Nothing is loaded yet, so there is nothing to fill or clear.
            if (listaOrcamentoItemOrigem == null) return;

            if (chkTransferirTudo.Checked)
            {
                foreach (var itemVenda in listaOrcamentoItemOrigem)
                {
                    // Fills each row with what is not yet delivered: Quantidade 5 and
                    // QuantidadeEntregue 2 sets 3.
                    var recebe = itemVenda.Quantidade - itemVenda.QuantidadeEntregue;
                    itemVenda.QuantidadeTransferida = recebe;
                }
            }
            else
            {
                foreach (var itemVenda in listaOrcamentoItemOrigem)
                {
                    itemVenda.QuantidadeTransferida = 0;
                }
            }

            // The items are changed directly, not through the grid, so the grid must be refreshed
            // to show the new values.
            gridItens.RefreshDataSource();
        }
        #endregion

        private void gridViewProdutos_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Focus is pulled back to the Transferir column whenever it moves, keeping keyboard
            // navigation on that column.
            gridView.FocusedColumn = gridColumnTransferencia;
        }

        private void txtOrcamentoDestino_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Shown when the destino value fails validation; the designer mask allows digits only,
            // up to 10 characters.
            e.ErrorText = "Informe um valor válido.";
        }

        private void txtOrcamentoDestino_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape moves from the destino field to the grid so quantities can be typed.
                bool informouItens = gridItens.Focus();
            }
        }

        private void frmTransferenciaMesa_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the form runs the same transfer as the Confirmar button.
            if (e.KeyCode == Keys.Enter)
            {
                Transferir();
            }
        }

        private void gridViewProdutos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            OrcamentoItem row = e.Row as OrcamentoItem;

            if (row != null)
            {
                // A row whose Quantidade equals QuantidadeEntregue has nothing to transfer, so any
                // edit to it is rejected and the grid shows the error.
                if (row.Quantidade.Equals(row.QuantidadeEntregue))
                {
                    e.ErrorText = "Não é possível considerar esta quantidade para transferência.";
                    e.Valid = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer

        /// <summary>
        /// Wires all event handlers; the grid's Quantidade column shows QuantidadeRestante while
        /// Transferir, the only editable and focusable column, edits QuantidadeTransferida.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransferenciaMesa));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtOrcamentoDestino = new DevExpress.XtraEditors.TextEdit();
            this.gridItens = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtOrcamentoOrigem = new DevExpress.XtraEditors.ButtonEdit();
            this.lblOrcamentoOrigem = new System.Windows.Forms.Label();
            this.lblOrcamentoDestino = new System.Windows.Forms.Label();
            this.chkTransferirTudo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrcamentoDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrcamentoOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransferirTudo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOk.ImageOptions.SvgImage")));
            this.btnOk.Location = new System.Drawing.Point(366, 368);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 32);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Confirmar";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancel.ImageOptions.SvgImage")));
            this.btnCancel.Location = new System.Drawing.Point(472, 368);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtOrcamentoDestino
            // 
            this.txtOrcamentoDestino.Location = new System.Drawing.Point(204, 31);
            this.txtOrcamentoDestino.Name = "txtOrcamentoDestino";
            this.txtOrcamentoDestino.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txtOrcamentoDestino.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txtOrcamentoDestino.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrcamentoDestino.Properties.Appearance.Options.UseFont = true;
            this.txtOrcamentoDestino.Properties.AutoHeight = false;
            this.txtOrcamentoDestino.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtOrcamentoDestino.Properties.MaskSettings.Set("mask", "\\d+");
            this.txtOrcamentoDestino.Properties.MaxLength = 10;
            this.txtOrcamentoDestino.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.txtOrcamentoDestino.Properties.UseReadOnlyAppearance = false;
            this.txtOrcamentoDestino.Properties.ValidateOnEnterKey = true;
            this.txtOrcamentoDestino.Size = new System.Drawing.Size(180, 26);
            this.txtOrcamentoDestino.TabIndex = 1;
            this.txtOrcamentoDestino.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.txtOrcamentoDestino_InvalidValueException);
            this.txtOrcamentoDestino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrcamentoDestino_KeyDown);
            this.txtOrcamentoDestino.Layout += new System.Windows.Forms.LayoutEventHandler(this.txtOrcamentoDestino_Layout);
            this.txtOrcamentoDestino.EditValueChanged += new System.EventHandler(this.txtOrcamentoDestino_EditValueChanged);
            // 
            // gridItens
            // 
            this.gridItens.Location = new System.Drawing.Point(12, 67);
            this.gridItens.MainView = this.gridView;
            this.gridItens.Name = "gridItens";
            this.gridItens.Size = new System.Drawing.Size(560, 290);
            this.gridItens.TabIndex = 3;
            this.gridItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnProduto,
            this.gridColumnQuantidade,
            this.gridColumnTransferencia});
            this.gridView.GridControl = this.gridItens;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.ViewCaption = "Itens";
            this.gridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewProdutos_FocusedColumnChanged);
            this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProdutos_ValidateRow);
            // 
            // gridColumnProduto
            // 
            this.gridColumnProduto.Caption = "Produto";
            this.gridColumnProduto.FieldName = "ProdutoNome";
            this.gridColumnProduto.Name = "gridColumnProduto";
            this.gridColumnProduto.OptionsColumn.AllowEdit = false;
            this.gridColumnProduto.OptionsColumn.AllowFocus = false;
            this.gridColumnProduto.Visible = true;
            this.gridColumnProduto.VisibleIndex = 0;
            this.gridColumnProduto.Width = 300;
            // 
            // gridColumnQuantidade
            // 
            this.gridColumnQuantidade.Caption = "Quantidade";
            this.gridColumnQuantidade.DisplayFormat.FormatString = "n2";
            this.gridColumnQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQuantidade.FieldName = "QuantidadeRestante";
            this.gridColumnQuantidade.Name = "gridColumnQuantidade";
            this.gridColumnQuantidade.OptionsColumn.AllowEdit = false;
            this.gridColumnQuantidade.OptionsColumn.AllowFocus = false;
            this.gridColumnQuantidade.Visible = true;
            this.gridColumnQuantidade.VisibleIndex = 1;
            this.gridColumnQuantidade.Width = 120;
            // 
            // gridColumnTransferencia
            // 
            this.gridColumnTransferencia.Caption = "Transferir";
            this.gridColumnTransferencia.DisplayFormat.FormatString = "n2";
            this.gridColumnTransferencia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTransferencia.FieldName = "QuantidadeTransferida";
            this.gridColumnTransferencia.Name = "gridColumnTransferencia";
            this.gridColumnTransferencia.Visible = true;
            this.gridColumnTransferencia.VisibleIndex = 2;
            this.gridColumnTransferencia.Width = 120;
            // 
            // txtOrcamentoOrigem
            // 
            this.txtOrcamentoOrigem.Location = new System.Drawing.Point(12, 31);
            this.txtOrcamentoOrigem.Name = "txtOrcamentoOrigem";
            this.txtOrcamentoOrigem.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txtOrcamentoOrigem.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txtOrcamentoOrigem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrcamentoOrigem.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions1.SvgImage = global::Gestor.Properties.Resources.search;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.txtOrcamentoOrigem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtOrcamentoOrigem.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.txtOrcamentoOrigem.Size = new System.Drawing.Size(180, 26);
            this.txtOrcamentoOrigem.TabIndex = 0;
            this.txtOrcamentoOrigem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOrcamentoOrigem_ButtonClick);
            this.txtOrcamentoOrigem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrcamentoOrigem_KeyDown);
            this.txtOrcamentoOrigem.EditValueChanged += new System.EventHandler(this.txtOrcamentoOrigem_EditValueChanged);
            // 
            // lblOrcamentoOrigem
            // 
            this.lblOrcamentoOrigem.AutoSize = true;
            this.lblOrcamentoOrigem.Location = new System.Drawing.Point(12, 15);
            this.lblOrcamentoOrigem.Name = "lblOrcamentoOrigem";
            this.lblOrcamentoOrigem.Size = new System.Drawing.Size(108, 13);
            this.lblOrcamentoOrigem.TabIndex = 6;
            this.lblOrcamentoOrigem.Text = "Orçamento de origem:";
            // 
            // lblOrcamentoDestino
            // 
            this.lblOrcamentoDestino.AutoSize = true;
            this.lblOrcamentoDestino.Location = new System.Drawing.Point(204, 15);
            this.lblOrcamentoDestino.Name = "lblOrcamentoDestino";
            this.lblOrcamentoDestino.Size = new System.Drawing.Size(112, 13);
            this.lblOrcamentoDestino.TabIndex = 7;
            this.lblOrcamentoDestino.Text = "Orçamento de destino:";
            // 
            // chkTransferirTudo
            // 
            this.chkTransferirTudo.Location = new System.Drawing.Point(396, 35);
            this.chkTransferirTudo.Name = "chkTransferirTudo";
            this.chkTransferirTudo.Properties.Caption = "Transferir todos os itens";
            this.chkTransferirTudo.Size = new System.Drawing.Size(176, 20);
            this.chkTransferirTudo.TabIndex = 2;
            this.chkTransferirTudo.CheckedChanged += new System.EventHandler(this.chkTransferirTudo_CheckedChanged);
            // 
            // frmTransferenciaMesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.Controls.Add(this.chkTransferirTudo);
            this.Controls.Add(this.lblOrcamentoDestino);
            this.Controls.Add(this.lblOrcamentoOrigem);
            this.Controls.Add(this.gridItens);
            this.Controls.Add(this.txtOrcamentoDestino);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtOrcamentoOrigem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransferenciaMesa";
            this.Text = "Transferência de mesa";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTransferenciaMesa_KeyDown);
            this.Controls.SetChildIndex(this.txtOrcamentoOrigem, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.txtOrcamentoDestino, 0);
            this.Controls.SetChildIndex(this.gridItens, 0);
            this.Controls.SetChildIndex(this.lblOrcamentoOrigem, 0);
            this.Controls.SetChildIndex(this.lblOrcamentoDestino, 0);
            this.Controls.SetChildIndex(this.chkTransferirTudo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrcamentoDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrcamentoOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransferirTudo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit txtOrcamentoDestino;
        private DevExpress.XtraGrid.GridControl gridItens;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProduto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransferencia;
        private DevExpress.XtraEditors.ButtonEdit txtOrcamentoOrigem;
        private System.Windows.Forms.Label lblOrcamentoOrigem;
        private System.Windows.Forms.Label lblOrcamentoDestino;
        private DevExpress.XtraEditors.CheckEdit chkTransferirTudo;
    }
}
