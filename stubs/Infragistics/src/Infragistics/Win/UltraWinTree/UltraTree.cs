// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// A tree view with multi-selection. SelectedNodes changes (by click, Ctrl-click, code or Clear) go
    /// through BeforeSelect, which may cancel them; ActiveNode is the focused node. Expanding and
    /// collapsing (by the user or through Expanded) raise the cancelable BeforeExpand/BeforeCollapse.
    /// Dragging a selection calls OnSelectionDragStart.
    /// </summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        private readonly TreeNodesCollection _nodes;
        private readonly SelectedNodesCollection _selectedNodes;
        private readonly ImageList _images = new ImageList();
        private readonly Dictionary<Image, int> _imageIndexes = new Dictionary<Image, int>();
        private Override _override = new Override();
        private Appearance _appearance;
        private int _internalDepth;

        public UltraTree()
        {
            _nodes = new TreeNodesCollection(this, null);
            _selectedNodes = new SelectedNodesCollection(this, null);
            _images.ColorDepth = ColorDepth.Depth32Bit;
            _images.ImageSize = new Size(16, 16);
            _images.Images.Add(new Bitmap(16, 16));
            ImageList = _images;
            HideSelection = false;
        }

        public event BeforeNodeChangedEventHandler BeforeExpand;
        public event BeforeNodeChangedEventHandler BeforeCollapse;
        public new event BeforeNodeSelectEventHandler BeforeSelect;

        internal TreeNodeCollection BaseNodes
        {
            get { return base.Nodes; }
        }

        public new TreeNodesCollection Nodes
        {
            get { return _nodes; }
        }

        public SelectedNodesCollection SelectedNodes
        {
            get { return _selectedNodes; }
        }

        public Override Override
        {
            get { return _override; }
            set { _override = value ?? new Override(); }
        }

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; }
        }

        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode == null ? null : SelectedNode.Tag as UltraTreeNode; }
            set
            {
                _internalDepth++;
                try
                {
                    SelectedNode = value == null ? null : value.Node;
                }
                finally
                {
                    _internalDepth--;
                }
            }
        }

        public UltraTreeNode GetNodeFromPoint(int x, int y)
        {
            TreeNode n = GetNodeAt(x, y);
            return n == null ? null : n.Tag as UltraTreeNode;
        }

        public UltraTreeNode GetNodeFromPoint(Point point)
        {
            return GetNodeFromPoint(point.X, point.Y);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected virtual void OnBeforeExpand(CancelableNodeEventArgs e)
        {
            if (BeforeExpand != null) BeforeExpand(this, e);
        }

        protected virtual void OnBeforeCollapse(CancelableNodeEventArgs e)
        {
            if (BeforeCollapse != null) BeforeCollapse(this, e);
        }

        protected virtual void OnBeforeSelect(BeforeSelectEventArgs e)
        {
            if (BeforeSelect != null) BeforeSelect(this, e);
        }

        /// <summary>
        /// This is empty in this stub, so a drag raises nothing. The real tree raises its
        /// SelectionDragStart event at this point.
        /// </summary>
        protected virtual void OnSelectionDragStart()
        {
        }

        internal int ImageIndexOf(Image image)
        {
            if (image == null) return 0;
            int index;
            if (!_imageIndexes.TryGetValue(image, out index))
            {
                _images.Images.Add(image);
                index = _images.Images.Count - 1;
                _imageIndexes[image] = index;
            }
            return index;
        }

        /// <summary>Drops a node (and its children) that leaves the tree from the selection, without events.</summary>
        internal void Forget(UltraTreeNode node)
        {
            _selectedNodes.List.Remove(node);
            foreach (UltraTreeNode child in node.Nodes) Forget(child);
            if (SelectedNode != null && (SelectedNode == node.Node || IsInside(SelectedNode, node.Node)))
            {
                _internalDepth++;
                try
                {
                    SelectedNode = null;
                }
                finally
                {
                    _internalDepth--;
                }
            }
        }

        private static bool IsInside(TreeNode n, TreeNode ancestor)
        {
            for (TreeNode p = n.Parent; p != null; p = p.Parent) if (p == ancestor) return true;
            return false;
        }

        internal void SetSelected(UltraTreeNode node, bool selected)
        {
            List<UltraTreeNode> next = new List<UltraTreeNode>(_selectedNodes.List);
            if (selected)
            {
                if (next.Contains(node)) return;
                if (!AllowsMultiple) next.Clear();
                next.Add(node);
            }
            else if (!next.Remove(node))
            {
                return;
            }
            ChangeSelection(next);
        }

        private bool AllowsMultiple
        {
            get { return _override.SelectionType == SelectType.Extended || _override.SelectionType == SelectType.ExtendedAutoDrag; }
        }

        /// <summary>Offers the new selection to BeforeSelect and takes it unless cancelled.</summary>
        internal bool ChangeSelection(List<UltraTreeNode> next)
        {
            if (next.Count == _selectedNodes.Count && next.TrueForAll(n => _selectedNodes.Contains(n))) return true;
            BeforeSelectEventArgs e = new BeforeSelectEventArgs(new SelectedNodesCollection(null, next));
            OnBeforeSelect(e);
            if (e.Cancel) return false;
            List<UltraTreeNode> old = new List<UltraTreeNode>(_selectedNodes.List);
            _selectedNodes.List.Clear();
            _selectedNodes.List.AddRange(next);
            foreach (UltraTreeNode n in old) n.ApplyAppearance();
            foreach (UltraTreeNode n in next) n.ApplyAppearance();
            return true;
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            UltraTreeNode node = e.Node == null ? null : e.Node.Tag as UltraTreeNode;
            if (_internalDepth > 0 || node == null || Control.MouseButtons == MouseButtons.Right) return;
            List<UltraTreeNode> next = new List<UltraTreeNode>();
            if (AllowsMultiple && (Control.ModifierKeys & (Keys.Control | Keys.Shift)) != 0)
            {
                next.AddRange(_selectedNodes.List);
                if ((Control.ModifierKeys & Keys.Control) != 0 && next.Contains(node)) next.Remove(node);
                else if (!next.Contains(node)) next.Add(node);
            }
            else if (_override.SelectionType != SelectType.None)
            {
                next.Add(node);
            }
            if (!ChangeSelection(next)) e.Cancel = true;
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            UltraTreeNode node = e.Node == null ? null : e.Node.Tag as UltraTreeNode;
            if (node == null) return;
            node.RemovePlaceholder();
            CancelableNodeEventArgs args = new CancelableNodeEventArgs(node);
            OnBeforeExpand(args);
            if (args.Cancel) e.Cancel = true;
            node.ApplyAppearanceDeep();
        }

        protected override void OnBeforeCollapse(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCollapse(e);
            UltraTreeNode node = e.Node == null ? null : e.Node.Tag as UltraTreeNode;
            if (node == null) return;
            CancelableNodeEventArgs args = new CancelableNodeEventArgs(node);
            OnBeforeCollapse(args);
            if (args.Cancel) e.Cancel = true;
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            UltraTreeNode node = e.Node == null ? null : e.Node.Tag as UltraTreeNode;
            if (node != null) node.UpdatePlaceholder();
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            OnSelectionDragStart();
        }
    }
}
