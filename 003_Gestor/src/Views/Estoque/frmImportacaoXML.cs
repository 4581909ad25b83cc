/*
 * DevExpress WinForms form for reviewing an imported XML document and its items before they are
 * used. The constructor loads operation types, products and units through NFeController, then
 * binds them with the header and item list to binding sources and lookup editors. The items grid
 * drives the side panel: every change of focused row clears the detail fields and refills them
 * from the focused ImportacaoXMLItem. Tax inputs are enabled only while such an item is focused.
 * AtualizaCor colours a text box by comparing its numeric content with a reference value.
 */
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Gestor.Models.Estoque;
using Gestor.Models.Outros;
using Gestor.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Gestor.Controllers.Fiscal;

namespace Gestor.Views.Estoque
{
    public partial class frmImportacaoXML : XtraForm
    {
        /// <summary>
        /// One controller instance serves every GetAll call in the constructor. The three lists are
        /// filled once and are not reloaded while the form is open.
        /// </summary>
        NFeController controller = new NFeController();
        List<Produto> listaProdutos = new List<Produto>();
        List<Unidade> listaUnidades = new List<Unidade>();
        List<TipoMovimentacao> listaTipoMovimentacao = new List<TipoMovimentacao>();
        /// <summary>
        /// These two colours are the outcomes of AtualizaCor. piscofinscor is used when the value
        /// equals the reference and icmsipicor when it is greater.
        /// </summary>
        Color piscofinscor = Cores.Azul();
        Color icmsipicor = Cores.VerdeEscuro();

        public frmImportacaoXML(ImportacaoXML importacaoXML, List<ImportacaoXMLItem> listaItens)
        {
            InitializeComponent();

            // The lists are filled before they are bound. The binding sources and lookups receive
            // these same list instances, so all of them show the loaded data.
            listaTipoMovimentacao.Clear();
            listaTipoMovimentacao.AddRange(controller.GetAll<TipoMovimentacao>());

            listaProdutos.Clear();
            listaProdutos.AddRange(controller.GetAll<Produto>());

            listaUnidades.Clear();
            listaUnidades.AddRange(controller.GetAll<Unidade>());

            importacaoXMLBindingSource.DataSource = importacaoXML;
            importacaoxmlitemBindingSource.DataSource = listaItens;
            produtoBindingSource.DataSource = listaProdutos;
            unidadeBindingSource.DataSource = listaUnidades;

            // The header lookup and the grid's repositoryItemLookUpEdit1 share one list instance,
            // so both offer the same operation types.
            searchLookUpEditTipoMovimentacao.Properties.DataSource = listaTipoMovimentacao;
            repositoryItemLookUpEdit1.DataSource = listaTipoMovimentacao;

            HabilitaCampos();

            // The masks give two decimals for value, PIS and COFINS and four for IPI and ICMS. The
            // focused-row handler still writes all of these as "0.00", so the extra IPI and ICMS
            // digits appear only when the user types them.
            txtValor.Mascara(TipoMascaraEnum.Decimal, 2);
            txtIPI.Mascara(TipoMascaraEnum.Decimal, 4);
            txtICMS.Mascara(TipoMascaraEnum.Decimal, 4);
            txtPIS.Mascara(TipoMascaraEnum.Decimal, 2);
            txtCOFINS.Mascara(TipoMascaraEnum.Decimal, 2);

            gridTabPrincipal.Configurar();
            // With AutoValidate disabled, moving focus between controls does not fire Validating.
            // A field can therefore be left with an invalid entry and is checked only where
            // validation is triggered explicitly.
            AutoValidate = AutoValidate.Disable;
        }

        /// <summary>
        /// Only the IPI, ICMS, COFINS and PIS boxes are toggled. txtValor, txtCFOP and the other
        /// fields keep their Enabled state whether or not a row is focused.
        /// </summary>
        void HabilitaCampos()
        {
            bool habilitar = GetItem() != null;
            txtIPI.Enabled = habilitar;
            txtICMS.Enabled = habilitar;
            txtCOFINS.Enabled = habilitar;
            txtPIS.Enabled = habilitar;
        }

        /// <summary>
        /// The "as" cast yields null both when no row is focused and when the focused row is not an
        /// ImportacaoXMLItem. Callers treat both cases as "no item".
        /// </summary>
        ImportacaoXMLItem GetItem() => this.gridTabPrincipal.GetFocusedRow() as ImportacaoXMLItem;
        /// <summary>
        /// Null has two possible causes here: no focused item, or an item whose produto is not set.
        /// Callers cannot tell which one occurred.
        /// </summary>
        Produto GetSelectedProduto()
        {
            ImportacaoXMLItem item = GetItem();

            if (item is null == false)
                return item.produto;

            return null;
        }

