namespace Gestor.Widgets
{
    using Atributos;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Height 0x1b3 and Width 0x392 (435 by 914 pixels) match the Size given to the control at the
    /// end of InitializeComponent.
    /// </summary>
    [Widget(Nome="DeliveryMuch", Cor="SlateBlue", Height=0x1b3, Width=0x392)]
    public class WidgetDeliveryMuch : UserControl
    {
        private IContainer components = null;
        private Panel panelTitulo;
        private Label lblTitulo;
        public DevExpress.XtraEditors.PictureEdit imgTopo;
        private Panel panelIconeCentro;
        private Label lblDescricao;
        public DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton btnAbrirGestao;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        private DeliveryMuch Deliverymuch = new DeliveryMuch();

        public WidgetDeliveryMuch()
        {
            this.InitializeComponent();
            // This runs once per widget instance, after InitializeComponent has built the
            // controls.
            this.Deliverymuch.ServicoDeliveryMuch();
            
        }

        public void Atualizar()
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and BeginInit is called before properties are set, then closed with
        /// EndInit and ResumeLayout, so controls are not re-laid out after each change. panelTitulo
        /// starts hidden, yet panelIconeCentro still begins at y 0x46, which is 70, the title
        /// panel's height.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WidgetDeliveryMuch));
            this.panelTitulo = new Panel();
            this.lblTitulo = new Label();
            this.imgTopo = new DevExpress.XtraEditors.PictureEdit();
            this.panelIconeCentro = new Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblDescricao = new Label();
            this.btnAbrirGestao = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTopo.Properties)).BeginInit();
            this.panelIconeCentro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            base.SuspendLayout();
            this.panelTitulo.Controls.Add(this.imgTopo);
            this.panelTitulo.Controls.Add(this.lblTitulo);
            this.panelTitulo.Location = new Point(0, 0);
            this.panelTitulo.Name = "panelTitulo";
            this.panelTitulo.Size = new Size(0x392, 70);
            this.panelTitulo.TabIndex = 14;
            this.panelTitulo.Visible = false;
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new Font("Segoe UI", 13f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTitulo.Location = new Point(60, 12);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(100, 0x2b);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Delivery Much";
            this.imgTopo.EditValue = resources.GetObject("imgTopo.EditValue");
            this.imgTopo.Location = new Point(19, 12);
            this.imgTopo.Name = "imgTopo";
            this.imgTopo.Properties.AllowScrollViaMouseDrag = false;
            this.imgTopo.Properties.AllowScrollViaMouseWheel = false;
            this.imgTopo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgTopo.Properties.NullText = "< image altered or invalid image format >";
            this.imgTopo.Properties.SvgImageSize = new Size(0x2b, 0x2b);
            this.imgTopo.Size = new Size(0x2b, 0x2b);
            this.imgTopo.TabIndex = 15;
            this.panelIconeCentro.Controls.Add(this.gridControl1);
            this.panelIconeCentro.Controls.Add(this.btnAbrirGestao);
            this.panelIconeCentro.Controls.Add(this.lblDescricao);
            this.panelIconeCentro.Controls.Add(this.pictureEdit1);
            this.panelIconeCentro.Location = new Point(0, 0x46);
            this.panelIconeCentro.Name = "panelIconeCentro";
            this.panelIconeCentro.Size = new Size(0x392, 0x16a);
            this.panelIconeCentro.TabIndex = 0x11;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new Point(0x1ca, 0x1c);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowScrollViaMouseDrag = false;
            this.pictureEdit1.Properties.AllowScrollViaMouseWheel = false;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.NullText = "< image altered or invalid image format >";
            this.pictureEdit1.Properties.SvgImageSize = new Size(120, 120);
            this.pictureEdit1.Size = new Size(120, 120);
            this.pictureEdit1.TabIndex = 14;
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDescricao.ForeColor = Color.DimGray;
            this.lblDescricao.Location = new Point(0x1c, 0x59);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new Size(0x1bf, 0x9a);
            this.lblDescricao.TabIndex = 15;
            this.lblDescricao.Text = "Esse serviço é responsável por baixar os dados do estoque de produtos do Gestor na plataforma Delivery Much. O serviço irá sempre checar se o produto está esgotado na plataforma Delivery Much, caso não esteja, atualiza o status, caso esteja ativando o produto no Gestor, automaticamente atualiza o status do produto no Delivery Much para ativo.\r\n\r\nÉ ideal que seja setado uma baixa no estoque por pedidos feitos na plataforma. E também o cálculo do custo unitário do produto para que a baixa seja feita de forma correta. Por fim é necessário que seja inserido uma Tara Receita nas tributações de operações diversas!";
            this.btnAbrirGestao.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAbrirGestao.ImageOptions.ImageToTextIndent = 10;
            this.btnAbrirGestao.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("resource.Image");
            this.btnAbrirGestao.ImageOptions.SvgImageSize = new Size(32, 32);
            this.btnAbrirGestao.Location = new Point(0x18a, 0x123);
            this.btnAbrirGestao.Name = "btnAbrirGestao";
            this.btnAbrirGestao.Size = new Size(0x187, 0x2b);
            this.btnAbrirGestao.TabIndex = 0;
            this.btnAbrirGestao.Text = "Abrir Gestão";
            this.gridControl1.Location = new Point(0x1c, 0x152);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(0x355, 200);
            this.gridControl1.TabIndex = 0x10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 94;
            base.AutoScaleDimensions = new SizeF(7f, 17f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = Color.White;
            base.Controls.Add(this.panelIconeCentro);
            base.Controls.Add(this.panelTitulo);
            base.Name = "WidgetDeliveryMuch";
            base.Size = new Size(0x392, 0x1b3);
            this.panelTitulo.ResumeLayout(false);
            this.panelTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTopo.Properties)).EndInit();
            this.panelIconeCentro.ResumeLayout(false);
            this.panelIconeCentro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
