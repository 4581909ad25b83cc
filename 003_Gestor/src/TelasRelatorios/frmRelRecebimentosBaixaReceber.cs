/*
 * Builds report parameters for receipts settled against receivables, based on the filters chosen
 * on this form. GerarRelatorio clears the inherited Parametros list and refills it from the
 * date-grouping combo, the period control, the optional ordering combo, the client lookup and the
 * título lookup. It also collects a readable description of each filter and adds that as the last
 * parameter. It then passes the form to Global.AdicionarAbasTela. The Load handler fills both
 * lookups from session queries, and the delete button on the título lookup clears that filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Gestor.Classes;
using Gestor.Controles;
using Gestor.Modelos;
using Singletons;

namespace Gestor.TelasRelatorios
{
    public class frmRelRecebimentosBaixaReceber : frmGerarRelatorio
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grpAgrupamento;
        private DevExpress.XtraEditors.ComboBoxEdit cboAgrupamento;
        private DevExpress.XtraEditors.GroupControl grpFiltros;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit cboData;
        private DevExpress.XtraEditors.LookUpEdit lkpTitulo;
        private DevExpress.XtraEditors.GroupControl filterGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit slkCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGrid;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn secondColumn;
        /// <summary>
        /// Supplies DataInicial and DataFinal, which GerarRelatorio reads twice, once for
        /// parameters and once for the description.
        /// </summary>
        private FiltroPeriodo filtroPeriodo;
        /// <summary>
        /// Filled in the Load handler and bound to slkCliente; BaixarTituloBindingSource feeds
        /// lkpTitulo in the same way.
        /// </summary>
        private System.Windows.Forms.BindingSource correntistaBindingSource;
        private System.Windows.Forms.BindingSource BaixarTituloBindingSource;

        public frmRelRecebimentosBaixaReceber()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call starts from an empty Parametros, so repeated runs do not pile up parameters.
        /// The filter description is joined and added only after every filter has been read.
        /// </summary>
        public override void GerarRelatorio()
        {
            List<string> ColunasCondicional = null;
            string AgrupaData = null;
            Titulo titulo = null;
            int Agrupamento = default;
            DateTime data = default(DateTime);
            Correntista cliente = null;

            Parametros.Clear();

            ColunasCondicional = new List<string>();

            AgrupaData = "";
            // The selected cboData index picks which date part of R.DataBaixa to use. When nothing
            // is selected the index is -1, which falls to default and leaves AgrupaData empty, and
            // that empty value still goes into the description.
            Agrupamento = cboData.SelectedIndex;
            switch (Agrupamento)
            {
                case 0:
                    AgrupaData = "DAY(R.DataBaixa)";
                    break;
                case 1:
                    AgrupaData = "MONTH(R.DataBaixa)";
                    break;
                case 2:
                    AgrupaData = "YEAR(R.DataBaixa)";
                    break;
                default:
                    break;
            }

            Parametros.Add(string.Format(StringTable.GetString(476165), cboData.SelectedIndex + IntConstants.GetIndex(247032)));
            ColunasCondicional.Add(string.Format(StringTable.GetString(476192), AgrupaData));

            data = filtroPeriodo.DataInicial;
            // The parameters use one date format and the description below uses another, so
            // changing one does not change the other.
            Parametros.Add(string.Format(StringTable.GetString(192301), data.ToString(StringTable.GetString(192334))));
            data = filtroPeriodo.DataFinal;
            Parametros.Add(string.Format(StringTable.GetString(192355), data.ToString(StringTable.GetString(192334))));

            data = filtroPeriodo.DataInicial;
            string periodoInicial = data.ToString(StringTable.GetString(6924));
            data = filtroPeriodo.DataFinal;
            ColunasCondicional.Add(string.Format(StringTable.GetString(470978), periodoInicial, data.ToString(StringTable.GetString(6924))));

            // Ordering is added only for indices above the threshold constant, so the lower
            // entries add no ordering.
            if (cboAgrupamento.SelectedIndex > IntConstants.GetIndex(247036))
            {
                Parametros.Add(string.Format(StringTable.GetString(472199), cboAgrupamento.SelectedIndex));
                ColunasCondicional.Add(string.Format(StringTable.GetString(476297), cboAgrupamento.Text));
                Agrupamento = cboAgrupamento.SelectedIndex;
                // The selected index is shifted by a constant so the cases start at 0. Cases 0 and
                // 1 add the day and month keys and cases 2 and 3 both add the year key, so two combo
                // entries give the same ordering.
                switch (Agrupamento - IntConstants.GetIndex(247040))
                {
                    case 0:
                        Agrupamentos.Add("DAY(R.DataBaixa) DESC");
                        break;
                    case 1:
                        Agrupamentos.Add("MONTH(R.DataBaixa) DESC");
                        break;
                    case 2:
                        Agrupamentos.Add("YEAR(R.DataBaixa) DESC");
                        break;
                    case 3:
                        Agrupamentos.Add("YEAR(R.DataBaixa) DESC");
                        break;
                    default:
                        break;
                }
            }

            // The type test skips the client filter while EditValue still holds the string
            // assigned in InitializeComponent, or anything else that is not a Correntista.
            if (slkCliente.EditValue is Gestor.Modelos.Correntista)
            {
                cliente = slkCliente.EditValue as Gestor.Modelos.Correntista;
                Parametros.Add(string.Format(StringTable.GetString(470766), cliente.Id));
                ColunasCondicional.Add(string.Format(StringTable.GetString(476272), cliente.Nome));
            }

            // The as-cast yields null when nothing is picked or after the delete button clears the
            // value, and either case skips the título filter.
            titulo = lkpTitulo.EditValue as Gestor.Modelos.Titulo;

            if (titulo != null)
            {
                Parametros.Add(string.Format(StringTable.GetString(477940), titulo.Id));
                ColunasCondicional.Add(string.Format(StringTable.GetString(477977), titulo.Id, titulo.Descricao));
            }

            // The descriptions are joined with "||", so three entries A, B and C become "A||B||C".
            Parametros.Add(string.Format(StringTable.GetString(471115), string.Join("||", ColunasCondicional)));

            Global.AdicionarAbasTela( this );
        }

        void frmRelRecebimentosBaixaReceber_Load(object sender, EventArgs e)
        {
            // Only records flagged as Cliente and not Inativo appear in the client lookup, while
            // the título lookup lists every Titulo.
            correntistaBindingSource.DataSource = Sessao.Current.QueryOver<Correntista>().Where(c => c.Cliente && !c.Inativo).List();
            BaixarTituloBindingSource.DataSource = Sessao.Current.QueryOver<Titulo>().List();
        }

        void lkpTitulo_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // InitializeComponent gives the second lookup button the tag
            // ButtonPredefines.Delete.ToString(), so only that button matches here. A null tag
            // becomes null and never matches.
            object valor = e.Button.Tag;
            string valorString;
            if (valor == null) { valorString = null; }
            else { valorString = valor.ToString(); }
            if (valorString == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete.ToString())
            {
                lkpTitulo.EditValue = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout values, names and texts come from the IntConstants and StringTable lookups. The
        /// BeginInit/SuspendLayout calls at the start and the EndInit/ResumeLayout calls at the end
        /// bracket all the property settings in between.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grpAgrupamento = new DevExpress.XtraEditors.GroupControl();
            this.cboAgrupamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpFiltros = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboData = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpTitulo = new DevExpress.XtraEditors.LookUpEdit();
            this.filterGroup = new DevExpress.XtraEditors.GroupControl();
            this.slkCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.resultGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.secondColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.filtroPeriodo = new FiltroPeriodo();
            this.correntistaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BaixarTituloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grpAgrupamento)).BeginInit();
            this.grpAgrupamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgrupamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltros)).BeginInit();
            this.grpFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).BeginInit();
            this.filterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slkCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.correntistaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaixarTituloBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAgrupamento
            // 
            this.grpAgrupamento.Controls.Add(this.cboAgrupamento);
            this.grpAgrupamento.Location = new System.Drawing.Point(IntConstants.GetIndex(247052), IntConstants.GetIndex(247056));
            this.grpAgrupamento.Name = StringTable.GetString(15714);
            this.grpAgrupamento.Size = new System.Drawing.Size(IntConstants.GetIndex(247060), IntConstants.GetIndex(247064));
            this.grpAgrupamento.TabIndex = IntConstants.GetIndex(247068);
            this.grpAgrupamento.Text = StringTable.GetString(472363);
            // 
            // cboAgrupamento
            // 
            this.cboAgrupamento.EditValue = StringTable.GetString(478195);
            this.cboAgrupamento.Location = new System.Drawing.Point(IntConstants.GetIndex(247072), IntConstants.GetIndex(247076));
            this.cboAgrupamento.Name = StringTable.GetString(472409);
            this.cboAgrupamento.Properties.Appearance.Options.UseTextOptions = IntConstants.GetIndex(247080) != 0;
            this.cboAgrupamento.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(247084);
            this.cboAgrupamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(247096))});
            this.cboAgrupamento.Properties.Items.AddRange(new object[] {
                StringTable.GetString(478271),
                StringTable.GetString(478216),
                StringTable.GetString(478195),
                StringTable.GetString(478302),
                StringTable.GetString(479653)});
            this.cboAgrupamento.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.GetIndex(247124);
            this.cboAgrupamento.Size = new System.Drawing.Size(IntConstants.GetIndex(247128), IntConstants.GetIndex(247132));
            this.cboAgrupamento.TabIndex = IntConstants.GetIndex(247136);
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.label1);
            this.grpFiltros.Controls.Add(this.label2);
            this.grpFiltros.Controls.Add(this.cboData);
            this.grpFiltros.Controls.Add(this.lkpTitulo);
            this.grpFiltros.Location = new System.Drawing.Point(IntConstants.GetIndex(247140), IntConstants.GetIndex(247144));
            this.grpFiltros.Name = StringTable.GetString(15566);
            this.grpFiltros.Size = new System.Drawing.Size(IntConstants.GetIndex(247148), IntConstants.GetIndex(247152));
            this.grpFiltros.TabIndex = IntConstants.GetIndex(247156);
            this.grpFiltros.Text = StringTable.GetString(470720);
            // 
            // label1
            // 
            this.label1.AutoSize = IntConstants.GetIndex(247160) != 0;
            this.label1.Location = new System.Drawing.Point(IntConstants.GetIndex(247164), IntConstants.GetIndex(247168));
            this.label1.Name = StringTable.GetString(479477);
            this.label1.Size = new System.Drawing.Size(IntConstants.GetIndex(247172), IntConstants.GetIndex(247176));
            this.label1.TabIndex = IntConstants.GetIndex(247180);
            this.label1.Text = StringTable.GetString(156131);
            // 
            // label2
            // 
            this.label2.AutoSize = IntConstants.GetIndex(247184) != 0;
            this.label2.Location = new System.Drawing.Point(IntConstants.GetIndex(247188), IntConstants.GetIndex(247192));
            this.label2.Name = StringTable.GetString(4643);
            this.label2.Size = new System.Drawing.Size(IntConstants.GetIndex(247196), IntConstants.GetIndex(247200));
            this.label2.TabIndex = IntConstants.GetIndex(247204);
            this.label2.Text = StringTable.GetString(478162);
            // 
            // cboData
            // 
            this.cboData.EditValue = StringTable.GetString(478195);
            this.cboData.Location = new System.Drawing.Point(IntConstants.GetIndex(247208), IntConstants.GetIndex(247212));
            this.cboData.Name = StringTable.GetString(31983);
            this.cboData.Properties.Appearance.Options.UseTextOptions = IntConstants.GetIndex(247216) != 0;
            this.cboData.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(247220);
            this.cboData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(247232))});
            this.cboData.Properties.Items.AddRange(new object[] {
                StringTable.GetString(478216),
                StringTable.GetString(478195),
                StringTable.GetString(478231)});
            this.cboData.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.GetIndex(247252);
            this.cboData.Size = new System.Drawing.Size(IntConstants.GetIndex(247256), IntConstants.GetIndex(247260));
            this.cboData.TabIndex = IntConstants.GetIndex(247264);
            // 
            // lkpTitulo
            // 
            this.lkpTitulo.Location = new System.Drawing.Point(IntConstants.GetIndex(247268), IntConstants.GetIndex(247272));
            this.lkpTitulo.Name = StringTable.GetString(478250);
            this.lkpTitulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(247284)),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(247292), "", IntConstants.GetIndex(247296), IntConstants.GetIndex(247300) != 0, IntConstants.GetIndex(247304) != 0, IntConstants.GetIndex(247308) != 0, (DevExpress.XtraEditors.ImageLocation)IntConstants.GetIndex(247312), null, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys)IntConstants.GetIndex(247316)), serializableAppearanceObject1, StringTable.GetString(90293), DevExpress.XtraEditors.Controls.ButtonPredefines.Delete.ToString(), null, IntConstants.GetIndex(247320) != 0)});
            this.lkpTitulo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(13399), StringTable.GetString(31463))});
            this.lkpTitulo.Properties.DataSource = this.BaixarTituloBindingSource;
            this.lkpTitulo.Properties.DisplayMember = StringTable.GetString(13399);
            this.lkpTitulo.Properties.DropDownRows = IntConstants.GetIndex(247332);
            this.lkpTitulo.Properties.NullText = "";
            this.lkpTitulo.Size = new System.Drawing.Size(IntConstants.GetIndex(247336), IntConstants.GetIndex(247340));
            this.lkpTitulo.TabIndex = IntConstants.GetIndex(247344);
            this.lkpTitulo.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTitulo_ButtonPressed);
            // 
            // filterGroup
            // 
            this.filterGroup.Controls.Add(this.slkCliente);
            this.filterGroup.Location = new System.Drawing.Point(IntConstants.GetIndex(247348), IntConstants.GetIndex(247352));
            this.filterGroup.Name = StringTable.GetString(9888);
            this.filterGroup.Size = new System.Drawing.Size(IntConstants.GetIndex(247356), IntConstants.GetIndex(247360));
            this.filterGroup.TabIndex = IntConstants.GetIndex(247364);
            this.filterGroup.Text = StringTable.GetString(479622);
            // 
            // slkCliente
            // 
            this.slkCliente.EditValue = StringTable.GetString(216264);
            this.slkCliente.Location = new System.Drawing.Point(IntConstants.GetIndex(247368), IntConstants.GetIndex(247372));
            this.slkCliente.Name = StringTable.GetString(35565);
            this.slkCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(247384))});
            this.slkCliente.Properties.DataSource = this.correntistaBindingSource;
            this.slkCliente.Properties.DisplayMember = StringTable.GetString(29487);
            this.slkCliente.Properties.NullText = StringTable.GetString(43785);
            this.slkCliente.Properties.View = this.resultGrid;
            this.slkCliente.Size = new System.Drawing.Size(IntConstants.GetIndex(247388), IntConstants.GetIndex(247392));
            this.slkCliente.TabIndex = IntConstants.GetIndex(247396);
            // 
            // resultGrid
            // 
            this.resultGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.nameColumn,
                this.secondColumn});
            this.resultGrid.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(247412);
            this.resultGrid.Name = StringTable.GetString(11621);
            this.resultGrid.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(247416) != 0;
            this.resultGrid.OptionsView.ShowGroupPanel = IntConstants.GetIndex(247420) != 0;
            // 
            // nameColumn
            // 
            this.nameColumn.FieldName = StringTable.GetString(29487);
            this.nameColumn.Name = StringTable.GetString(35654);
            this.nameColumn.Visible = IntConstants.GetIndex(247424) != 0;
            this.nameColumn.VisibleIndex = IntConstants.GetIndex(247428);
            // 
            // secondColumn
            // 
            this.secondColumn.FieldName = StringTable.GetString(29400);
            this.secondColumn.Name = StringTable.GetString(35625);
            this.secondColumn.Visible = IntConstants.GetIndex(247432) != 0;
            this.secondColumn.VisibleIndex = IntConstants.GetIndex(247436);
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.Location = new System.Drawing.Point(IntConstants.GetIndex(247444), IntConstants.GetIndex(247448));
            this.filtroPeriodo.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(247452));
            this.filtroPeriodo.Name = StringTable.GetString(110444);
            this.filtroPeriodo.Size = new System.Drawing.Size(IntConstants.GetIndex(247456), IntConstants.GetIndex(247460));
            this.filtroPeriodo.TabIndex = IntConstants.GetIndex(247464);
            // 
            // frmRelRecebimentosBaixaReceber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetFloat(247468), IntConstants.GetFloat(247472));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.GetIndex(247476);
            this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(247480), IntConstants.GetIndex(247484));
            this.Controls.Add(this.grpAgrupamento);
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.filterGroup);
            this.Controls.Add(this.filtroPeriodo);
            this.Name = StringTable.GetString(479736);
            this.Text = StringTable.GetString(479797);
            this.Load += new System.EventHandler(this.frmRelRecebimentosBaixaReceber_Load);
            this.Controls.SetChildIndex(this.filtroPeriodo, IntConstants.GetIndex(247488));
            this.Controls.SetChildIndex(this.filterGroup, IntConstants.GetIndex(247492));
            this.Controls.SetChildIndex(this.grpFiltros, IntConstants.GetIndex(247496));
            this.Controls.SetChildIndex(this.grpAgrupamento, IntConstants.GetIndex(247500));
            ((System.ComponentModel.ISupportInitialize)(this.grpAgrupamento)).EndInit();
            this.grpAgrupamento.ResumeLayout(IntConstants.GetIndex(247504) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.cboAgrupamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltros)).EndInit();
            this.grpFiltros.ResumeLayout(IntConstants.GetIndex(247508) != 0);
            this.grpFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).EndInit();
            this.filterGroup.ResumeLayout(IntConstants.GetIndex(247512) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.slkCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.correntistaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaixarTituloBindingSource)).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(247516) != 0);
        }
    }
}
