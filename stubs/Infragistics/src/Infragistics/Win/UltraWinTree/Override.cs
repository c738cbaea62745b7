// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>Node settings on the tree or one node; a node's Default values defer to the tree's.</summary>
    public class Override
    {
        private Appearance _nodeAppearance;
        private ShowExpansionIndicator _showExpansionIndicator;

        internal UltraTreeNode Owner { get; set; }

        public SelectType SelectionType { get; set; }
        public Size ImageSize { get; set; }

        public Appearance NodeAppearance
        {
            get { return _nodeAppearance ?? (_nodeAppearance = new Appearance()); }
            set { _nodeAppearance = value; if (Owner != null) Owner.ApplyAppearance(); }
        }

        internal bool HasNodeAppearance
        {
            get { return _nodeAppearance != null; }
        }

        public ShowExpansionIndicator ShowExpansionIndicator
        {
            get { return _showExpansionIndicator; }
            set { _showExpansionIndicator = value; if (Owner != null) Owner.UpdatePlaceholder(); }
        }
    }
}
