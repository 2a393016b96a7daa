// Stand-in for the Visual WebGUI runtime (Gizmox.WebGUI.Forms): tree view with its nodes, and a
// minimal list view. Not a product of this project's maker.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Gizmox.WebGUI.Forms
{
    public class TreeView : Control
    {
        TreeNode selected;
        public TreeView() { Nodes = new TreeNodeCollection(this, null); }
        public TreeNodeCollection Nodes { get; }
        public event TreeViewEventHandler AfterSelect;

        /// <summary>Setting it raises AfterSelect.</summary>
        public TreeNode SelectedNode
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                selected = value;
                if (value != null) AfterSelect?.Invoke(this, new TreeViewEventArgs(value, TreeViewAction.Unknown));
            }
        }
        public ImageList ImageList { get; set; }
        public int ImageIndex { get; set; }
        public int SelectedImageIndex { get; set; }
        public bool Sorted { get; set; }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void ExpandAll() { foreach (var n in Nodes) n.ExpandAll(); }
        public void Sort() { }
        /// <summary>Here every node is one line high, in tree order (pre-order): y picks the node.</summary>
        public TreeNode GetNodeAt(int x, int y) { return AllNodes().ElementAtOrDefault(y); }
        public TreeNode GetNodeAt(Point pt) { return GetNodeAt(pt.X, pt.Y); }
        internal IEnumerable<TreeNode> AllNodes() { return Nodes.SelectMany(n => n.SelfAndDescendants()); }
    }

    public class TreeNode : Component
    {
        internal TreeView ownerTree;
        public TreeNode() { Nodes = new TreeNodeCollection(null, this); }
        public TreeNode(string text) : this() { Text = text; }
        public TreeNodeCollection Nodes { get; }
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public TreeNode Parent { get; internal set; }
        public TreeView TreeView { get { var n = this; while (n.Parent != null) n = n.Parent; return n.ownerTree; } }
        public int Index { get { var c = Parent != null ? Parent.Nodes : TreeView?.Nodes; return c == null ? -1 : c.IndexOf(this); } }
        public bool IsExpanded { get; private set; }
        public bool Checked { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int SelectedImageIndex { get; set; } = -1;
        public bool Loaded { get; set; }
        public void Expand() { IsExpanded = true; }
        public void Collapse() { IsExpanded = false; }
        public void ExpandAll() { Expand(); foreach (var n in Nodes) n.ExpandAll(); }
        public void Remove() { (Parent != null ? Parent.Nodes : TreeView?.Nodes)?.Remove(this); }
        internal IEnumerable<TreeNode> SelfAndDescendants() { return new[] { this }.Concat(Nodes.SelectMany(n => n.SelfAndDescendants())); }
        public override string ToString() { return "TreeNode: " + Text; }
    }

    public class TreeNodeCollection : SnapshotCollection<TreeNode>
    {
        readonly TreeView tree;
        readonly TreeNode owner;
        internal TreeNodeCollection(TreeView tree, TreeNode owner) { this.tree = tree; this.owner = owner; }
        public TreeNode this[string key] { get { return this.FirstOrDefault(n => string.Equals(n.Name, key, StringComparison.OrdinalIgnoreCase)); } }
        public new int Add(TreeNode node) { base.Add(node); return IndexOf(node); }
        public TreeNode Add(string text) { var n = new TreeNode(text); base.Add(n); return n; }
        public TreeNode Add(string key, string text) { var n = new TreeNode(text) { Name = key }; base.Add(n); return n; }
        protected override void InsertItem(int index, TreeNode item)
        {
            if (item == null) return;
            item.Remove();
            item.Parent = owner; item.ownerTree = tree;
            base.InsertItem(Math.Min(index, Count), item);
        }
        /// <summary>A removed node that held the tree's selection leaves the tree without one.</summary>
        protected override void RemoveItem(int index)
        {
            var n = this[index];
            var tv = n.TreeView;
            base.RemoveItem(index);
            if (tv != null && tv.SelectedNode != null && n.SelfAndDescendants().Contains(tv.SelectedNode)) tv.SelectedNode = null;
            n.Parent = null; n.ownerTree = null;
        }
        protected override void ClearItems() { while (Count > 0) RemoveItem(Count - 1); }
    }

    // ---- list view (src/ names the types only) ----

    public class ListView : Control
    {
        public ListView() { Items = new SnapshotCollection<ListViewItem>(); }
        public SnapshotCollection<ListViewItem> Items { get; }
    }

    public class ListViewItem : Component
    {
        public ListViewItem() { }
        public ListViewItem(string text) { Text = text; }
        public string Text { get; set; } = "";
        public bool Checked { get; set; }
        public bool Selected { get; set; }
    }
}
