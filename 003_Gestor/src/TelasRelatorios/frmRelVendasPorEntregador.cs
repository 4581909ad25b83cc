/*
 * Fills two search lookups with every Movimento and Transportadora record from the current
 * NHibernate session when the form loads, and preselects the Movimento with the highest Id.
 * GerarRelatorio requires both selections, adds "Movimento=" and "Transportadora=" entries with
 * the chosen Ids to Parametros, then calls MontaParametrosFiltro.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios;

public partial class frmRelVendasPorEntregador : frmGerarRelatorio
{
    public frmRelVendasPorEntregador()
    {
        InitializeComponent();
    }

    private void frmRelVendasPorEntregador_Load(object? sender, EventArgs e)
    {
        // Loads every Movimento with no filter; the same list also picks the default selection
        // below.
        var _Movimentos = Sessao.Current.QueryOver<Movimento>()
            .List();
        bsMovimentos.DataSource = _Movimentos;
        bsTransportadoras.DataSource = Sessao.Current.QueryOver<Transportadora>().List();
        // The null-conditional check skips preselection when the query yields null or an empty
        // list; otherwise the largest Id wins, e.g. Ids 3, 7, 5 select 7.
        if (_Movimentos?.Count > 0)
            gluMovimento.EditValue = _Movimentos.OrderByDescending(m => m.Id).First();
    }

    public override void GerarRelatorio()
    {
        if (gluMovimento.EditValue == null)
        {
            MessageBox.Show(@"Favor informar um movimento.", @"Mensagem", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            return;
        }

        // Load sets no default transportadora, so the user has to choose one here.
        if (gluTransportadora.EditValue == null)
        {
            MessageBox.Show(@"Favor informar um entregador.", @"Mensagem", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            return;
        }

        // Parameters are added only after both checks pass, so an early return leaves Parametros
        // unchanged.
        Parametros.Add("Movimento=" + (gluMovimento.EditValue as Movimento).Id);
        Parametros.Add("Transportadora=" + (gluTransportadora.EditValue as Transportadora).Id);
        MontaParametrosFiltro(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        gluMovimento = new SearchLookUpEdit();
        resultGrid = new GridView();
        lblMovimento = new Label();
        lblEntregador = new Label();
        gluTransportadora = new SearchLookUpEdit();
        gridView7 = new GridView();
        bsMovimentos = new BindingSource(components);
        gridColumn5 = new GridColumn();
        gridColumn6 = new GridColumn();
        gridColumn7 = new GridColumn();
        gridColumn8 = new GridColumn();
        bsTransportadoras = new BindingSource(components);
        gridColumn1 = new GridColumn();
        ((System.ComponentModel.ISupportInitialize)gluMovimento.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)resultGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gluTransportadora.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bsMovimentos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bsTransportadoras).BeginInit();
        SuspendLayout();
        // 
        // gluMovimento
        // 
        gluMovimento.Location = new Point(191, 6);
        gluMovimento.Name = "gluMovimento";
        gluMovimento.Properties.Buttons.AddRange([new EditorButton(ButtonPredefines.Combo)]);
        gluMovimento.Properties.DataSource = bsMovimentos;
        gluMovimento.Properties.NullText = "";
        gluMovimento.Properties.View = resultGrid;
        gluMovimento.Size = new Size(832, 22);
        gluMovimento.TabIndex = 31;
        // 
        // resultGrid
        // 
        resultGrid.Columns.AddRange([gridColumn5, gridColumn6, gridColumn7, gridColumn8]);
        resultGrid.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        resultGrid.Name = "gridView1";
        resultGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
        resultGrid.OptionsView.ShowGroupPanel = false;
        // 
        // lblMovimento
        // 
        lblMovimento.AutoSize = true;
        lblMovimento.Location = new Point(126, 9);
        lblMovimento.Name = "lblMovimento";
        lblMovimento.Size = new Size(59, 16);
        lblMovimento.TabIndex = 30;
        lblMovimento.Text = "Movimento";
        // 
        // lblEntregador
        // 
        lblEntregador.AutoSize = true;
        lblEntregador.Location = new Point(9, 59);
        lblEntregador.Name = "lblEntregador";
        lblEntregador.Size = new Size(177, 16);
        lblEntregador.TabIndex = 36;
        lblEntregador.Text = "Entregador(a) / Transportadora";
        // 
        // gluTransportadora
        // 
        gluTransportadora.Location = new Point(191, 56);
        gluTransportadora.Name = "gluTransportadora";
        gluTransportadora.Properties.Buttons.AddRange([new EditorButton(ButtonPredefines.Combo)]);
        gluTransportadora.Properties.DataSource = bsTransportadoras;
        gluTransportadora.Properties.DisplayMember = "Id";
        gluTransportadora.Properties.NullText = "";
        gluTransportadora.Properties.View = gridView7;
        gluTransportadora.Size = new Size(832, 22);
        gluTransportadora.TabIndex = 37;
        // 
        // gridView7
        // 
        gridView7.Columns.AddRange([gridColumn1]);
        gridView7.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        gridView7.Name = "gridView7";
        gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView7.OptionsView.ShowGroupPanel = false;
        // 
        // bsMovimentos
        // 
        bsMovimentos.DataSource = typeof(Movimento);
        // 
        // gridColumn5
        // 
        gridColumn5.FieldName = "Id";
        gridColumn5.Name = "gridColumn5";
        gridColumn5.Visible = true;
        gridColumn5.VisibleIndex = 0;
        // 
        // gridColumn6
        // 
        gridColumn6.FieldName = "Nome";
        gridColumn6.Name = "gridColumn6";
        gridColumn6.Visible = true;
        gridColumn6.VisibleIndex = 1;
        // 
        // gridColumn7
        // 
        gridColumn7.FieldName = "DataInicioPeriodo";
        gridColumn7.Name = "gridColumn7";
        gridColumn7.Visible = true;
        gridColumn7.VisibleIndex = 2;
        // 
        // gridColumn8
        // 
        gridColumn8.FieldName = "DataFinalPeriodo";
        gridColumn8.Name = "gridColumn8";
        gridColumn8.Visible = true;
        gridColumn8.VisibleIndex = 3;
        // 
        // bsTransportadoras
        // 
        bsTransportadoras.DataSource = typeof(Transportadora);
        // 
        // gridColumn1
        // 
        gridColumn1.FieldName = "Id";
        gridColumn1.Name = "gridColumn1";
        gridColumn1.Visible = true;
        gridColumn1.VisibleIndex = 0;
        // 
        // frmRelVendasPorEntregador
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(1032, 89);
        Controls.Add(lblEntregador);
        Controls.Add(gluTransportadora);
        Controls.Add(lblMovimento);
        Controls.Add(gluMovimento);
        Name = "frmRelVendasPorEntregador";
        Text = "Vendas por entregador";
        Load += frmRelVendasPorEntregador_Load;
        Controls.SetChildIndex(gluMovimento, 0);
        Controls.SetChildIndex(lblMovimento, 0);
        Controls.SetChildIndex(gluTransportadora, 0);
        Controls.SetChildIndex(lblEntregador, 0);
        ((System.ComponentModel.ISupportInitialize)gluMovimento.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)resultGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)gluTransportadora.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView7).EndInit();
        ((System.ComponentModel.ISupportInitialize)bsMovimentos).EndInit();
        ((System.ComponentModel.ISupportInitialize)bsTransportadoras).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private System.ComponentModel.IContainer components;
    private SearchLookUpEdit gluMovimento;
    private GridView resultGrid;
    private Label lblMovimento;
    private Label lblEntregador;
    private SearchLookUpEdit gluTransportadora;
    private GridView gridView7;
    private BindingSource bsMovimentos;
    private GridColumn gridColumn5;
    private GridColumn gridColumn6;
    private GridColumn gridColumn7;
    private GridColumn gridColumn8;
    private BindingSource bsTransportadoras;
    private GridColumn gridColumn1;
}
