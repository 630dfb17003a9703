// Stand-in for DevComponents DotNetBar: AdvTree, a control that hosts a WinForms TreeView and
// keeps its own Node objects, which can be hidden and moved between trees.

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    /// <summary>
    /// Tree of Nodes shown in a TreeView, with a header row naming its columns. With CellEdit
    /// on, a selected node's text can be edited in place; CellEditEnding decides the kept text.
    /// </summary>
    public class AdvTree : UserControl, ISupportInitialize
    {
        private readonly TreeView treeView = new TreeView();
        private readonly System.Windows.Forms.Panel header = new System.Windows.Forms.Panel();
        private readonly NodeCollection nodes;
        private readonly ColumnHeaderCollection columns;
        private readonly Collection<ElementStyle> styles = new Collection<ElementStyle>();
        private readonly ElementStyle backgroundStyle = new ElementStyle();

        /// <summary>
        /// New empty tree.
        /// </summary>
        public AdvTree()
        {
            nodes = new NodeCollection(this);
            columns = new ColumnHeaderCollection(this);
            treeView.Dock = DockStyle.Fill;
            treeView.HideSelection = false;
            treeView.NodeMouseClick += TreeView_NodeMouseClick;
            treeView.AfterLabelEdit += TreeView_AfterLabelEdit;
            treeView.KeyDown += TreeView_KeyDown;
            header.Dock = DockStyle.Top;
            header.Visible = false;
            header.Paint += Header_Paint;
            Controls.Add(treeView);
            Controls.Add(header);
        }

        /// <summary>
        /// Raised when the user ends editing a node's text; e.Cell.Text is still the old text
        /// and e.NewText, which the handler may change, is the text kept.
        /// </summary>
        public event CellEditEventHandler CellEditEnding;

        /// <summary>
        /// Raised when a node is clicked.
        /// </summary>
        public event TreeNodeMouseEventHandler NodeClick;

        /// <summary>
        /// The top-level nodes.
        /// </summary>
        public NodeCollection Nodes
        {
            get { return nodes; }
        }

        /// <summary>
        /// The columns named in the header row.
        /// </summary>
        public ColumnHeaderCollection Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// The selected node, or null.
        /// </summary>
        public Node SelectedNode
        {
            get { return treeView.SelectedNode == null ? null : treeView.SelectedNode.Tag as Node; }
        }

        /// <summary>
        /// Whether node texts can be edited in place.
        /// </summary>
        public bool CellEdit
        {
            get { return treeView.LabelEdit; }
            set { treeView.LabelEdit = value; }
        }

        /// <summary>
        /// Background look (stored only).
        /// </summary>
        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        /// <summary>
        /// Styles the nodes may use (stored only).
        /// </summary>
        public Collection<ElementStyle> Styles
        {
            get { return styles; }
        }

        /// <summary>
        /// Default node look (stored only).
        /// </summary>
        public ElementStyle NodeStyle { get; set; }

        /// <summary>
        /// Lines between nodes (stored only).
        /// </summary>
        public NodeConnector NodesConnector { get; set; }

        /// <summary>
        /// Whether nodes can be dragged (stored only).
        /// </summary>
        public bool DragDropEnabled { get; set; }

        /// <summary>
        /// Whether column lines are drawn (stored only).
        /// </summary>
        public bool GridColumnLines { get; set; }

        /// <summary>
        /// Whether the node under the mouse is highlighted (stored only).
        /// </summary>
        public bool HotTracking { get; set; }

        /// <summary>
        /// Whether single cells are selected (stored only).
        /// </summary>
        public bool SelectionPerCell { get; set; }

        /// <summary>
        /// Separator of node paths (stored only).
        /// </summary>
        public string PathSeparator { get; set; }

        /// <summary>
        /// Finds the node with the given name anywhere in the tree, hidden nodes included.
        /// </summary>
        public Node FindNodeByName(string name)
        {
            return nodes.Find(name);
        }

        /// <summary>
        /// The node shown at a point in this control's client coordinates, or null.
        /// </summary>
        public Node GetNodeAt(Point p)
        {
            TreeNode found = treeView.GetNodeAt(p.X - treeView.Left, p.Y - treeView.Top);
            return found == null ? null : found.Tag as Node;
        }

        /// <summary>
        /// Holds back drawing while the designer fills the tree.
        /// </summary>
        public void BeginInit()
        {
            treeView.BeginUpdate();
        }

        /// <summary>
        /// Draws the filled tree.
        /// </summary>
        public void EndInit()
        {
            treeView.EndUpdate();
        }

        /// <summary>
        /// The TreeView's top-level node list.
        /// </summary>
        internal TreeNodeCollection ViewNodes
        {
            get { return treeView.Nodes; }
        }

        /// <summary>
        /// Shows the header row while there are columns and repaints it.
        /// </summary>
        internal void OnColumnsChanged()
        {
            header.Height = Font.Height + 6;
            header.Visible = columns.Count > 0;
            header.Invalidate();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            treeView.ContextMenuStrip = ContextMenuStrip;
        }

        protected virtual void OnNodeClick(TreeNodeMouseEventArgs e)
        {
            TreeNodeMouseEventHandler handler = NodeClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected virtual void OnCellEditEnding(CellEditEventArgs e)
        {
            CellEditEventHandler handler = CellEditEnding;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Node node = e.Node == null ? null : e.Node.Tag as Node;
            if (node != null)
            {
                OnNodeClick(new TreeNodeMouseEventArgs(node));
            }
        }

        private void TreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            Node node = e.Node == null ? null : e.Node.Tag as Node;
            if (node == null || e.Label == null)
            {
                return;
            }
            CellEditEventArgs args = new CellEditEventArgs(node.Cell, e.Label);
            OnCellEditEnding(args);
            // The tree keeps the text the handler left, not the label typed.
            e.CancelEdit = true;
            node.Text = args.NewText;
        }

        private void TreeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && treeView.LabelEdit && treeView.SelectedNode != null)
            {
                treeView.SelectedNode.BeginEdit();
            }
        }

        private void Header_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = header.ClientRectangle;
            e.Graphics.FillRectangle(SystemBrushes.Control, r);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, r.Bottom - 1, r.Right, r.Bottom - 1);
            int x = 0;
            foreach (ColumnHeader column in columns)
            {
                int width = column.Width.Absolute > 0 ? column.Width.Absolute : r.Width - x;
                Rectangle cell = new Rectangle(x + 4, 0, Math.Max(0, width - 8), r.Height);
                TextRenderer.DrawText(e.Graphics, column.Text, Font, cell, ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                        | TextFormatFlags.NoPrefix);
                x += width;
                e.Graphics.DrawLine(SystemPens.ControlDark, x - 1, 0, x - 1, r.Bottom - 1);
            }
        }
    }

    /// <summary>
    /// The columns of an AdvTree.
    /// </summary>
    public class ColumnHeaderCollection : Collection<ColumnHeader>
    {
        private readonly AdvTree owner;

        internal ColumnHeaderCollection(AdvTree owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, ColumnHeader item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.OnColumnsChanged();
        }
    }

    /// <summary>
    /// A column of an AdvTree: its name, header text and width.
    /// </summary>
    public class ColumnHeader
    {
        private readonly ColumnWidth width = new ColumnWidth();
        private string text = "";

        /// <summary>
        /// Name of the column.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Text shown in the header row.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                if (Owner != null)
                {
                    Owner.OnColumnsChanged();
                }
            }
        }

        /// <summary>
        /// Width of the column.
        /// </summary>
        public ColumnWidth Width
        {
            get { return width; }
        }

        internal AdvTree Owner { get; set; }
    }

    /// <summary>
    /// Width of a column in pixels.
    /// </summary>
    public class ColumnWidth
    {
        /// <summary>
        /// Width in pixels; 0 takes the rest of the row.
        /// </summary>
        public int Absolute { get; set; }
    }

    /// <summary>
    /// Lines joining the nodes (stored only).
    /// </summary>
    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }

    /// <summary>
    /// Handles the end of editing a node's text.
    /// </summary>
    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    /// <summary>
    /// Handles a click on a node.
    /// </summary>
    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    /// <summary>
    /// Data of CellEditEnding: the edited cell, still with its old text, and the text to keep.
    /// </summary>
    public class CellEditEventArgs : EventArgs
    {
        private readonly Cell cell;

        /// <summary>
        /// The end of editing a cell to the given text.
        /// </summary>
        public CellEditEventArgs(Cell cell, string newText)
        {
            this.cell = cell;
            NewText = newText;
        }

        /// <summary>
        /// The edited cell.
        /// </summary>
        public Cell Cell
        {
            get { return cell; }
        }

        /// <summary>
        /// The text the cell keeps; the typed text unless the handler changes it.
        /// </summary>
        public string NewText { get; set; }
    }

    /// <summary>
    /// Data of NodeClick: the clicked node.
    /// </summary>
    public class TreeNodeMouseEventArgs : EventArgs
    {
        private readonly Node node;

        /// <summary>
        /// A click on the given node.
        /// </summary>
        public TreeNodeMouseEventArgs(Node node)
        {
            this.node = node;
        }

        /// <summary>
        /// The clicked node.
        /// </summary>
        public Node Node
        {
            get { return node; }
        }
    }
}
