// Stand-in for DevExpress WinForms (which can't be had here): DevExpress.XtraLayout and XtraDataLayout.
// The layout keeps the controls where the designer put them and adds each item's caption beside its control;
// hidden items hide their controls and a tabbed group shows only the controls of its selected page.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutMode { Regular, Flow, Table }
    public struct Padding
    {
        public Padding(int all) { Left = Right = Top = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left == Right && Left == Top && Left == Bottom ? Left : -1; } set { Left = Right = Top = Bottom = value; } }
        public static Padding Empty => new Padding(0);
        public static implicit operator System.Windows.Forms.Padding(Padding p) { return new System.Windows.Forms.Padding(p.Left, p.Top, p.Right, p.Bottom); }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, UseGroupOptions }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, CustomSize, AutoSize }
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, CustomSize, AutoSize }
    public enum MoveType { Inside, Before, After }
    public enum InsertType { Left, Right, Top, Bottom }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility visibility; string text;
        public string Name { get; set; }
        public string Text { get { return text ?? Name ?? ""; } set { text = value; Owner?.Arrange(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Locations TextLocation { get; set; }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Owner?.Arrange(); } }
        bool textVisible = true;
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Owner?.Arrange(); } }
        public bool Visible => visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;
        public bool AllowHotTrack { get; set; }
        public bool AllowHtmlStringInCaption { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaptionDisabled { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public bool StartNewLine { get; set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public bool ShowInCustomizationForm { get; set; } = true;
        public object Tag { get; set; }
        public LayoutControlGroup Parent { get; internal set; }
        public LayoutControl Owner => Parent?.Owner ?? (this as LayoutControlGroup)?.OwnerControl;
        public virtual bool Enabled { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
        public void HideToCustomization() { Visibility = LayoutVisibility.Never; }
        public void RestoreFromCustomization() { Visibility = LayoutVisibility.Always; }
        internal bool ShownInTree
        {
            get
            {
                for (BaseLayoutItem i = this; i != null; i = i.Parent)
                {
                    if (!i.Visible) return false;
                    if (i is LayoutControlGroup g && g.TabbedParent != null && (g.TabbedParent.SelectedTabPage != g || !g.TabbedParent.Visible)) return false;
                }
                return true;
            }
        }
    }
    public class OptionsToolTip { public string ToolTip { get; set; } public string ToolTipTitle { get; set; } public DefaultBoolean AllowHtmlString { get; set; } = DefaultBoolean.Default; }
    public class ImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } public int ImageIndex { get; set; } = -1; }
    public class SizeConstraintsOptions { }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; }
        public Control Control { get { return control; } set { control = value; Owner?.Arrange(); } }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public HorzAlignment ControlAlignment { get; set; }
        public bool FillControlToClientArea { get; set; } = true;
        public bool ContentVisible { get; set; } = true;
        public ContentAlignment ContentHorzAlignment { get; set; }
    }
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }
    public class SimpleLabelItem : BaseLayoutItem
    {
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }
    public class SimpleSeparator : BaseLayoutItem { public SimpleSeparator() { TextVisible = false; } }
    public class SplitterItem : BaseLayoutItem { public SplitterItem() { TextVisible = false; } }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;
        internal LayoutGroupItemCollection(LayoutControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); item.Parent = owner; owner.Owner?.Arrange(); }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); owner.Owner?.Arrange(); }
        public BaseLayoutItem FindByName(string name) { foreach (var i in this) if (i.Name == name) return i; return null; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        internal LayoutControl OwnerControl { get; set; }
        internal TabbedControlGroup TabbedParent { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool AllowDrawBackground { get; set; } = true;
        public bool ExpandButtonVisible { get; set; }
        public GroupElementLocation ExpandButtonLocation { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public bool Expanded { get; set; } = true;
        public LayoutMode LayoutMode { get; set; }
        public TextAlignModeGroup TextAlignMode { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTabPage { get; } = new AppearanceObject();
        public Locations CaptionImageLocation { get; set; }
        public Image CaptionImage { get; set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
        public bool DefaultLayoutType { get; set; }
        public int ItemCount => Items.Count;
        public override bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (var i in Flatten()) if (i is LayoutControlItem li && li.Control != null) li.Control.Enabled = value; }
        }
        bool enabled = true;
        public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Items.Add(i); return i; }
        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Items.Add(i); return i; }
        public LayoutControlItem AddItem(string text) { var i = new LayoutControlItem { Text = text }; Items.Add(i); return i; }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        public LayoutControlGroup AddGroup() { var g = new LayoutControlGroup(); Items.Add(g); return g; }
        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; Items.Add(g); return g; }
        public TabbedControlGroup AddTabbedGroup() { var g = new TabbedControlGroup(); Items.Add(g); return g; }
        public void Remove(BaseLayoutItem item) { Items.Remove(item); }
        public void Clear() { Items.Clear(); }
        public void BeginUpdate() { }
        public void EndUpdate() { Owner?.Arrange(); }
        public IEnumerable<BaseLayoutItem> Flatten()
        {
            foreach (var i in Items)
            {
                yield return i;
                if (i is LayoutControlGroup g) foreach (var c in g.Flatten()) yield return c;
                if (i is TabbedControlGroup t) foreach (var p in t.TabPages) { yield return p; foreach (var c in p.Flatten()) yield return c; }
            }
        }
    }
    public class OptionsTableLayoutGroup
    {
        public List<TableLayoutColumnDefinition> ColumnDefinitions { get; } = new List<TableLayoutColumnDefinition>();
        public List<TableLayoutRowDefinition> RowDefinitions { get; } = new List<TableLayoutRowDefinition>();
    }
    public class TableLayoutColumnDefinition { public double Width { get; set; } public SizeType SizeType { get; set; } }
    public class TableLayoutRowDefinition { public double Height { get; set; } public SizeType SizeType { get; set; } }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutControlGroup prevPage, LayoutControlGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutControlGroup Page { get; }
        public LayoutControlGroup PrevPage { get; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
    public class LayoutTabPageChangingEventArgs : CancelEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutControlGroup prevPage, LayoutControlGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutControlGroup Page { get; }
        public LayoutControlGroup PrevPage { get; }
    }
    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);

    public class TabbedGroupPageCollection : Collection<LayoutControlGroup>
    {
        readonly TabbedControlGroup owner;
        internal TabbedGroupPageCollection(TabbedControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages) Add((LayoutControlGroup)p); }
        public LayoutControlGroup Add() { var g = new LayoutControlGroup(); Add(g); return g; }
        protected override void InsertItem(int index, LayoutControlGroup item)
        {
            base.InsertItem(index, item); item.Parent = owner.Parent; item.TabbedParent = owner;
            if (owner.SelectedTabPage == null) owner.SelectedTabPage = item; else owner.Owner?.Arrange();
        }
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        LayoutControlGroup selected;
        public TabbedControlGroup() { TabPages = new TabbedGroupPageCollection(this); }
        public TabbedGroupPageCollection TabPages { get; }
        public LayoutControlGroup SelectedTabPage
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                var changing = new LayoutTabPageChangingEventArgs(selected, value);
                SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                var prev = selected; selected = value;
                Owner?.Arrange();
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, value));
            }
        }
        public int SelectedTabPageIndex { get { return selected == null ? -1 : TabPages.IndexOf(selected); } set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; } }
        public AppearanceObject AppearanceTabPage { get; } = new AppearanceObject();
        public DefaultBoolean ShowTabHeader { get; set; } = DefaultBoolean.Default;
        public bool MultiLine { get; set; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public event LayoutTabPageChangingEventHandler SelectedPageChanging;
        public LayoutControlGroup AddTabPage() { return TabPages.Add(); }
        public LayoutControlGroup AddTabPage(string text) { var g = TabPages.Add(); g.Text = text; return g; }
        internal FlowLayoutPanel Header;
    }

    public class OptionsView
    {
        DefaultBoolean isReadOnly = DefaultBoolean.Default;
        internal event EventHandler Changed;
        public DefaultBoolean IsReadOnly { get { return isReadOnly; } set { isReadOnly = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool AllowHotTrack { get; set; }
        public bool UseDefaultDragAndDropRendering { get; set; }
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public bool EnableIndentsInGroupsWithoutBorders { get; set; }
        public bool DrawItemBorders { get; set; }
        public bool UseParentAutoScaleFactor { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        public bool HighlightFocusedItem { get; set; }
    }
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
        public bool AllowHandleDeleteKey { get; set; }
    }
    public class OptionsItemText { public TextAlignMode TextAlignMode { get; set; } public int TextToControlDistance { get; set; } = 5; }
    public class OptionsFocus { public bool EnableAutoTabOrder { get; set; } = true; public bool ActivateSelectedControlOnGotFocus { get; set; } }

    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        LayoutControlGroup root;
        readonly Dictionary<BaseLayoutItem, Label> captions = new Dictionary<BaseLayoutItem, Label>();
        int initCount; bool arranging;
        readonly Dictionary<DevExpress.XtraEditors.BaseEdit, bool> ownReadOnly = new Dictionary<DevExpress.XtraEditors.BaseEdit, bool>();
        public LayoutControl()
        {
            AutoScroll = true;
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            OptionsView.Changed += (s, e) => ApplyReadOnly();
        }
        // OptionsView.IsReadOnly = True makes every editor of the layout read-only; otherwise each keeps its own setting.
        void ApplyReadOnly()
        {
            bool force = OptionsView.IsReadOnly == DefaultBoolean.True;
            foreach (Control c in Controls)
            {
                var be = c as DevExpress.XtraEditors.BaseEdit;
                if (be == null) continue;
                bool own;
                if (force) { if (!ownReadOnly.ContainsKey(be)) ownReadOnly[be] = be.Properties.ReadOnly; be.Properties.ReadOnly = true; }
                else if (ownReadOnly.TryGetValue(be, out own)) { be.Properties.ReadOnly = own; ownReadOnly.Remove(be); }
            }
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (OptionsView.IsReadOnly == DefaultBoolean.True) ApplyReadOnly(); }
        public LayoutControlGroup Root
        {
            get { return root; }
            set { if (root != null) root.OwnerControl = null; root = value; if (root != null) root.OwnerControl = this; Arrange(); }
        }
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public bool AllowCustomization { get; set; }
        public object DataSource { get; set; }
        public IEnumerable<BaseLayoutItem> Items => root == null ? new BaseLayoutItem[0] : root.Flatten();
        public event EventHandler ItemAdded;
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Arrange(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { if (initCount > 0) initCount--; Arrange(); }
        public void BestFit() { Arrange(); }
        public void ShowCustomizationForm() { }
        public void HideCustomizationForm() { }
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToStream(System.IO.Stream stream) { }
        public void RestoreLayoutFromStream(System.IO.Stream stream) { }
        public void SetDefaultLayout() { }
        public LayoutControlItem GetItemByControl(Control control)
        {
            foreach (var i in Items) if (i is LayoutControlItem li && li.Control == control) return li;
            return null;
        }
        public LayoutControlGroup AddGroup(string text) { return root.AddGroup(text); }
        public LayoutControlItem AddItem(string text, Control control) { if (control.Parent != this) Controls.Add(control); return root.AddItem(text, control); }
        protected override void OnCreateControl() { base.OnCreateControl(); Arrange(); }

        // A group with borders is drawn as a frame around its items' controls and captions, its text on top.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null) return;
            foreach (var item in new BaseLayoutItem[] { root }.Concat(root.Flatten()))
            {
                var g = item as LayoutControlGroup;
                if (g == null || g.TabbedParent != null || !g.GroupBordersVisible || !g.ShownInTree) continue;
                Rectangle bounds = Rectangle.Empty;
                foreach (var i in g.Flatten())
                {
                    var li = i as LayoutControlItem;
                    if (li?.Control == null || !li.Control.Visible) continue;
                    var r = li.Control.Bounds;
                    Label cap;
                    if (captions.TryGetValue(li, out cap) && cap.Visible) r = Rectangle.Union(r, cap.Bounds);
                    bounds = bounds.IsEmpty ? r : Rectangle.Union(bounds, r);
                }
                if (bounds.IsEmpty) continue;
                int head = g.TextVisible && !string.IsNullOrEmpty(g.Text) ? Font.Height + 4 : 0;
                var frame = new Rectangle(bounds.X - 6, bounds.Y - 6 - head, bounds.Width + 12, bounds.Height + 12 + head);
                using (var pen = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(pen, frame);
                if (head > 0) TextRenderer.DrawText(e.Graphics, g.Text, Font, new Point(frame.X + 4, frame.Y + 2), ForeColor);
            }
        }

        // Shows each item's caption beside its control, hides the controls of hidden items and unselected tab pages.
        internal void Arrange()
        {
            if (initCount > 0 || root == null) return;
            ArrangeCore();
        }
        void ArrangeCore()
        {
            if (root == null || arranging) return;
            arranging = true;
            SuspendLayout();
            try
            {
                foreach (var item in root.Flatten())
                {
                    if (item is LayoutControlItem li && li.Control != null)
                    {
                        bool shown = li.ShownInTree;
                        if (li.Control.Parent == this || li.Control.Parent == null) li.Control.Visible = shown;
                        PlaceCaption(li, shown && li.TextVisible && !string.IsNullOrEmpty(li.Text));
                    }
                    else if (item is SimpleLabelItem sl)
                        PlaceLabelItem(sl, sl.ShownInTree && sl.TextVisible);
                    else if (item is TabbedControlGroup tg)
                        PlaceTabHeader(tg);
                }
            }
            finally { ResumeLayout(); arranging = false; }
        }
        Label CaptionFor(BaseLayoutItem item)
        {
            Label l;
            if (!captions.TryGetValue(item, out l))
            {
                l = new Label { AutoSize = true, BackColor = Color.Transparent, TabStop = false };
                captions[item] = l;
                Controls.Add(l);
            }
            return l;
        }
        void PlaceCaption(LayoutControlItem item, bool show)
        {
            Label l;
            if (!show) { if (captions.TryGetValue(item, out l)) l.Visible = false; return; }
            l = CaptionFor(item);
            l.Text = item.Text;
            if (item.AppearanceItemCaption.Options.UseFont) l.Font = item.AppearanceItemCaption.Font;
            if (item.AppearanceItemCaption.Options.UseForeColor) l.ForeColor = item.AppearanceItemCaption.ForeColor;
            var c = item.Control;
            var pref = l.PreferredSize;
            if (item.TextLocation == Locations.Top)
                l.Location = new Point(c.Left, Math.Max(0, c.Top - pref.Height - 2));
            else if (item.TextLocation == Locations.Right)
                l.Location = new Point(c.Right + item.TextToControlDistance, c.Top + Math.Max(0, (c.Height - pref.Height) / 2));
            else
            {
                int width = item.TextSize.Width > 0 ? item.TextSize.Width : pref.Width;
                l.Location = new Point(Math.Max(0, c.Left - width - item.TextToControlDistance), c.Top + Math.Max(0, (Math.Min(c.Height, 24) - pref.Height) / 2));
            }
            l.Visible = true;
        }
        void PlaceLabelItem(SimpleLabelItem item, bool show)
        {
            Label l;
            if (!show) { if (captions.TryGetValue(item, out l)) l.Visible = false; return; }
            l = CaptionFor(item);
            l.Text = item.Text;
            l.Location = item.Location;
            l.Visible = true;
        }
        // A row of toggle buttons, one per page, just above the topmost control of the tabbed group.
        void PlaceTabHeader(TabbedControlGroup tg)
        {
            if (tg.TabPages.Count == 0) return;
            if (tg.Header == null)
            {
                tg.Header = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = System.Windows.Forms.Padding.Empty };
                Controls.Add(tg.Header);
            }
            var header = tg.Header;
            header.Controls.Clear();
            foreach (var page in tg.TabPages)
            {
                var p = page;
                if (!p.Visible) continue;
                var rb = new RadioButton { Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, Text = p.Text, Checked = p == tg.SelectedTabPage, Margin = new System.Windows.Forms.Padding(0, 0, 2, 0) };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) BeginInvoke(new Action(() => tg.SelectedTabPage = p)); };
                header.Controls.Add(rb);
            }
            int top = int.MaxValue, left = int.MaxValue;
            foreach (var page in tg.TabPages)
                foreach (var i in page.Flatten())
                    if (i is LayoutControlItem li && li.Control != null)
                    {
                        top = Math.Min(top, li.Control.Top);
                        int capLeft = li.Control.Left - (li.TextVisible ? (li.TextSize.Width > 0 ? li.TextSize.Width : 60) + li.TextToControlDistance : 0);
                        left = Math.Min(left, Math.Max(0, capLeft));
                    }
            if (top == int.MaxValue) { top = tg.Location.Y + 24; left = tg.Location.X; }
            header.Location = new Point(left, Math.Max(0, top - header.PreferredSize.Height - 4));
            header.Visible = tg.ShownInTree;
            header.BringToFront();
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        public string DataMember { get; set; }
        public bool AutoRetrieveFields { get; set; }
        public void RetrieveFields() { }
    }
}
