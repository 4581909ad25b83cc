/*
 * Builds the filter panel and grid for a product listing form based on the shared listing form.
 * Four text boxes, three lookups, three checkboxes and a search button sit in a layout control
 * inside the filter panel. Fifty-five columns are added to the grid, whose binding source is typed
 * to Produto.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using Gestor.Models.Estoque;
using Gestor.Services;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Views.Core;
using Gestor.Models;
using NFe.Danfe.Base;
using NFe.Classes.Informacoes;
using NFe.Utils;
using FastRep = FastReport.Report;
using System.Data.SqlClient;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using SKGL;
using NFe.Classes;
using NFe.Servicos;
using NFe.Utils.NFe;
using DevExpress.Data;
using PdfDocument = System.Drawing.Printing.PrintDocument;
using PdfPrintController = System.Drawing.Printing.PrintController;
using DevExpress.XtraPrinting;

namespace Gestor.Listagens
{
    public partial class frmListaProduto : Gestor.Views.Core.ListaPadrao
    {

        /// <summary>
        /// Each BeginInit or SuspendLayout call is matched by an EndInit or ResumeLayout after the
        /// properties are set. The search button's Click is the only event wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFiltro1 = new DevExpress.XtraEditors.TextEdit();
            this.lcFiltros = new DevExpress.XtraLayout.LayoutControl();
            this.btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.luFiltro1 = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFiltro2 = new DevExpress.XtraEditors.TextEdit();
            this.luFiltro2 = new DevExpress.XtraEditors.LookUpEdit();
            this.luFiltro3 = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFiltro3 = new DevExpress.XtraEditors.TextEdit();
            this.txtFiltro4 = new DevExpress.XtraEditors.TextEdit();
            this.chkOpcao1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpcao2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpcao3 = new DevExpress.XtraEditors.CheckEdit();
            this.lcgRaiz = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgFiltros = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFiltro4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFiltro2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFiltro3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFiltro1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLista2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLista3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPesquisar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLista1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgOpcoes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciOpcao2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOpcao3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOpcao1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colCampo01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampo55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcFiltros)).BeginInit();
            this.lcFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luFiltro1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFiltro2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFiltro3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpcao1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpcao2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpcao3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRaiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltro4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltro2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltro3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltro1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLista2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLista3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesquisar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLista1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOpcoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOpcao2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOpcao3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOpcao1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.lcFiltros);
            // 
            // gvRegistros
            // 
            this.gvRegistros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCampo01,
            this.colCampo02,
            this.colCampo03,
            this.colCampo04,
            this.colCampo05,
            this.colCampo06,
            this.colCampo07,
            this.colCampo08,
            this.colCampo09,
            this.colCampo10,
            this.colCampo11,
            this.colCampo12,
            this.colCampo13,
            this.colCampo14,
            this.colCampo15,
            this.colCampo16,
            this.colCampo17,
            this.colCampo18,
            this.colCampo19,
            this.colCampo20,
            this.colCampo21,
            this.colCampo22,
            this.colCampo23,
            this.colCampo24,
            this.colCampo25,
            this.colCampo26,
            this.colCampo27,
            this.colCampo28,
            this.colCampo29,
            this.colCampo30,
            this.colCampo31,
            this.colCampo32,
            this.colCampo33,
            this.colCampo34,
            this.colCampo35,
            this.colCampo36,
            this.colCampo37,
            this.colCampo38,
            this.colCampo39,
            this.colCampo40,
            this.colCampo41,
            this.colCampo42,
            this.colCampo43,
            this.colCampo44,
            this.colCampo45,
            this.colCampo46,
            this.colCampo47,
            this.colCampo48,
            this.colCampo49,
            this.colCampo50,
            this.colCampo51,
            this.colCampo52,
            this.colCampo53,
            this.colCampo54,
            this.colCampo55});
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Models.Estoque.Produto);
            // 
            // txtFiltro1
            // 
            this.txtFiltro1.MenuManager = this.barManager1;
            this.txtFiltro1.StyleController = this.lcFiltros;
            // 
            // lcFiltros
            // 
            this.lcFiltros.Controls.Add(this.btnPesquisar);
            this.lcFiltros.Controls.Add(this.luFiltro1);
            this.lcFiltros.Controls.Add(this.txtFiltro1);
            this.lcFiltros.Controls.Add(this.txtFiltro2);
            this.lcFiltros.Controls.Add(this.luFiltro2);
            this.lcFiltros.Controls.Add(this.luFiltro3);
            this.lcFiltros.Controls.Add(this.txtFiltro3);
            this.lcFiltros.Controls.Add(this.txtFiltro4);
            this.lcFiltros.Controls.Add(this.chkOpcao1);
            this.lcFiltros.Controls.Add(this.chkOpcao2);
            this.lcFiltros.Controls.Add(this.chkOpcao3);
            this.lcFiltros.Root = this.lcgRaiz;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.StyleController = this.lcFiltros;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // luFiltro1
            // 
            this.luFiltro1.MenuManager = this.barManager1;
            this.luFiltro1.Properties.NullText = "";
            this.luFiltro1.StyleController = this.lcFiltros;
            // 
            // txtFiltro2
            // 
            this.txtFiltro2.MenuManager = this.barManager1;
            this.txtFiltro2.StyleController = this.lcFiltros;
            // 
            // luFiltro2
            // 
            this.luFiltro2.MenuManager = this.barManager1;
            this.luFiltro2.Properties.NullText = "";
            this.luFiltro2.StyleController = this.lcFiltros;
            // 
            // luFiltro3
            // 
            this.luFiltro3.MenuManager = this.barManager1;
            this.luFiltro3.Properties.NullText = "";
            this.luFiltro3.StyleController = this.lcFiltros;
            // 
            // txtFiltro3
            // 
            this.txtFiltro3.MenuManager = this.barManager1;
            this.txtFiltro3.StyleController = this.lcFiltros;
            // 
            // txtFiltro4
            // 
            this.txtFiltro4.MenuManager = this.barManager1;
            this.txtFiltro4.StyleController = this.lcFiltros;
            // 
            // chkOpcao1
            // 
            this.chkOpcao1.MenuManager = this.barManager1;
            this.chkOpcao1.StyleController = this.lcFiltros;
            // 
            // chkOpcao2
            // 
            this.chkOpcao2.MenuManager = this.barManager1;
            this.chkOpcao2.StyleController = this.lcFiltros;
            // 
            // chkOpcao3
            // 
            this.chkOpcao3.MenuManager = this.barManager1;
            this.chkOpcao3.StyleController = this.lcFiltros;
            // 
            // lcgRaiz
            // 
            this.lcgRaiz.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgFiltros,
            this.lcgOpcoes});
            // 
            // lcgFiltros
            // 
            this.lcgFiltros.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFiltro4,
            this.lciFiltro2,
            this.lciFiltro3,
            this.lciFiltro1,
            this.lciLista2,
            this.lciLista3,
            this.lciPesquisar,
            this.lciLista1});
            // 
            // lciFiltro4
            // 
            this.lciFiltro4.Control = this.txtFiltro4;
            // 
            // lciFiltro2
            // 
            this.lciFiltro2.Control = this.txtFiltro2;
            // 
            // lciFiltro3
            // 
            this.lciFiltro3.Control = this.txtFiltro3;
            // 
            // lciFiltro1
            // 
            this.lciFiltro1.Control = this.txtFiltro1;
            // 
            // lciLista2
            // 
            this.lciLista2.Control = this.luFiltro2;
            // 
            // lciLista3
            // 
            this.lciLista3.Control = this.luFiltro3;
            // 
            // lciPesquisar
            // 
            this.lciPesquisar.Control = this.btnPesquisar;
            // 
            // lciLista1
            // 
            this.lciLista1.Control = this.luFiltro1;
            // 
            // lcgOpcoes
            // 
            this.lcgOpcoes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciOpcao2,
            this.lciOpcao3,
            this.lciOpcao1});
            // 
            // lciOpcao2
            // 
            this.lciOpcao2.Control = this.chkOpcao2;
            // 
            // lciOpcao3
            // 
            this.lciOpcao3.Control = this.chkOpcao3;
            // 
            // lciOpcao1
            // 
            this.lciOpcao1.Control = this.chkOpcao1;
            // 
            // frmListaProduto
            // 
            this.pnlFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcFiltros)).EndInit();
            this.lcFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.luFiltro1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFiltro2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFiltro3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpcao1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpcao2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpcao3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRaiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltro4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltro2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltro3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLista2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLista3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesquisar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLista1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOpcoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOpcao2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOpcao3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOpcao1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
