// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>The images drawn left of a node's text (the tree shows the first one).</summary>
    public class ImagesCollection : IEnumerable<object>
    {
        private readonly UltraTreeNode _node;
        private readonly List<object> _images = new List<object>();

        internal ImagesCollection(UltraTreeNode node)
        {
            _node = node;
        }

        public int Count
        {
            get { return _images.Count; }
        }

        public object this[int index]
        {
            get { return _images[index]; }
        }

        public int Add(object image)
        {
            _images.Add(image);
            _node.ApplyAppearance();
            return _images.Count - 1;
        }

        public void Remove(object image)
        {
            _images.Remove(image);
            _node.ApplyAppearance();
        }

        public void Clear()
        {
            _images.Clear();
            _node.ApplyAppearance();
        }

        public IEnumerator<object> GetEnumerator()
        {
            return _images.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
