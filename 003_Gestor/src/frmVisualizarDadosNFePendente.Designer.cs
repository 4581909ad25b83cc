// Designer part: the controls the form declares, created, placed and wired to its handlers.
namespace Gestor
{
    using DevExpress.XtraEditors;
    using System.Windows.Forms;

    partial class frmVisualizarDadosNFePendente
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.lblNumeroRegistro = new Label();
            this.label2 = new Label();
            this.lblSerie = new Label();
            this.label3 = new Label();
            this.lblMetodo = new Label();
            this.label4 = new Label();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.button1 = new SimpleButton();
            this.txtMensagemOriginal = new MemoEdit();
            this.SuspendLayout();
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 200);
            this.Controls.Add(this.panel1);
            this.lblNumeroRegistro.Location = new System.Drawing.Point(12, 222);
            this.lblNumeroRegistro.Name = "lblNumeroRegistro";
            this.lblNumeroRegistro.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.lblNumeroRegistro);
            this.label2.Location = new System.Drawing.Point(12, 250);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.label2);
            this.lblSerie.Location = new System.Drawing.Point(12, 278);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.lblSerie);
            this.label3.Location = new System.Drawing.Point(12, 306);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.label3);
            this.lblMetodo.Location = new System.Drawing.Point(12, 334);
            this.lblMetodo.Name = "lblMetodo";
            this.lblMetodo.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.lblMetodo);
            this.label4.Location = new System.Drawing.Point(12, 362);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.label4);
            this.label1.Location = new System.Drawing.Point(12, 390);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(12, 418);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(600, 200);
            this.Controls.Add(this.panel2);
            this.button1.Location = new System.Drawing.Point(12, 628);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.button1);
            this.txtMensagemOriginal.Location = new System.Drawing.Point(12, 656);
            this.txtMensagemOriginal.Name = "txtMensagemOriginal";
            this.txtMensagemOriginal.Size = new System.Drawing.Size(600, 200);
            this.Controls.Add(this.txtMensagemOriginal);
            this.button1.Click += this.button1_Click;
            this.KeyDown += this.frmVisualizarDadosNFePendente_KeyDown;
            this.KeyPreview = true;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 700);
            this.Name = "frmVisualizarDadosNFePendente";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
