// Stand-in for DevExpress WinForms (which can't be had here): the grid control, a System.Windows.Forms
// DataGridView that shows the rows of its DataSource in the columns of its main view.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        internal readonly DataGridView Grid;
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int updateCount;

        public GridControl()
        {
            Grid = new GridDataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2 };
            Controls.Add(Grid);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.MouseDown += (s, e) => OnMouseDown(Translate(e));
            Grid.MouseUp += (s, e) => OnMouseUp(Translate(e));
            Grid.KeyDown += (s, e) => { ProcessGridKey?.Invoke(this, e); if (!e.Handled) OnKeyDown(e); };
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            ViewCollection = new Repository.ViewRepositoryCollection(this);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            OnDataChanged();
        }

        MouseEventArgs Translate(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta);

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; populate = true; OnDataChanged(); DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        }

        public string DataMember { get => dataMember; set { dataMember = value ?? ""; populate = true; OnDataChanged(); } }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                populate = true;
                OnDataChanged();
            }
        }

        public BaseView FocusedView { get => mainView; set => MainView = value; }
        public Repository.ViewRepositoryCollection ViewCollection { get; }
        public Repository.ViewRepositoryCollection Views => ViewCollection;
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();

        public event EventHandler DataSourceChanged;
        public event KeyEventHandler ProcessGridKey;

        public void BeginInit() => updateCount++;
        public void EndInit() { if (updateCount > 0) updateCount--; OnDataChanged(); }
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (updateCount > 0) updateCount--; OnDataChanged(); }
        public void ForceInitialize() => OnDataChanged();

        public void RefreshDataSource()
        {
            (mainView as ColumnView)?.RefreshData();
        }

        internal CurrencyManager GetCurrencyManager()
        {
            if (dataSource == null) return null;
            try { return (BindingContext ?? (bindingContext ??= new BindingContext()))[dataSource, dataMember] as CurrencyManager; }
            catch (ArgumentException) { return null; }
        }
        BindingContext bindingContext;

        /// <summary>Binds the data grid to the data source and lays out the main view's columns.</summary>
        internal void OnDataChanged()
        {
            if (updateCount > 0 || binding) return;
            binding = true;
            try { Bind(); }
            finally { binding = false; }
        }
        bool binding, populate;

        void Bind()
        {
            var view = mainView as ColumnView;
            // a view without columns gets one per field when it first meets its data (as the designer's grid does)
            if (populate && view != null && dataSource != null) { populate = false; view.CheckColumns(); }
            Grid.DataSource = null;
            Grid.Columns.Clear();
            if (view == null) return;
            view.BuildGridColumns(Grid);
            if (dataSource != null && GetCurrencyManager() != null)
            {
                Grid.DataMember = dataMember;
                Grid.DataSource = dataSource;
            }
            view.ApplyOptions(Grid);
            view.OnBound();
        }

        internal void OnColumnsChanged(ColumnView view)
        {
            if (updateCount > 0 || binding || view != mainView || Grid.Columns.Count == 0 && view.Columns.Count == 0) return;
            var current = Grid.CurrentCell?.RowIndex ?? -1;
            OnDataChanged();
            if (current >= 0 && current < Grid.Rows.Count) view.FocusedRowHandle = current;
        }

        class GridDataGridView : DataGridView
        {
            protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
            {
                // a bad typed value is refused and the old value kept, as an editor would
                e.ThrowException = false;
                base.OnDataError(false, e);
            }
        }
    }

    public class NavigatorButtonState
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
    }

    public class GridNavigatorButtons
    {
        public NavigatorButtonState First { get; } = new NavigatorButtonState();
        public NavigatorButtonState PrevPage { get; } = new NavigatorButtonState();
        public NavigatorButtonState Prev { get; } = new NavigatorButtonState();
        public NavigatorButtonState Next { get; } = new NavigatorButtonState();
        public NavigatorButtonState NextPage { get; } = new NavigatorButtonState();
        public NavigatorButtonState Last { get; } = new NavigatorButtonState();
        public NavigatorButtonState Append { get; } = new NavigatorButtonState();
        public NavigatorButtonState Remove { get; } = new NavigatorButtonState();
        public NavigatorButtonState Edit { get; } = new NavigatorButtonState();
        public NavigatorButtonState EndEdit { get; } = new NavigatorButtonState();
        public NavigatorButtonState CancelEdit { get; } = new NavigatorButtonState();
        public object ImageList { get; set; }
    }

    /// <summary>The record navigator under the grid; its settings are kept, it is not drawn.</summary>
    public class GridEmbeddedNavigator
    {
        public GridNavigatorButtons Buttons { get; } = new GridNavigatorButtons();
        public List<object> CustomButtons { get; } = new List<object>();
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public bool Enabled { get; set; } = true;
        public string ToolTip { get; set; }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        public GridLevelNode this[string relationName] => this.FirstOrDefault(n => n.RelationName == relationName);
    }

    public class GridLevelTree
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    /// <summary>A conditional format of a view; kept, not drawn.</summary>
    public class GridFormatRule
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public object Rule { get; set; }
        public override string ToString() => Name ?? base.ToString();
    }

    public class GridFormatRuleCollection : Collection<GridFormatRule>
    {
        public void AddRange(GridFormatRule[] rules) { foreach (var r in rules) Add(r); }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        protected override void InsertItem(int index, BaseView view)
        {
            base.InsertItem(index, view);
            if (view.GridControl == null) view.GridControl = grid;
        }
    }
}
