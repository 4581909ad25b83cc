// Stand-in for DevExpress WinForms (which can't be had here): bar managers, bars, menus and their items,
// shown as System.Windows.Forms tool strips and menus; a click raises ItemClick with the item.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, KeyTip = 8, Width = 16 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarItemImageOptions
    {
        internal Action Changed;
        Image image, largeImage;
        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; Changed?.Invoke(); } }
        public Image DisabledImage { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>One placement of an item in a bar, sub menu or popup menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup, BarItemPaintStyle paintStyle) { Item = item; BeginGroup = beginGroup; PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string Caption => Item.Caption;
        public object Data { get; set; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item, false, BarItemPaintStyle.Standard); Add(l); return l; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, object userGlyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { UserDefine = userDefine; PaintStyle = paintStyle; Visible = visible; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; } = true;
        public BarLinkUserDefines UserDefine { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly Action changed;
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links, Action changed) { this.links = links; this.changed = changed; }
        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (var i in infos) Add(i);
        }
        protected override void InsertItem(int index, LinkPersistInfo info)
        {
            base.InsertItem(index, info);
            if (info.Item != null && info.Visible) links.Add(new BarItemLink(info.Item, info.BeginGroup, info.PaintStyle));
            changed?.Invoke();
        }
    }

    /// <summary>Common base of every bar item: caption, hint, visibility, images and the ItemClick event.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BarItem : Component
    {
        readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        string caption = "", hint;
        BarItemVisibility visibility;
        bool enabled = true;

        public BarItem() { ImageOptions.Changed = UpdateShown; }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; UpdateShown(); } }
        public string Hint { get => hint; set { hint = value; UpdateShown(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateShown(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateShown(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public int ImageIndex { get; set; } = -1;
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection();

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => OnClick(Links.FirstOrDefault());

        protected internal virtual void OnClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(this, e);
        }

        internal bool IsVisible => visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;

        protected virtual Image ShownImage(bool inMenu) => inMenu ? (ImageOptions.Image ?? ImageOptions.LargeImage) : (ImageOptions.Image ?? ImageOptions.LargeImage);

        /// <summary>Makes the tool-strip item that shows one link of this item.</summary>
        internal ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var t = CreateStripItemCore(link, inMenu);
            t.Tag = link;
            shown.Add(t);
            UpdateStripItem(t, inMenu);
            return t;
        }

        protected virtual ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? new ToolStripMenuItem() : new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            return t;
        }

        void UpdateStripItem(ToolStripItem t, bool inMenu)
        {
            t.Text = Caption;
            t.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption : Hint;
            t.Visible = IsVisible;
            t.Enabled = Enabled;
            t.Image = ShownImage(inMenu);
            t.DisplayStyle = t.Image != null && ((t.Tag as BarItemLink)?.PaintStyle ?? PaintStyle) != BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
        }

        protected void UpdateShown()
        {
            foreach (var t in shown) UpdateStripItem(t, t is ToolStripMenuItem);
        }

        internal void Forget(ToolStripItem t) => shown.Remove(t);
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public int GroupIndex { get; set; }
    }

    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }

    public class BarLargeButtonItem : BarButtonItem
    {
        protected override Image ShownImage(bool inMenu) => inMenu ? base.ShownImage(true) : (ImageOptions.LargeImage ?? ImageOptions.Image);

        protected override ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu)
        {
            var t = base.CreateStripItemCore(link, inMenu);
            if (!inMenu) t.TextImageRelation = TextImageRelation.ImageAboveText;
            return t;
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }

        protected override ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu)
        {
            var t = new ToolStripLabel();
            t.Click += (s, e) => OnClick(link);
            return t;
        }
    }

    public class BarHeaderItem : BarStaticItem { }

    public class BarToolbarsListItem : BarItem { }

    /// <summary>An item holding a list of links of its own (sub menus).</summary>
    public class BarCustomContainerItem : BarItem
    {
        public BarCustomContainerItem()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks, null);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);

        protected override ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
            t.DropDownOpening += (s, e) =>
            {
                BarManager.Forget(t.DropDownItems);
                t.DropDownItems.Clear();
                BarManager.Fill(t.DropDownItems, ItemLinks, true);
            };
            // a placeholder entry so that the drop-down arrow shows before the first opening
            t.DropDownItems.Add(new ToolStripMenuItem());
            t.Click += (s, e) => OnClick(link);
            return t;
        }
    }

    public class BarSubItem : BarCustomContainerItem { }

    public class BarLinkContainerItem : BarCustomContainerItem { }

    /// <summary>An item that holds a value edited in place (kept in a text box).</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        readonly List<ToolStripTextBox> boxes = new List<ToolStripTextBox>();

        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var b in boxes) b.Text = Convert.ToString(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler EditValueChanged;

        protected override ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu)
        {
            var t = new ToolStripTextBox { Text = Convert.ToString(editValue) };
            t.Width = Width;
            t.TextChanged += (s, e) => { if (Convert.ToString(editValue) != t.Text) EditValue = t.Text; };
            boxes.Add(t);
            return t;
        }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Manager = manager; }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }

    public class Bars : Collection<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar bar) { base.InsertItem(index, bar); bar.Manager = manager; manager.Arrange(); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        protected override void InsertItem(int index, BarDockControl c) { base.InsertItem(index, c); c.Manager = manager; }
    }

    public class OptionsBar
    {
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
    }

    /// <summary>A tool bar, main menu or status bar; shown as a ToolStrip in the dock control of its side.</summary>
    public class Bar : Component
    {
        ToolStrip strip;
        bool visible = true;

        public Bar()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks, () => Manager?.Arrange());
        }
        public Bar(BarManager manager, string name) : this() { BarName = name; manager?.Bars.Add(this); }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int Offset { get; set; }
        public Point FloatLocation { get; set; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public bool Visible { get => visible; set { visible = value; if (strip != null) { strip.Visible = value; Manager?.Arrange(); } } }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item) { var l = ItemLinks.Add(item); Manager?.Arrange(); return l; }

        internal ToolStrip Strip => strip;

        internal ToolStrip Build()
        {
            if (strip == null)
            {
                strip = Manager?.StatusBar == this ? new StatusStrip { SizingGrip = false }
                    : Manager?.MainMenu == this ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = System.Windows.Forms.DockStyle.Top;
            }
            BarManager.Forget(strip.Items);
            strip.Items.Clear();
            BarManager.Fill(strip.Items, ItemLinks, strip is MenuStrip);
            strip.Visible = visible;
            return strip;
        }
    }

    /// <summary>A side of the form that holds the bars docked there.</summary>
    [ToolboxItem(false)]
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>Keeps the bars and items of a form and lays the bars out on the form.</summary>
    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        int initCount;
        Control form;

        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; }
        public Control Form { get => form; set { form = value; Arrange(); } }
        public int MaxItemId { get; set; }
        public int MaxId { get => MaxItemId; set => MaxItemId = value; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object LargeImages { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public BarItemLinkCollection ItemLinks => Bars.Count > 0 ? Bars[0].ItemLinks : new BarItemLinkCollection();

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(BarItem item, ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; Arrange(); }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();

        internal static void Forget(ToolStripItemCollection items)
        {
            foreach (ToolStripItem t in items) (t.Tag as BarItemLink)?.Item.Forget(t);
        }

        internal static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool inMenu)
        {
            foreach (var link in links.ToList())
            {
                if (link.Item is BarLinkContainerItem c)
                {
                    Fill(target, c.ItemLinks, inMenu);
                    continue;
                }
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateStripItem(link, inMenu));
            }
        }

        /// <summary>Builds the tool strips of all bars and puts them in the dock controls (or on the form).</summary>
        internal void Arrange()
        {
            if (initCount > 0 || form == null) return;
            foreach (var side in Bars.GroupBy(b => b.DockStyle))
            {
                var dock = side.Key == BarDockStyle.Bottom ? DockStyle.Bottom : side.Key == BarDockStyle.Left ? DockStyle.Left : side.Key == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                Control host = DockControls.FirstOrDefault(d => d.Dock == dock);
                if (host == null)
                {
                    host = new BarDockControl { Dock = dock, Manager = this };
                    form.Controls.Add(host);
                    DockControls.Add((BarDockControl)host);
                }
                int size = 0;
                foreach (var bar in side.OrderByDescending(b => b.DockRow).ThenByDescending(b => b.DockCol))
                {
                    var strip = bar.Build();
                    if (dock == DockStyle.Left || dock == DockStyle.Right) { strip.Dock = DockStyle.Left; strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow; }
                    if (strip.Parent != host) host.Controls.Add(strip);
                    if (bar.Visible) size += dock == DockStyle.Left || dock == DockStyle.Right ? strip.PreferredSize.Width : strip.PreferredSize.Height;
                }
                if (dock == DockStyle.Left || dock == DockStyle.Right) host.Width = size; else host.Height = size;
            }
        }
    }

    /// <summary>A context menu made of bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;

        public PopupMenu() { LinksPersistInfo = new LinksInfo(ItemLinks, null); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public bool Visible => menu != null && menu.Visible;

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void BeginInit() { }
        public void EndInit() { }

        public void ShowPopup(Point screenPoint)
        {
            if (menu != null) { BarManager.Forget(menu.Items); menu.Dispose(); }
            menu = new ContextMenuStrip();
            BarManager.Fill(menu.Items, ItemLinks, true);
            menu.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }

    }
}
