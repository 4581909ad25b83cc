/*
 * Builds the filters for the best-selling products report and hands them to the base report form.
 * When the report is generated, the period, product code, manufacturer and product name each add a
 * display entry to Parametros and an SQL condition. The conditions are joined with AND into one
 * WHERE string, which is appended last, before base.GerarRelatorio runs. Every handler passes its
 * local state to Util.Erro().Tratar and rethrows.
 */
using Gestor.Controles;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios
{
    public class frmRelProdutosMaisVendidos : frmGerarRelatorio
    {
        private System.ComponentModel.IContainer components;
        private Gestor.Controles.FiltroPeriodo periodFilter;
        private DevExpress.XtraEditors.GroupControl filterGroup;
        private DevExpress.XtraEditors.TextEdit txtCodigoProduto;
        private DevExpress.XtraEditors.GroupControl grpFabricante;
        private DevExpress.XtraEditors.GroupControl grpProduto;
        private DevExpress.XtraEditors.TextEdit txtNomeProduto;
        private Gestor.Controles.CheckedComboBoxFilter checkedComboFabricante;

        public frmRelProdutosMaisVendidos()
        {
            InitializeComponent();
        }

        private void frmRelProdutosMaisVendidos_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer sets Modelo to null, so the model type is assigned here at load.
                checkedComboFabricante.Modelo = typeof(Gestor.Modelos.Estoque.Fabricante);
            }
            catch (Exception ex)
            {
                new Util.Erro().Tratar(ex, this, sender, e);
                throw;
            }
        }

        private void txtNomeProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Uppercases each character as it is typed into the name filter.
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
            catch (Exception ex)
            {
                new Util.Erro().Tratar(ex, this, sender, e);
                throw;
            }
        }
        
        public override void GerarRelatorio()
        {
            List<string> listaWhereSql = null;
            decimal codigoProduto = 0;
            string nomeProduto = null;
            DateTime data = default(DateTime);

            try
            {
                Validar.Objeto(Parametros);
                
                listaWhereSql = new List<string>();

                data = periodFilter.PeriodoInicial;
                // Display entries use only the date part and the report mask; the SQL below uses
                // yyyy-MM-dd instead.
                data = data.Date;
                Parametros.Add(Resources.Mensagens.PARAMETRO_PERIODO + data.ToString(Resources.Mensagens.MASCARA_DATE_REL));

                data = periodFilter.PeriodoFinal;
                data = data.Date;
                Parametros.Add(Resources.Mensagens.PARAMETRO_VENDAS + data.ToString(Resources.Mensagens.MASCARA_DATE_REL));

                data = periodFilter.PeriodoInicial;
                string dataInicialSql = data.ToString("yyyy-MM-dd");
                data = periodFilter.PeriodoFinal;
                // Appending 00:00:00 and 23:59:59 makes the range cover both end days in full,
                // whatever time the filter control holds.
                listaWhereSql.Add(String.Format("Cupom.DATACADASTRO BETWEEN '{0} 00:00:00' AND '{1} 23:59:59'",
                    dataInicialSql, data.ToString("yyyy-MM-dd")));

                #region CODIGO PRODUTO
                codigoProduto = 0;
                // TryParse leaves 0 when it cannot read the text, so "abc" or an empty box takes
                // the else branch just as "0" does, while "42" gives ITEMCUPOM.IDPRODUTO = 42.
                Decimal.TryParse(txtCodigoProduto.Text, out codigoProduto);
                if (codigoProduto != 0)
                {
                    Parametros.Add(Resources.Mensagens.PARAMETRO_CODIGO_PRODUTO + codigoProduto);
                    listaWhereSql.Add(String.Format("ITEMCUPOM.IDPRODUTO = {0}", codigoProduto.ToString(CultureInfo.InvariantCulture)));
                }
                else
                {
                    Parametros.Add(Resources.Mensagens.PARAMETRO_CODIGO_PRODUTO + 0);
                    // With no code given, the condition still keeps only rows whose product id is
                    // positive.
                    listaWhereSql.Add("ITEMCUPOM.IDPRODUTO > 0");
                }
                #endregion

                #region FABRICANTE
                if (checkedComboFabricante.Value > 0)
                {
                    Parametros.Add(Resources.Mensagens.PARAMETRO_FABRICANTE + checkedComboFabricante.Descricao);

                    // The combo's Text goes inside IN (...) for all four manufacturer columns, so
                    // a product matches when any one of them is listed.
                    listaWhereSql.Add(String.Format(
                        "( PRODUTO.IDFABRICANTE1 IN ({0}) OR PRODUTO.IDFABRICANTE2 IN ({0})" +
                        " OR PRODUTO.IDFABRICANTE3 IN ({0}) OR PRODUTO.IDFABRICANTE4 IN ({0}))",
                        checkedComboFabricante.Text));
                }
                #endregion

                #region PRODUTO
                nomeProduto = txtNomeProduto.Text;
                Parametros.Add(Resources.Mensagens.PARAMETRO_PRODUTO + nomeProduto);

                if (nomeProduto != null)
                {
                    // Single quotes are doubled for the SQL literal; an empty name yields LIKE
                    // '%%', which matches every non-null name.
                    listaWhereSql.Add(String.Format("PRODUTO.NOME LIKE '%{0}%'", (txtNomeProduto.Text ?? String.Empty).Replace("'", "''")));
                }
                #endregion

                Parametros.Add(String.Format("WHERE {0}", String.Join(" AND ", listaWhereSql)));

                base.GerarRelatorio();
            }
            catch (Exception ex)
            {
                // Sends the partial filter state with the error, then rethrows to the caller.
                new Util.Erro().Tratar(ex, this, listaWhereSql, codigoProduto, nomeProduto, data);
                throw;
            }
        }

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
                new Util.Erro().Tratar(ex, this, disposing);
                throw;
            }

        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            try
            {
                resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelProdutosMaisVendidos));
                this.periodFilter = new Gestor.Controles.FiltroPeriodo();
                this.filterGroup = new DevExpress.XtraEditors.GroupControl();
                this.txtCodigoProduto = new DevExpress.XtraEditors.TextEdit();
                this.grpFabricante = new DevExpress.XtraEditors.GroupControl();
                this.checkedComboFabricante = new Gestor.Controles.CheckedComboBoxFilter();
                this.grpProduto = new DevExpress.XtraEditors.GroupControl();
                this.txtNomeProduto = new DevExpress.XtraEditors.TextEdit();
                ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).BeginInit();
                this.filterGroup.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProduto.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.grpFabricante)).BeginInit();
                this.grpFabricante.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.grpProduto)).BeginInit();
                this.grpProduto.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtNomeProduto.Properties)).BeginInit();
                this.SuspendLayout();
                //
                // periodFilter
                //
                this.periodFilter.Intervalo = 0;
                this.periodFilter.Location = new System.Drawing.Point(4, 4);
                this.periodFilter.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
                this.periodFilter.Name = "periodFilter";
                this.periodFilter.Size = new System.Drawing.Size(196, 95);
                this.periodFilter.TabIndex = 0;
                //
                // filterGroup
                //
                this.filterGroup.Controls.Add(this.txtCodigoProduto);
                this.filterGroup.Location = new System.Drawing.Point(4, 25);
                this.filterGroup.Name = "filterGroup";
                this.filterGroup.Size = new System.Drawing.Size(196, 75);
                this.filterGroup.TabIndex = 1;
                this.filterGroup.Text = "Filtro de Código Inicial";
                //
                // txtCodigoProduto
                //
                this.txtCodigoProduto.EditValue = "0";
                this.txtCodigoProduto.EnterMoveNextControl = true;
                this.txtCodigoProduto.Location = new System.Drawing.Point(8, 25);
                this.txtCodigoProduto.Name = "txtCodigoProduto";
                this.txtCodigoProduto.Properties.Appearance.Options.UseTextOptions = true;
                this.txtCodigoProduto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txtCodigoProduto.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.txtCodigoProduto.Properties.AppearanceFocused.Options.UseTextOptions = true;
                this.txtCodigoProduto.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.txtCodigoProduto.Size = new System.Drawing.Size(180, 20);
                this.txtCodigoProduto.TabIndex = 5;
                //
                // grpFabricante
                //
                this.grpFabricante.Controls.Add(this.checkedComboFabricante);
                this.grpFabricante.Location = new System.Drawing.Point(4, 187);
                this.grpFabricante.Name = "grpFabricante";
                this.grpFabricante.Size = new System.Drawing.Size(196, 90);
                this.grpFabricante.TabIndex = 2;
                this.grpFabricante.Text = "Filtro de Fabricantes";
                //
                // checkedComboFabricante
                //
                this.checkedComboFabricante.DataSource = null;
                this.checkedComboFabricante.DisplayMember = null;
                this.checkedComboFabricante.Location = new System.Drawing.Point(5, 25);
                this.checkedComboFabricante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
                this.checkedComboFabricante.Modelo = null;
                this.checkedComboFabricante.Name = "checkedComboFabricante";
                this.checkedComboFabricante.Selecionados = ((System.Collections.Generic.List<object>)(resources.GetObject("checkedComboFabricante.Selecionados")));
                this.checkedComboFabricante.Size = new System.Drawing.Size(180, 20);
                this.checkedComboFabricante.TabIndex = 5;
                this.checkedComboFabricante.Todos = true;
                //
                // grpProduto
                //
                this.grpProduto.Controls.Add(this.txtNomeProduto);
                this.grpProduto.Location = new System.Drawing.Point(4, 106);
                this.grpProduto.Name = "grpProduto";
                this.grpProduto.Size = new System.Drawing.Size(196, 73);
                this.grpProduto.TabIndex = 3;
                this.grpProduto.Text = "Filtro de Produtos";
                //
                // txtNomeProduto
                //
                this.txtNomeProduto.EditValue = "";
                this.txtNomeProduto.EnterMoveNextControl = true;
                this.txtNomeProduto.Location = new System.Drawing.Point(8, 25);
                this.txtNomeProduto.Name = "txtNomeProduto";
                this.txtNomeProduto.Size = new System.Drawing.Size(180, 20);
                this.txtNomeProduto.TabIndex = 0;
                this.txtNomeProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNomeProduto_KeyPress);
                //
                // frmRelProdutosMaisVendidos
                //
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(205, 504);
                this.Controls.Add(this.grpProduto);
                this.Controls.Add(this.grpFabricante);
                this.Controls.Add(this.filterGroup);
                this.Controls.Add(this.periodFilter);
                this.Name = "frmRelProdutosMaisVendidos";
                this.Text = Resources.Mensagens.TITULO_PRODUTO_MAIS_VENDIDO;
                this.Load += new System.EventHandler(this.frmRelProdutosMaisVendidos_Load);
                this.Controls.SetChildIndex(this.periodFilter, 0);
                this.Controls.SetChildIndex(this.filterGroup, 0);
                this.Controls.SetChildIndex(this.grpFabricante, 0);
                this.Controls.SetChildIndex(this.grpProduto, 0);
                ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).EndInit();
                this.filterGroup.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProduto.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.grpFabricante)).EndInit();
                this.grpFabricante.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.grpProduto)).EndInit();
                this.grpProduto.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.txtNomeProduto.Properties)).EndInit();
                this.ResumeLayout(false);
            }
            catch (Exception ex)
            {
                new Util.Erro().Tratar(ex, this, resources);
                throw;
            }
        }
    }
}
