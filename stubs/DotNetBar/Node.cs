// Stand-in for DevComponents DotNetBar: Node, a node of an AdvTree, its child list and its one
// cell. Each Node owns the WinForms TreeNode that shows it while it is visible.

using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    /// <summary>
    /// A node: text, name, a free Tag and child nodes. A hidden node stays in its list but is
    /// not shown.
    /// </summary>
    public class Node
    {
        private readonly TreeNode view = new TreeNode();
        private readonly NodeCollection nodes;
        private readonly Cell cell;
        private object tag;
        private bool expanded;
        private bool visible = true;

        /// <summary>
        /// New node with no text.
        /// </summary>
        public Node()
        {
            view.Tag = this;
            nodes = new NodeCollection(this);
            cell = new Cell(this);
        }

        /// <summary>
        /// Text shown for the node.
        /// </summary>
        public string Text
        {
            get { return view.Text; }
            set { view.Text = value; }
        }

        /// <summary>
        /// Name by which FindNodeByName finds the node.
        /// </summary>
        public string Name
        {
            get { return view.Name; }
            set { view.Name = value; }
        }

        /// <summary>
        /// Free value kept with the node.
        /// </summary>
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        /// <summary>
        /// Whether the node's children are shown.
        /// </summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                ApplyExpanded();
            }
        }

        /// <summary>
        /// Whether the node is shown; a hidden node keeps its place and children.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Collection != null)
                {
                    Collection.UpdateView(this);
                }
            }
        }

        /// <summary>
        /// The child nodes.
        /// </summary>
        public NodeCollection Nodes
        {
            get { return nodes; }
        }

        /// <summary>
        /// Look of the node (stored only).
        /// </summary>
        public ElementStyle Style { get; set; }

        /// <summary>
        /// Takes the node out of the list that holds it.
        /// </summary>
        public void Remove()
        {
            if (Collection != null)
            {
                Collection.Remove(this);
            }
        }

        /// <summary>
        /// The node's single cell, which shares the node's text and Tag.
        /// </summary>
        internal Cell Cell
        {
            get { return cell; }
        }

        /// <summary>
        /// The TreeNode that shows this node.
        /// </summary>
        internal TreeNode View
        {
            get { return view; }
        }

        /// <summary>
        /// The list holding the node, or null.
        /// </summary>
        internal NodeCollection Collection { get; set; }

        /// <summary>
        /// Opens or closes the shown TreeNode as Expanded says, and so for the shown children.
        /// </summary>
        internal void ApplyExpanded()
        {
            if (expanded)
            {
                view.Expand();
            }
            else
            {
                view.Collapse();
            }
            foreach (Node child in nodes)
            {
                if (child.visible)
                {
                    child.ApplyExpanded();
                }
            }
        }
    }

    /// <summary>
    /// The nodes at one level of an AdvTree: its top level or a node's children. Adding a node
    /// that sits in another list, in this tree or another, moves it here.
    /// </summary>
    public class NodeCollection : IEnumerable<Node>
    {
        private readonly List<Node> list = new List<Node>();
        private readonly Node ownerNode;
        private readonly AdvTree ownerTree;

        internal NodeCollection(Node owner)
        {
            ownerNode = owner;
        }

        internal NodeCollection(AdvTree owner)
        {
            ownerTree = owner;
        }

        /// <summary>
        /// Number of nodes, hidden ones included.
        /// </summary>
        public int Count
        {
            get { return list.Count; }
        }

        /// <summary>
        /// The node at an index.
        /// </summary>
        public Node this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>
        /// Adds a node at the end, taking it out of any list it was in.
        /// </summary>
        public void Add(Node node)
        {
            if (node.Collection != null)
            {
                node.Collection.Remove(node);
            }
            list.Add(node);
            node.Collection = this;
            UpdateView(node);
        }

        /// <summary>
        /// Adds nodes at the end in order.
        /// </summary>
        public void AddRange(Node[] nodes)
        {
            foreach (Node node in nodes)
            {
                Add(node);
            }
        }

        /// <summary>
        /// Removes all nodes.
        /// </summary>
        public void Clear()
        {
            foreach (Node node in list)
            {
                ViewNodes.Remove(node.View);
                node.Collection = null;
            }
            list.Clear();
        }

        public IEnumerator<Node> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }

        /// <summary>
        /// Removes a node from this list.
        /// </summary>
        internal void Remove(Node node)
        {
            if (list.Remove(node))
            {
                ViewNodes.Remove(node.View);
                node.Collection = null;
            }
        }

        /// <summary>
        /// Finds a node by name in this list and below it.
        /// </summary>
        internal Node Find(string name)
        {
            foreach (Node node in list)
            {
                if (node.Name == name)
                {
                    return node;
                }
                Node found = node.Nodes.Find(name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Shows or hides a node's TreeNode as its Visible says, at its place among the shown
        /// nodes of this list.
        /// </summary>
        internal void UpdateView(Node node)
        {
            TreeNodeCollection viewNodes = ViewNodes;
            bool shown = viewNodes.Contains(node.View);
            if (!node.Visible)
            {
                if (shown)
                {
                    viewNodes.Remove(node.View);
                }
                return;
            }
            if (shown)
            {
                return;
            }
            int index = 0;
            foreach (Node other in list)
            {
                if (other == node)
                {
                    break;
                }
                if (other.Visible)
                {
                    index++;
                }
            }
            viewNodes.Insert(index, node.View);
            node.ApplyExpanded();
            if (ownerNode != null && ownerNode.Expanded)
            {
                ownerNode.View.Expand();
            }
        }

        private TreeNodeCollection ViewNodes
        {
            get { return ownerNode != null ? ownerNode.View.Nodes : ownerTree.ViewNodes; }
        }
    }

    /// <summary>
    /// The one cell of a node: its text, and a Tag that is the node's Tag.
    /// </summary>
    public class Cell
    {
        private readonly Node node;

        internal Cell(Node node)
        {
            this.node = node;
        }

        /// <summary>
        /// The node's text.
        /// </summary>
        public string Text
        {
            get { return node.Text; }
        }

        /// <summary>
        /// The node's Tag.
        /// </summary>
        public object Tag
        {
            get { return node.Tag; }
            set { node.Tag = value; }
        }
    }
}
