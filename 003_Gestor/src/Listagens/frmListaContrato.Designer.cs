// Designer part: the controls the form declares, created, placed and wired to its handlers.
namespace Gestor.Listagens
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Tile;
    using DevExpress.XtraLayout;
    using System.Windows.Forms;

    partial class frmListaContrato
    {


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gleRegistrosPesquisa = new TextEdit();
            this.lueCampoFiltro = new ComboBoxEdit();
            this.gcFornecedor = new GridColumn();
            this.gcTipo = new GridColumn();
            this.gcSituacao = new GridColumn();
            this.gcOrigem = new GridColumn();
            this.gcValor = new GridColumn();
            this.gcCustos = new GridColumn();
            this.gcData = new GridColumn();
            this.gcVencimento = new GridColumn();
            this.gcVencimentoPrazo = new GridColumn();
            this.gcContaContabil = new GridColumn();
            this.gcCentroCusto = new GridColumn();
            this.gcCentroCusto1 = new GridColumn();
            this.gcVencimento2 = new GridColumn();
            this.gcAutorizadoPor = new GridColumn();
            this.gcVencimento4 = new GridColumn();
            this.gcCodigo = new GridColumn();
            this.btnBuscar = new SimpleButton();
            this.gpessoasDadosBindingSource = new BindingSource(this.components);
            this.gldResponsavel = new GridLookUpEdit();
            this.tvResponsavel = new TileView();
            this.tvcResponsavel1 = new TileViewColumn();
            this.tvcResponsavel2 = new TileViewColumn();
            this.tvcResponsavel3 = new TileViewColumn();
            this.tvcResponsavel4 = new TileViewColumn();
            this.layoutControl = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.lcgFiltros = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.gleCliente = new GridLookUpEdit();
            this.tvCliente = new TileView();
            this.tvcCliente1 = new TileViewColumn();
            this.tvcCliente2 = new TileViewColumn();
            this.tvcCliente3 = new TileViewColumn();
            this.tvcCliente4 = new TileViewColumn();
            this.tvcCliente5 = new TileViewColumn();
            this.SuspendLayout();
            this.gleRegistrosPesquisa.Location = new System.Drawing.Point(12, 12);
            this.gleRegistrosPesquisa.Name = "gleRegistrosPesquisa";
            this.gleRegistrosPesquisa.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.gleRegistrosPesquisa);
            this.lueCampoFiltro.Location = new System.Drawing.Point(12, 40);
            this.lueCampoFiltro.Name = "lueCampoFiltro";
            this.lueCampoFiltro.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.lueCampoFiltro);
            this.btnBuscar.Location = new System.Drawing.Point(12, 68);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.btnBuscar);
            this.gldResponsavel.Location = new System.Drawing.Point(12, 96);
            this.gldResponsavel.Name = "gldResponsavel";
            this.gldResponsavel.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.gldResponsavel);
            this.layoutControl.Location = new System.Drawing.Point(12, 124);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Size = new System.Drawing.Size(600, 200);
            this.Controls.Add(this.layoutControl);
            this.gleCliente.Location = new System.Drawing.Point(12, 334);
            this.gleCliente.Name = "gleCliente";
            this.gleCliente.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.gleCliente);
            this.btnBuscar.Click += this.btnBuscar_Click;
            this.gleRegistrosPesquisa.KeyDown += this.gleRegistrosPesquisa_KeyDown;
            this.ClientSize = new System.Drawing.Size(640, 362);
            this.Name = "frmListaContrato";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
