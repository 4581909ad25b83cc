// Stand-in for DevExpress WinForms (which can't be had here): grid views. A view knows the columns, reads and
// writes the rows of the grid's data source, and keeps focus and selection (on the grid's DataGridView when shown).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;

        public GridControl GridControl { get => grid; set { grid = value; if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this); } }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public string PaintStyleName { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public object Tag { get; set; }
        public bool IsInitializing { get; protected set; }
        public virtual bool IsEditing => false;
        public virtual DevExpress.XtraEditors.BaseEdit ActiveEditor => null;

        internal bool IsShown => grid != null && grid.MainView == this && grid.Parent != null;

        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler Layout;

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        protected void RaiseLayout() => Layout?.Invoke(this, EventArgs.Empty);

        public virtual void BeginInit() => IsInitializing = true;
        public virtual void EndInit() { IsInitializing = false; if (IsShown) grid.OnDataChanged(); }
        public void BeginUpdate() => grid?.BeginUpdate();
        public void EndUpdate() => grid?.EndUpdate();
        public virtual void RefreshData() { }
        public virtual int RowCount => 0;
        public void Refresh() { RefreshData(); Invalidate(); }
        public void Invalidate() => grid?.Grid.Invalidate();
        public bool Focus() => grid != null && grid.Grid.Focus();
    }

    /// <summary>A view made of columns over the rows of the data source.</summary>
    public abstract class ColumnView : BaseView
    {
        int focusedHandle = GridControl.InvalidRowHandle;
        readonly HashSet<int> selected = new HashSet<int>();
        GridColumn focusedColumn;
        bool raisingFocus;
        int dirtyRow = GridControl.InvalidRowHandle;

        protected ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public string ActiveFilterString { get; set; } = "";
        public bool ActiveFilterEnabled { get; set; } = true;
        public override bool IsEditing => IsShown && GridControl.Grid.IsCurrentCellInEditMode;
        public override DevExpress.XtraEditors.BaseEdit ActiveEditor => editorShown ? cellEditor : null;
        CellEditor cellEditor;
        bool editorShown;

        /// <summary>Stands for the in-place editor of the cell being edited: it follows the cell's text box.</summary>
        class CellEditor : DevExpress.XtraEditors.TextEdit
        {
            internal Control Target;
            public override void SelectAll() { (Target as TextBoxBase)?.SelectAll(); }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event RowObjectEventHandler RowDeleted;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDataEventHandler CustomColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler ShownEditor;
        public event CancelEventHandler ShowingEditor;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValueException;
        public event EventHandler EndSorting;
        public event EventHandler DataSourceChanged;

        DataGridView Shown => IsShown ? GridControl.Grid : null;

        // ---- data ----

        /// <summary>The list of rows the view shows (a DataView for tables).</summary>
        internal IList List
        {
            get
            {
                var cm = GridControl?.GetCurrencyManager();
                if (cm != null) return cm.List;
                var ds = GridControl?.DataSource;
                return ds == null ? null : ListBindingHelper.GetList(ds, GridControl.DataMember) as IList;
            }
        }

        public object DataSource => List;

        internal PropertyDescriptorCollection Properties
        {
            get
            {
                var list = List;
                return list == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(list);
            }
        }

        public override int RowCount => List?.Count ?? 0;
        public int DataRowCount => RowCount;
        public bool IsEmpty => RowCount == 0;

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public int GetRowHandle(int dataSourceIndex) => IsValidRowHandle(dataSourceIndex) ? dataSourceIndex : GridControl.InvalidRowHandle;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? List[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public object FocusedRowObject => GetFocusedRow();
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        readonly Dictionary<(object, GridColumn), object> unboundValues = new Dictionary<(object, GridColumn), object>();

        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return null;
            if (IsUnbound(column))
            {
                var e = new CustomColumnDataEventArgs(column, rowHandle, row, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                CustomColumnData?.Invoke(this, e);
                if (e.Value != null) return e.Value;
                return unboundValues.TryGetValue((row, column), out var v) ? v : null;
            }
            return ReadField(row, column.FieldName);
        }

        /// <summary>A column whose values come from the CustomUnboundColumnData event (or are kept here) rather than from a field.</summary>
        bool IsUnbound(GridColumn column) =>
            column.UnboundType != DevExpress.Data.UnboundColumnType.Bound || string.IsNullOrEmpty(column.FieldName) || Properties.Find(column.FieldName.Split('.')[0], true) == null && List?.Count > 0 && TypeDescriptor.GetProperties(List[0]).Find(column.FieldName.Split('.')[0], true) == null;

        internal object ReadField(object row, string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return null;
            object value = row;
            foreach (var part in fieldName.Split('.'))
            {
                if (value == null) return null;
                var p = (value == row ? Properties : TypeDescriptor.GetProperties(value)).Find(part, true) ?? TypeDescriptor.GetProperties(value).Find(part, true);
                if (p == null) return null;
                value = p.GetValue(value);
            }
            return value == DBNull.Value ? null : value;
        }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => GetDisplayText(column, rowHandle, GetRowCellValue(rowHandle, column));

        internal string GetDisplayText(GridColumn column, int rowHandle, object value)
        {
            // the column's own format first, else the text its editor would show (lookups show DisplayMember)
            string text = column.ColumnEdit != null && column.DisplayFormat.FormatType == DevExpress.Utils.FormatType.None
                ? column.ColumnEdit.GetDisplayText(value) : column.DisplayFormat.GetDisplayText(value);
            var e = new CustomColumnDisplayTextEventArgs(column, rowHandle, value, text);
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            if (IsUnbound(column))
            {
                var e = new CustomColumnDataEventArgs(column, rowHandle, row, value, false);
                CustomUnboundColumnData?.Invoke(this, e);
                unboundValues[(row, column)] = value;
            }
            else
            {
                object target = row;
                var parts = column.FieldName.Split('.');
                for (int i = 0; i < parts.Length - 1 && target != null; i++) target = TypeDescriptor.GetProperties(target).Find(parts[i], true)?.GetValue(target);
                var p = target == null ? null : TypeDescriptor.GetProperties(target).Find(parts[parts.Length - 1], true);
                if (p == null || p.IsReadOnly) return;
                p.SetValue(target, ConvertTo(value, p.PropertyType));
            }
            if (rowHandle == FocusedRowHandle) dirtyRow = rowHandle;
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value, row));
        }

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return type == typeof(object) || !type.IsValueType || Nullable.GetUnderlyingType(type) != null ? (type == typeof(object) ? value : null) : Activator.CreateInstance(type);
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            try { return t.IsEnum ? Enum.ToObject(t, value) : Convert.ChangeType(value, t); }
            catch (Exception) { return value; }
        }

        // ---- focus and selection ----

        public int FocusedRowHandle
        {
            get
            {
                var g = Shown;
                if (g == null) return IsValidRowHandle(focusedHandle) ? focusedHandle : (RowCount > 0 && focusedHandle != GridControl.NewItemRowHandle ? 0 : focusedHandle);
                var row = g.CurrentCell?.RowIndex ?? g.CurrentRow?.Index ?? GridControl.GetCurrencyManager()?.Position ?? -1;
                if (row < 0 || row >= g.Rows.Count) return IsValidRowHandle(row) ? row : GridControl.InvalidRowHandle;
                if (g.Rows[row].IsNewRow) return GridControl.NewItemRowHandle;
                return row;
            }
            set
            {
                var old = FocusedRowHandle;
                focusedHandle = value;
                var g = Shown;
                var cm = GridControl?.GetCurrencyManager();
                if (g == null && cm != null && IsValidRowHandle(value) && cm.Position != value) cm.Position = value;
                if (g != null && value >= 0 && value < g.Rows.Count)
                {
                    var col = g.CurrentCell?.ColumnIndex ?? FirstShownColumn(g);
                    if (col < 0) col = FirstShownColumn(g);
                    if (col >= 0) g.CurrentCell = g.Rows[value].Cells[col];
                    if (!g.MultiSelect) { g.ClearSelection(); g.Rows[value].Selected = true; }
                }
                else if (old != value) RaiseFocusedRowChanged(old, value);
            }
        }

        static int FirstShownColumn(DataGridView g) => g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).DefaultIfEmpty(-1).First();

        public GridColumn FocusedColumn
        {
            get
            {
                var g = Shown;
                return g?.CurrentCell != null ? g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn : focusedColumn;
            }
            set
            {
                var old = FocusedColumn;
                focusedColumn = value;
                var g = Shown;
                var dc = g?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (dc != null && g.CurrentCell != null && dc.Visible) g.CurrentCell = g.Rows[g.CurrentCell.RowIndex].Cells[dc.Index];
                else if (old != value) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, value));
            }
        }

        public object FocusedValue => FocusedColumn == null ? null : GetRowCellValue(FocusedRowHandle, FocusedColumn);

        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = RowCount - 1; }

        public int[] GetSelectedRows()
        {
            var g = Shown;
            IEnumerable<int> rows = g != null ? g.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Index) : selected.Where(IsValidRowHandle);
            var list = rows.OrderBy(i => i).ToArray();
            if (list.Length == 0 && IsValidRowHandle(FocusedRowHandle) && !OptionsSelection.MultiSelect) list = new[] { FocusedRowHandle };
            return list;
        }

        public int SelectedRowsCount => GetSelectedRows().Length;
        public int GetSelectedRowsCount() => SelectedRowsCount;

        public void SelectRow(int rowHandle)
        {
            var g = Shown;
            if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.Rows[rowHandle].Selected = true;
            selected.Add(rowHandle);
        }

        public void UnselectRow(int rowHandle)
        {
            var g = Shown;
            if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.Rows[rowHandle].Selected = false;
            selected.Remove(rowHandle);
        }

        public void ClearSelection() { Shown?.ClearSelection(); selected.Clear(); }

        public void SelectAll()
        {
            var g = Shown;
            if (g != null) { if (g.MultiSelect) g.SelectAll(); }
            for (int i = 0; i < RowCount; i++) selected.Add(i);
        }

        // ---- editing ----

        public bool PostEditor() { var g = Shown; if (g != null && g.IsCurrentCellDirty) return g.CommitEdit(DataGridViewDataErrorContexts.Commit); return true; }
        public void CloseEditor() { var g = Shown; if (g != null && g.IsCurrentCellInEditMode) g.EndEdit(); }
        public void ShowEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (!e.Cancel && Shown?.BeginEdit(true) == true) ShownEditor?.Invoke(this, EventArgs.Empty);
        }
        public bool ValidateEditor() => PostEditor();

        /// <summary>Ends the edit of the focused row: validates it and writes it to the data source.</summary>
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            var h = FocusedRowHandle;
            if (!IsValidRowHandle(h)) return true;
            if (!RaiseValidateRow(h)) return false;
            GridControl?.GetCurrencyManager()?.EndCurrentEdit();
            dirtyRow = GridControl.InvalidRowHandle;
            RowUpdated?.Invoke(this, new RowObjectEventArgs(h, GetRow(h)));
            return true;
        }

        public void CancelUpdateCurrentRow()
        {
            Shown?.CancelEdit();
            GridControl?.GetCurrencyManager()?.CancelCurrentEdit();
            dirtyRow = GridControl.InvalidRowHandle;
            RefreshData();
        }

        internal bool RaiseValidateRow(int rowHandle)
        {
            if (ValidateRow == null) return true;
            var e = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow(this, e);
            if (e.Valid) return true;
            var x = new InvalidRowExceptionEventArgs(e.ErrorText, GetRow(rowHandle), rowHandle);
            InvalidRowException?.Invoke(this, x);
            if (x.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError)
                MessageBox.Show(GridControl?.FindForm(), x.ErrorText, x.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return x.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        public virtual void AddNewRow()
        {
            var cm = GridControl?.GetCurrencyManager();
            if (cm == null) return;
            cm.AddNew();
            var h = cm.Position >= 0 ? cm.Position : RowCount - 1;
            OnNewRow(h);
            FocusedRowHandle = h;
        }

        internal virtual void OnNewRow(int rowHandle) { dirtyRow = rowHandle; }

        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            var cm = GridControl?.GetCurrencyManager();
            if (cm != null) cm.RemoveAt(rowHandle); else List.RemoveAt(rowHandle);
            RefreshData();
            RowDeleted?.Invoke(this, new RowObjectEventArgs(rowHandle, row));
        }

        public void DeleteSelectedRows()
        {
            foreach (var h in GetSelectedRows().OrderByDescending(i => i)) DeleteRow(h);
        }

        public override void RefreshData()
        {
            var cm = GridControl?.GetCurrencyManager();
            var pos = FocusedRowHandle;
            cm?.Refresh();
            var g = Shown;
            if (g != null)
            {
                if (g.DataSource == null && GridControl.DataSource != null) GridControl.OnDataChanged();
                g.Invalidate();
            }
        }

        public void RefreshRow(int rowHandle)
        {
            var g = Shown;
            if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.InvalidateRow(rowHandle);
        }

        public void InvalidateRow(int rowHandle) => RefreshRow(rowHandle);

        public void SetColumnError(GridColumn column, string errorText) => SetColumnError(column, errorText, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);

        public void SetColumnError(GridColumn column, string errorText, DevExpress.XtraEditors.DXErrorProvider.ErrorType errorType)
        {
            var g = Shown;
            if (g?.CurrentRow == null) return;
            if (column == null) { g.CurrentRow.ErrorText = errorText ?? ""; return; }
            var dc = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (dc != null) g.CurrentRow.Cells[dc.Index].ErrorText = errorText ?? "";
        }

        public void ClearColumnErrors()
        {
            var g = Shown;
            if (g?.CurrentRow == null) return;
            g.CurrentRow.ErrorText = "";
            foreach (DataGridViewCell c in g.CurrentRow.Cells) c.ErrorText = "";
        }

        // ---- columns ----

        /// <summary>Adds a column for each field of the data source.</summary>
        public void PopulateColumns() => PopulateColumns(Properties);

        public void PopulateColumns(object dataSource) => PopulateColumns(ListBindingHelper.GetListItemProperties(ListBindingHelper.GetList(dataSource) ?? dataSource));

        void PopulateColumns(PropertyDescriptorCollection props)
        {
            var was = IsInitializing;
            IsInitializing = true;
            try
            {
                Columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor p in props)
                    if (p.IsBrowsable) Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Caption = p.DisplayName, Visible = true, VisibleIndex = i++ });
            }
            finally { IsInitializing = was; }
            OnColumnsChanged();
        }

        internal void CheckColumns()
        {
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && GridControl?.DataSource != null) PopulateColumns();
        }

        internal void OnColumnsChanged() { if (!IsInitializing) GridControl?.OnColumnsChanged(this); }

        /// <summary>The columns the view shows, in order.</summary>
        internal virtual IEnumerable<GridColumn> ShownColumns() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);

        internal void BuildGridColumns(DataGridView g)
        {
            var props = Properties;
            foreach (var col in ShownColumns())
            {
                var p = string.IsNullOrEmpty(col.FieldName) || col.FieldName.Contains(".") ? null : props.Find(col.FieldName, true);
                var type = p?.PropertyType ?? col.UnboundType switch { DevExpress.Data.UnboundColumnType.Boolean => typeof(bool), _ => typeof(object) };
                DataGridViewColumn dc;
                var t = Nullable.GetUnderlyingType(type) ?? type;
                if (col.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ce && t != typeof(bool)) dc = new DataGridViewCheckBoxColumn { TrueValue = ce.ValueChecked, FalseValue = ce.ValueUnchecked, IndeterminateValue = ce.ValueGrayed };
                else if (t == typeof(bool) || col.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit) dc = new DataGridViewCheckBoxColumn { ThreeState = type != t };
                else if (typeof(Image).IsAssignableFrom(t) || t == typeof(byte[])) dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                else dc = new DataGridViewTextBoxColumn();
                col.columnType = type;
                dc.Tag = col;
                dc.Name = col.Name ?? col.FieldName;
                dc.HeaderText = col.GetCaption();
                if (p != null && col.UnboundType == DevExpress.Data.UnboundColumnType.Bound) dc.DataPropertyName = col.FieldName;
                if (col.Width > 0) dc.Width = col.Width;
                if (col.MinWidth > 2) dc.MinimumWidth = col.MinWidth;
                dc.ReadOnly = p == null || p.IsReadOnly || !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly || col.UnboundType != DevExpress.Data.UnboundColumnType.Bound;
                dc.Frozen = col.Fixed == FixedStyle.Left;
                dc.SortMode = col.OptionsColumn.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                dc.ToolTipText = col.ToolTip;
                g.Columns.Add(dc);
            }
        }

        internal virtual void ApplyOptions(DataGridView g)
        {
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.MultiSelect = OptionsSelection.MultiSelect;
        }

        internal virtual void OnBound()
        {
            var g = GridControl?.Grid;
            if (g == null || bound == g) return;
            bound = g;
            g.CurrentCellChanged += (s, e) => { if (IsShown) OnCurrentCellChanged(); };
            g.CellValueChanged += (s, e) => { if (IsShown && e.RowIndex >= 0 && e.ColumnIndex >= 0) OnGridCellValueChanged(e.RowIndex, e.ColumnIndex); };
            g.CurrentCellDirtyStateChanged += (s, e) => { if (IsShown && g.IsCurrentCellDirty && g.CurrentCell != null) OnGridCellValueChanging(g.CurrentCell); };
            g.UserAddedRow += (s, e) => { if (IsShown) OnNewRow(e.Row.Index - 1); };
            g.UserDeletedRow += (s, e) => { if (IsShown) RowDeleted?.Invoke(this, new RowObjectEventArgs(e.Row.Index, e.Row.DataBoundItem)); };
            g.CellFormatting += (s, e) => { if (IsShown && e.RowIndex >= 0 && e.ColumnIndex >= 0) OnCellFormatting(g, e); };
            g.CellBeginEdit += (s, e) =>
            {
                if (!IsShown) return;
                var c = new CancelEventArgs();
                ShowingEditor?.Invoke(this, c);
                e.Cancel = c.Cancel;
            };
            g.EditingControlShowing += (s, e) =>
            {
                if (!IsShown) return;
                if (cellEditor == null) cellEditor = new CellEditor();
                if (cellEditor.Target != e.Control)
                {
                    cellEditor.Target = e.Control;
                    e.Control.TextChanged += (s2, e2) => { if (cellEditor.Target == s2 && editorShown) cellEditor.EditValue = ((Control)s2).Text; };
                }
                cellEditor.EditValue = g.CurrentCell?.Value;
                editorShown = true;
                ShownEditor?.Invoke(this, EventArgs.Empty);
            };
            g.CellEndEdit += (s, e) => editorShown = false;
            g.DoubleClick += (s, e) => { if (IsShown) RaiseDoubleClick(e); };
            g.Click += (s, e) => { if (IsShown) RaiseClick(e); };
            g.KeyDown += (s, e) => { if (IsShown) RaiseKeyDown(e); };
            g.KeyUp += (s, e) => { if (IsShown) RaiseKeyUp(e); };
            g.KeyPress += (s, e) => { if (IsShown) RaiseKeyPress(e); };
            g.MouseDown += (s, e) => { if (IsShown) RaiseMouseDown(e); };
            g.MouseUp += (s, e) => { if (IsShown) RaiseMouseUp(e); };
            g.CellMouseClick += (s, e) => { if (IsShown) OnCellMouseClick(e); };
            g.ColumnHeaderMouseClick += (s, e) => { if (IsShown) EndSorting?.Invoke(this, EventArgs.Empty); };
            g.DataBindingComplete += (s, e) => { if (IsShown) DataSourceChanged?.Invoke(this, EventArgs.Empty); };
        }
        DataGridView bound;
        int lastRow = GridControl.InvalidRowHandle;
        GridColumn lastColumn;
        object lastRowObject;

        void OnCurrentCellChanged()
        {
            var h = FocusedRowHandle;
            if (h != lastRow)
            {
                // leaving an edited row validates it; a refused row takes the focus back
                if (dirtyRow == lastRow && IsValidRowHandle(lastRow))
                {
                    var edited = lastRow;
                    if (!RaiseValidateRow(edited))
                    {
                        if (bound.IsHandleCreated) bound.BeginInvoke(new Action(() => FocusedRowHandle = edited));
                        return;
                    }
                    dirtyRow = GridControl.InvalidRowHandle;
                    RowUpdated?.Invoke(this, new RowObjectEventArgs(edited, GetRow(edited)));
                }
                var old = lastRow; lastRow = h; RaiseFocusedRowChanged(old, h);
            }
            var c = FocusedColumn;
            if (c != lastColumn) { var old = lastColumn; lastColumn = c; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, c)); }
        }

        void RaiseFocusedRowChanged(int old, int now)
        {
            if (raisingFocus) return;
            raisingFocus = true;
            try
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, now));
                SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
                var row = GetRow(now);
                if (!ReferenceEquals(row, lastRowObject)) { lastRowObject = row; FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(now, row)); }
            }
            finally { raisingFocus = false; }
        }

        void OnGridCellValueChanged(int rowIndex, int columnIndex)
        {
            var col = bound.Columns[columnIndex].Tag as GridColumn;
            dirtyRow = rowIndex;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowIndex, col, GetRowCellValue(rowIndex, col), GetRow(rowIndex)));
        }

        void OnGridCellValueChanging(DataGridViewCell cell)
        {
            var col = bound.Columns[cell.ColumnIndex].Tag as GridColumn;
            var value = cell.EditedFormattedValue;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(cell.RowIndex, col, value, GetRow(cell.RowIndex)));
            // check boxes write through at once, as the editor does
            if (cell is DataGridViewCheckBoxCell) bound.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        internal virtual void OnCellMouseClick(DataGridViewCellMouseEventArgs e) { }

        internal virtual void OnCellFormatting(DataGridView g, DataGridViewCellFormattingEventArgs e)
        {
            var col = g.Columns[e.ColumnIndex].Tag as GridColumn;
            // an empty picture draws nothing (Mono's image cell can't convert a null value and throws while painting)
            if (g.Columns[e.ColumnIndex] is DataGridViewImageColumn && (e.Value == null || e.Value is DBNull)) { e.Value = null; e.FormattingApplied = true; return; }
            if (col == null || g.Rows[e.RowIndex].IsNewRow || g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn || g.Columns[e.ColumnIndex] is DataGridViewImageColumn) return;
            var value = string.IsNullOrEmpty(g.Columns[e.ColumnIndex].DataPropertyName) ? GetRowCellValue(e.RowIndex, col) : e.Value;
            if (value is byte[]) { e.Value = ""; e.FormattingApplied = true; return; }
            e.Value = GetDisplayText(col, e.RowIndex, value);
            e.FormattingApplied = true;
        }

        // ---- layout persistence ----

        public void SaveLayoutToXml(string fileName) { using (var s = File.Create(fileName)) SaveLayoutToStream(s); }
        public void SaveLayoutToXml(string fileName, DevExpress.Utils.OptionsLayoutBase options) { SaveLayoutToXml(fileName); }

        public void SaveLayoutToStream(Stream stream)
        {
            var x = new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""),
                new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width))));
            x.Save(stream);
        }

        public void RestoreLayoutFromXml(string fileName) { using (var s = File.OpenRead(fileName)) RestoreLayoutFromStream(s); }

        public void RestoreLayoutFromStream(Stream stream, DevExpress.Utils.OptionsLayoutBase options) { RestoreLayoutFromStream(stream); }

        public void RestoreLayoutFromStream(Stream stream)
        {
            var x = XElement.Load(stream);
            foreach (var e in x.Elements("Column"))
            {
                var c = Columns.FirstOrDefault(k => k.Name == (string)e.Attribute("Name") && !string.IsNullOrEmpty(k.Name)) ?? Columns.ColumnByFieldName((string)e.Attribute("FieldName"));
                if (c == null) continue;
                c.VisibleIndex = (int)e.Attribute("VisibleIndex");
                c.Visible = (bool)e.Attribute("Visible");
                c.Width = (int)e.Attribute("Width");
            }
            OnColumnsChanged();
        }
    }
}
