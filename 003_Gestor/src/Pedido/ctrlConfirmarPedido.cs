/*
 * A WinForms user control that lets the user review a pending order before confirming or
 * cancelling it. It reads the attendant, table number and item list from static members of
 * frmPainelPedido, so those must be set before the control is built. The grid binds directly to
 * that shared item list, and every removal changes it, then reloads the grid through CarregarGrid.
 * The confirm and cancel buttons only raise events; the host reacts to them, and cancelling also
 * disposes the control. After confirmation the Financeiro flag turns off item removal, and both
 * buttons stay disabled.
 */
using System;
using System.Windows.Forms;
using Gestor.Modelos;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Gestor.Properties;

namespace Gestor.Pedido
{
    /// <summary>
    /// Shows the items, the attendant, the table text and the item count, and exposes
    /// OnConfirmarPedido and OnCancelarPedido for the host to subscribe to.
    /// </summary>
    public class ctrlConfirmarPedido : UserControl
    {
        #region Classe
        /// <summary>
        /// Gates item removal in vwPedidos_RowCellClick. It is true from construction until the
        /// confirm button is clicked, and nothing in this class sets it back to true.
        /// </summary>
        bool Financeiro;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblAtendente;
        private System.Windows.Forms.Label lblTitleAtendente;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblTitleMesa;
        private System.Windows.Forms.Label lblMesa;
        private DevExpress.XtraGrid.GridControl grdPedidos;
        private DevExpress.XtraGrid.Views.Grid.GridView vwPedidos;
        private DevExpress.XtraGrid.Columns.GridColumn colValorUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn colExcluir;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repExcluir;
        private DevExpress.XtraGrid.Columns.GridColumn colProduto;
        internal DevExpress.XtraEditors.SimpleButton buttonConfirm;
        internal DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTitleTotal;

        /// <summary>
        /// Signature for OnConfirmarPedido; handlers receive this control as sender and
        /// EventArgs.Empty.
        /// </summary>
        public delegate void ConfirmarPedidoHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised only by btnConfimarPedido_Click, after both buttons are disabled.
        /// </summary>
        public event ConfirmarPedidoHandler OnConfirmarPedido;
        internal void RaiseOrderConfirmed()
        {
            // An event with no subscribers is null, so the check avoids a NullReferenceException
            // when no host has attached a handler.
            if (OnConfirmarPedido != null)
                OnConfirmarPedido(this, EventArgs.Empty);
        }

