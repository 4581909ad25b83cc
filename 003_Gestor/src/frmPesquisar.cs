/*
 * Lists all records of one entity in a DevExpress grid and opens a separate window type to include
 * or edit a record, or deletes one after confirmation. Rows come from a public static ListarTodos
 * method on a model type or, when there is no model, from an NHibernate criteria query on a table
 * name, copied into a typed List. Constructors set the window type and data source and then load
 * the rows, while the Load handler restores a saved grid layout and shows each toolbar button only
 * when its Permitir flag and the permission check both allow it. A layout change sets a flag that
 * makes FormClosing write the layout to an XML file named after the screen, and each include, edit
 * or delete reloads the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Gestor.Padrao;
using NHibernate;
using System.Reflection;
using Gestor.Interfaces;
using Gestor.Enums;
using System.IO;
using Singletons;

namespace Gestor
{
    public class frmPesquisar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Type instantiated with Activator for include and edit; it needs a public parameterless
        /// constructor, and the instance is used only when it is a JanelaPadrao.
        /// </summary>
        private System.Type tipoJanela;
        /// <summary>
        /// Entity name used for the criteria query, for building the class name, and as the layout
        /// name when Modelo is null.
        /// </summary>
        private string nomeTabela;
        /// <summary>
        /// When set, it takes precedence over nomeTabela in BuscarLista, and its short type name
        /// becomes the layout name.
        /// </summary>
        private System.Type modelo;
        private System.Type tipoClasse;
        /// <summary>
        /// Set by the grid's Layout event and by the fallback path in Load; FormClosing saves the
        /// layout only when it is true.
        /// </summary>
        bool layoutAlterado;
        /// <summary>
        /// The three Permitir flags are set to true by both data constructors and read only in
        /// Load, so a caller can clear them between construction and showing the form.
        /// </summary>
        bool permitirInclusao;
        bool permitirEdicao;
        bool permitirExclusao;
        /// <summary>
        /// Assigned in Load and read by SalvarLayout, so the saved file name matches the one
        /// restored on load.
        /// </summary>
        private string nomeLayout;

        /// <summary>
        /// Include, edit and delete buttons; their click handlers and ids are wired in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem Miscelaneos;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraGrid.GridControl grid;

        private System.Windows.Forms.StatusStrip saForm;
        private System.Windows.Forms.ToolStripStatusLabel saLabel;

        /// <summary>
        /// Leaves the data source, window type and permission flags unset and loads no rows; the
        /// caller must set them and call InicializarDados.
        /// </summary>
        public frmPesquisar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are loaded here, before Load runs, so the grid already has data when the saved
        /// layout is restored.
        /// </summary>
        public frmPesquisar(Type tipoJanela, Type modelo)
        {
            InitializeComponent();
            this.TipoJanela = tipoJanela;
            this.Modelo = modelo;
            InicializarDados();
            this.PermitirInclusao = true;
            this.PermitirEdicao = true;
            this.PermitirExclusao = true;
        }

        /// <summary>
        /// Same order as the model constructor, but the rows come from an NHibernate query on the
        /// table name.
        /// </summary>
        public frmPesquisar(Type tipoJanela, string nomeTabela)
        {
            InitializeComponent();
            this.TipoJanela = tipoJanela;
            this.NomeTabela = nomeTabela;
            InicializarDados();
            this.PermitirInclusao = true;
            this.PermitirEdicao = true;
            this.PermitirExclusao = true;
        }

        #region Propriedades

        public System.Type TipoJanela
        {
            get { return tipoJanela; }
            set { tipoJanela = value; }
        }

        public string NomeTabela
        {
            get { return nomeTabela; }
            set { nomeTabela = value; }
        }

        public Type Modelo
        {
            get { return modelo; }
            set { modelo = value; }
        }

        /// <summary>
        /// Filled in as a side effect of loading data by table name.
        /// </summary>
        public Type TipoClasse
        {
            get { return tipoClasse; }
            set { tipoClasse = value; }
        }

        public bool PermitirInclusao
        {
            get { return permitirInclusao; }
            set { permitirInclusao = value; }
        }

        public bool PermitirEdicao
        {
            get { return permitirEdicao; }
            set { permitirEdicao = value; }
        }

        public bool PermitirExclusao
        {
            get { return permitirExclusao; }
            set { permitirExclusao = value; }
        }

        #endregion
        #region Métodos

        /// <summary>
        /// Times the fetch, binds the result to the grid and writes the count and elapsed time to
        /// the status label, e.g. "3 iten(s) em 00:00:00.0420000" for three rows.
        /// </summary>
        public void InicializarDados()
        {
            var stopwatch = System.Diagnostics.Stopwatch.StartNew();

            System.Collections.IList lista = BuscarLista();

            if (!string.IsNullOrEmpty(NomeTabela))
            {
                // An empty result is replaced by an empty List of the class resolved from the
                // table name, so the grid is still bound to a typed list.
                if (lista.Count == 0)
                {
                    System.Type tipoLista = typeof(List<>);
                    // The class name is the string-table prefix followed by NomeTabela, looked up
                    // in the executing assembly; if no such type exists, GetType returns null and
                    // MakeGenericType throws.
                    TipoClasse = Assembly.GetExecutingAssembly().GetType(StringTable.GetString(317770) + NomeTabela);
                    System.Type[] tiposGenericos = new Type[] { TipoClasse };
                    lista = (System.Collections.IList)Activator.CreateInstance(tipoLista.MakeGenericType(tiposGenericos));
                }
            }
            // Rebinding replaces the previous source; this runs again after each include, edit and
            // delete.
            grid.DataSource = lista;
            stopwatch.Stop();
            saLabel.Text = string.Format("{0} iten(s) em {1}", lista.Count, stopwatch.Elapsed);
        }

        /// <summary>
        /// Returns the rows from the model's ListarTodos when Modelo is set, otherwise from a
        /// criteria query on NomeTabela.
        /// </summary>
        private IList BuscarLista()
        {
            if (Modelo != null)
            {
                // Looked up by name among public static methods and invoked with no arguments; the
                // "as" cast yields null when the return value is not an IList.
                MethodInfo metodo = Modelo.GetMethod("ListarTodos", BindingFlags.Static | BindingFlags.Public);
                if (metodo != null)
                {
                    return metodo.Invoke(null, new object[0]) as System.Collections.IList;
                }
                return null;
            }
            else
            {
                // Each entity returned by the criteria is copied into a List of the class resolved
                // from NomeTabela, using the same name rule as InicializarDados.
                ISession session = Sessao.OpenSession();
                session.BeginTransaction();
                IList lista = session.CreateCriteria(NomeTabela).List();
                System.Type tipoLista = typeof(List<>);
                TipoClasse = Assembly.GetExecutingAssembly().GetType(StringTable.GetString(317770) + NomeTabela);
                System.Type[] tiposGenericos = new Type[] { TipoClasse };
                System.Collections.IList listaGenerica = (System.Collections.IList)Activator.CreateInstance(tipoLista.MakeGenericType(tiposGenericos));
                foreach (var item in lista)
                {
                    listaGenerica.Add(item);
                }
                return listaGenerica;

            }
            
        }

        /// <summary>
        /// Deletes only the first selected row after a Yes/No prompt whose default is No; any
        /// exception is caught and shown with its message.
        /// </summary>
        private void ExcluirRegistro()
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("Deseja excluir?", "Mensagem", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        var registroSelecionado = gridView2.GetRow(gridView2.GetSelectedRows()[0]);
                        // Entities implementing IRegistroExclusao delete themselves and report
                        // success; any other entity is deleted through a new session and flushed.
                        if (registroSelecionado is IRegistroExclusao)
                        {
                            if (((IRegistroExclusao)registroSelecionado).ExcluirRegistro())
                            {
                                XtraMessageBox.Show("Excluído com sucesso", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Reloads only when the entity reports success; a false return
                                // shows no message and leaves the grid as it was.
                                InicializarDados();
                            }
                        }
                        else
                        {
                            var session = Sessao.OpenSession();
                            session.Delete(registroSelecionado); 
                            session.Flush();
                            XtraMessageBox.Show("Excluído com sucesso", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Registro não pode ser excluido." + Environment.NewLine + ex.Message, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the window type with the first selected row and reloads the grid after Abrir
        /// returns; nothing happens when no row is selected.
        /// </summary>
        private void AlterarRegistro()
        {
            object registroSelecionado = null;
            var janela = Activator.CreateInstance(tipoJanela);
            if (gridView2.SelectedRowsCount > 0)
            {
                registroSelecionado = gridView2.GetRow(gridView2.GetSelectedRows()[0]);
                // The window is created before the selection check, but it is used only when it is
                // a JanelaPadrao.
                if (janela is Padrao.JanelaPadrao)
                {
                    ((Padrao.JanelaPadrao)janela).Abrir(registroSelecionado, true);
                    InicializarDados();
                }
            }
        }

        /// <summary>
        /// Clears the active filter first so the saved file holds no filter, then writes the full
        /// layout to the same path Load restores from.
        /// </summary>
        private void SalvarLayout()
        {
            gridView2.ActiveFilterString = "";
            string caminho = Path.Combine(Application.StartupPath, StringTable.GetString(40797), StringTable.GetString(318298) + nomeLayout + StringTable.GetString(60773));
            gridView2.SaveLayoutToXml(caminho, DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }
        
        #endregion

        #region Métodos de Eventos

        /// <summary>
        /// Opens the window type in include mode and reloads the grid after Abrir returns.
        /// </summary>
        private void OBarLargeButtonItemIncluir(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var janela = Activator.CreateInstance(tipoJanela);
            if (janela is JanelaPadrao)
            {
                var resultado = ((JanelaPadrao)janela).Abrir(Enums.SituacaoNavegadorEnum.Incluir, true);
                InicializarDados();
            }
        }

        /// <summary>
        /// Reloads after the delete attempt whether or not it succeeded; with no selected row, it
        /// only shows a message.
        /// </summary>
        private void OBarLargeButtonItemExcluir(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                ExcluirRegistro();
                InicializarDados();
                return;
            }
            XtraMessageBox.Show(StringTable.GetString(318204), StringTable.GetString(318261), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Double-clicking the view opens the selected row for editing; with no selection, it does
        /// nothing and shows no message.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            AlterarRegistro();
        }

        private void OBarLargeButtonItemAlterar(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                AlterarRegistro();
                return;
            }
            XtraMessageBox.Show(StringTable.GetString(318204), StringTable.GetString(318261), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Picks the layout name, restores the layout and applies the button permissions; if any of
        /// this throws, it falls back to a default layout.
        /// </summary>
        private void frmPesquisar_Load(object sender, EventArgs e)
        {
            string nomeTela = string.Empty;
            if (Modelo == null)
            {
                nomeTela = NomeTabela;
            }
            else
            {
                // The full type name is split on dots and the last part is kept, e.g.
                // "A.B.Cliente" gives "Cliente".
                nomeTela = Modelo.ToString().Split(new char[] { '.' }).LastOrDefault();
            }
            nomeLayout = nomeTela;
            try
            {
                string layout = Path.Combine(Application.StartupPath, StringTable.GetString(40797), StringTable.GetString(318298) + nomeTela + StringTable.GetString(60773));
                // When no saved file exists, the designer layout is kept.
                if (File.Exists(layout))
                {
                    gridView2.RestoreLayoutFromXml(layout);
                }
                gridView2.ShowFindPanel();
                // Each button stays visible only when its Permitir flag is true and the permission
                // check for this screen name and action passes.
                barLargeButtonItem1.Visibility = (PermitirInclusao && Ferramentas.PermissaoUtil.VerificarPermissao(nomeTela, TipoPermissaoEnum.Incluir, null, false, false)) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                barLargeButtonItem2.Visibility = (PermitirEdicao && Ferramentas.PermissaoUtil.VerificarPermissao(nomeTela, TipoPermissaoEnum.Alterar, null, false, false)) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                barLargeButtonItem5.Visibility = (PermitirExclusao && Ferramentas.PermissaoUtil.VerificarPermissao(nomeTela, TipoPermissaoEnum.Excluir, null, false, false)) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }
            catch (Exception)
            {
                // The default layout sits in an extra subfolder; layoutAlterado is set so this
                // default is saved as the screen's own layout on close.
                XtraMessageBox.Show(StringTable.GetString(318317), StringTable.GetString(229695), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                string layoutPadrao = Path.Combine(Application.StartupPath, StringTable.GetString(40797), StringTable.GetString(318420), StringTable.GetString(318298) + nomeTela + StringTable.GetString(60773));
                if (!File.Exists(layoutPadrao))
                {
                    XtraMessageBox.Show(StringTable.GetString(318449) + nomeTela + StringTable.GetString(318585), StringTable.GetString(229695), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                gridView2.RestoreLayoutFromXml(layoutPadrao);
                layoutAlterado = true;
                gridView2.ActiveFilterEnabled = true;
            }
        }

        private void gridView2_Layout(object sender, EventArgs e)
        {
            layoutAlterado = true;
        }

        /// <summary>
        /// Saves only when the layout changed since load, or when the default layout was applied.
        /// </summary>
        private void frmPesquisar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (layoutAlterado)
            {
                SalvarLayout();
            }
        }

        /// <summary>
        /// Only column header menus get the extra item, and its Tag carries the clicked column for
        /// MenuFiltrarPorValor.
        /// </summary>
        private void gridView2_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                DevExpress.Utils.Menu.DXMenuItem menuFiltrar = new DevExpress.Utils.Menu.DXMenuItem(StringTable.GetString(318712), this.MenuFiltrarPorValor);
                menuFiltrar.Tag = e.HitInfo.Column;
                e.Menu.Items.Add(menuFiltrar);
            }
        }

        /// <summary>
        /// Places the filter dialog just below the column header: bounds X=120, Y=20, Height=22
        /// give point (120, 42) in grid coordinates, which is then converted to screen coordinates.
        /// </summary>
        private void MenuFiltrarPorValor(object sender, EventArgs e)
        {
            GridColumn column = (GridColumn)((DevExpress.Utils.Menu.DXMenuItem)sender).Tag;
            var view = (GridView)column.View;

            Rectangle viewRect = ((GridViewInfo)view.GetViewInfo()).ColumnsInfo[column].Bounds;

            Point point = new Point();
            point = new Point(viewRect.X, viewRect.Y + viewRect.Height);
            
            point = view.GridControl.PointToScreen(point);

            JanelaFiltroColuna frmFiltraPorValor = new JanelaFiltroColuna(column, point);
            var result = frmFiltraPorValor.ShowDialog(this);
            
        }

        /// <summary>
        /// Attached to the form's KeyDown with KeyPreview on, so Ctrl+Enter opens the grid
        /// configuration window for the focused view even while the grid has focus.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (e.Control)
                {
                    DialogResult teste = new JanelaConfiguracaoGrid(grid.FocusedView as GridView).ShowDialog();
                }
            }

            
        }

        /// <summary>
        /// Each time a header is drawn, a decimal column gets a numeric display format from the
        /// string table.
        /// </summary>
        private void gridView2_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if(e.Column != null)
            {
                if (e.Column.ColumnType != null)
                {
                    if (e.Column.ColumnType == typeof(decimal))
                    {
                        e.Column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        e.Column.DisplayFormat.FormatString = StringTable.GetString(7402);
                    }
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid view is read-only and not editable, shows an auto-filter row, and stores all
        /// column options and appearance in saved layouts; the form and grid event handlers are
        /// also attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPesquisar));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem5 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Miscelaneos = new DevExpress.XtraBars.BarSubItem();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saForm = new System.Windows.Forms.StatusStrip();
            this.saLabel = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.saForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem1,
            this.barLargeButtonItem2,
            this.barLargeButtonItem5,
            this.Miscelaneos,
            this.barStaticItem1});
            this.barManager1.MaxItemId = 10;
            // 
            // bar2
            // 
            this.bar2.BarName = StringTable.GetString(210503);
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true)});
            this.bar2.Text = StringTable.GetString(210503);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = StringTable.GetString(318761);
            this.barLargeButtonItem1.Id = 0;
            this.barLargeButtonItem1.LargeGlyph = global::Gestor.Properties.Resources.Incluir;
            this.barLargeButtonItem1.Hint = StringTable.GetString(318788);
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OBarLargeButtonItemIncluir);
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = StringTable.GetString(210806);
            this.barLargeButtonItem2.Id = 1;
            this.barLargeButtonItem2.LargeGlyph = global::Gestor.Properties.Resources.Alterar;
            this.barLargeButtonItem2.Hint = StringTable.GetString(210831);
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OBarLargeButtonItemAlterar);
            // 
            // barLargeButtonItem5
            // 
            this.barLargeButtonItem5.Caption = StringTable.GetString(210850);
            this.barLargeButtonItem5.Id = 4;
            this.barLargeButtonItem5.LargeGlyph = global::Gestor.Properties.Resources.Excluir;
            this.barLargeButtonItem5.Hint = StringTable.GetString(210877);
            this.barLargeButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OBarLargeButtonItemExcluir);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = StringTable.GetString(318809);
            this.barStaticItem1.Id = 9;
            this.barStaticItem1.Hint = StringTable.GetString(318850);
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 56);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 450);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 56);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 394);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 56);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 394);
            // 
            // Miscelaneos
            // 
            this.Miscelaneos.Caption = StringTable.GetString(209302);
            this.Miscelaneos.Id = 8;
            this.Miscelaneos.Hint = StringTable.GetString(209302);
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 56);
            this.grid.MainView = this.gridView2;
            this.grid.MenuManager = this.barManager1;
            this.grid.Name = StringTable.GetString(169228);
            this.grid.Size = new System.Drawing.Size(800, 372);
            this.grid.TabIndex = 4;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grid;
            this.gridView2.Name = StringTable.GetString(318885);
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView2.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView2.OptionsLayout.StoreAllOptions = true;
            this.gridView2.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView2_CustomDrawColumnHeader);
            this.gridView2.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView2_PopupMenuShowing);
            this.gridView2.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView2.Layout += new System.EventHandler(this.gridView2_Layout);
            // 
            // saForm
            // 
            this.saForm.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.saForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saLabel});
            this.saForm.Location = new System.Drawing.Point(0, 428);
            this.saForm.Name = StringTable.GetString(318898);
            this.saForm.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.saForm.Size = new System.Drawing.Size(800, 22);
            this.saForm.TabIndex = 5;
            this.saForm.Text = StringTable.GetString(318898);
            // 
            // saLabel
            // 
            this.saLabel.Name = StringTable.GetString(318923);
            this.saLabel.Size = new System.Drawing.Size(100, 17);
            this.saLabel.Text = StringTable.GetString(318948);
            // 
            // frmPesquisar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.saForm);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(95715))));
            this.KeyPreview = true;
            this.Name = StringTable.GetString(318973);
            this.Text = StringTable.GetString(318998);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPesquisar_FormClosing);
            this.Load += new System.EventHandler(this.frmPesquisar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.saForm.ResumeLayout(false);
            this.saForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
