// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>The child nodes of the tree or of one node.</summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly UltraTreeNode _parent;
        private readonly UltraTree _tree;
        private readonly List<UltraTreeNode> _nodes = new List<UltraTreeNode>();

        internal TreeNodesCollection(UltraTree tree, UltraTreeNode parent)
        {
            _tree = tree;
            _parent = parent;
        }

        private TreeNodeCollection Inner
        {
            get { return _parent != null ? _parent.Node.Nodes : _tree.BaseNodes; }
        }

        private UltraTree Tree
        {
            get { return _tree ?? _parent.Control; }
        }

        public int Count
        {
            get { return _nodes.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return _nodes[index]; }
        }

        public UltraTreeNode Add(UltraTreeNode node)
        {
            if (_parent != null) _parent.RemovePlaceholder();
            _nodes.Add(node);
            Inner.Add(node.Node);
            node.UpdatePlaceholder();
            node.ApplyAppearanceDeep();
            return node;
        }

        /// <summary>
        /// Keys are not checked here, so a key already used in the collection is accepted. The real
        /// collection rejects a duplicate key with an exception.
        /// </summary>
        public UltraTreeNode Add(string key, string text)
        {
            return Add(new UltraTreeNode(key, text));
        }

        public UltraTreeNode Add(string text)
        {
            return Add(new UltraTreeNode(null, text));
        }

        public void Remove(UltraTreeNode node)
        {
            if (!_nodes.Remove(node)) return;
            UltraTree tree = Tree;
            if (tree != null) tree.Forget(node);
            Inner.Remove(node.Node);
            if (_parent != null) _parent.UpdatePlaceholder();
        }

        public void Clear()
        {
            UltraTree tree = Tree;
            if (tree != null) foreach (UltraTreeNode n in _nodes) tree.Forget(n);
            _nodes.Clear();
            Inner.Clear();
            if (_parent != null) _parent.UpdatePlaceholder();
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