        /// <summary>
        /// Signature for OnCancelarPedido, shaped the same as the confirm handler.
        /// </summary>
        public delegate void CancelarPedidoHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised only by btnCancelarPedido_Click, just before the control disposes itself.
        /// </summary>
        public event CancelarPedidoHandler OnCancelarPedido;
        internal void RaiseOrderCanceled()
        {
            // Same null guard as RaiseOrderConfirmed; with no subscribers, cancelling still
            // disposes the control.
            if (OnCancelarPedido != null)
                OnCancelarPedido(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds and lays out all child controls, with names, captions, images and the font family
        /// coming from resources. It runs once from the constructor, before any field it creates is
        /// read.
        /// </summary>
        private void InicializaName()
        {
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblAtendente = new System.Windows.Forms.Label();
            this.lblMesa = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTitleAtendente = new System.Windows.Forms.Label();
            this.lblTitleMesa = new System.Windows.Forms.Label();
            this.grdPedidos = new DevExpress.XtraGrid.GridControl();
            this.vwPedidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcluir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repExcluir = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colValorUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitleTotal = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repExcluir)).BeginInit();
            // Layout is suspended while properties are set, so the control is not re-laid out
            // after each assignment.
            this.SuspendLayout();

            this.lblTitulo.AutoSize = true;
            // Font family from Resources.strFontSemBold at 12 points, with GDI character set 0;
            // every label and button below repeats this font.
            this.lblTitulo.Font = new System.Drawing.Font(Resources.strFontSemBold, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.DimGray;
            // With AutoSize true, the Size given on the following lines is recalculated from the
            // text and font, so the real width can differ from the written one.
            this.lblTitulo.Location = new System.Drawing.Point(35, 11);
            this.lblTitulo.Name = Resources.lblTitulo__Name;
            this.lblTitulo.Size = new System.Drawing.Size(462, 20);
            this.lblTitulo.TabIndex = 99;
            // This resource text is replaced in the constructor with frmPainelPedido.NumeroMesa.
            this.lblTitulo.Text = Resources.lblTitulo__Text;

            this.lblAtendente.AutoSize = true;
            this.lblAtendente.Font = new System.Drawing.Font(Resources.strFontSemBold, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtendente.ForeColor = System.Drawing.Color.DimGray;
            this.lblAtendente.Location = new System.Drawing.Point(138, 52);
            this.lblAtendente.Name = Resources.lblAtendente__Name;
            this.lblAtendente.Size = new System.Drawing.Size(368, 20);
            this.lblAtendente.TabIndex = 101;
            // Replaced in the constructor with the formatted attendant code and name.
            this.lblAtendente.Text = Resources.lblAtendente__Text;

            this.lblMesa.AutoSize = true;
            this.lblMesa.Font = new System.Drawing.Font(Resources.strFontSemBold, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMesa.ForeColor = System.Drawing.Color.DimGray;
            this.lblMesa.Location = new System.Drawing.Point(138, 74);
            this.lblMesa.Name = Resources.lblMesa__Name;
            this.lblMesa.Size = new System.Drawing.Size(368, 20);
            this.lblMesa.TabIndex = 102;
            // Replaced in the constructor with the time at which the control was created.
            this.lblMesa.Text = Resources.lblMesa__Text;

            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font(Resources.strFontSemBold, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.Location = new System.Drawing.Point(35, 31);
            this.lblTitle.Name = Resources.lblTitle__Name;
            // A height of 2 is overridden by AutoSize, so the label grows to fit its text and
            // font.
            this.lblTitle.Size = new System.Drawing.Size(462, 2);
            this.lblTitle.TabIndex = 106;
            this.lblTitle.Text = Resources.lblTitle__Text;

            this.lblTitleAtendente.AutoSize = true;
            this.lblTitleAtendente.Font = new System.Drawing.Font(Resources.strFontSemBold, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleAtendente.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitleAtendente.Location = new System.Drawing.Point(49, 52);
            this.lblTitleAtendente.Name = Resources.lblTitleAtendente__Name;
            this.lblTitleAtendente.Size = new System.Drawing.Size(96, 20);
            this.lblTitleAtendente.TabIndex = 107;
            this.lblTitleAtendente.Text = Resources.lblTitleAtendente__Text;

            this.lblTitleMesa.AutoSize = true;
            this.lblTitleMesa.Font = new System.Drawing.Font(Resources.strFontSemBold, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleMesa.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitleMesa.Location = new System.Drawing.Point(35, 74);
            this.lblTitleMesa.Name = Resources.lblTitleMesa__Name;
            this.lblTitleMesa.Size = new System.Drawing.Size(110, 20);
            this.lblTitleMesa.TabIndex = 115;
            this.lblTitleMesa.Text = Resources.lblTitleMesa__Text;

            // 
            // grdPedidos
            // 
            this.grdPedidos.Location = new System.Drawing.Point(19, 120);
            // The grid renders its data through vwPedidos; the same view is also added to
            // ViewCollection below.
            this.grdPedidos.MainView = this.vwPedidos;
            this.grdPedidos.Name = Resources.grdPedidos__Name;
            // repExcluir must be registered in the grid's repository before colExcluir can use it
            // as its ColumnEdit.
            this.grdPedidos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repExcluir});
            this.grdPedidos.Size = new System.Drawing.Size(484, 151);
            this.grdPedidos.TabIndex = 116;
            this.grdPedidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.vwPedidos});
            // 
            // vwPedidos
            // 
            this.vwPedidos.Appearance.Row.Font = new System.Drawing.Font(Resources.strFontSemBold, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Without UseFont the row font assigned above would not be applied.
            this.vwPedidos.Appearance.Row.Options.UseFont = true;
            this.vwPedidos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colProduto,
        this.colValorUnitario,
        this.colExcluir});
            this.vwPedidos.GridControl = this.grdPedidos;
            this.vwPedidos.Name = Resources.vwPedidos__Name;
            // Moving and grouping columns are turned off, and the group panel and row indicator
            // are hidden, so the three columns keep a fixed order and layout.
            this.vwPedidos.OptionsCustomization.AllowColumnMoving = false;
            this.vwPedidos.OptionsCustomization.AllowGroup = false;
            this.vwPedidos.OptionsView.ShowGroupPanel = false;
            this.vwPedidos.OptionsView.ShowIndicator = false;
            // Clicks on the delete column are handled here to remove an item.
            this.vwPedidos.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.vwPedidos_RowCellClick);
            // Supplies the image value for the unbound colExcluir column.
            this.vwPedidos.CustomColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.vwPedidos_CustomColumnData);
            // 
            // colProduto
            // 
            this.colProduto.Caption = Resources.colProduto__Caption;
            // Must match a property name on the items in ListaItens, or the column shows nothing.
            this.colProduto.FieldName = Resources.colProduto__FieldName;
            this.colProduto.Name = Resources.colProduto__Name;
            this.colProduto.Visible = true;
            this.colProduto.VisibleIndex = 0;
            this.colProduto.Width = 300;
            // 
            // colExcluir
            // 
            this.colExcluir.Caption = Resources.colExcluir__Caption;
            this.colExcluir.ColumnEdit = this.repExcluir;
            // The field name comes from the column's Name resource, not from an item property.
            this.colExcluir.FieldName = Resources.colExcluir__Name;
            this.colExcluir.Name = Resources.colExcluir__Name;
            // Marking the column unbound with type Object makes the grid request its cell values
            // through vwPedidos_CustomColumnData instead of reading them from the row object.
            this.colExcluir.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colExcluir.Visible = true;
            this.colExcluir.VisibleIndex = 2;
            this.colExcluir.Width = 40;
            // 
            // colValorUnitario
            // 
            this.colValorUnitario.Caption = Resources.colValorUnitario__Caption;
            this.colValorUnitario.FieldName = Resources.colValorUnitario__FieldName;
            this.colValorUnitario.Name = Resources.colValorUnitario__Name;
            this.colValorUnitario.Visible = true;
            this.colValorUnitario.VisibleIndex = 1;
            this.colValorUnitario.Width = 120;
            // 
            // repExcluir
            // 
            this.repExcluir.InitialImage = Resources.cart_delete;
            this.repExcluir.Name = Resources.repItem__Name;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Font = new System.Drawing.Font(Resources.strFontSemBold, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.Image = Resources.cancelar;
            // Both buttons sit at y 510, well below the total labels at y 281, inside the 530 by
            // 590 control.
            this.buttonCancel.Location = new System.Drawing.Point(279, 510);
            this.buttonCancel.Name = Resources.btnCancelarPedido__Name;
            this.buttonCancel.Size = new System.Drawing.Size(207, 56);
            this.buttonCancel.TabIndex = 117;
            this.buttonCancel.Text = Resources.btnCancelarPedido__Text;
            // Cancel raises OnCancelarPedido and then disposes this control.
            this.buttonCancel.Click += new System.EventHandler(this.btnCancelarPedido_Click);
            // 
            // buttonConfirm
            // 
            this.buttonConfirm.Appearance.Font = new System.Drawing.Font(Resources.strFontSemBold, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfirm.Appearance.Options.UseFont = true;
            this.buttonConfirm.Image = Resources.confirmar;
            this.buttonConfirm.Location = new System.Drawing.Point(45, 510);
            this.buttonConfirm.Name = Resources.btnConfimarPedido__Name;
            this.buttonConfirm.Size = new System.Drawing.Size(208, 56);
            this.buttonConfirm.TabIndex = 118;
            this.buttonConfirm.Text = Resources.btnConfimarPedido__Text;
            // Confirm disables both buttons, turns off removal and raises OnConfirmarPedido.
            this.buttonConfirm.Click += new System.EventHandler(this.btnConfimarPedido_Click);

            this.lblTitleTotal.AutoSize = true;
            this.lblTitleTotal.Font = new System.Drawing.Font(Resources.strFontSemBold, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleTotal.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitleTotal.Location = new System.Drawing.Point(294, 281);
            this.lblTitleTotal.Name = Resources.lblTitleTotal__Name;
            this.lblTitleTotal.Size = new System.Drawing.Size(52, 34);
            this.lblTitleTotal.TabIndex = 120;
            this.lblTitleTotal.Text = Resources.lblTitleTotal__Text;

            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font(Resources.strFontSemBold, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.DimGray;
            this.lblTotal.Location = new System.Drawing.Point(336, 281);
            this.lblTotal.Name = Resources.lblTotal__Name;
            this.lblTotal.Size = new System.Drawing.Size(166, 34);
            this.lblTotal.TabIndex = 119;
            // Overwritten by CarregarGrid with the item count.
            this.lblTotal.Text = Resources.lblTotal__Text;
            // 
            // ctrlConfirmarPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Controls added earlier sit higher in the z-order, so lblTotal is in front wherever
            // labels overlap.
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTitleTotal);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonConfirm);
            this.Controls.Add(this.grdPedidos);
            this.Controls.Add(this.lblMesa);
            this.Controls.Add(this.lblTitleMesa);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblTitleAtendente);
            this.Controls.Add(this.lblAtendente);
            this.Controls.Add(this.lblTitle);
            this.Name = Resources.ctrlConfirmarPedido__Name;
            this.Size = new System.Drawing.Size(530, 590);
            this.Load += new System.EventHandler(this.ctrlConfirmarPedido_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repExcluir)).EndInit();
            // ResumeLayout(false) skips an immediate layout pass; the PerformLayout call that
            // follows runs a single pass instead.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Depends on frmPainelPedido.Funcionario, NumeroMesa and ListaItens being ready; if
        /// Funcionario is null, the constructor throws a NullReferenceException.
        /// </summary>
        public ctrlConfirmarPedido()
        {
            // Removal is allowed until the order is confirmed.
            Financeiro = true;
            // Must run before the lines below, because they write to labels it creates.
            InicializaName();

            // Fills Resources.strFormatoAtendente with the attendant's Codigo as argument 0 and
            // Nome as argument 1.
            lblAtendente.Text = String.Format(Resources.strFormatoAtendente, frmPainelPedido.Funcionario.Codigo, frmPainelPedido.Funcionario.Nome);
            // Stamps the creation time as day/month/four-digit year, a spaced hyphen, then 24-hour
            // hours:minutes:seconds. It is not updated afterwards.
            lblMesa.Text = DateTime.Now.ToString("dd/MM/yyyy - HH:mm:ss");
            lblTitulo.Text = frmPainelPedido.NumeroMesa;

            // The first load of the grid, the count and the confirm button state.
            CarregarGrid();
        }

