// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>Item settings on the bar, a group or an item; Default defers to the level above.</summary>
    public class UltraExplorerBarItemSettings
    {
        private readonly UltraExplorerBarItemAppearances _appearancesSmall = new UltraExplorerBarItemAppearances();
        private DefaultableBoolean _enabled;

        internal System.Action Changed;

        public DefaultableBoolean Enabled
        {
            get { return _enabled; }
            set { _enabled = value; if (Changed != null) Changed(); }
        }

        public UltraExplorerBarItemAppearances AppearancesSmall
        {
            get { return _appearancesSmall; }
        }

        public DefaultableBoolean UseDefaultImage { get; set; }
        public DefaultableBoolean ShowToolTips { get; set; }
        public ItemDragStyle AllowDragCopy { get; set; }
        public ItemDragStyle AllowDragMove { get; set; }
        public ItemHotTrackStyle HotTrackStyle { get; set; }
    }
}
