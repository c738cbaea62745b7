// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>The selected nodes of a tree, in selection order; Clear deselects them (through BeforeSelect).</summary>
    public class SelectedNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly UltraTree _tree;
        private readonly List<UltraTreeNode> _nodes = new List<UltraTreeNode>();

        internal SelectedNodesCollection(UltraTree tree, IEnumerable<UltraTreeNode> nodes)
        {
            _tree = tree;
            if (nodes != null) _nodes.AddRange(nodes);
        }

        internal List<UltraTreeNode> List
        {
            get { return _nodes; }
        }

        public int Count
        {
            get { return _nodes.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return _nodes[index]; }
        }

        public bool Contains(UltraTreeNode node)
        {
            return _nodes.Contains(node);
        }

        public void Clear()
        {
            if (_tree != null) _tree.ChangeSelection(new List<UltraTreeNode>());
            else _nodes.Clear();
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
