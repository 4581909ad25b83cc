using Singletons;
using System;

namespace Gestor.Pedido
{
    partial class ctrlPedidoProduto
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = null;
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = null;
            try
            {
                tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                this.colDescricao = new DevExpress.XtraGrid.Columns.TileViewColumn();
                this.colValor = new DevExpress.XtraGrid.Columns.TileViewColumn();
                this.grdProduto = new DevExpress.XtraGrid.GridControl();
                this.tlvProduto = new DevExpress.XtraGrid.Views.Tile.TileView();
                ((System.ComponentModel.ISupportInitialize)(this.grdProduto)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tlvProduto)).BeginInit();
                this.SuspendLayout();
                // 
                // pnlRodape
                // 
                this.pnlRodape.Location = new System.Drawing.Point(0, 356);
                this.pnlRodape.Size = new System.Drawing.Size(600, 44);
                // 
                // colDescricao
                // 
                this.colDescricao.Caption = StringTable.GetString(6389);
                this.colDescricao.FieldName = StringTable.GetString(13399);
                this.colDescricao.Name = StringTable.GetString(13418);
                this.colDescricao.Visible = true;
                this.colDescricao.VisibleIndex = 0;
                // 
                // colValor
                // 
                this.colValor.Caption = StringTable.GetString(31508);
                this.colValor.DisplayFormat.FormatString = StringTable.GetString(34602);
                this.colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.colValor.FieldName = StringTable.GetString(12733);
                this.colValor.Name = StringTable.GetString(31519);
                this.colValor.Visible = true;
                this.colValor.VisibleIndex = 1;
                // 
                // grdProduto
                // 
                this.grdProduto.Cursor = System.Windows.Forms.Cursors.Default;
                this.grdProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.grdProduto.Dock = System.Windows.Forms.DockStyle.Fill;
                this.grdProduto.Location = new System.Drawing.Point(0, 0);
                this.grdProduto.MainView = this.tlvProduto;
                this.grdProduto.Name = StringTable.GetString(12437);
                this.grdProduto.Size = new System.Drawing.Size(600, 356);
                this.grdProduto.TabIndex = 0;
                this.grdProduto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.tlvProduto});
                this.grdProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tlvProduto_KeyDown);
                // 
                // tlvProduto
                // 
                this.tlvProduto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colDescricao,
                this.colValor});
                this.tlvProduto.GridControl = this.grdProduto;
                this.tlvProduto.Name = StringTable.GetString(502812);
                this.tlvProduto.OptionsTiles.RowCount = 0;
                tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font(StringTable.GetString(3596), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
                tileViewItemElement1.Column = this.colDescricao;
                tileViewItemElement1.ImageBorderColor = System.Drawing.Color.Empty;
                tileViewItemElement1.Text = StringTable.GetString(13418);
                tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
                tileViewItemElement2.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Bottom;
                tileViewItemElement2.AnchorElementIndex = 0;
                tileViewItemElement2.Appearance.Normal.Font = new System.Drawing.Font(StringTable.GetString(3596), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
                tileViewItemElement2.Column = this.colValor;
                tileViewItemElement2.ImageBorderColor = System.Drawing.Color.Empty;
                tileViewItemElement2.Text = StringTable.GetString(31519);
                tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
                this.tlvProduto.TileTemplate.Add(tileViewItemElement1);
                this.tlvProduto.TileTemplate.Add(tileViewItemElement2);
                this.tlvProduto.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tlvProduto_ItemClick);
                // 
                // ctrlPedidoProduto
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.grdProduto);
                this.Name = StringTable.GetString(502831);
                this.Size = new System.Drawing.Size(600, 400);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrlPedidoProduto_KeyDown);
                this.Controls.SetChildIndex(this.pnlRodape, 0);
                this.Controls.SetChildIndex(this.grdProduto, 0);
                ((System.ComponentModel.ISupportInitialize)(this.grdProduto)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tlvProduto)).EndInit();
                this.ResumeLayout(false);
            }
            catch (Exception exc)
            {
                tratadorExcecoes.tratarExcecao(exc, this, tileViewItemElement1, tileViewItemElement2);
                throw;
            }
        }

        private DevExpress.XtraGrid.GridControl grdProduto;
        private DevExpress.XtraGrid.Views.Tile.TileView tlvProduto;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDescricao;
        private DevExpress.XtraGrid.Columns.TileViewColumn colValor;
    }
}
