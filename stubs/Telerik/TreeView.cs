// Stand-in for Telerik's RadTreeView (Telerik.WinControls.UI): a Windows Forms TreeView of RadTreeNode that
// raises NodeFormatting before each node's text is drawn and draws it in the font the handler leaves.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public partial class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        readonly TreeNodeCollection nodes;
        internal RadTreeNodeCollection(TreeNodeCollection nodes) { this.nodes = nodes; }
        public int Count => nodes.Count;
        public RadTreeNode this[int index] => (RadTreeNode)nodes[index];
        public void Add(RadTreeNode node) => nodes.Add(node);
        public void Clear() => nodes.Clear();
        public IEnumerator<RadTreeNode> GetEnumerator() => nodes.Cast<RadTreeNode>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class RadTreeNode : TreeNode
    {
        public RadTreeNode() { Nodes = new RadTreeNodeCollection(base.Nodes); }
        public RadTreeNode(string text) : this() { Text = text; }
        public new RadTreeNodeCollection Nodes { get; }
        public new RadTreeNode Parent => base.Parent as RadTreeNode;
        public object Value { get; set; }
        public bool Expanded { get => IsExpanded; set { if (value) Expand(); else Collapse(); } }
    }

    public partial class TreeNodeContentElement : LightVisualElement { }
    public partial class RadTreeNodeElement : RadElement
    {
        public RadTreeNodeElement() { ContentElement = new TreeNodeContentElement(); Children.Add(ContentElement); }
        public TreeNodeContentElement ContentElement { get; }
    }

    public delegate void TreeNodeFormattingEventHandler(object sender, TreeNodeFormattingEventArgs e);
    public partial class TreeNodeFormattingEventArgs : EventArgs
    {
        public TreeNodeFormattingEventArgs(RadTreeNodeElement nodeElement, RadTreeNode node) { NodeElement = nodeElement; Node = node; }
        public RadTreeNodeElement NodeElement { get; }
        public RadTreeNode Node { get; }
    }
    public delegate void RadTreeViewEventHandler(object sender, RadTreeViewEventArgs e);
    public partial class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; }
    }

    public partial class RadTreeView : TreeView, ISupportInitialize
    {
        readonly RadTreeNodeElement formatElement = new RadTreeNodeElement();
        public RadTreeView()
        {
            Nodes = new RadTreeNodeCollection(base.Nodes);
            DrawMode = TreeViewDrawMode.OwnerDrawText;
        }
        public new RadTreeNodeCollection Nodes { get; }
        public new RadTreeNode SelectedNode { get => base.SelectedNode as RadTreeNode; set => base.SelectedNode = value; }

        /// <summary>Every node, at any depth, whose Text equals text.</summary>
        public RadTreeNode[] FindNodes(string text) => All(Nodes).Where(n => n.Text == text).ToArray();
        static IEnumerable<RadTreeNode> All(RadTreeNodeCollection nodes) => nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        public event TreeNodeFormattingEventHandler NodeFormatting;
        public event RadTreeViewEventHandler SelectedNodeChanged;
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            SelectedNodeChanged?.Invoke(this, new RadTreeViewEventArgs(e.Node as RadTreeNode));
        }
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            var node = e.Node as RadTreeNode;
            if (node == null || e.Bounds.IsEmpty) { e.DrawDefault = true; base.OnDrawNode(e); return; }
            NodeFormatting?.Invoke(this, new TreeNodeFormattingEventArgs(formatElement, node));
            var font = formatElement.ContentElement.Font ?? node.NodeFont ?? Font;
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            var size = TextRenderer.MeasureText(node.Text, font);
            var r = new Rectangle(e.Bounds.X, e.Bounds.Y, Math.Max(e.Bounds.Width, size.Width), e.Bounds.Height);
            using (var b = new SolidBrush(selected ? SystemColors.Highlight : BackColor)) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, node.Text, font, r, selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            base.OnDrawNode(e);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
