// Stand-in for DevExpress WinForms (which can't be had here): the tree list, shown as a System.Windows.Forms
// TreeView whose node text is the node's values in the visible columns.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public enum NodeCheckBoxStyle { Default, Check, Radio, None }
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIndeterminateCheckState { get; set; }
        public bool DragNodes { get; set; }
    }

    public class TreeListOptionsView
    {
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
        public NodeCheckBoxStyle RootCheckBoxStyle { get; set; }
        public bool ShowIndicator { get; set; } = true;
    }

    public class CheckNodeEventArgs : EventArgs
    {
        public CheckNodeEventArgs(Nodes.TreeListNode node, CheckState prevState, CheckState state) { Node = node; PrevState = prevState; State = state; }
        public Nodes.TreeListNode Node { get; }
        public CheckState PrevState { get; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(Nodes.TreeListNode node) { Node = node; }
        public Nodes.TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(Nodes.TreeListNode oldNode, Nodes.TreeListNode node) : base(node) { OldNode = oldNode; }
        public Nodes.TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListColumnCollection : Collection<Columns.TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public void AddRange(Columns.TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public Columns.TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public Columns.TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
        protected override void InsertItem(int index, Columns.TreeListColumn column) { base.InsertItem(index, column); column.TreeList = owner; }
    }

    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        Nodes.TreeListNode lastFocused;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new Nodes.TreeListNodes(this, null);
            Controls.Add(View);
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.Click += (s, e) => OnClick(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.MouseDown += (s, e) => OnMouseDown(e);
            View.BeforeCheck += (s, e) =>
            {
                var node = e.Node.Tag as Nodes.TreeListNode;
                if (node == null || node.settingCheck) return;
                var args = new CheckNodeEventArgs(node, e.Node.Checked ? CheckState.Checked : CheckState.Unchecked, e.Node.Checked ? CheckState.Unchecked : CheckState.Checked);
                BeforeCheckNode?.Invoke(this, args);
                if (!args.CanCheck) e.Cancel = true;
            };
            View.AfterCheck += (s, e) =>
            {
                var node = e.Node.Tag as Nodes.TreeListNode;
                if (node != null && !node.settingCheck) AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
            };
            View.AfterSelect += (s, e) =>
            {
                var old = lastFocused;
                lastFocused = FocusedNode;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, lastFocused));
            };
        }

        public TreeListColumnCollection Columns { get; }
        public Nodes.TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public int TreeLevelWidth { get => View.Indent; set => View.Indent = Math.Max(value, 1); }
        public int MinWidth { get; set; }
        public object DataSource { get; set; }

        public Nodes.TreeListNode FocusedNode
        {
            get => View.SelectedNode?.Tag as Nodes.TreeListNode;
            set => View.SelectedNode = value?.TreeNode;
        }

        public Columns.TreeListColumn FocusedColumn { get; set; }

        /// <summary>The focused node's value in the focused column (or the first visible one).</summary>
        public object FocusedValue
        {
            get
            {
                var node = FocusedNode;
                if (node == null) return null;
                var col = FocusedColumn ?? Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault() ?? Columns.FirstOrDefault();
                return col == null ? node.GetValue(0) : node.GetValue(col);
            }
        }

        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterCheckNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public void BeginInit() { }
        public void EndInit() => ApplyOptions();
        public void BeginUpdate() => View.BeginUpdate();
        public void EndUpdate() => View.EndUpdate();
        public void ExpandAll() => View.ExpandAll();
        public void CollapseAll() => View.CollapseAll();
        public void BestFitColumns() { }
        public void RefreshDataSource() => RefreshTexts(Nodes);
        public override void Refresh() { RefreshTexts(Nodes); base.Refresh(); }

        /// <summary>All nodes, parents before their children.</summary>
        public List<Nodes.TreeListNode> GetNodeList()
        {
            var list = new List<Nodes.TreeListNode>();
            void Walk(IEnumerable<Nodes.TreeListNode> nodes) { foreach (var n in nodes) { list.Add(n); Walk(n.Nodes); } }
            Walk(Nodes);
            return list;
        }

        internal void ApplyOptions()
        {
            View.CheckBoxes = OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check || OptionsView.RootCheckBoxStyle == NodeCheckBoxStyle.Check;
            View.LabelEdit = false;
        }

        void RefreshTexts(IEnumerable<Nodes.TreeListNode> nodes)
        {
            foreach (var n in nodes) { n.UpdateText(); RefreshTexts(n.Nodes); }
        }

        internal string TextOf(Nodes.TreeListNode node)
        {
            var shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (shown.Count == 0) return Convert.ToString(node.GetValue(0));
            return string.Join(" | ", shown.Select(c => Convert.ToString(node.GetValue(c))));
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
    }

    public class TreeListColumn
    {
        int visibleIndex = -1;
        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; Visible = value >= 0; } }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public DevExpress.Utils.FormatInfo Format { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : Collection<TreeListNode>
    {
        readonly TreeList tree;
        readonly TreeListNode parent;
        internal TreeListNodes(TreeList tree, TreeListNode parent) { this.tree = tree; this.parent = parent; }

        public TreeList TreeList => tree;
        public TreeListNode ParentNode => parent;

        /// <summary>Adds a node; an object array gives one value per column, anything else the value of the first column.</summary>
        public TreeListNode Add(object nodeData)
        {
            var node = new TreeListNode(tree, parent, nodeData as object[] ?? new[] { nodeData });
            base.Add(node);
            return node;
        }

        internal TreeNodeCollection Target => parent == null ? tree.View.Nodes : parent.TreeNode.Nodes;

        protected override void InsertItem(int index, TreeListNode node)
        {
            base.InsertItem(index, node);
            Target.Insert(index, node.TreeNode);
        }

        protected override void RemoveItem(int index)
        {
            Target.Remove(this[index].TreeNode);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            Target.Clear();
            base.ClearItems();
        }
    }

    public class TreeListNode
    {
        object[] values;
        internal readonly TreeNode TreeNode;
        internal bool settingCheck;

        internal TreeListNode(TreeList tree, TreeListNode parent, object[] values)
        {
            TreeList = tree;
            ParentNode = parent;
            this.values = values;
            TreeNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(tree, this);
            UpdateText();
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public object Tag { get; set; }
        public bool HasChildren => Nodes.Count > 0;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public int Id => TreeList.GetNodeList().IndexOf(this);
        public bool Expanded { get => TreeNode.IsExpanded; set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); } }
        public NodeCheckBoxStyle CheckBoxStyle { get; set; }
        public bool Selected { get => TreeList.FocusedNode == this; set { if (value) TreeList.FocusedNode = this; } }

        public bool Checked
        {
            get => TreeNode.Checked;
            set { settingCheck = true; try { TreeNode.Checked = value; } finally { settingCheck = false; } }
        }

        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value != CheckState.Unchecked; }

        public void CheckAll() { foreach (var n in Nodes) { n.Checked = true; n.CheckAll(); } }
        public void UncheckAll() { foreach (var n in Nodes) { n.Checked = false; n.UncheckAll(); } }
        public void ExpandAll() => TreeNode.ExpandAll();

        public object GetValue(int columnIndex) => columnIndex >= 0 && columnIndex < values.Length ? values[columnIndex] : null;

        public object GetValue(Columns.TreeListColumn column)
        {
            var i = column.AbsoluteIndex;
            return i >= 0 ? GetValue(i) : null;
        }

        public object GetValue(string fieldName) => GetValue(TreeList.Columns.ColumnByFieldName(fieldName));

        public void SetValue(Columns.TreeListColumn column, object value) => SetValue(column.AbsoluteIndex, value);

        public void SetValue(int columnIndex, object value)
        {
            if (columnIndex < 0) return;
            if (columnIndex >= values.Length) Array.Resize(ref values, columnIndex + 1);
            values[columnIndex] = value;
            UpdateText();
        }

        public string GetDisplayText(Columns.TreeListColumn column) => Convert.ToString(GetValue(column));

        internal void UpdateText() => TreeNode.Text = TreeList.TextOf(this);
    }
}
