// Designer part: the controls the form declares, created, placed and wired to its handlers.
namespace Gestor
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class frmLiberacao
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCNPJ = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNumeroSerie = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txtToken = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.label1);
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.label2);
            this.txtCNPJ.Location = new System.Drawing.Point(12, 68);
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.txtCNPJ);
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.label4);
            this.txtNumeroSerie.Location = new System.Drawing.Point(12, 124);
            this.txtNumeroSerie.Name = "txtNumeroSerie";
            this.txtNumeroSerie.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.txtNumeroSerie);
            this.btnBuscar.Location = new System.Drawing.Point(12, 152);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.btnBuscar);
            this.btnSair.Location = new System.Drawing.Point(12, 180);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.btnSair);
            this.label5.Location = new System.Drawing.Point(12, 208);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.label5);
            this.txtToken.Location = new System.Drawing.Point(12, 236);
            this.txtToken.Name = "txtToken";
            this.txtToken.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.txtToken);
            this.label7.Location = new System.Drawing.Point(12, 264);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.label7);
            this.btnEnviar.Location = new System.Drawing.Point(12, 292);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.btnEnviar);
            this.Load += new System.EventHandler(this.frmLiberacao_Load);
            this.btnBuscar.Click += this.btnBuscar_Click;
            this.btnEnviar.Click += this.btnEnviar_Click;
            this.btnSair.Click += this.btnSair_Click;
            this.KeyDown += this.frmLiberacao_KeyDown;
            this.KeyPreview = true;
            this.ClientSize = new System.Drawing.Size(640, 320);
            this.Name = "frmLiberacao";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
