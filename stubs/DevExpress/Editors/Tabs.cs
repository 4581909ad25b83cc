// Stand-in for DevExpress WinForms (which can't be had here): DevExpress.XtraTab on the WinForms TabControl.
// A page with PageVisible = false is taken out of the TabControl and put back in its place when shown again.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover }
    public enum TabPageImagePosition { Near, Center, Far }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage Page { get; }
        public XtraTabPage PrevPage { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public class TabPageEventArgs : EventArgs
    {
        public TabPageEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }
        internal XtraTabControl OwnerTab { get; set; }
        public XtraTabControl TabControl => OwnerTab ?? Parent as XtraTabControl;
        public bool PageVisible { get { return pageVisible; } set { if (pageVisible == value) return; pageVisible = value; OwnerTab?.UpdateVisiblePages(); } }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public DevExpress.XtraEditors.SimpleButtonImageOptions ImageOptions { get; } = new DevExpress.XtraEditors.SimpleButtonImageOptions();
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean ShowCloseButton { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGlyphSkinning { get; set; } = DefaultBoolean.Default;
        public int TabPageWidth { get; set; }
        public TabPageImagePosition ImagePosition { get; set; }
    }

    // All pages of the control, shown or not; the TabControl itself holds only the shown ones.
    public class XtraTabPageCollection : IList<XtraTabPage>, IList
    {
        readonly XtraTabControl owner;
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage this[int index] { get { return pages[index]; } set { pages[index] = value; value.OwnerTab = owner; owner.UpdateVisiblePages(); } }
        public int Count => pages.Count;
        public bool IsReadOnly => false;
        public XtraTabPage Add() { var p = new XtraTabPage(); Add(p); return p; }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void Add(XtraTabPage page) { Insert(pages.Count, page); }
        public void AddRange(XtraTabPage[] list) { foreach (var p in list) { pages.Add(p); p.OwnerTab = owner; } owner.UpdateVisiblePages(); }
        public void Insert(int index, XtraTabPage page) { pages.Insert(index, page); page.OwnerTab = owner; owner.UpdateVisiblePages(); }
        public bool Remove(XtraTabPage page) { bool r = pages.Remove(page); if (r) { owner.RemoveFromBase(page); page.OwnerTab = null; } return r; }
        public void RemoveAt(int index) { Remove(pages[index]); }
        public void Clear() { foreach (var p in pages.ToArray()) Remove(p); }
        public bool Contains(XtraTabPage page) { return pages.Contains(page); }
        public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }
        public void CopyTo(XtraTabPage[] array, int index) { pages.CopyTo(array, index); }
        public IEnumerator<XtraTabPage> GetEnumerator() { return pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return pages.GetEnumerator(); }
        object IList.this[int index] { get { return pages[index]; } set { this[index] = (XtraTabPage)value; } }
        bool IList.IsFixedSize => false;
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        int IList.Add(object value) { Add((XtraTabPage)value); return pages.Count - 1; }
        bool IList.Contains(object value) { return value is XtraTabPage p && Contains(p); }
        int IList.IndexOf(object value) { return value is XtraTabPage p ? IndexOf(p) : -1; }
        void IList.Insert(int index, object value) { Insert(index, (XtraTabPage)value); }
        void IList.Remove(object value) { if (value is XtraTabPage p) Remove(p); }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)pages).CopyTo(array, index); }
        internal List<XtraTabPage> List => pages;
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage lastSelected; bool updating;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && !value.PageVisible) return; SelectedTab = value; }
        }
        public int SelectedTabPageIndex
        {
            get { var p = SelectedTabPage; return p == null ? -1 : TabPages.IndexOf(p); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set { headerLocation = value; Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }
        TabHeaderLocation headerLocation;
        public TabOrientation HeaderOrientation { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; } = DefaultBoolean.Default;
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public DefaultBoolean ShowTabHeader { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowHeaderFocus { get; set; } = DefaultBoolean.Default;
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        public object Images { get; set; }
        public int TabPageWidth { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event EventHandler CloseButtonClick;
        public void BeginInit() { }
        public void EndInit() { }

        internal void UpdateVisiblePages()
        {
            updating = true;
            try
            {
                var selected = SelectedTabPage;
                int pos = 0;
                foreach (var p in TabPages.List)
                {
                    if (p.PageVisible)
                    {
                        int cur = base.TabPages.IndexOf(p);
                        if (cur != pos) { if (cur >= 0) base.TabPages.Remove(p); base.TabPages.Insert(pos, p); }
                        pos++;
                    }
                    else if (base.TabPages.Contains(p)) base.TabPages.Remove(p);
                }
                if (selected != null && selected.PageVisible && SelectedTab != selected) SelectedTab = selected;
            }
            finally { updating = false; }
            RaiseIfChanged();
        }
        internal void RemoveFromBase(XtraTabPage page) { if (base.TabPages.Contains(page)) base.TabPages.Remove(page); }
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (updating || e.Cancel) return;
            var args = new TabPageChangingEventArgs(lastSelected, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            if (args.Cancel) e.Cancel = true;
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); RaiseIfChanged(); }
        void RaiseIfChanged()
        {
            var now = SelectedTabPage;
            if (updating || now == lastSelected) return;
            var prev = lastSelected; lastSelected = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p && !TabPages.Contains(p)) { TabPages.List.Add(p); p.OwnerTab = this; }
        }
    }
}
