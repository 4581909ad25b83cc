// Stand-in for DevExpress WinForms (which can't be had here): DevExpress.XtraEditors.Repository — the settings
// objects ("Properties") of the editors. Each change is passed on to the editor that owns the settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
    public enum GridLookUpSearchMode { AutoFilter, AutoComplete, AutoSearch, AutoFilterRowUseFindPanel, None }
    public enum GridLookUpViewType { Default, GridView, BandedView, AdvBandedView, TileView, LayoutView, WinExplorerView }

    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly; int updateCount;
        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }
        public BaseEdit OwnerEdit { get; private set; }
        internal void SetOwner(BaseEdit edit) { OwnerEdit = edit; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
        public bool UseReadOnlyAppearance { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }
        string nullText = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public bool IsDisposed { get; private set; }
        public bool IsLockUpdate => updateCount > 0;
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler Validating;
        public event EventHandler PropertiesChanged;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseCustomDisplayText(object sender, CustomDisplayTextEventArgs e) { CustomDisplayText?.Invoke(sender, e); }
        internal void RaiseParseEditValue(object sender, ConvertEditValueEventArgs e) { ParseEditValue?.Invoke(sender, e); }
        internal void RaiseFormatEditValue(object sender, ConvertEditValueEventArgs e) { FormatEditValue?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseDoubleClick(object sender) { DoubleClick?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEnter(object sender) { Enter?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseLeave(object sender) { Leave?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseValidating(object sender) { Validating?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }
        internal void RaiseMouseUp(object sender, MouseEventArgs e) { MouseUp?.Invoke(sender, e); }

        protected internal void OnPropertiesChanged()
        {
            if (updateCount > 0) return;
            OwnerEdit?.OnPropertiesChanged();
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
        public virtual void BeginInit() { updateCount++; }
        public virtual void EndInit() { if (updateCount > 0) updateCount--; OnPropertiesChanged(); }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; OnPropertiesChanged(); }
        public void CancelUpdate() { if (updateCount > 0) updateCount--; }

        // The text shown for a value (in a grid cell or in the editor itself).
        public virtual string GetDisplayText(object editValue)
        {
            string text = FormatValue(editValue);
            var e = new CustomDisplayTextEventArgs(editValue, text);
            RaiseCustomDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }
        public string GetDisplayText(FormatInfo format, object editValue) { return format.GetDisplayText(editValue); }
        protected virtual string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            return DisplayFormat.GetDisplayText(value);
        }

        // A new editor of this kind with a copy of these settings (used for in-place editing).
        public virtual BaseEdit CreateEditor()
        {
            string name = "DevExpress.XtraEditors." + EditorTypeName;
            var type = typeof(BaseEdit).Assembly.GetType(name) ?? GetType().Assembly.GetType(name);
            var edit = type == null ? new TextEdit() : (BaseEdit)Activator.CreateInstance(type);
            edit.Properties.Assign(this);
            return edit;
        }
        // Copies the simple settings and the item lists of another settings object of the same kind.
        public virtual void Assign(RepositoryItem source)
        {
            if (source == null || source == this) return;
            BeginUpdate();
            try
            {
                for (var t = source.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                {
                    if (!t.IsAssignableFrom(GetType())) continue;
                    foreach (var p in t.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
                    {
                        if (p.GetIndexParameters().Length > 0) continue;
                        if (p.CanWrite && p.GetSetMethod() != null && p.Name != "Name" && p.Name != "Site") { try { p.SetValue(this, p.GetValue(source)); } catch { } }
                        else if (p.CanRead)
                        {
                            var src = p.GetValue(source); var dst = p.GetValue(this);
                            if (src is AppearanceObject sa && dst is AppearanceObject da) da.Assign(sa);
                            else if (src is FormatInfo sf && dst is FormatInfo df) { df.FormatType = sf.FormatType; df.FormatString = sf.FormatString; df.Format = sf.Format; }
                            else if (src is IList sl && dst is IList dl && !dl.IsReadOnly && !(dst is Array)) { dl.Clear(); foreach (var o in sl) dl.Add(o); }
                            else if (src is MaskProperties sm && dst is MaskProperties dm) dm.Assign(sm);
                        }
                    }
                }
            }
            finally { EndUpdate(); }
        }
        protected override void Dispose(bool disposing) { IsDisposed = true; base.Dispose(disposing); }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class AdvancedModeOptions
    {
        public DefaultBoolean AllowCaretAnimation { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSelectionAnimation { get; set; } = DefaultBoolean.Default;
        public string Label { get; set; }
    }

    // Mask settings given through MaskSettings.Set("name", value): kept as a dictionary.
    public class MaskSettingsCollection
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) { values[name] = value; }
        public object Get(string name) { object v; return values.TryGetValue(name, out v) ? v : null; }
        public T Configure<T>() where T : new() { return new T(); }
        public string MaskExpression { get { return Get("mask") as string; } set { Set("mask", value); } }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; CharacterCasing casing; char passwordChar; bool useSystemPasswordChar; string nullValuePrompt;
        public RepositoryItemTextEdit() { Mask.Changed += (s, e) => OnPropertiesChanged(); }
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettingsCollection MaskSettings { get; } = new MaskSettingsCollection();
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get { return nullValuePrompt; } set { nullValuePrompt = value; OnPropertiesChanged(); } }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public NullValuePromptShowMode ShowNullValuePromptWhenFocused { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool CausesValidation { get; set; } = true;
        public DefaultBoolean UseAdvancedMode { get; set; } = DefaultBoolean.Default;
        public AdvancedModeOptions AdvancedModeOptions { get; } = new AdvancedModeOptions();
        public Image ContextImage { get; set; }
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
        public bool UseMaskAsDisplayFormat { get { return Mask.UseMaskAsDisplayFormat; } set { Mask.UseMaskAsDisplayFormat = value; } }
        public HorzAlignment TextAlignment { get; set; }
        public DefaultBoolean XlsxFormatString { get; set; } = DefaultBoolean.Default;

        protected override string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            if (Mask.UseMaskAsDisplayFormat && value is IFormattable f && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret) && !string.IsNullOrEmpty(Mask.EditMask))
            {
                try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            }
            return base.FormatValue(value);
        }
        // What ParseText gives for a text that is not (yet) a value of the mask: the editor keeps its value.
        public static readonly object Unparsed = new object();
        // The value a typed text stands for: a number or date for numeric and date masks, else the text.
        public virtual object ParseText(string text)
        {
            if (Mask.MaskType == MaskType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                decimal d;
                string t = text.Trim().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace("%", "").Trim();
                if (decimal.TryParse(t, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out d)) return d;
                return Unparsed;
            }
            if (Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret)
            {
                DateTime dt;
                if (string.IsNullOrWhiteSpace(text)) return null;
                if (DateTime.TryParse(text, out dt)) return dt;
                return Unparsed;
            }
            return text;
        }
    }
    public class ContextImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
            if (AddDefaultButton) Buttons.Add(new EditorButton(DefaultButtonKind));
        }
        protected virtual bool AddDefaultButton => false;
        protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
        public bool ImmediatePopup { get; set; }
        public ResizeMode PopupResizeMode { get; set; }
        public DefaultBoolean ShowPopupShadow { get; set; } = DefaultBoolean.Default;
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event EventHandler Popup;
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); Closed?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.ListChanged += (s, e) => OnPropertiesChanged(); }
        protected override bool AddDefaultButton => false;
        public virtual ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        bool sorted;
        public bool Sorted { get { return sorted; } set { sorted = value; OnPropertiesChanged(); } }
        public bool AutoComplete { get; set; } = true;
        public bool CycleOnDblClick { get; set; } = true;
        public bool UseCtrlScroll { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event DrawItemEventHandler DrawItem;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public override ComboBoxItemCollection Items => items;
        readonly ImageComboBoxItemCollection items = new ImageComboBoxItemCollection();
        public RepositoryItemImageComboBox() { items.ListChanged += (s, e) => OnPropertiesChanged(); }
        public ImageComboBoxItemCollection ItemsTyped => items;
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        protected override string FormatValue(object value)
        {
            foreach (var o in items) if (o is ImageComboBoxItem i && Equals(i.Value, value)) return i.Description;
            return base.FormatValue(value);
        }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox { }

    // Settings of editors that pick a row of a data source by its key (ValueMember) and show DisplayMember.
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); OnDataSourceChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public PopupFilterMode PopupFilterMode { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public bool AllowClick { get; set; } = true;
        public event ProcessNewValueEventHandler ProcessNewValue;
        public event EventHandler DataSourceChanged;
        protected virtual void OnDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        internal void RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); }

        // The rows of the data source as a list (DataTable, BindingSource, any IList / IEnumerable).
        public IList GetRows()
        {
            object ds = dataSource;
            if (ds is IListSource ls) return ls.GetList();
            if (ds is IList l) return l;
            if (ds is IEnumerable e) { var list = new ArrayList(); foreach (var o in e) list.Add(o); return list; }
            return new ArrayList();
        }
        public static object GetMemberValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var props = ListBindingHelper.GetListItemProperties(row.GetType());
            PropertyDescriptor pd;
            if (row is ICustomTypeDescriptor ct) pd = ct.GetProperties().Find(member, true);
            else pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd?.GetValue(row);
        }
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue == DBNull.Value) return null;
            foreach (var row in GetRows()) if (KeyEquals(GetMemberValue(row, ValueMember), keyValue)) return row;
            return null;
        }
        public object GetRowByKeyValue(object keyValue) { return GetDataSourceRowByKeyValue(keyValue); }
        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            foreach (var row in GetRows()) if (Equals(Convert.ToString(GetMemberValue(row, DisplayMember)), Convert.ToString(displayValue))) return row;
            return null;
        }
        public object GetKeyValueByDisplayText(string text) { var row = GetDataSourceRowByDisplayValue(text); return row == null ? null : GetMemberValue(row, ValueMember); }
        public object GetKeyValueByDisplayValue(object value) { return GetKeyValueByDisplayText(Convert.ToString(value)); }
        public object GetDataSourceValue(string fieldName, int rowIndex) { var rows = GetRows(); return rowIndex >= 0 && rowIndex < rows.Count ? GetMemberValue(rows[rowIndex], fieldName) : null; }
        public object GetDataSourceValue(object keyValue, string fieldName) { return GetMemberValue(GetDataSourceRowByKeyValue(keyValue), fieldName); }
        public int GetIndexByKeyValue(object keyValue)
        {
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (KeyEquals(GetMemberValue(rows[i], ValueMember), keyValue)) return i;
            return -1;
        }
        internal static bool KeyEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { }
            }
            if (a.GetType().IsEnum || b.GetType().IsEnum)
            {
                try { return Convert.ToInt64(a) == Convert.ToInt64(b); } catch { }
            }
            return Convert.ToString(a) == Convert.ToString(b);
        }
        protected override string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            var row = GetDataSourceRowByKeyValue(value);
            if (row != null) return Convert.ToString(GetMemberValue(row, DisplayMember));
            return dataSource == null ? base.FormatValue(value) : (NullText ?? "");
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public SearchMode SearchMode { get; set; } = SearchMode.AutoComplete;
        public int AutoSearchColumnIndex { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public void PopulateColumns() { }
        public event EventHandler ListChanged;
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public RepositoryItemCheckedComboBoxEdit() { Items.ListChanged += (s, e) => OnPropertiesChanged(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource { get { return dataSource; } set { dataSource = value; FillFromDataSource(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; FillFromDataSource(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; FillFromDataSource(); } }
        public char SeparatorChar { get; set; } = ',';
        public int DropDownRows { get; set; } = 7;
        public bool SelectAllItemVisible { get; set; } = true;
        public string SelectAllItemCaption { get; set; }
        public bool ShowButtons { get; set; } = true;
        public bool ShowAllItemVisible { get; set; }
        public bool AllowMultiSelect { get; set; }
        public bool IncrementalSearch { get; set; }
        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        internal void RaiseItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) { ItemCheck?.Invoke(sender, e); }
        void FillFromDataSource()
        {
            if (dataSource == null) return;
            var helper = new RepositoryItemLookUpEditBase { DataSource = dataSource };
            Items.BeginUpdate();
            Items.Clear();
            foreach (var row in helper.GetRows())
                Items.Add(new CheckedListBoxItem(RepositoryItemLookUpEditBase.GetMemberValue(row, valueMember), Convert.ToString(RepositoryItemLookUpEditBase.GetMemberValue(row, displayMember))));
            Items.EndUpdate();
        }
        // The checked values joined by the separator, as EditValue holds them.
        public object GetCheckedItems()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i.CheckState == CheckState.Checked) parts.Add(Convert.ToString(i.Value));
            return string.Join(SeparatorChar + " ", parts);
        }
        public string GetCheckedDisplayText()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i.CheckState == CheckState.Checked) parts.Add(i.ToString());
            return string.Join(SeparatorChar + " ", parts);
        }
        internal void SetCheckedFromValue(object value)
        {
            var wanted = new HashSet<string>();
            if (value is IEnumerable en && !(value is string)) { foreach (var o in en) wanted.Add(Convert.ToString(o)); }
            else if (value != null && value != DBNull.Value)
                foreach (var p in Convert.ToString(value).Split(SeparatorChar)) if (p.Trim().Length > 0) wanted.Add(p.Trim());
            Items.BeginUpdate();
            foreach (var i in Items) i.CheckState = wanted.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
            Items.Silent = false;
        }
        protected override string FormatValue(object value)
        {
            var parts = new List<string>();
            var wanted = new HashSet<string>();
            if (value != null && value != DBNull.Value) foreach (var p in Convert.ToString(value).Split(SeparatorChar)) wanted.Add(p.Trim());
            foreach (var i in Items) if (wanted.Contains(Convert.ToString(i.Value))) parts.Add(i.ToString());
            return parts.Count == 0 ? (NullText ?? "") : string.Join(SeparatorChar + " ", parts);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            Mask.MaskType = MaskType.DateTime;
            Mask.EditMask = "d";
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public DefaultBoolean CalendarTimeEditing { get; set; } = DefaultBoolean.Default;
        public CalendarView CalendarView { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean VistaEditTime { get; set; } = DefaultBoolean.Default;
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public DefaultBoolean ShowWeekNumbers { get; set; } = DefaultBoolean.Default;
        public override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime dt;
            if (!string.IsNullOrEmpty(EditFormat.FormatString) && EditFormat.FormatString.Length > 1 &&
                DateTime.TryParseExact(text.Trim(), EditFormat.FormatString, null, System.Globalization.DateTimeStyles.None, out dt)) return dt;
            if (!string.IsNullOrEmpty(Mask.EditMask) && Mask.EditMask.Length > 1 &&
                DateTime.TryParseExact(text.Trim(), Mask.EditMask, null, System.Globalization.DateTimeStyles.None, out dt)) return dt;
            if (DateTime.TryParse(text, out dt)) return dt;
            return Unparsed;
        }
        protected override string FormatValue(object value)
        {
            if (value is DateTime d && d == NullDate && NullDate != DateTime.MinValue) return NullText ?? "";
            if (value is DateTime d2 && d2 == DateTime.MinValue) return NullText ?? "";
            if (value is DateTime dt)
            {
                string f = Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : DisplayFormat.FormatString;
                try { return dt.ToString(string.IsNullOrEmpty(f) ? "d" : f); } catch (FormatException) { return dt.ToString("d"); }
            }
            return base.FormatValue(value);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { Mask.MaskType = MaskType.DateTime; Mask.EditMask = "T"; }
        public TimeEditStyle TimeEditStyle { get; set; }
        public DefaultBoolean ShowDropDown { get; set; } = DefaultBoolean.Default;
        public override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime dt; TimeSpan ts;
            if (DateTime.TryParse(text, out dt)) return dt;
            if (TimeSpan.TryParse(text, out ts)) return DateTime.Today.Add(ts);
            return Unparsed;
        }
        protected override string FormatValue(object value)
        {
            string f = string.IsNullOrEmpty(Mask.EditMask) ? "T" : Mask.EditMask;
            try
            {
                if (value is DateTime dt) return dt.ToString(f);
                if (value is TimeSpan ts) return DateTime.Today.Add(ts).ToString(f);
            }
            catch (FormatException) { }
            return base.FormatValue(value);
        }
    }
    public enum TimeEditStyle { SpinButtons, TouchUI }
    public class RepositoryItemTimeSpanEdit : RepositoryItemTimeEdit { }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; }
        public bool IsFloatValue { get; set; } = true;
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public SpinStyles SpinStyle { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public override object ParseText(string text)
        {
            decimal d;
            if (string.IsNullOrWhiteSpace(text)) return 0m;
            if (decimal.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out d)) return Clamp(d);
            return Unparsed;
        }
        internal decimal Clamp(decimal d)
        {
            if (MaxValue != 0 || MinValue != 0) { if (d > MaxValue) d = MaxValue; if (d < MinValue) d = MinValue; }
            return IsFloatValue ? d : decimal.Truncate(d);
        }
    }
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Mask.MaskType = MaskType.Numeric; }
        public int Precision { get; set; } = 6;
    }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
    }
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool ShowIcon { get; set; } = true;
        public bool WordWrap { get; set; } = true;
    }
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public event EventHandler OpenLink;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public HorzAlignment GlyphVAlignment { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public bool AutoWidth { get; set; }
        public bool FullFocusRect { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public Image PictureGrayed { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public ImageOptions ImageOptionsChecked { get; } = new ImageOptions();
        public ImageOptions ImageOptionsUnchecked { get; } = new ImageOptions();
        public event QueryCheckStateByValueEventHandler QueryCheckStateByValue;
        public event QueryCheckStateByValueEventHandler QueryValueByCheckState;
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
        internal CheckState StateOf(object value, object sender)
        {
            var e = new QueryCheckStateByValueEventArgs(value);
            QueryCheckStateByValue?.Invoke(sender, e);
            if (e.Handled) return e.CheckState;
            if (RepositoryItemLookUpEditBase.KeyEquals(value, ValueChecked)) return CheckState.Checked;
            if (value != null && ValueGrayed != null && RepositoryItemLookUpEditBase.KeyEquals(value, ValueGrayed)) return CheckState.Indeterminate;
            if (value is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            return CheckState.Unchecked;
        }
        public override string GetDisplayText(object editValue) { return StateOf(editValue, this) == CheckState.Checked ? "Checked" : "Unchecked"; }
    }
    public enum StyleIndeterminate { Unchecked, Checked, Grayed, Inactive }
    public class CheckBoxOptions { public CheckBoxStyle Style { get; set; } public Size SvgImageSize { get; set; } }
    public enum CheckBoxStyle { Default, Custom, CheckBox, SvgCheckBox1, SvgToggle1, SvgStar1, SvgFlag1, SvgHeart1, SvgThumb1, SvgLock1, SvgRadio1, SvgRadio2, Radio }
    public class ImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } }
    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public bool ShowText { get; set; } = true;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.ListChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public bool EnableFocusRect { get; set; }
        public DefaultBoolean AllowAsyncSelection { get; set; } = DefaultBoolean.Default;
        public HorzAlignment GlyphAlignment { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public event GetItemEnabledEventHandler GetItemEnabled;
        protected override string FormatValue(object value)
        {
            int i = Items.GetItemIndexByValue(value);
            return i >= 0 ? Items[i].Description : base.FormatValue(value);
        }
    }
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public Size SvgImageSize { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public DefaultBoolean AllowScrollOnMouseWheel { get; set; } = DefaultBoolean.Default;
        public bool AllowScrollViaMouseWheel { get; set; }
        public bool ShowScrollBars { get; set; }
        public bool ShowZoomSubMenu { get; set; }
        public Image ErrorImage { get; set; }
        public Image InitialImage { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public float ZoomAccelerationFactor { get; set; } = 1;
        public int ZoomPercent { get; set; } = 100;
        public bool Stretch { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; } = DefaultBoolean.Default;
        public override string GetDisplayText(object editValue) { return ""; }
    }
    public class RepositoryItemImageEdit : RepositoryItemPictureEdit { }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int maximum = 100, minimum;
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public bool Stopped { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public ProgressKind ProgressKind { get; set; }
    }
    public enum ProgressViewStyle { Broken, Solid }
    public enum ProgressKind { Horizontal, Vertical }
    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public int MarqueeWidth { get; set; }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
        public bool ShowCustomColors { get; set; } = true;
        public ColorDisplayFormat ColorAlignment { get; set; }
        public DefaultBoolean AutomaticColorButtonCaption { get; set; } = DefaultBoolean.Default;
        public Color AutomaticColor { get; set; }
        public bool ShowColorDialog { get; set; } = true;
        public bool StoreColorAsInteger { get; set; }
        protected override string FormatValue(object value) { return value is Color c ? (c.IsNamedColor ? c.Name : "#" + c.ToArgb().ToString("X8")) : base.FormatValue(value); }
    }
    public enum ColorDisplayFormat { Default, ARGB, Hex, Name }
    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit { }

    public class RepositoryItemTokenEdit : RepositoryItem
    {
        public TokenEditTokenCollection Tokens { get; } = new TokenEditTokenCollection();
        public TokenEditSeparatorCollection Separators { get; } = new TokenEditSeparatorCollection();
        public TokenEditMode EditMode { get; set; }
        public int MaxExpandLines { get; set; }
        public bool ShowDropDown { get; set; }
        public TokenEditValueType EditValueType { get; set; }
        public DefaultBoolean ShowRemoveTokenButtons { get; set; } = DefaultBoolean.Default;
        public event TokenEditValidateTokenEventHandler ValidateToken;
        internal bool Validate(object sender, TokenEditValidateTokenEventArgs e)
        {
            if (ValidateToken == null) return true;
            ValidateToken(sender, e);
            return e.IsValid;
        }
    }
    public enum TokenEditValueType { String, List, Enum }
    public class TokenEditSeparatorCollection : List<string>
    {
        public void AddRange(string[] items) { base.AddRange(items); }
    }
}