        /// <summary>
        /// First clears the detail fields, so a focus change with no item leaves them blank.
        /// txtCFOP, txtIPIVenda, txtIPINF and lookUpEditUnidade are not cleared and keep the
        /// previous row's values in that case.
        /// </summary>
        private void GridTabPrincipal_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            HabilitaCampos();
            txtValor.ResetText();
            txtIPI.ResetText();
            txtICMS.ResetText();
            txtCOFINS.ResetText();
            txtPIS.ResetText();
            labelControlCodigo.ResetText();
            labelControlNome.ResetText();
            labelControlCodigoBarras.ResetText();
            lblValor.ResetText();
            chkValorPorItem.Checked = false;

            ImportacaoXMLItem item = GetItem();

            if (item is null == false)
            {
                labelControlCodigoBarras.Text = item.codigobarrasproduto;
                labelControlCodigo.Text = item.codigoitem;
                labelControlNome.Text = item.descricao;
                // The label uses current-culture currency with two decimals, while the text box
                // gets a plain two-decimal number. For example, 12.5 is shown as "12.50" or
                // "12,50" depending on the culture's separator.
                lblValor.Text = item.valorunitario.ToString("C2");
                txtValor.Text = item.valorunitario.ToString("0.00");
                txtIPI.Text = item.ipi.ToString("0.00");
                txtICMS.Text = item.aliquotaicms.ToString("0.00");
                txtCOFINS.Text = item.pcofins.ToString("0.00");
                txtPIS.Text = item.ppis.ToString("0.00");
                txtCFOP.Text = item.cfopitem;
                // IPI venda and IPI NF are both filled from the same item.vlripi value.
                txtIPIVenda.Text = item.vlripi.ToString("0.00");
                chkValorPorItem.Checked = item.valorporitem;

                // A null idunidade clears the lookup instead of keeping the previous row's unit.
                if (item.idunidade.HasValue)
                    lookUpEditUnidade.EditValue = item.idunidade.Value;
                else
                    lookUpEditUnidade.EditValue = null;

                txtIPINF.Text = item.vlripi.ToString("0.00");
            }
        }

        /// <summary>
        /// Parses the box's text and picks a colour. Equal to comparar gives piscofinscor, greater
        /// gives icmsipicor, and anything smaller gives white. For example, with comparar 5, text
        /// "5.00" turns blue, "6.00" dark green and "4.00" white.
        /// </summary>
        void AtualizaCor(TextEdit textedit, decimal comparar)
        {
            decimal matematica = textedit.Text.ToDecimal(true);
            if (matematica == comparar)
            {
                textedit.BackColor = piscofinscor;
                return;
            }
            else if (matematica > comparar)
            {
                textedit.BackColor = icmsipicor;
                return;
            }

            textedit.BackColor = Cores.Branco();
        }

        private System.ComponentModel.IContainer components;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private BindingSource importacaoXMLBindingSource;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private SearchLookUpEdit searchLookUpEditTipoMovimentacao;
        private GridView searchLookUpEditTipoMovimentacaoView;
        private TextEdit textEdit4;
        private TextEdit textEdit5;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup layoutControlGroup2;
        private GridControl gridControlItens;
        private GridView gridTabPrincipal;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlGroup layoutControlGroup4;
        private Label labelControlNome;
        private Label labelControlCodigoBarras;
        private Label labelControlCodigo;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private TextEdit textEdit6;
        private TextEdit txtIPIVenda;
        private TextEdit txtCFOP;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private TextEdit txtIPINF;
        private LayoutControlItem layoutControlItem15;
        private SimpleLabelItem simpleLabelItem1;
        private TextEdit txtPIS;
        private TextEdit txtIPI;
        private TextEdit txtValor;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private TextEdit txtCOFINS;
        private TextEdit txtICMS;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private EmptySpaceItem emptySpaceItem1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem21;
        private SimpleButton simpleButton2;
        private LayoutControlItem layoutControlItem22;
        private Panel panel1;
        private LayoutControlItem layoutControlItem23;
        private Label label1;
        private Panel panel2;
        private Label label2;
        private Panel panel3;
        private Label lblValor;
        private LayoutControlItem layoutControlItem24;
        private BindingSource importacaoxmlitemBindingSource;
        private GridColumn gridColumn6;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEditProduto;
        private GridView repositoryItemSearchLookUpEditProdutoView;
        private BindingSource produtoBindingSource;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private LookUpEdit lookUpEditUnidade;
        private ToolTipController toolTipController1;
        private BindingSource unidadeBindingSource;
        private SimpleButton simpleButton3;
        private CheckEdit chkValorPorItem;
        private LayoutControlItem layoutControlItem25;
    }
}
