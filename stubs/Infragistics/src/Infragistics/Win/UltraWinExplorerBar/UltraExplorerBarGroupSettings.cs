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
        public int ContainerHeight { get; set; }
        public ItemSortType ItemSort { get; set; }
    }
}
