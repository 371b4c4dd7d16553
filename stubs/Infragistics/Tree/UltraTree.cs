// Stand-in for Infragistics UltraWinTree: a TreeView of keyed nodes with an active node, a selection and their events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum AllowAutoDragExpand { Default, ExpandOnDragHover }
    public enum CellClickAction { Default, SelectNodeOnly }
    public enum SelectType { Default, None, Single }
    public enum ShowExpansionIndicator { Default, CheckOnExpand }
    public enum NodePosition { Previous, Next }

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
    public delegate void BeforeNodeSelectEventHandler(object sender, BeforeSelectEventArgs e);
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);

    /// <summary>Settings of the whole tree or of one node; they are held.</summary>
    public class Override
    {
        public AllowAutoDragExpand AllowAutoDragExpand { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowPaste { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public SelectType SelectionType { get; set; }
        public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
        public Appearance NodeAppearance { get; set; } = new Appearance();
        public Appearance ActiveNodeAppearance { get; set; } = new Appearance();
    }

    public class SelectedNodesCollection
    {
        private readonly UltraTree tree;
        private readonly List<UltraTreeNode> nodes;

        internal SelectedNodesCollection(UltraTree tree, IEnumerable<UltraTreeNode> nodes)
        {
            this.tree = tree;
            this.nodes = nodes.ToList();
        }

        public int Count => this.nodes.Count;
        public UltraTreeNode this[int index] => this.nodes[index];

        /// <summary>Unselects the tree's nodes; the active node stays.</summary>
        public void Clear()
        {
            this.nodes.Clear();
            if (this.tree != null) this.tree.SelectedNode = null;
        }
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections) { this.NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }

    public class BeforeSelectEventArgs : CancelEventArgs
    {
        public BeforeSelectEventArgs(SelectedNodesCollection newSelections) { this.NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node) { this.TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }

    /// <summary>The child nodes of a tree or a node. Keys are unique in a tree.</summary>
    public class TreeNodesCollection
    {
        private readonly TreeNodeCollection nodes;
        private readonly Func<TreeView> tree;

        internal TreeNodesCollection(TreeNodeCollection nodes, Func<TreeView> tree)
        {
            this.nodes = nodes;
            this.tree = tree;
        }

        public int Count => this.nodes.Count;
        public UltraTreeNode this[int index] => (UltraTreeNode)this.nodes[index];

        public UltraTreeNode Add(UltraTreeNode node)
        {
            var arbol = this.tree() as UltraTree;
            if (!string.IsNullOrEmpty(node.Key) && arbol?.GetNodeByKey(node.Key) != null) throw new ArgumentException("Key already exists: " + node.Key);
            this.nodes.Add(node);
            if (node.expandir) node.Expand();
            return node;
        }

        public UltraTreeNode Add(string key, string text) => this.Add(new UltraTreeNode(key, text));

        public void AddRange(UltraTreeNode[] nodes)
        {
            foreach (var node in nodes) this.Add(node);
        }

        public void Clear() => this.nodes.Clear();
    }

    public class UltraTreeNode : TreeNode, IDisposable
    {
        internal bool expandir;

        public UltraTreeNode()
        {
            this.Nodes = new TreeNodesCollection(base.Nodes, () => this.TreeView);
        }

        public UltraTreeNode(string key, string text) : this()
        {
            this.Key = key;
            this.Text = text;
        }

        public string Key { get => this.Name; set => this.Name = value; }
        public object DataKey { get; set; }
        public Override Override { get; } = new Override();
        public new TreeNodesCollection Nodes { get; }
        public new UltraTreeNode Parent => base.Parent as UltraTreeNode;
        public new UltraTreeNode NextVisibleNode => base.NextVisibleNode as UltraTreeNode;
        public bool IsRootLevelNode => base.Parent == null;
        public bool HasNodes => base.Nodes.Count > 0;

        /// <summary>A node expanded before it joins a tree opens when it is added.</summary>
        public bool Expanded
        {
            get { return this.TreeView == null ? this.expandir : this.IsExpanded; }
            set
            {
                this.expandir = value;
                if (this.TreeView == null) return;
                if (value) this.Expand();
                else this.Collapse();
            }
        }

        /// <summary>Selecting a node raises the tree's BeforeSelect and AfterSelect.</summary>
        public bool Selected
        {
            get { return this.TreeView != null && this.TreeView.SelectedNode == this; }
            set
            {
                if (this.TreeView == null) return;
                // Before the window exists no select event comes, so the active node is set here too.
                if (value && this.TreeView is UltraTree arbol) arbol.ActiveNode = this;
                if (value) this.TreeView.SelectedNode = this;
                else if (this.Selected) this.TreeView.SelectedNode = null;
            }
        }

        public UltraTreeNode GetSibling(NodePosition position)
        {
            return (position == NodePosition.Next ? this.NextNode : this.PrevNode) as UltraTreeNode;
        }

        /// <summary>Moves the node to the end of the given nodes.</summary>
        public void Reposition(TreeNodesCollection nodes)
        {
            this.Remove();
            nodes.Add(this);
        }

        public void Dispose()
        {
            this.Remove();
        }
    }

    public class UltraTree : TreeView, ISupportInitialize
    {
        private UltraTreeNode activeNode;

        public UltraTree()
        {
            this.Nodes = new TreeNodesCollection(base.Nodes, () => this);
        }

        public new TreeNodesCollection Nodes { get; }
        public Override Override { get; set; } = new Override();
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get; set; }

        public new event AfterNodeSelectEventHandler AfterSelect;
        public new event BeforeNodeSelectEventHandler BeforeSelect;
        public new event BeforeNodeChangedEventHandler BeforeExpand;
        public event EventHandler SelectionDragStart;

        /// <summary>The node last selected or made active; null once it leaves the tree.</summary>
        public UltraTreeNode ActiveNode
        {
            get { return this.activeNode?.TreeView == this ? this.activeNode : null; }
            set { this.activeNode = value; }
        }

        public SelectedNodesCollection SelectedNodes
        {
            // Built anew on each read from the TreeView's single SelectedNode, so in this stub it
            // holds at most one node; the Infragistics tree can hold several selected nodes when
            // extended selection is allowed, a choice the SelectType enum here does not offer.
            get { return new SelectedNodesCollection(this, this.SelectedNode is UltraTreeNode node ? new[] { node } : new UltraTreeNode[0]); }
        }

        public UltraTreeNode GetNodeByKey(string key)
        {
            return string.IsNullOrEmpty(key) ? null : base.Nodes.Find(key, true).OfType<UltraTreeNode>().FirstOrDefault();
        }

        public UltraTreeNode GetNodeFromPoint(Point point)
        {
            return this.GetNodeAt(point) as UltraTreeNode;
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (!(e.Node is UltraTreeNode node) || this.BeforeSelect == null) return;
            var args = new BeforeSelectEventArgs(new SelectedNodesCollection(null, new[] { node }));
            this.BeforeSelect(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!(e.Node is UltraTreeNode node)) return;
            this.activeNode = node;
            this.AfterSelect?.Invoke(this, new SelectEventArgs(new SelectedNodesCollection(null, new[] { node })));
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            if (!(e.Node is UltraTreeNode node) || this.BeforeExpand == null) return;
            var args = new CancelableNodeEventArgs(node);
            this.BeforeExpand(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            this.SelectionDragStart?.Invoke(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
