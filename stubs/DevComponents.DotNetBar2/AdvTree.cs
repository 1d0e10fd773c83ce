// Stand-in for the DevComponents DotNetBar control suite (AdvTree), written from the project's calls.
// A flat list of nodes, one row each: image, text and the node's hosted control; a click selects a node.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eExpandButtonType { Image }

    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }

    public class Node
    {
        private string text;
        private bool visible = true;

        internal AdvTree Tree;
        internal Rectangle Bounds;

        public string Name { get; set; }
        public Control HostedControl { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool Selectable { get; set; } = true;
        /// <summary>
        /// Expanded is stored but changes nothing in this stub, where a node has no child nodes; in
        /// the DotNetBar AdvTree, a node's Expanded shows or hides its child nodes.
        /// </summary>
        public bool Expanded { get; set; }
        public bool IsVisible => visible;

        public string Text
        {
            get { return text; }
            set { text = value; Tree?.Invalidate(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Tree?.PerformLayout(); Tree?.Invalidate(); }
        }
    }

    public class NodeCollection : Collection<Node>
    {
        private readonly AdvTree tree;

        internal NodeCollection(AdvTree tree)
        {
            this.tree = tree;
        }

        public void AddRange(Node[] nodes)
        {
            foreach (Node node in nodes) Add(node);
        }

        protected override void InsertItem(int index, Node item)
        {
            item.Tree = tree;
            base.InsertItem(index, item);
            tree.PerformLayout();
        }
    }

    public class AdvTree : Panel, ISupportInitialize
    {
        private Node selectedNode;

        public AdvTree()
        {
            Nodes = new NodeCollection(this);
            DoubleBuffered = true;
        }

        public NodeCollection Nodes { get; }
        public ImageList ImageList { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Size ExpandButtonSize { get; set; }
        public eExpandButtonType ExpandButtonType { get; set; }
        public Color ExpandLineColor { get; set; }
        public int ExpandWidth { get; set; }
        public Color GridLinesColor { get; set; }
        public bool KeyboardSearchEnabled { get; set; }
        public string LicenseKey { get; set; }
        public bool MultiNodeDragCountVisible { get; set; }
        public bool MultiNodeDragDropAllowed { get; set; }
        public int NodeSpacing { get; set; }
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public string PathSeparator { get; set; }
        public List<ElementStyle> Styles { get; } = new List<ElementStyle>();

        public Node SelectedNode
        {
            get { return selectedNode; }
            set { selectedNode = value; Invalidate(); }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int y = 0;
            foreach (Node node in Nodes)
            {
                Control hosted = node.HostedControl;
                if (hosted != null) hosted.Visible = node.Visible;
                if (!node.Visible) continue;
                int height = Math.Max(Math.Max(Font.Height, ImageList?.ImageSize.Height ?? 0), hosted?.Height ?? 0) + 8;
                node.Bounds = new Rectangle(0, y, ClientSize.Width, height);
                if (hosted != null) hosted.Top = y + (height - hosted.Height) / 2;
                y += height;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Node node in Nodes)
            {
                if (!node.Visible) continue;
                Rectangle r = node.Bounds;
                if (node == selectedNode) e.Graphics.FillRectangle(SystemBrushes.Highlight, r);
                int x = 4;
                if (ImageList != null && node.ImageIndex >= 0 && node.ImageIndex < ImageList.Images.Count)
                {
                    e.Graphics.DrawImage(ImageList.Images[node.ImageIndex], x, r.Y + (r.Height - ImageList.ImageSize.Height) / 2);
                    x += ImageList.ImageSize.Width + 4;
                }
                TextRenderer.DrawText(e.Graphics, node.Text, Font, new Rectangle(x, r.Y, r.Width - x, r.Height), ForeColor, TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Only a mouse press changes the selection in this stub, and keys do nothing; the
        /// library's AdvTree also moves the selection with the arrow keys and, with
        /// KeyboardSearchEnabled, by typing.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            foreach (Node node in Nodes)
            {
                if (node.Visible && node.Selectable && node.Bounds.Contains(e.Location)) SelectedNode = node;
            }
            base.OnMouseDown(e);
        }
    }
}
