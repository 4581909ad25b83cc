/*
 * Records a stock adjustment against a chosen product. Calling Incluir raises New, whose handler
 * (wired in InitializeComponent) loads the active products into bsProduto, which feeds the product
 * lookup. Salvar then checks the product, quantity and reason in that order, adds the quantity to
 * the product's Estoque and saves the product on the current session before the base save runs.
 * The reason, product and quantity editors are bound to Motivo, Produto and Quantidade on bsDados.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Linq;

namespace Gestor
{
    public class frmAjusteEstoque : Gestor.Padrao.JanelaPadrao
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.MemoEdit meMotivo;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SearchLookUpEdit slueProduto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProduto;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit teQuantidade;
        private System.Windows.Forms.BindingSource bsProduto;

        public frmAjusteEstoque()
        {
            InitializeComponent();
        }

        public override void Salvar()
        {
            decimal Quantidade = 0;
            Modelos.Produto Produto = null;
            try
            {
                if (slueProduto.EditValue == null)
                {
                    MessageBox.Show("Você precisa informar um produto para efetuar o lançamento.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Quantidade = 0;
                // Parsing uses the current culture, and a negative value is accepted, so the same
                // form can raise or lower stock. Empty text fails the parse and stops the save.
                if (!decimal.TryParse(teQuantidade.Text, out Quantidade))
                {
                    MessageBox.Show("Informe uma quantidade válida para o lançamento.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(meMotivo.Text))
                {
                    MessageBox.Show("Informe um motivo para a realização do ajuste.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Produto = (Modelos.Produto)slueProduto.EditValue;
                // The stored stock is shifted by the typed amount, not replaced: with Estoque 10,
                // typing -3 leaves 7 and typing 5 leaves 15.
                Produto.Estoque += Quantidade;
                // The product is saved on the shared session before base.Salvar runs.
                Gestor.Sessao.ObterAtual().SaveOrUpdate(Produto);
                base.Salvar();
                return;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void frmAjusteEstoque_onNew(object sender, EventArgs e)
        {
            try
            {
                ISession session = Gestor.Sessao.ObterAtual();
                IQueryOver<Modelos.Produto, Modelos.Produto> query = session.QueryOver<Modelos.Produto>();
                // Only products with Inativo false are offered. The list is fetched again each
                // time New fires.
                bsProduto.DataSource = query.Where(x => x.Inativo == false).List<Modelos.Produto>();
                return;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
                return;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void InitializeComponent()
        {
            try
            {
                this.components = new System.ComponentModel.Container();
                this.label1 = new System.Windows.Forms.Label();
                this.meMotivo = new DevExpress.XtraEditors.MemoEdit();
                this.label3 = new System.Windows.Forms.Label();
                this.slueProduto = new DevExpress.XtraEditors.SearchLookUpEdit();
                this.bsProduto = new System.Windows.Forms.BindingSource(this.components);
                this.gvProduto = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.label4 = new System.Windows.Forms.Label();
                this.teQuantidade = new DevExpress.XtraEditors.TextEdit();
                ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.meMotivo.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.slueProduto.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bsProduto)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvProduto)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teQuantidade.Properties)).BeginInit();
                this.SuspendLayout();
                // 
        // bsDados
        // 
                this.bsDados.DataSource = typeof(Modelos.AjusteEstoque);
                // 
        // label1
        // 
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(36, 90);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(46, 13);
                this.label1.TabIndex = 9;
                this.label1.Text = "Produto:";
                // 
        // meMotivo
        // 
                this.meMotivo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Motivo", true));
                this.meMotivo.Location = new System.Drawing.Point(88, 116);
                this.meMotivo.MenuManager = this.barra;
                this.meMotivo.Name = "meMotivo";
                this.meMotivo.Size = new System.Drawing.Size(435, 96);
                this.meMotivo.TabIndex = 11;
                // 
        // label3
        // 
                this.label3.AutoSize = true;
                this.label3.Location = new System.Drawing.Point(40, 118);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(42, 13);
                this.label3.TabIndex = 12;
                this.label3.Text = "Motivo:";
                // 
        // slueProduto
        // 
                this.slueProduto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Produto", true));
                this.slueProduto.Location = new System.Drawing.Point(88, 88);
                this.slueProduto.MenuManager = this.barra;
                this.slueProduto.Name = "slueProduto";
                this.slueProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
                this.slueProduto.Properties.DataSource = this.bsProduto;
                this.slueProduto.Properties.DisplayMember = "Nome";
                this.slueProduto.Properties.NullText = "";
                this.slueProduto.Properties.View = this.gvProduto;
                this.slueProduto.Size = new System.Drawing.Size(435, 20);
                this.slueProduto.TabIndex = 13;
                // 
        // bsProduto
        // 
                this.bsProduto.DataSource = typeof(Modelos.Produto);
                // 
        // gvProduto
        // 
                this.gvProduto.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                this.gvProduto.Name = "gvProduto";
                this.gvProduto.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.gvProduto.OptionsView.ShowGroupPanel = false;
                // 
        // label4
        // 
                this.label4.AutoSize = true;
                this.label4.Location = new System.Drawing.Point(22, 216);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(60, 13);
                this.label4.TabIndex = 15;
                this.label4.Text = "Quantidade:";
                // 
        // teQuantidade
        // 
                this.teQuantidade.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Quantidade", true));
                this.teQuantidade.Location = new System.Drawing.Point(88, 214);
                this.teQuantidade.MenuManager = this.barra;
                this.teQuantidade.Name = "teQuantidade";
                this.teQuantidade.Size = new System.Drawing.Size(121, 20);
                this.teQuantidade.TabIndex = 16;
                // 
        // frmAjusteEstoque
        // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.ClientSize = new System.Drawing.Size(544, 261);
                this.Controls.Add(this.teQuantidade);
                this.Controls.Add(this.label4);
                this.Controls.Add(this.slueProduto);
                this.Controls.Add(this.label3);
                this.Controls.Add(this.meMotivo);
                this.Controls.Add(this.label1);
                this.Name = "frmAjusteEstoque";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "Ajuste de estoque";
                this.New += new System.EventHandler(this.frmAjusteEstoque_onNew);
                this.Controls.SetChildIndex(this.label1, 0);
                this.Controls.SetChildIndex(this.meMotivo, 0);
                this.Controls.SetChildIndex(this.label3, 0);
                this.Controls.SetChildIndex(this.slueProduto, 0);
                this.Controls.SetChildIndex(this.label4, 0);
                this.Controls.SetChildIndex(this.teQuantidade, 0);
                ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.meMotivo.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.slueProduto.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bsProduto)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvProduto)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.teQuantidade.Properties)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
                return;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Disparado quando a janela prepara um novo registro (Incluir).
        /// </summary>
        public event EventHandler New;

        public override void Incluir()
        {
            base.Incluir();
            // New is raised only after base.Incluir has finished. If nothing has subscribed, the
            // null check skips the call.
            New?.Invoke(this, EventArgs.Empty);
        }
    }
}
