/*
 * A dialog for picking receivable titles, optionally narrowed to one active customer or to a
 * single title code. On Load it fills the customer lookup; on Shown it runs the first search into
 * the available grid. Enter moves the focused title into the selected grid, Delete in that grid
 * moves it back, and F6 moves every available title. Each move recomputes the total. F5 sets
 * DialogResult to OK, after which the caller reads RegistrosSelecionados and Cliente; both are
 * public so a caller can also preset them before showing the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public class frmSelecionarReceber : XtraForm
    {
        private Correntista cliente;
        /// <summary>
        /// Backs the available grid. Each search replaces this list with a new one, and the
        /// selection methods move items out of it and back.
        /// </summary>
        private List<Receber> registros = new List<Receber>();
        /// <summary>
        /// Holds the titles the user has chosen so far. Searches never clear it, so a selection
        /// carries over from one search to the next.
        /// </summary>
        private List<Receber> registrosSelecionados = new List<Receber>();

        public frmSelecionarReceber()
        {
            InitializeComponent();
        }

        private List<Receber> Registros
        {
            get
            {
                return registros;
            }

            set
            {
                registros = value;
            }
        }

        /// <summary>
        /// Load runs before Shown, so the lookup is filled and shows any preset customer before the
        /// first Pesquisar call.
        /// </summary>
        private void frmSelecionarReceber_Load(object sender, EventArgs e)
        {
            CarregarClientes();
        }

        private void CarregarClientes()
        {
            // Lists only rows flagged as customers whose Inativo is not true, so a null Inativo
            // still counts as active.
            bindingSourceClientes.DataSource =
                Sessao.OpenSession().QueryOver<Correntista>()
                    .Where(c => c.Cliente == true && c.Inativo != true).List();

            // Shows a customer preset by the caller. This raises EditValueChanged, which writes
            // the same value back into Cliente.
            searchLookUpCliente.EditValue = Cliente;
        }

        private void frmSelecionarReceber_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyPreview is on, so Delete pressed anywhere on the form reruns the search,
            // including in the selected grid, where it also removes a row.
            if (e.KeyCode == Keys.Delete)
            {
                Pesquisar();
            }
        }

        private void Pesquisar()
        {
            var lbValor = 0;
            int.TryParse(textEditFatura.Text, out lbValor);
            // Every search opens its own session from Sessao and runs a new query.
            ICriteria qry = Sessao.OpenSession().CreateCriteria<Receber>();

            if (Cliente != null)
            {
                qry.Add(Expression.Eq("Cliente", Cliente));
            }

            if ((lbValor) > 0)
            {
                qry.CreateAlias("Cliente", "Cliente");
                qry.Add(Expression.Eq("Id", lbValor));
            }
            // Search filters by customer only when one is picked and by invoice number only when
            // the text parses to a positive integer; 0, empty or non-numeric text matches all
            // invoices. Cancelled rows are dropped after loading, then ordered by Id.
            var sw = qry.List<Receber>().Where(x => x.Status != Enums.StatusReceberPagarEnum.Cancelado).OrderBy(x => x.Id).ToList();
            // The new list replaces the old one. Titles already selected can come back as
            // available rows here; adding one of them again fails the Id check in
            // AdicionarRegistro.
            Registros = sw;

            gridControlAvailable.DataSource = Registros;
            gridControlAvailable.RefreshDataSource();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void gridControlAvailable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AdicionarRegistro();
            }
        }

        /// <summary>
        /// Without an argument this takes the focused row of the available grid. A duplicate raises
        /// an exception inside the try, so the user sees it in a message box and neither list
        /// changes.
        /// </summary>
        private void AdicionarRegistro(Receber registro = null, bool verificarDuplicado = true)
        {
            if (registro == null)
            {
                registro = gridViewAvailable.GetFocusedRow() as Receber;
            }

            if (registro != null)
            {
                try
                {
                    // Duplicates are detected by Id, not by reference, so two loaded copies of the
                    // same title count as one. SelecionarTodos passes false to skip
                    // this check for the rows it copies.
                    if (RegistrosSelecionados.Any(x => x.Id == registro.Id) && verificarDuplicado)
                    {
                        throw new Exception("Título já selecionado");
                    }
                    RegistrosSelecionados.Add(registro);
                    Registros.Remove(registro);
                    // Assigning the list and refreshing both grids makes them show the contents of
                    // the lists after the move.
                    gridControlSelected.DataSource = RegistrosSelecionados;

                    gridControlSelected.RefreshDataSource();
                    gridControlAvailable.RefreshDataSource();
                    AtualizarTotal();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro ao adicionar viagem");
                }
            }
        }

        private void gridControlSelected_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                RemoverRegistro();
            }
        }

        /// <summary>
        /// The reverse of AdicionarRegistro: it acts only when the focused row of the selected grid
        /// is a Receber, and it recomputes the total.
        /// </summary>
        private void RemoverRegistro()
        {
            if (gridViewSelected.GetFocusedRow() is Receber vg)
            {
                RegistrosSelecionados.Remove(vg);
                // Puts the title back at the end of the available list, not in its Id order.
                Registros.Add(vg);

                gridControlSelected.DataSource = RegistrosSelecionados;

                gridControlSelected.RefreshDataSource();
                gridControlAvailable.RefreshDataSource();
                AtualizarTotal();
            }
        }

        private void AtualizarTotal()
        {
            // Sums ValorDocumento, not ValorTotal; an empty selection shows 0 formatted with two decimals
            // in the current culture.
            labelTotal.Text = RegistrosSelecionados.Sum(x => x.ValorDocumento).ToString("N2");
        }

        /// <summary>
        /// With KeyPreview on, these shortcuts fire even while a grid has the focus. Esc and F5
        /// return at once, so only one action runs per key press.
        /// </summary>
        private void frmSelecionarReceber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Cancelar();
                return;
            }
            if (e.KeyCode == Keys.F5)
            {
                Confirmar();
                return;
            }
            if (e.KeyCode == Keys.F6)
            {
                SelecionarTodos();
            }
        }

        /// <summary>
        /// Throws when nothing is selected. Otherwise it sets DialogResult to OK, which closes a
        /// form opened with ShowDialog.
        /// </summary>
        private void Confirmar()
        {
            if (!RegistrosSelecionados.Any())
            {
                throw new Exception("Nenhum título selecionado");
            }
            DialogResult = DialogResult.OK;
        }

        private void Cancelar()
        {
            DialogResult = DialogResult.Cancel;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            Confirmar();
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            SelecionarTodos();
        }

        /// <summary>
        /// Asks for confirmation only when titles are available. It iterates over a copy because
        /// AdicionarRegistro removes each title from Registros, and changing a List while a foreach
        /// runs over it throws InvalidOperationException.
        /// </summary>
        private void SelecionarTodos()
        {
            if (Registros.Any())
            {
                if (MessageBox.Show("Deseja selecionar todos os títulos ?", "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var ii = new List<Receber>();
                    ii.AddRange(Registros);

                    foreach (Receber vg in ii)
                    {
                        // Titles already selected under the same Id are skipped here. The
                        // duplicate check can then be turned off in the call, and no error box
                        // appears.
                        if (RegistrosSelecionados.Any(x => x.Id == vg.Id))
                        {
                            continue;
                        }
                        AdicionarRegistro(vg, false);
                    }
                }
            }
        }

        private void frmSelecionarReceber_Shown(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void searchLookUpCliente_EditValueChanged(object sender, EventArgs e)
        {
            // A non-Correntista or cleared value becomes null, which drops the customer filter on
            // the next search.
            Cliente = searchLookUpCliente.EditValue as Correntista;
        }

        /// <summary>
        /// The result read by the caller after OK.
        /// </summary>
        public virtual List<Receber> RegistrosSelecionados
        {
            get
            {
                return registrosSelecionados;
            }

            set
            {
                registrosSelecionados = value;
            }
        }

        /// <summary>
        /// Can be set by the caller before the form loads to preselect a customer in the lookup.
        /// </summary>
        public virtual Correntista Cliente
        {
            get
            {
                return cliente;
            }

            set
            {
                cliente = value;
            }
        }

        /// <summary>
        /// Disposes the components container, which owns bindingSourceClientes.
        /// </summary>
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

        private IContainer components;
        private Panel panelBottom;
        private SimpleButton buttonSelectAll;
        private SimpleButton buttonCancel;
        private SimpleButton buttonConfirm;
        internal GridControl gridControlAvailable;
        internal GridView gridViewAvailable;
        private Label labelCliente;
        private Label labelTotal;
        private Label labelHint;
        private Label labelHint2;
        private SearchLookUpEdit searchLookUpCliente;
        private GridView searchLookUpClienteView;
        private GridColumn lookupColumn1;
        private GridColumn lookupColumn3;
        private GridColumn lookupColumn4;
        private TextEdit textEditFatura;
        private SimpleButton buttonSearch;
        private BindingSource bindingSourceClientes;
        private GridColumn lookupColumn2;
        private GridColumn availableColumn1;
        private GridColumn availableColumn2;
        private GridColumn availableColumn3;
        private GridColumn availableColumn4;
        private GridColumn availableColumn5;
        private GridColumn availableColumn6;
        private GridColumn availableColumn7;
        private GridColumn availableColumn8;
        internal GridControl gridControlSelected;
        internal GridView gridViewSelected;
        private GridColumn selectedColumn1;
        private GridColumn selectedColumn2;
        private GridColumn selectedColumn3;
        private GridColumn selectedColumn4;
        private GridColumn selectedColumn5;
        private GridColumn selectedColumn6;
        private GridColumn selectedColumn7;
        private GridColumn selectedColumn8;

        /// <summary>
        /// Both grids use the same eight columns and bind them by property name, including the
        /// nested "Orcamento.Id" path. Both are read-only, so key presses reach the KeyDown
        /// handlers rather than opening an editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSelecionarReceber));
            this.panelBottom = new Panel();
            this.labelTotal = new Label();
            this.labelHint = new Label();
            this.labelHint2 = new Label();
            this.buttonSelectAll = new SimpleButton();
            this.buttonCancel = new SimpleButton();
            this.buttonConfirm = new SimpleButton();
            this.gridControlAvailable = new GridControl();
            this.gridViewAvailable = new GridView();
            this.availableColumn1 = new GridColumn();
            this.availableColumn2 = new GridColumn();
            this.availableColumn3 = new GridColumn();
            this.availableColumn4 = new GridColumn();
            this.availableColumn5 = new GridColumn();
            this.availableColumn6 = new GridColumn();
            this.availableColumn7 = new GridColumn();
            this.availableColumn8 = new GridColumn();
            this.labelCliente = new Label();
            this.searchLookUpCliente = new SearchLookUpEdit();
            this.bindingSourceClientes = new BindingSource(this.components);
            this.searchLookUpClienteView = new GridView();
            this.lookupColumn1 = new GridColumn();
            this.lookupColumn2 = new GridColumn();
            this.lookupColumn3 = new GridColumn();
            this.lookupColumn4 = new GridColumn();
            this.textEditFatura = new TextEdit();
            this.buttonSearch = new SimpleButton();
            this.gridControlSelected = new GridControl();
            this.gridViewSelected = new GridView();
            this.selectedColumn1 = new GridColumn();
            this.selectedColumn2 = new GridColumn();
            this.selectedColumn3 = new GridColumn();
            this.selectedColumn4 = new GridColumn();
            this.selectedColumn5 = new GridColumn();
            this.selectedColumn6 = new GridColumn();
            this.selectedColumn7 = new GridColumn();
            this.selectedColumn8 = new GridColumn();
            this.panelBottom.SuspendLayout();
            ((ISupportInitialize)(this.gridControlAvailable)).BeginInit();
            ((ISupportInitialize)(this.gridViewAvailable)).BeginInit();
            ((ISupportInitialize)(this.searchLookUpCliente.Properties)).BeginInit();
            ((ISupportInitialize)(this.bindingSourceClientes)).BeginInit();
            ((ISupportInitialize)(this.searchLookUpClienteView)).BeginInit();
            ((ISupportInitialize)(this.textEditFatura.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControlSelected)).BeginInit();
            ((ISupportInitialize)(this.gridViewSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.labelTotal);
            this.panelBottom.Controls.Add(this.labelHint);
            this.panelBottom.Controls.Add(this.labelHint2);
            this.panelBottom.Controls.Add(this.buttonSelectAll);
            this.panelBottom.Controls.Add(this.buttonCancel);
            this.panelBottom.Controls.Add(this.buttonConfirm);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 500);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Padding = new Padding(5);
            this.panelBottom.Size = new Size(900, 60);
            this.panelBottom.TabIndex = 6;
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelTotal.Location = new Point(8, 8);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new Size(44, 19);
            this.labelTotal.TabIndex = 0;
            this.labelTotal.Text = "0,00";
            // 
            // labelHint
            // 
            this.labelHint.AutoSize = true;
            this.labelHint.Location = new Point(8, 36);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new Size(250, 13);
            this.labelHint.TabIndex = 1;
            this.labelHint.Text = "Enter: adicionar título | Delete: remover título";
            // 
            // labelHint2
            // 
            this.labelHint2.AutoSize = true;
            this.labelHint2.Location = new Point(270, 36);
            this.labelHint2.Name = "labelHint2";
            this.labelHint2.Size = new Size(270, 13);
            this.labelHint2.TabIndex = 2;
            this.labelHint2.Text = "F5: confirmar | F6: selecionar todos | Esc: cancelar";
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Image = global::Gestor.Properties.Resources.SelecionarTodos;
            this.buttonSelectAll.Location = new Point(560, 15);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new Size(110, 30);
            this.buttonSelectAll.TabIndex = 3;
            this.buttonSelectAll.Text = "Todos (F6)";
            this.buttonSelectAll.Click += new EventHandler(this.buttonSelectAll_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Image = global::Gestor.Properties.Resources.Cancelar;
            this.buttonCancel.Location = new Point(676, 15);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(105, 30);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancelar (Esc)";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonConfirm
            // 
            this.buttonConfirm.Image = global::Gestor.Properties.Resources.Confirmar;
            this.buttonConfirm.Location = new Point(787, 15);
            this.buttonConfirm.Name = "buttonConfirm";
            this.buttonConfirm.Size = new Size(105, 30);
            this.buttonConfirm.TabIndex = 5;
            this.buttonConfirm.Text = "Confirmar (F5)";
            this.buttonConfirm.Click += new EventHandler(this.buttonConfirm_Click);
            // 
            // gridControlAvailable
            // 
            this.gridControlAvailable.Location = new Point(12, 38);
            this.gridControlAvailable.MainView = this.gridViewAvailable;
            this.gridControlAvailable.Name = "gridControlAvailable";
            this.gridControlAvailable.Size = new Size(876, 230);
            this.gridControlAvailable.TabIndex = 4;
            this.gridControlAvailable.ViewCollection.AddRange(new BaseView[] {
            this.gridViewAvailable});
            this.gridControlAvailable.KeyDown += new KeyEventHandler(this.gridControlAvailable_KeyDown);
            // 
            // gridViewAvailable
            // 
            this.gridViewAvailable.Columns.AddRange(new GridColumn[] {
            this.availableColumn1,
            this.availableColumn2,
            this.availableColumn3,
            this.availableColumn4,
            this.availableColumn5,
            this.availableColumn6,
            this.availableColumn7,
            this.availableColumn8});
            this.gridViewAvailable.GridControl = this.gridControlAvailable;
            this.gridViewAvailable.Name = "gridViewAvailable";
            this.gridViewAvailable.OptionsBehavior.Editable = false;
            this.gridViewAvailable.OptionsBehavior.ReadOnly = true;
            this.gridViewAvailable.OptionsView.ShowGroupPanel = false;
            // 
            // availableColumn1
            // 
            this.availableColumn1.Caption = "Código";
            this.availableColumn1.FieldName = "Id";
            this.availableColumn1.Name = "availableColumn1";
            this.availableColumn1.Visible = true;
            this.availableColumn1.VisibleIndex = 0;
            this.availableColumn1.Width = 70;
            // 
            // availableColumn2
            // 
            this.availableColumn2.Caption = "Idcorrentista";
            this.availableColumn2.FieldName = "NomeCliente";
            this.availableColumn2.Name = "availableColumn2";
            this.availableColumn2.Visible = true;
            this.availableColumn2.VisibleIndex = 1;
            this.availableColumn2.Width = 200;
            // 
            // availableColumn3
            // 
            this.availableColumn3.Caption = "Documento";
            this.availableColumn3.FieldName = "Documento";
            this.availableColumn3.Name = "availableColumn3";
            this.availableColumn3.Visible = true;
            this.availableColumn3.VisibleIndex = 2;
            this.availableColumn3.Width = 100;
            // 
            // availableColumn4
            // 
            this.availableColumn4.Caption = "Fatura";
            this.availableColumn4.FieldName = "Numero";
            this.availableColumn4.Name = "availableColumn4";
            this.availableColumn4.Visible = true;
            this.availableColumn4.VisibleIndex = 3;
            this.availableColumn4.Width = 80;
            // 
            // availableColumn5
            // 
            this.availableColumn5.Caption = "Compra";
            this.availableColumn5.FieldName = "Orcamento.Id";
            this.availableColumn5.Name = "availableColumn5";
            this.availableColumn5.Visible = true;
            this.availableColumn5.VisibleIndex = 4;
            this.availableColumn5.Width = 80;
            // 
            // availableColumn6
            // 
            this.availableColumn6.Caption = "Vencimento";
            this.availableColumn6.FieldName = "Vencimento";
            this.availableColumn6.Name = "availableColumn6";
            this.availableColumn6.Visible = true;
            this.availableColumn6.VisibleIndex = 5;
            this.availableColumn6.Width = 90;
            // 
            // availableColumn7
            // 
            this.availableColumn7.Caption = "Valor";
            this.availableColumn7.FieldName = "ValorDocumento";
            this.availableColumn7.Name = "availableColumn7";
            this.availableColumn7.Visible = true;
            this.availableColumn7.VisibleIndex = 6;
            this.availableColumn7.Width = 90;
            // 
            // availableColumn8
            // 
            this.availableColumn8.Caption = "Valor total";
            this.availableColumn8.FieldName = "ValorTotal";
            this.availableColumn8.Name = "availableColumn8";
            this.availableColumn8.Visible = true;
            this.availableColumn8.VisibleIndex = 7;
            this.availableColumn8.Width = 90;
            // 
            // labelCliente
            // 
            this.labelCliente.AutoSize = true;
            this.labelCliente.Location = new Point(12, 15);
            this.labelCliente.Name = "labelCliente";
            this.labelCliente.Size = new Size(43, 13);
            this.labelCliente.TabIndex = 0;
            this.labelCliente.Text = "Cliente:";
            // 
            // searchLookUpCliente
            // 
            this.searchLookUpCliente.Location = new Point(61, 12);
            this.searchLookUpCliente.Name = "searchLookUpCliente";
            this.searchLookUpCliente.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.searchLookUpCliente.Properties.DataSource = this.bindingSourceClientes;
            this.searchLookUpCliente.Properties.DisplayMember = "Nome";
            this.searchLookUpCliente.Properties.NullText = "[Todos]";
            this.searchLookUpCliente.Properties.View = this.searchLookUpClienteView;
            this.searchLookUpCliente.Size = new Size(400, 20);
            this.searchLookUpCliente.TabIndex = 1;
            this.searchLookUpCliente.EditValueChanged += new EventHandler(this.searchLookUpCliente_EditValueChanged);
            // 
            // searchLookUpClienteView
            // 
            this.searchLookUpClienteView.Columns.AddRange(new GridColumn[] {
            this.lookupColumn1,
            this.lookupColumn2,
            this.lookupColumn3,
            this.lookupColumn4});
            this.searchLookUpClienteView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.searchLookUpClienteView.Name = "searchLookUpClienteView";
            this.searchLookUpClienteView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpClienteView.OptionsView.ShowGroupPanel = false;
            // 
            // lookupColumn1
            // 
            this.lookupColumn1.FieldName = "Id";
            this.lookupColumn1.Name = "lookupColumn1";
            this.lookupColumn1.Visible = true;
            this.lookupColumn1.VisibleIndex = 0;
            this.lookupColumn1.Width = 60;
            // 
            // lookupColumn2
            // 
            this.lookupColumn2.Caption = "CPF/CNPJ";
            this.lookupColumn2.FieldName = "CPF_CNPJ";
            this.lookupColumn2.Name = "lookupColumn2";
            this.lookupColumn2.Visible = true;
            this.lookupColumn2.VisibleIndex = 1;
            this.lookupColumn2.Width = 120;
            // 
            // lookupColumn3
            // 
            this.lookupColumn3.FieldName = "Nome";
            this.lookupColumn3.Name = "lookupColumn3";
            this.lookupColumn3.Visible = true;
            this.lookupColumn3.VisibleIndex = 2;
            this.lookupColumn3.Width = 250;
            // 
            // lookupColumn4
            // 
            this.lookupColumn4.FieldName = "NomeFantasia";
            this.lookupColumn4.Name = "lookupColumn4";
            this.lookupColumn4.Visible = true;
            this.lookupColumn4.VisibleIndex = 3;
            this.lookupColumn4.Width = 200;
            // 
            // textEditFatura
            // 
            this.textEditFatura.EditValue = "";
            this.textEditFatura.Location = new Point(467, 12);
            this.textEditFatura.Name = "textEditFatura";
            this.textEditFatura.Properties.NullText = "[Todos]";
            this.textEditFatura.Size = new Size(120, 20);
            this.textEditFatura.TabIndex = 2;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Image = ((Image)(resources.GetObject("buttonSearch.Image")));
            this.buttonSearch.Location = new Point(593, 10);
            this.buttonSearch.MinimumSize = new Size(90, 24);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new Size(90, 24);
            this.buttonSearch.TabIndex = 3;
            this.buttonSearch.Text = "Pesquisar";
            this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
            // 
            // gridControlSelected
            // 
            this.gridControlSelected.Location = new Point(12, 274);
            this.gridControlSelected.MainView = this.gridViewSelected;
            this.gridControlSelected.Name = "gridControlSelected";
            this.gridControlSelected.Size = new Size(876, 220);
            this.gridControlSelected.TabIndex = 5;
            this.gridControlSelected.ViewCollection.AddRange(new BaseView[] {
            this.gridViewSelected});
            this.gridControlSelected.KeyDown += new KeyEventHandler(this.gridControlSelected_KeyDown);
            // 
            // gridViewSelected
            // 
            this.gridViewSelected.Columns.AddRange(new GridColumn[] {
            this.selectedColumn1,
            this.selectedColumn2,
            this.selectedColumn3,
            this.selectedColumn4,
            this.selectedColumn5,
            this.selectedColumn6,
            this.selectedColumn7,
            this.selectedColumn8});
            this.gridViewSelected.GridControl = this.gridControlSelected;
            this.gridViewSelected.Name = "gridViewSelected";
            this.gridViewSelected.OptionsBehavior.Editable = false;
            this.gridViewSelected.OptionsBehavior.ReadOnly = true;
            this.gridViewSelected.OptionsView.ShowGroupPanel = false;
            // 
            // selectedColumn1
            // 
            this.selectedColumn1.Caption = "Código";
            this.selectedColumn1.FieldName = "Id";
            this.selectedColumn1.Name = "selectedColumn1";
            this.selectedColumn1.Visible = true;
            this.selectedColumn1.VisibleIndex = 0;
            this.selectedColumn1.Width = 70;
            // 
            // selectedColumn2
            // 
            this.selectedColumn2.Caption = "Idcorrentista";
            this.selectedColumn2.FieldName = "NomeCliente";
            this.selectedColumn2.Name = "selectedColumn2";
            this.selectedColumn2.Visible = true;
            this.selectedColumn2.VisibleIndex = 1;
            this.selectedColumn2.Width = 200;
            // 
            // selectedColumn3
            // 
            this.selectedColumn3.Caption = "Documento";
            this.selectedColumn3.FieldName = "Documento";
            this.selectedColumn3.Name = "selectedColumn3";
            this.selectedColumn3.Visible = true;
            this.selectedColumn3.VisibleIndex = 2;
            this.selectedColumn3.Width = 100;
            // 
            // selectedColumn4
            // 
            this.selectedColumn4.Caption = "Fatura";
            this.selectedColumn4.FieldName = "Numero";
            this.selectedColumn4.Name = "selectedColumn4";
            this.selectedColumn4.Visible = true;
            this.selectedColumn4.VisibleIndex = 3;
            this.selectedColumn4.Width = 80;
            // 
            // selectedColumn5
            // 
            this.selectedColumn5.Caption = "Compra";
            this.selectedColumn5.FieldName = "Orcamento.Id";
            this.selectedColumn5.Name = "selectedColumn5";
            this.selectedColumn5.Visible = true;
            this.selectedColumn5.VisibleIndex = 4;
            this.selectedColumn5.Width = 80;
            // 
            // selectedColumn6
            // 
            this.selectedColumn6.Caption = "Vencimento";
            this.selectedColumn6.FieldName = "Vencimento";
            this.selectedColumn6.Name = "selectedColumn6";
            this.selectedColumn6.Visible = true;
            this.selectedColumn6.VisibleIndex = 5;
            this.selectedColumn6.Width = 90;
            // 
            // selectedColumn7
            // 
            this.selectedColumn7.Caption = "Valor";
            this.selectedColumn7.FieldName = "ValorDocumento";
            this.selectedColumn7.Name = "selectedColumn7";
            this.selectedColumn7.Visible = true;
            this.selectedColumn7.VisibleIndex = 6;
            this.selectedColumn7.Width = 90;
            // 
            // selectedColumn8
            // 
            this.selectedColumn8.Caption = "Valor total";
            this.selectedColumn8.FieldName = "ValorTotal";
            this.selectedColumn8.Name = "selectedColumn8";
            this.selectedColumn8.Visible = true;
            this.selectedColumn8.VisibleIndex = 7;
            this.selectedColumn8.Width = 90;
            // 
            // frmSelecionarReceber
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.gridControlSelected);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.searchLookUpCliente);
            this.Controls.Add(this.gridControlAvailable);
            this.Controls.Add(this.labelCliente);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.textEditFatura);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSelecionarReceber";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Selecionar títulos a receber";
            this.Load += new EventHandler(this.frmSelecionarReceber_Load);
            this.Shown += new EventHandler(this.frmSelecionarReceber_Shown);
            this.KeyDown += new KeyEventHandler(this.frmSelecionarReceber_KeyDown);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.frmSelecionarReceber_PreviewKeyDown);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((ISupportInitialize)(this.gridControlAvailable)).EndInit();
            ((ISupportInitialize)(this.gridViewAvailable)).EndInit();
            ((ISupportInitialize)(this.searchLookUpCliente.Properties)).EndInit();
            ((ISupportInitialize)(this.bindingSourceClientes)).EndInit();
            ((ISupportInitialize)(this.searchLookUpClienteView)).EndInit();
            ((ISupportInitialize)(this.textEditFatura.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControlSelected)).EndInit();
            ((ISupportInitialize)(this.gridViewSelected)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
