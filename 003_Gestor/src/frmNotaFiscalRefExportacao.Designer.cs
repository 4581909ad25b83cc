// Designer part: the controls the form uses, created, placed and wired to its handlers.
namespace Gestor
{
    using DevExpress.XtraEditors;
    using System.Windows.Forms;

    partial class frmNotaFiscalRefExportacao
    {
        private System.ComponentModel.IContainer components = null;
        private BindingSource NotaFiscalItemBS;
        private SearchLookUpEdit slItensNF;
        private TextEdit txtPedidoVenda;
        private TextEdit txtNumeroDE;
        private LabelControl lblItem;
        private LabelControl lblPedidoVenda;
        private LabelControl lblNumeroDE;
        private SimpleButton btnOk;
        private SimpleButton btnCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NotaFiscalItemBS = new BindingSource(this.components);
            this.slItensNF = new SearchLookUpEdit();
            this.txtPedidoVenda = new TextEdit();
            this.txtNumeroDE = new TextEdit();
            this.lblItem = new LabelControl();
            this.lblPedidoVenda = new LabelControl();
            this.lblNumeroDE = new LabelControl();
            this.btnOk = new SimpleButton();
            this.btnCancelar = new SimpleButton();
            this.SuspendLayout();
            this.lblItem.Location = new System.Drawing.Point(12, 12);
            this.lblItem.Text = "Item da nota";
            this.slItensNF.Location = new System.Drawing.Point(12, 30);
            this.slItensNF.Name = "slItensNF";
            this.slItensNF.Size = new System.Drawing.Size(400, 22);
            this.slItensNF.Properties.DataSource = this.NotaFiscalItemBS;
            this.slItensNF.Properties.DisplayMember = "Descricao";
            this.lblPedidoVenda.Location = new System.Drawing.Point(12, 60);
            this.lblPedidoVenda.Text = "Pedido de venda";
            this.txtPedidoVenda.Location = new System.Drawing.Point(12, 78);
            this.txtPedidoVenda.Name = "txtPedidoVenda";
            this.txtPedidoVenda.Size = new System.Drawing.Size(195, 22);
            this.lblNumeroDE.Location = new System.Drawing.Point(217, 60);
            this.lblNumeroDE.Text = "Declaração de exportação";
            this.txtNumeroDE.Location = new System.Drawing.Point(217, 78);
            this.txtNumeroDE.Name = "txtNumeroDE";
            this.txtNumeroDE.Size = new System.Drawing.Size(195, 22);
            this.btnOk.Location = new System.Drawing.Point(226, 112);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancelar.Location = new System.Drawing.Point(322, 112);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 26);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.ClientSize = new System.Drawing.Size(424, 150);
            this.Controls.AddRange(new Control[] { this.lblItem, this.slItensNF, this.lblPedidoVenda, this.txtPedidoVenda, this.lblNumeroDE, this.txtNumeroDE, this.btnOk, this.btnCancelar });
            this.KeyPreview = true;
            this.Name = "frmNotaFiscalRefExportacao";
            this.Text = "Referência de exportação";
            this.Load += new System.EventHandler(this.frmNotaFiscalRefExportacao_Load);
            this.KeyDown += new KeyEventHandler(this.frmNotaFiscalRefExportacao_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
