using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    partial class frmGarantiaTermo
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGarantiaTermo));
            SuperToolTip superToolTip = new SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.labelTitulo = new DevExpress.XtraEditors.LabelControl();
            this.labelRodape = new DevExpress.XtraEditors.LabelControl();
            this.dados = new DevExpress.XtraEditors.MemoEdit();
            this.title = new System.Windows.Forms.Label();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            this.bsDados.DataSource = typeof(Gestor.Modelos.TermoGarantia);
            this.labelTitulo.Appearance.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.labelTitulo.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelTitulo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTitulo.DataBindings.Add(new Binding("Text", this.bsDados, "Titulo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.labelTitulo.Location = new Point(45, 5);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new Size(290, 23);
            this.labelTitulo.TabIndex = 1;
            this.labelTitulo.Text = "Título";
            this.labelRodape.Appearance.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelRodape.Location = new Point(8, 115);
            this.labelRodape.Name = "labelRodape";
            this.labelRodape.Size = new Size(327, 13);
            this.labelRodape.TabIndex = 2;
            this.labelRodape.Text = "Usuário";
            this.dados.DataBindings.Add(new Binding("EditValue", this.bsDados, "Dados", true));
            this.dados.Location = new Point(16, 45);
            this.dados.MenuManager = this.barra;
            this.dados.Name = "dados";
            this.dados.Properties.Appearance.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dados.Properties.Appearance.Options.UseFont = true;
            this.dados.Size = new Size(309, 57);
            this.dados.TabIndex = 0;
            this.title.AutoSize = true;
            this.title.Location = new Point(12, 12);
            this.title.Name = "title";
            this.title.Size = new Size(27, 27);
            this.title.TabIndex = 3;
            this.title.Text = "Dados";
            this.btnVisualizar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnVisualizar.Image = (Image)resources.GetObject("btnVisualizar.Image");
            this.btnVisualizar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnVisualizar.Location = new Point(146, 139);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new Size(79, 39);
            superToolTip.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Appearance.Image = (Image)resources.GetObject("resource.Image");
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = (Image)resources.GetObject("toolTipTitleItem1.Image");
            toolTipTitleItem1.Text = " Visualizar";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Visualiza o termo de garantia utilizado.";
            superToolTip.Items.Add(toolTipTitleItem1);
            superToolTip.Items.Add(toolTipItem1);
            this.btnVisualizar.SuperTip = superToolTip;
            this.btnVisualizar.TabIndex = 4;
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);
            this.btnSalvar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSalvar.Image = (Image)resources.GetObject("btnSalvar.Image");
            this.btnSalvar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSalvar.Location = new Point(231, 139);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new Size(80, 39);
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem2.Appearance.Image = (Image)resources.GetObject("resource.Image1");
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = (Image)resources.GetObject("toolTipTitleItem2.Image");
            toolTipTitleItem2.Text = " Salvar";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Salva a edição realizada.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnSalvar.SuperTip = superToolTip2;
            this.btnSalvar.TabIndex = 5;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
            this.checkEdit1.DataBindings.Add(new Binding("EditValue", this.bsDados, "ManterTermo", true));
            this.checkEdit1.Location = new Point(231, 103);
            this.checkEdit1.MenuManager = this.barra;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Manter termo de garantia vinculado";
            this.checkEdit1.Size = new Size(107, 19);
            this.checkEdit1.TabIndex = 7;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(343, 183);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnVisualizar);
            this.Controls.Add(this.dados);
            this.Controls.Add(this.title);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.labelRodape);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmGarantiaTermo";
            this.Tag = "GarantiaTermo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Visualizar Termo de Garantia";
            this.Load += new EventHandler(this.frmGarantiaTermo_Load);
            this.KeyDown += new KeyEventHandler(this.QuandoApertarTeclaEspecial);
            this.Controls.SetChildIndex(this.labelRodape, 0);
            this.Controls.SetChildIndex(this.labelTitulo, 0);
            this.Controls.SetChildIndex(this.title, 0);
            this.Controls.SetChildIndex(this.dados, 0);
            this.Controls.SetChildIndex(this.btnVisualizar, 0);
            this.Controls.SetChildIndex(this.btnSalvar, 0);
            this.Controls.SetChildIndex(this.checkEdit1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LabelControl labelTitulo;
        private LabelControl labelRodape;
        private MemoEdit dados;
        private Label title;
        private SimpleButton btnVisualizar;
        private SimpleButton btnSalvar;
        private CheckEdit checkEdit1;
    }
}
