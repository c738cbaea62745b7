// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>Group settings on the bar or a group; Default (or empty margins) defers to the bar.</summary>
    public class UltraExplorerBarGroupSettings
    {
        private readonly Margins _itemAreaInnerMargins = new Margins();
        private readonly Margins _itemAreaOuterMargins = new Margins();
        private readonly UltraExplorerBarGroupAppearances _appearancesSmall = new UltraExplorerBarGroupAppearances();

        public Margins ItemAreaInnerMargins
        {
            get { return _itemAreaInnerMargins; }
        }

        public Margins ItemAreaOuterMargins
        {
            get { return _itemAreaOuterMargins; }
        }

        public UltraExplorerBarGroupAppearances AppearancesSmall
        {
            get { return _appearancesSmall; }
        }

        public GroupStyle Style { get; set; }
        public DefaultableBoolean HeaderVisible { get; set; }
        public DefaultableBoolean ShowExpansionIndicator { get; set; }
        public DefaultableBoolean AllowDrag { get; set; }
        public UIElementBorderStyle BorderStyleItemArea { get; set; }
        private int _containerHeight;

        internal System.Action Changed;

        /// <summary>The height of the container area of a ControlContainer group (0: the container's own height).</summary>
        public int ContainerHeight
        {
            get { return _containerHeight; }
            set { _containerHeight = value; if (Changed != null) Changed(); }
        }
        public ItemSortType ItemSort { get; set; }
    }
}
