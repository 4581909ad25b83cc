using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Gestor.Views.Core;

namespace Gestor.Views.Financeiro
{
    partial class frmPlanoConta : JanelaDados
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;

        #region Controls
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private TextEdit txtCodigoCentroCusto;
        private TextEdit txtCodigoNacional;
        private TextEdit txtDescricao;
        private LayoutControlGroup layCondPagamento;
        private DevExpress.XtraLayout.LayoutControlItem layCodigoCentroCusto;
        private LayoutControlItem layCodigo;
        private LayoutControlItem layDescricao;
        private TextEdit txtCodigoPlano;
        private LayoutControlItem layCodigoPlano;
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            txtCodigoPlano = new TextEdit();
            txtCodigoCentroCusto = new TextEdit();
            txtCodigoNacional = new TextEdit();
            txtDescricao = new TextEdit();
            layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            layCondPagamento = new DevExpress.XtraLayout.LayoutControlGroup();
            layCodigoCentroCusto = new DevExpress.XtraLayout.LayoutControlItem();
            layCodigoPlano = new DevExpress.XtraLayout.LayoutControlItem();
            layCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            layDescricao = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)uiManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsDados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barra).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCodigoPlano.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigoCentroCusto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigoNacional.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layCondPagamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layCodigoCentroCusto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layCodigoPlano).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layCodigo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layDescricao).BeginInit();
            SuspendLayout();
            // 
            // lblCodigo
            // 
            lblCodigo.Location = new System.Drawing.Point(10, 35);
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new System.Drawing.Point(205, 32);
            // 
            // bsDados
            // 
            bsDados.DataSource = typeof(Gestor.Models.Financeiro.PlanoConta);
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(txtCodigoPlano);
            dataLayoutControl1.Controls.Add(txtCodigoCentroCusto);
            dataLayoutControl1.Controls.Add(txtCodigoNacional);
            dataLayoutControl1.Controls.Add(txtDescricao);
            dataLayoutControl1.DataSource = bsDados;
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(10, 8);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = layoutControlGroup;
            dataLayoutControl1.Size = new System.Drawing.Size(756, 187);
            dataLayoutControl1.TabIndex = 1;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // txtCodigoPlano
            // 
            txtCodigoPlano.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsDados, "Codigo", true));
            txtCodigoPlano.Enabled = false;
            txtCodigoPlano.Location = new System.Drawing.Point(205, 118);
            txtCodigoPlano.MenuManager = barra;
            txtCodigoPlano.Name = "txtCodigoPlano";
            txtCodigoPlano.Size = new System.Drawing.Size(541, 22);
            txtCodigoPlano.StyleController = dataLayoutControl1;
            txtCodigoPlano.TabIndex = 14;
            // 
            // txtCodigoCentroCusto
            // 
            txtCodigoCentroCusto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsDados, "CodigoCentroCusto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtCodigoCentroCusto.Enabled = false;
            txtCodigoCentroCusto.Location = new System.Drawing.Point(205, 94);
            txtCodigoCentroCusto.MenuManager = barra;
            txtCodigoCentroCusto.Name = "txtCodigoCentroCusto";
            txtCodigoCentroCusto.Size = new System.Drawing.Size(541, 22);
            txtCodigoCentroCusto.StyleController = dataLayoutControl1;
            txtCodigoCentroCusto.TabIndex = 15;
            // 
            // txtCodigoNacional
            // 
            txtCodigoNacional.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsDados, "CodigoNacional", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtCodigoNacional.Location = new System.Drawing.Point(205, 46);
            txtCodigoNacional.MenuManager = barra;
            txtCodigoNacional.Name = "txtCodigoNacional";
            txtCodigoNacional.Size = new System.Drawing.Size(541, 22);
            txtCodigoNacional.StyleController = dataLayoutControl1;
            txtCodigoNacional.TabIndex = 12;
            // 
            // txtDescricao
            // 
            txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsDados, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtDescricao.Location = new System.Drawing.Point(205, 20);
            txtDescricao.MenuManager = barra;
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDescricao.Size = new System.Drawing.Size(541, 22);
            txtDescricao.StyleController = dataLayoutControl1;
            txtDescricao.TabIndex = 9;
            // 
            // layoutControlGroup
            // 
            layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup.GroupBordersVisible = false;
            layoutControlGroup.Items.AddRange(new BaseLayoutItem[] { layCondPagamento });
            layoutControlGroup.Name = "Root";
            layoutControlGroup.Size = new System.Drawing.Size(756, 187);
            layoutControlGroup.TextVisible = false;
            // 
            // layCondPagamento
            // 
            layCondPagamento.AllowDrawBackground = false;
            layCondPagamento.GroupBordersVisible = false;
            layCondPagamento.Items.AddRange(new BaseLayoutItem[] { layCodigoCentroCusto, layCodigoPlano, layCodigo, layDescricao });
            layCondPagamento.Location = new System.Drawing.Point(0, 0);
            layCondPagamento.Name = "condPagamento";
            layCondPagamento.Size = new System.Drawing.Size(734, 143);
            // 
            // layCodigoCentroCusto
            // 
            layCodigoCentroCusto.Control = txtCodigoCentroCusto;
            layCodigoCentroCusto.Location = new System.Drawing.Point(0, 50);
            layCodigoCentroCusto.Name = "layCodigoCentroCusto";
            layCodigoCentroCusto.Size = new System.Drawing.Size(734, 24);
            layCodigoCentroCusto.Text = "--Não usado--";
            layCodigoCentroCusto.TextLocation = DevExpress.Utils.Locations.Left;
            layCodigoCentroCusto.TextSize = new System.Drawing.Size(185, 13);
            // 
            // layCodigoPlano
            // 
            layCodigoPlano.Control = txtCodigoPlano;
            layCodigoPlano.Location = new System.Drawing.Point(0, 74);
            layCodigoPlano.Name = "layCodigoPlano";
            layCodigoPlano.Size = new System.Drawing.Size(734, 69);
            layCodigoPlano.Text = "Código do Plano:";
            layCodigoPlano.TextLocation = DevExpress.Utils.Locations.Left;
            layCodigoPlano.TextSize = new System.Drawing.Size(185, 13);
            // 
            // layCodigo
            // 
            layCodigo.Control = txtCodigoNacional;
            layCodigo.Location = new System.Drawing.Point(0, 26);
            layCodigo.Name = "layCodigo";
            layCodigo.Size = new System.Drawing.Size(734, 24);
            layCodigo.Text = "Código ERP:";
            layCodigo.TextLocation = DevExpress.Utils.Locations.Left;
            layCodigo.TextSize = new System.Drawing.Size(185, 13);
            // 
            // layDescricao
            // 
            layDescricao.Control = txtDescricao;
            layDescricao.Location = new System.Drawing.Point(0, 0);
            layDescricao.Name = "layDescricao";
            layDescricao.Size = new System.Drawing.Size(734, 26);
            layDescricao.Text = "Descrição:";
            layDescricao.TextLocation = DevExpress.Utils.Locations.Left;
            layDescricao.TextSize = new System.Drawing.Size(185, 13);
            // 
            // frmPlanoConta
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(986, 562);
            Controls.Add(dataLayoutControl1);
            Name = "frmPlanoConta";
            Text = "Plano de Conta";
            Controls.SetChildIndex(txtCodigo, 0);
            Controls.SetChildIndex(lblCodigo, 0);
            Controls.SetChildIndex(dataLayoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)uiManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsDados).EndInit();
            ((System.ComponentModel.ISupportInitialize)barra).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtCodigoPlano.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigoCentroCusto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigoNacional.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layCondPagamento).EndInit();
            ((System.ComponentModel.ISupportInitialize)layCodigoCentroCusto).EndInit();
            ((System.ComponentModel.ISupportInitialize)layCodigoPlano).EndInit();
            ((System.ComponentModel.ISupportInitialize)layCodigo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layDescricao).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
