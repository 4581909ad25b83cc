/*
 * Shows a report form where the user ticks product types in a checked combo filter, with Produto
 * preselected when the form loads. When the report is generated, the ticked types go into the
 * [TIPO_PRODUTO] parameter as a comma-separated list of their integer values, and
 * Relatorio.ExecutarRelatorio then runs the report for this form. Each method passes exceptions to
 * Erro.TratarErro and then rethrows them.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Controles;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios
{
    public class frmRelListaProdutosGrade : frmGerarRelatorio
    {
        private System.ComponentModel.IContainer components;

        public frmRelListaProdutosGrade()
        {
            InitializeComponent();
        }

        private void frmRelListaProdutosGrade_Load(object sender, EventArgs e)
        {
            try
            {
                var session = ContextoPersistencia.GetSession();

                // Loads the combo with the TipoProduto enum values before the default is ticked;
                // the selection needs those items to exist.
                filterTipoProduto.FillWithEnum<Gestor.Enumeradores.TipoProduto>();

                filterTipoProduto.SetarSelecao(Gestor.Enumeradores.TipoProduto.Produto);
            }
            catch (Exception ex)
            {
                Erro.TratarErro(ex, this, sender, e);
                // Rethrows after handling so the load failure still reaches the caller.
                throw;
            }
        }

        public override void GerarRelatorio()
        {
            try
            {
                var tipos = filterTipoProduto.PegarSelecao<Gestor.Enumeradores.TipoProduto>();

                // If nothing is ticked, the parameter is not added at all.
                if (tipos.Count() > 0)
                {
                    // For example, types whose int values are 1 and 3 become "1,3".
                    Parametros.Add("[TIPO_PRODUTO]", string.Join(",", tipos.Select(p => (int)p).ToArray()));
                }
              
                Relatorio.ExecutarRelatorio(this);
            }
            catch (Exception ex)
            {
                Erro.TratarErro(ex, this);
                throw;
            }
        }

        /// <summary>
        /// The binding sources were created with the components container, so disposing it releases
        /// them as well.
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
            }
            catch (Exception ex)
            {
                Erro.TratarErro(ex, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Layout is suspended while all controls are configured, then resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = default;
            try
            {
                components = new System.ComponentModel.Container();
                resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelListaProdutosGrade));
                gbParametros = new DevExpress.XtraEditors.GroupControl();
                filterTipoProduto = new CheckedComboBoxFilter();
                lblAgrupamento = new Label();
                bindingSourceSubgrupoProduto = new BindingSource(components);
                bindingSourceGrupoProduto = new BindingSource(components);
                bindingSourceProduto = new BindingSource(components);
                ((System.ComponentModel.ISupportInitialize)gbParametros).BeginInit();
                gbParametros.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)bindingSourceSubgrupoProduto).BeginInit();
                ((System.ComponentModel.ISupportInitialize)bindingSourceGrupoProduto).BeginInit();
                ((System.ComponentModel.ISupportInitialize)bindingSourceProduto).BeginInit();
                SuspendLayout();
                // 
                // gbParametros
                // 
                gbParametros.Controls.Add(filterTipoProduto);
                gbParametros.Controls.Add(lblAgrupamento);
                gbParametros.Location = new Point(12, 12);
                gbParametros.Margin = new Padding(3, 4, 3, 4);
                gbParametros.Name = "gbParametros";
                gbParametros.Size = new Size(848, 60);
                gbParametros.TabIndex = 20;
                gbParametros.Text = "Parâmetros";
                // 
                // filterTipoProduto
                // 
                filterTipoProduto.CheckOnClick = true;
                filterTipoProduto.FormattingEnabled = true;
                filterTipoProduto.Items.AddRange(new object[] { "Loja Online" });
                filterTipoProduto.Location = new Point(500, 24);
                filterTipoProduto.Margin = new Padding(3, 4, 3, 4);
                filterTipoProduto.Name = "filterTipoProduto";
                filterTipoProduto.Size = new Size(227, 21);
                filterTipoProduto.TabIndex = 22;
                // 
                // lblAgrupamento
                // 
                lblAgrupamento.AutoSize = true;
                lblAgrupamento.Location = new Point(404, 25);
                lblAgrupamento.Name = "lblAgrupamento";
                lblAgrupamento.Size = new Size(92, 15);
                lblAgrupamento.TabIndex = 21;
                lblAgrupamento.Text = "Agrupar pessoa:";
                // 
                // bindingSourceSubgrupoProduto
                // 
                bindingSourceSubgrupoProduto.DataSource = typeof(SubgrupoProduto);
                // 
                // bindingSourceGrupoProduto
                // 
                bindingSourceGrupoProduto.DataSource = typeof(GrupoProduto);
                // 
                // bindingSourceProduto
                // 
                bindingSourceProduto.DataSource = typeof(Produto);
                // 
                // frmRelListaProdutosGrade
                // 
                AutoScaleDimensions = new SizeF(96F, 96F);
                AutoScaleMode = AutoScaleMode.Dpi;
                ClientSize = new Size(872, 151);
                Controls.Add(gbParametros);
                Margin = new Padding(3, 4, 3, 4);
                Name = "frmRelListaProdutosGrade";
                Text = "frmRelListaProdutos";
                Load += frmRelListaProdutosGrade_Load;
                Controls.SetChildIndex(gbParametros, 0);
                ((System.ComponentModel.ISupportInitialize)gbParametros).EndInit();
                gbParametros.ResumeLayout(false);
                gbParametros.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)bindingSourceSubgrupoProduto).EndInit();
                ((System.ComponentModel.ISupportInitialize)bindingSourceGrupoProduto).EndInit();
                ((System.ComponentModel.ISupportInitialize)bindingSourceProduto).EndInit();
                ResumeLayout(false);
            }
            catch (Exception ex)
            {
                Erro.TratarErro(ex, this, resources);
                throw;
            }
        }

        private DevExpress.XtraEditors.GroupControl gbParametros;
        private System.Windows.Forms.Label lblAgrupamento;
        private System.Windows.Forms.BindingSource bindingSourceGrupoProduto;
        private System.Windows.Forms.BindingSource bindingSourceSubgrupoProduto;
        private System.Windows.Forms.BindingSource bindingSourceProduto;
        private CheckedComboBoxFilter filterTipoProduto;
    }
}
