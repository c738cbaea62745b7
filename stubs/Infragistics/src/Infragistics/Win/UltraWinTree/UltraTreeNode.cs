// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// One node, shown through a System.Windows.Forms TreeNode. A node whose expansion indicator is
    /// CheckOnExpand and which has no children yet carries a hidden placeholder child, so the tree draws
    /// the expand mark; expanding it removes the placeholder and raises BeforeExpand, where the code loads
    /// the children.
    /// </summary>
    public class UltraTreeNode
    {
        private static readonly object PlaceholderTag = new object();

        internal readonly TreeNode Node = new TreeNode();
        private readonly TreeNodesCollection _nodes;
        private readonly Override _override = new Override();
        private readonly ImagesCollection _leftImages;

        public UltraTreeNode()
        {
            Node.Tag = this;
            _nodes = new TreeNodesCollection(null, this);
            _override.Owner = this;
            _leftImages = new ImagesCollection(this);
        }

        public UltraTreeNode(string key, string text)
            : this()
        {
            Key = key;
            Node.Text = text;
        }

        public string Key { get; set; }
        public object Tag { get; set; }

        public string Text
        {
            get { return Node.Text; }
            set { Node.Text = value; }
        }

        public UltraTree Control
        {
            get { return Node.TreeView as UltraTree; }
        }

        public UltraTreeNode Parent
        {
            get { return Node.Parent == null ? null : Node.Parent.Tag as UltraTreeNode; }
        }

        public int Level
        {
            get { return Node.Level; }
        }

        public TreeNodesCollection Nodes
        {
            get { return _nodes; }
        }

        public Override Override
        {
            get { return _override; }
        }

        public ImagesCollection LeftImages
        {
            get { return _leftImages; }
        }

        public bool Expanded
        {
            get { return Node.IsExpanded; }
            set
            {
                if (value == Node.IsExpanded) return;
                if (value) Node.Expand();
                else Node.Collapse(true);
            }
        }

        public bool Selected
        {
            get { return Control != null && Control.SelectedNodes.Contains(this); }
            set { if (Control != null) Control.SetSelected(this, value); }
        }

        public void CollapseAll()
        {
            Node.Collapse(false);
        }

        internal ShowExpansionIndicator ResolvedExpansionIndicator
        {
            get
            {
                if (_override.ShowExpansionIndicator != ShowExpansionIndicator.Default) return _override.ShowExpansionIndicator;
                UltraTree tree = Control;
                return tree != null && tree.Override.ShowExpansionIndicator != ShowExpansionIndicator.Default ? tree.Override.ShowExpansionIndicator : ShowExpansionIndicator.Default;
            }
        }

        internal bool HasPlaceholder
        {
            get { return Node.Nodes.Count == 1 && Node.Nodes[0].Tag == PlaceholderTag; }
        }

        internal void RemovePlaceholder()
        {
            if (HasPlaceholder) Node.Nodes.RemoveAt(0);
        }

        /// <summary>Adds the placeholder while the node should show an expand mark but has no children, and drops it otherwise.</summary>
        internal void UpdatePlaceholder()
        {
            ShowExpansionIndicator ind = ResolvedExpansionIndicator;
            bool want = _nodes.Count == 0 && (ind == ShowExpansionIndicator.CheckOnExpand || ind == ShowExpansionIndicator.Always);
            if (want && Node.Nodes.Count == 0)
            {
                TreeNode placeholder = new TreeNode(string.Empty);
                placeholder.Tag = PlaceholderTag;
                Node.Nodes.Add(placeholder);
            }
            else if (!want)
            {
                RemovePlaceholder();
            }
        }

        internal void ApplyAppearanceDeep()
        {
            ApplyAppearance();
            foreach (UltraTreeNode child in _nodes) child.ApplyAppearanceDeep();
        }

        /// <summary>Shows the node's colours, boldness and first image, or the selection colours while selected.</summary>
        internal void ApplyAppearance()
        {
            UltraTree tree = Control;
            Appearance a = _override.HasNodeAppearance ? _override.NodeAppearance : null;
            if (tree != null && Selected)
            {
                Node.BackColor = SystemColors.Highlight;
                Node.ForeColor = SystemColors.HighlightText;
            }
            else
            {
                Node.BackColor = a != null ? a.BackColor : Color.Empty;
                Node.ForeColor = a != null ? a.ForeColor : Color.Empty;
            }
            if (tree != null)
            {
                if (a != null && a.FontData.Bold != DefaultableBoolean.Default) Node.NodeFont = a.FontData.Apply(tree.Font);
                object image = _leftImages.Count > 0 ? _leftImages[0] : a != null ? a.Image : null;
                int index = tree.ImageIndexOf(image as Image);
                Node.ImageIndex = index;
                Node.SelectedImageIndex = index;
            }
        }
    }
}