        /// <summary>
        /// With disposing true, the components container is released before base disposal; with
        /// false, only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rebinds the grid to the shared list and recomputes the label and the confirm button. It
        /// is called at construction and after each removal, so all three always reflect the list's
        /// current contents.
        /// </summary>
        private void CarregarGrid()
        {
            int qtd = default(int);
            qtd = frmPainelPedido.ListaItens.Count;
            // The label shows the number of items, not a sum of prices; for example, three items
            // display "3".
            lblTotal.Text = qtd.ToString();

            grdPedidos.DataSource = frmPainelPedido.ListaItens;
            // The DataSource is the same list object on every call, so assigning it alone may not
            // show a removed item; RefreshDataSource makes the grid re-read the list.
            grdPedidos.RefreshDataSource();

            // With an empty list the confirm button becomes disabled.
            Desabilitar_Finalizar();
        }

        /// <summary>
        /// The grid calls this for unbound cell values. For colExcluir reads it returns the
        /// delete-cart image for every row, and writes (IsSetData true) are ignored, so the column
        /// cannot hold edited values.
        /// </summary>
        private void vwPedidos_CustomColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colExcluir)
            {
                if (!e.IsSetData)
                {
                    e.Value = Resources.cart_delete;
                }
            }
        }

        private void ctrlConfirmarPedido_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes the clicked row's item after the user answers Yes, then reloads. Clicks on any
        /// other column do nothing.
        /// </summary>
        private void vwPedidos_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            OrcamentoItem objOrcamentoItemOriginal = null;
            if (e.Column == colExcluir)
            {
                // Once the order has been confirmed, Financeiro is false and the delete column no
                // longer removes anything.
                if (Financeiro)
                {
                    // GetRow returns the list item behind the row handle. The "as" cast yields
                    // null for anything that is not an OrcamentoItem, and such a click is ignored.
                    objOrcamentoItemOriginal = (vwPedidos.GetRow(e.RowHandle) as OrcamentoItem);
                    if (objOrcamentoItemOriginal != null)
                    {
                        if (MessageBox.Show("Deseja remover o item da lista?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Removal acts on the shared list itself, so frmPainelPedido sees the
                            // item gone as well.
                            frmPainelPedido.ListaItens.Remove(objOrcamentoItemOriginal);
                            // Reloading updates the count and disables confirm when the last item
                            // has been removed.
                            CarregarGrid();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True disables both buttons, false enables both; it is only called with true, on
        /// confirmation.
        /// </summary>
        private void BloquearBotoes(bool bloquear)
        {
            buttonConfirm.Enabled = !bloquear;
            buttonCancel.Enabled = !bloquear;
        }

        private void Desabilitar_Finalizar()
        {
            // The confirm state depends only on the list count: for example, with 0 items it is
            // disabled and with 1 or more it is enabled. It leaves the cancel button unchanged.
            buttonConfirm.Enabled = (frmPainelPedido.ListaItens.Count > 0);
        }

        /// <summary>
        /// Handlers run while the control is still alive, and only then is it disposed. A handler
        /// that disposes the control itself would lead to Dispose being called a second time here.
        /// </summary>
        private void btnCancelarPedido_Click(object sender, EventArgs e)
        {
            RaiseOrderCanceled();
            this.Dispose();
        }

        /// <summary>
        /// The buttons are disabled before the event is raised, so a second click cannot raise it
        /// again while handlers run. The control is not disposed here; what happens next is up to
        /// the host.
        /// </summary>
        private void btnConfimarPedido_Click(object sender, EventArgs e)
        {
            BloquearBotoes(true);
            // Turning this off locks the item list against removal from this control, which
            // matches the disabled buttons.
            Financeiro = false;
            RaiseOrderConfirmed();
        }
    }
}
