// Stand-in for DevExpress WinForms (which can't be had here): navigation bar (groups of link labels) and
// vertical grid (a two-column DataGridView of captions and values), on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItemImageOptions
    {
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class NavBarItem : Component
    {
        string caption = "";
        bool visible = true;
        internal NavBarControl Owner;

        public NavBarItem() { }
        public NavBarItem(string caption) { this.caption = caption; }

        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Owner?.Rebuild(); } }
        public string Hint { get; set; }
        public bool Visible { get => visible; set { visible = value; Owner?.Rebuild(); } }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public NavBarItemImageOptions ImageOptions { get; } = new NavBarItemImageOptions();
        public Image SmallImage { get => ImageOptions.SmallImage; set => ImageOptions.SmallImage = value; }

        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption => Item.Caption;
        public bool Visible => Item.Visible;
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
        protected override void InsertItem(int index, NavBarItemLink link) { base.InsertItem(index, link); link.Group = group; group.Owner?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); group.Owner?.Rebuild(); }
    }

    public class NavBarGroup : Component
    {
        string caption = "";
        internal NavBarControl Owner;

        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        public NavBarGroup(string caption) : this() { this.caption = caption; }

        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Owner?.Rebuild(); } }
        public bool Expanded { get; set; }
        public bool Visible { get; set; } = true;
        public int NavigationPaneGroupClientHeight { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }

        public NavBarItemLink AddItem() { var item = new NavBarItem(); Owner?.Items.Add(item); return ItemLinks.Add(item); }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        public NavBarGroup Add() { var g = new NavBarGroup(); Add(g); return g; }
        protected override void InsertItem(int index, NavBarGroup group) { base.InsertItem(index, group); group.Owner = owner; owner.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); owner.Rebuild(); }
    }

    public class NavBarItemCollection : Collection<NavBarItem>
    {
        readonly NavBarControl owner;
        internal NavBarItemCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
        public NavBarItem Add() { var i = new NavBarItem(); Add(i); return i; }
        protected override void InsertItem(int index, NavBarItem item) { base.InsertItem(index, item); item.Owner = owner; }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>Groups shown as bold headings, each followed by its items as links.</summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        int initCount;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection(this);
            Controls.Add(panel);
        }

        public NavBarGroupCollection Groups { get; }
        public NavBarItemCollection Items { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public object View { get; set; }

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; Rebuild(); }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();

        internal void Rebuild()
        {
            if (initCount > 0) return;
            panel.SuspendLayout();
            panel.Controls.Clear();
            foreach (var g in Groups.Where(g => g.Visible))
            {
                panel.Controls.Add(new Label { Text = g.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(4, 8, 4, 2) });
                foreach (var link in g.ItemLinks.Where(l => l.Item.Visible))
                {
                    var l = new LinkLabel { Text = link.Caption, AutoSize = true, Enabled = link.Item.Enabled, Margin = new Padding(14, 2, 4, 2) };
                    var captured = link;
                    l.LinkClicked += (s, e) => captured.Item.RaiseLinkClicked(captured);
                    panel.Controls.Add(l);
                }
            }
            panel.ResumeLayout();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator
    {
        public BaseViewInfoRegistrator() { }
        public BaseViewInfoRegistrator(string skinName) { SkinName = skinName; }
        public string SkinName { get; }
    }

    public class StandardSkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator
    {
        public StandardSkinExplorerBarViewInfoRegistrator() { }
        public StandardSkinExplorerBarViewInfoRegistrator(string skinName) : base(skinName) { }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public enum ScrollVisibility { Never, Always, Auto, Horizontal, Vertical, Both }

    public class VGridRows : Collection<Rows.BaseRow>
    {
        readonly VGridControl owner;
        internal VGridRows(VGridControl owner) { this.owner = owner; }
        public void AddRange(Rows.BaseRow[] rows) { foreach (var r in rows) Add(r); }
        protected override void InsertItem(int index, Rows.BaseRow row) { base.InsertItem(index, row); row.Grid = owner; owner.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); owner.Rebuild(); }
    }

    /// <summary>Rows of caption and value; values are edited in place.</summary>
    public class VGridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.CellSelect };
        bool filling;

        public VGridControl()
        {
            Rows = new VGridRows(this);
            grid.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true, FillWeight = 40 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { FillWeight = 60 });
            grid.CellValueChanged += (s, e) =>
            {
                if (filling || e.RowIndex < 0 || e.ColumnIndex != 1) return;
                var row = grid.Rows[e.RowIndex].Tag as Rows.EditorRow;
                if (row == null) return;
                row.Properties.value = grid.Rows[e.RowIndex].Cells[1].Value;
                CellValueChanged?.Invoke(this, new Events.CellValueChangedEventArgs(row, e.RowIndex, row.Properties.value));
            };
            grid.CurrentCellDirtyStateChanged += (s, e) => { if (grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            grid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(grid);
        }

        public VGridRows Rows { get; }
        public int RowCount => Rows.Count;
        public object DataSource { get; set; }

        public event Events.CellValueChangedEventHandler CellValueChanged;

        public void BeginInit() { }
        public void EndInit() => Rebuild();
        public void BestFit() { }

        internal void Rebuild()
        {
            filling = true;
            try
            {
                grid.Rows.Clear();
                foreach (var r in Rows.OfType<Rows.EditorRow>())
                {
                    int i = grid.Rows.Add();
                    var gr = grid.Rows[i];
                    gr.Tag = r;
                    gr.Cells[0].Value = r.Properties.Caption;
                    if (r.Properties.Value is bool || r.Properties.RowEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)
                        gr.Cells[1] = new DataGridViewCheckBoxCell();
                    gr.Cells[1].Value = r.Properties.Value;
                    gr.Cells[1].ReadOnly = r.Properties.ReadOnly;
                }
            }
            finally { filling = false; }
        }

        internal void OnRowValueSet(Rows.EditorRow row)
        {
            foreach (DataGridViewRow gr in grid.Rows)
                if (gr.Tag == row) { filling = true; try { gr.Cells[1].Value = row.Properties.Value; } finally { filling = false; } }
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        internal object value;
        internal EditorRow Row;
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool ReadOnly { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RowEdit { get; set; }
        public DevExpress.Utils.FormatInfo Format { get; } = new DevExpress.Utils.FormatInfo();
        public object Value { get => value; set { this.value = value; Row?.Grid?.OnRowValueSet(Row); } }
    }

    public abstract class BaseRow
    {
        public VGridControl Grid { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public int Height { get; set; } = -1;
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { Properties = new RowProperties { Row = this }; }
        public EditorRow(string fieldName) : this() { Properties.FieldName = fieldName; }
        public RowProperties Properties { get; }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(Rows.BaseRow row, int recordIndex, object value) { Row = row; RecordIndex = recordIndex; Value = value; }
        public Rows.BaseRow Row { get; }
        public int RecordIndex { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowChangedEventArgs : EventArgs
    {
        public RowChangedEventArgs(Rows.BaseRow row) { Row = row; }
        public Rows.BaseRow Row { get; }
    }
    public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);

    public class ValidateRecordEventArgs : EventArgs
    {
        public int RecordIndex { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRecordEventHandler(object sender, ValidateRecordEventArgs e);

    public class RecordObjectEventArgs : EventArgs
    {
        public int RecordIndex { get; set; }
    }
    public delegate void RecordObjectEventHandler(object sender, RecordObjectEventArgs e);
}
