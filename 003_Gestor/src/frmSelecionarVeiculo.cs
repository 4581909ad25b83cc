/*
 * Shows a dialog that searches Veiculo records through NHibernate criteria and lets the user pick
 * one into VeiculoSelecionado. A key in txtPesquisa runs Pesquisar, which fills the grid. A
 * double-click or a key in the grid calls SelecionarVeiculo, which stores the row and sets
 * DialogResult. A caller can set FiltroFixo before showing the form to add a fixed restriction to
 * every search.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using Singletons;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    public class frmSelecionarVeiculo : XtraForm
    {
        /// <summary>
        /// Written by SelecionarVeiculo or through the public property; cancelling leaves it
        /// unchanged.
        /// </summary>
        private Veiculo veiculoSelecionado;
        /// <summary>
        /// Optional extra criterion; when StringEmptyChecker reports it as non-empty, Pesquisar
        /// passes it to SingletonHolder1426 and adds the result to the query.
        /// </summary>
        private string filtroFixo;
        private IContainer components;
        private SimpleButton btnCancelar;
        private Label label1;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private SimpleButton btnNovo;
        private Label label2;
        private TextBox txtPesquisa;

        public frmSelecionarVeiculo()
        {
            InitializeComponent();
            Holder1168.c579af201a053d118931ef6c56b60d873(gridView, StringTable.GetString(26968), StringTable.GetString(119668));
        }

        public Veiculo VeiculoSelecionado
        {
            get { return veiculoSelecionado; }
            set { veiculoSelecionado = value; }
        }

        public string FiltroFixo
        {
            get { return filtroFixo; }
            set { filtroFixo = value; }
        }

        private void Pesquisar()
        {
            // Both restrictions go into one disjunction, so a vehicle matches when the typed text
            // appears anywhere in either property; the property names are the same strings used as
            // the FieldName of gridColumn3 and gridColumn2.
            Disjunction disjuncao = Restrictions.Disjunction();
            disjuncao.Add(SingletonHolder06013.c579af201a053d118931ef6c56b60d873(StringTable.GetString(89277), txtPesquisa.Text, MatchMode.Anywhere));
            disjuncao.Add(SingletonHolder06013.c579af201a053d118931ef6c56b60d873(StringTable.GetString(13399), txtPesquisa.Text, MatchMode.Anywhere));
            // Each search opens a new session from InternalHolder010; restrictions added to an
            // ICriteria are combined with AND, so the fixed filter narrows the disjunction's
            // matches.
            ICriteria criteria = InternalHolder010.OpenSession().CreateCriteria<Veiculo>().Add(disjuncao);
            if (!StringEmptyChecker.c579af201a053d118931ef6c56b60d873(FiltroFixo))
            {
                criteria.Add(SingletonHolder1426.c579af201a053d118931ef6c56b60d873(FiltroFixo));
            }
            // The list replaces the grid's previous data source outright.
            gridControl.DataSource = criteria.List<Veiculo>();
        }

        private void txtPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            // One key runs the search and another moves focus to the grid, so a result can be
            // picked by keyboard.
            if ((int)SlotHolder074.c093289eb3e7cb49de9f810e3c8fb32ca(e) == IntConstants.GetIndex(78508))
            {
                Pesquisar();
                return;
            }
            if ((int)SlotHolder074.c093289eb3e7cb49de9f810e3c8fb32ca(e) == IntConstants.GetIndex(78512))
            {
                gridControl.Focus();
            }
        }

        private void SelecionarVeiculo()
        {
            // Acts only when ServiceHolder016 reports more than the threshold for the view;
            // otherwise nothing is stored and the form stays open.
            if (ServiceHolder016.c093289eb3e7cb49de9f810e3c8fb32ca(gridView) > IntConstants.GetIndex(78516))
            {
                VeiculoSelecionado = (Veiculo)gridView.GetRow(gridView.GetSelectedRows()[IntConstants.GetIndex(78520)]);
                // Setting DialogResult on a form shown with ShowDialog closes it and returns the
                // value to the caller.
                DialogResult = (DialogResult)IntConstants.GetIndex(78524);
            }
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)SlotHolder074.c093289eb3e7cb49de9f810e3c8fb32ca(e) == IntConstants.GetIndex(78528))
            {
                SelecionarVeiculo();
            }
        }

        private void NovoVeiculo()
        {
            // The new vehicle form is opened through two helpers; the grid is not reloaded here,
            // so the new vehicle shows up only after the next Pesquisar.
            frmVeiculo frm = new frmVeiculo();
            Holder119.c093289eb3e7cb49de9f810e3c8fb32ca(frm, IntConstants.GetIndex(78532) != 0);
            InstanceHolder12511.c093289eb3e7cb49de9f810e3c8fb32ca(frm, (Gestor.Enums.SituacaoNavegadorEnum)IntConstants.GetIndex(78536), IntConstants.GetIndex(78540) != 0);
        }

        private void frmSelecionarVeiculo_KeyDown(object sender, KeyEventArgs e)
        {
            // Form-level keys: one opens NovoVeiculo, and another sets DialogResult, which closes
            // a modal form.
            if ((int)SlotHolder074.c093289eb3e7cb49de9f810e3c8fb32ca(e) == IntConstants.GetIndex(78544))
            {
                NovoVeiculo();
                return;
            }
            if ((int)SlotHolder074.c093289eb3e7cb49de9f810e3c8fb32ca(e) == IntConstants.GetIndex(78548))
            {
                DialogResult = (DialogResult)IntConstants.GetIndex(78552);
            }
        }

        private void frmSelecionarVeiculo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uses the same view and string arguments as the constructor's Holder1168 call.
            ColumnSortConfigurer.c579af201a053d118931ef6c56b60d873(gridView, StringTable.GetString(26968), StringTable.GetString(119668));
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            SelecionarVeiculo();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            NovoVeiculo();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = (DialogResult)IntConstants.GetIndex(78556);
        }

        protected override void Dispose(bool disposing)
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

        /// <summary>
        /// BeginInit and SuspendLayout hold off grid initialization and layout until every property
        /// is set; EndInit, ResumeLayout and PerformLayout then apply them together.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSelecionarVeiculo));
            btnCancelar = new SimpleButton();
            label1 = new Label();
            gridControl = new GridControl();
            gridView = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            btnNovo = new SimpleButton();
            label2 = new Label();
            txtPesquisa = new TextBox();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            SuspendLayout();

            btnCancelar.Location = new Point(IntConstants.GetIndex(78560), IntConstants.GetIndex(78564));
            btnCancelar.Name = StringTable.GetString(6462);
            btnCancelar.Size = new Size(IntConstants.GetIndex(78568), IntConstants.GetIndex(78572));
            btnCancelar.TabIndex = IntConstants.GetIndex(78576);
            btnCancelar.Text = StringTable.GetString(6485);
            btnCancelar.Click += new EventHandler(btnCancelar_Click);

            label1.AutoSize = IntConstants.GetIndex(78580) != 0;
            label1.Location = new Point(IntConstants.GetIndex(78584), IntConstants.GetIndex(78588));
            label1.Name = StringTable.GetString(10122);
            label1.Size = new Size(IntConstants.GetIndex(78592), IntConstants.GetIndex(78596));
            label1.TabIndex = IntConstants.GetIndex(78600);
            label1.Text = StringTable.GetString(40430);

            gridControl.Location = new Point(IntConstants.GetIndex(78604), IntConstants.GetIndex(78608));
            gridControl.MainView = gridView;
            gridControl.Name = StringTable.GetString(40543);
            gridControl.Size = new Size(IntConstants.GetIndex(78612), IntConstants.GetIndex(78616));
            gridControl.TabIndex = IntConstants.GetIndex(78620);
            BaseView[] views = new BaseView[IntConstants.GetIndex(78624)];
            views[IntConstants.GetIndex(78628)] = gridView;
            gridControl.ViewCollection.AddRange(views);

            GridColumn[] columns = new GridColumn[IntConstants.GetIndex(78632)];
            columns[IntConstants.GetIndex(78636)] = gridColumn1;
            columns[IntConstants.GetIndex(78640)] = gridColumn2;
            columns[IntConstants.GetIndex(78644)] = gridColumn3;
            gridView.Columns.AddRange(columns);
            gridView.GridControl = gridControl;
            gridView.Name = StringTable.GetString(40570);
            MarkerSlot057.c093289eb3e7cb49de9f810e3c8fb32ca(Holder1125.c093289eb3e7cb49de9f810e3c8fb32ca(gridView), IntConstants.GetIndex(78648) != 0);
            StaticHolder1453.c093289eb3e7cb49de9f810e3c8fb32ca(Holder1125.c093289eb3e7cb49de9f810e3c8fb32ca(gridView), IntConstants.GetIndex(78652) != 0);
            Holder056.c093289eb3e7cb49de9f810e3c8fb32ca(GridOptionsAccessor.c093289eb3e7cb49de9f810e3c8fb32ca(gridView), IntConstants.GetIndex(78656) != 0);
            gridView.KeyDown += new KeyEventHandler(gridView_KeyDown);
            SingletonHolder01618.c093289eb3e7cb49de9f810e3c8fb32ca(gridView, new EventHandler(gridView_DoubleClick));

            gridColumn1.Caption = StringTable.GetString(11377);
            gridColumn1.FieldName = StringTable.GetString(11224);
            gridColumn1.Name = StringTable.GetString(42318);
            ColumnOptionSetter.c093289eb3e7cb49de9f810e3c8fb32ca(gridColumn1, IntConstants.GetIndex(78660) != 0);
            InstanceHolder131.c093289eb3e7cb49de9f810e3c8fb32ca(gridColumn1, IntConstants.GetIndex(78664));
            InstanceHolder0903.c093289eb3e7cb49de9f810e3c8fb32ca(gridColumn1, (DevExpress.Utils.DefaultBoolean)IntConstants.GetIndex(78668));

            gridColumn2.Caption = StringTable.GetString(6389);
            gridColumn2.FieldName = StringTable.GetString(13399);
            gridColumn2.Name = StringTable.GetString(13418);
            ColumnOptionSetter.c093289eb3e7cb49de9f810e3c8fb32ca(gridColumn2, IntConstants.GetIndex(78672) != 0);
            InstanceHolder131.c093289eb3e7cb49de9f810e3c8fb32ca(gridColumn2, IntConstants.GetIndex(78676));
            InstanceHolder0903.c093289eb3e7cb49de9f810e3c8fb32ca(gridColumn2, (DevExpress.Utils.DefaultBoolean)IntConstants.GetIndex(78680));

            gridColumn3.Caption = StringTable.GetString(89277);
            gridColumn3.FieldName = StringTable.GetString(89277);
            gridColumn3.Fixed = (FixedStyle)IntConstants.GetIndex(78684);
            gridColumn3.Name = StringTable.GetString(122316);
            gridColumn3.UnboundType = (DevExpress.Data.UnboundColumnType)IntConstants.GetIndex(78688);
            ColumnOptionSetter.c093289eb3e7cb49de9f810e3c8fb32ca(gridColumn3, IntConstants.GetIndex(78692) != 0);
            InstanceHolder131.c093289eb3e7cb49de9f810e3c8fb32ca(gridColumn3, IntConstants.GetIndex(78696));
            InstanceHolder0903.c093289eb3e7cb49de9f810e3c8fb32ca(gridColumn3, (DevExpress.Utils.DefaultBoolean)IntConstants.GetIndex(78700));

            btnNovo.Location = new Point(IntConstants.GetIndex(78704), IntConstants.GetIndex(78708));
            btnNovo.Name = StringTable.GetString(142491);
            btnNovo.Size = new Size(IntConstants.GetIndex(78712), IntConstants.GetIndex(78716));
            btnNovo.TabIndex = IntConstants.GetIndex(78720);
            btnNovo.Text = StringTable.GetString(142520);
            btnNovo.Click += new EventHandler(btnNovo_Click);

            label2.AutoSize = IntConstants.GetIndex(78724) != 0;
            label2.Location = new Point(IntConstants.GetIndex(78728), IntConstants.GetIndex(78732));
            label2.Name = StringTable.GetString(4643);
            label2.Size = new Size(IntConstants.GetIndex(78736), IntConstants.GetIndex(78740));
            label2.TabIndex = IntConstants.GetIndex(78744);
            label2.Text = StringTable.GetString(142555);

            txtPesquisa.Font = new Font(StringTable.GetString(3596), IntConstants.cd77bb08ea5e8fefc29800f5fd1f81177(78748), (FontStyle)IntConstants.GetIndex(78752), (GraphicsUnit)IntConstants.GetIndex(78756), (byte)IntConstants.GetIndex(78760));
            txtPesquisa.Location = new Point(IntConstants.GetIndex(78764), IntConstants.GetIndex(78768));
            txtPesquisa.Name = StringTable.GetString(40694);
            txtPesquisa.Size = new Size(IntConstants.GetIndex(78772), IntConstants.GetIndex(78776));
            txtPesquisa.TabIndex = IntConstants.GetIndex(78780);
            txtPesquisa.KeyDown += new KeyEventHandler(txtPesquisa_KeyDown);

            AutoScaleDimensions = new SizeF(IntConstants.cd77bb08ea5e8fefc29800f5fd1f81177(78784), IntConstants.cd77bb08ea5e8fefc29800f5fd1f81177(78788));
            AutoScaleMode = (AutoScaleMode)IntConstants.GetIndex(78792);
            ClientSize = new Size(IntConstants.GetIndex(78796), IntConstants.GetIndex(78800));
            Controls.Add(btnCancelar);
            Controls.Add(label1);
            Controls.Add(gridControl);
            Controls.Add(btnNovo);
            Controls.Add(label2);
            Controls.Add(txtPesquisa);
            FormBorderStyle = (FormBorderStyle)IntConstants.GetIndex(78804);
            Icon = (Icon)resources.GetObject(StringTable.GetString(95715));
            Singleton063.c579af201a053d118931ef6c56b60d873(this, IntConstants.GetIndex(78808) != 0);
            Slot059.c579af201a053d118931ef6c56b60d873(this, IntConstants.GetIndex(78812) != 0);
            ServiceHolder137.c579af201a053d118931ef6c56b60d873(this, IntConstants.GetIndex(78816) != 0);
            Name = StringTable.GetString(142654);
            StartPosition = (FormStartPosition)IntConstants.GetIndex(78820);
            Text = StringTable.GetString(142695);
            FormClosing += new FormClosingEventHandler(frmSelecionarVeiculo_FormClosing);
            KeyDown += new KeyEventHandler(frmSelecionarVeiculo_KeyDown);
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ResumeLayout(IntConstants.GetIndex(78824) != 0);
            PerformLayout();
        }
    }
}
