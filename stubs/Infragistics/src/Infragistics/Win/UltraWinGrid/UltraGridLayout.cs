// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The whole layout of a grid or combo: its band, defaults and look.</summary>
    public class UltraGridLayout
    {
        private readonly UltraGridBase grid;

        internal UltraGridLayout(UltraGridBase grid)
        {
            this.grid = grid;
            Override = new UltraGridOverride();
            Bands = new BandsCollection(new UltraGridBand(this));
            GroupByBox = new GroupByBox();
            BandsSerializer = new BandsSerializer(this);
            MaxBandDepth = 100;
        }

        public UltraGridBase Grid
        {
            get { return grid; }
        }

        public UltraGridOverride Override { get; set; }

        public BandsCollection Bands { get; private set; }

        public GroupByBox GroupByBox { get; private set; }

        public BandsSerializer BandsSerializer { get; private set; }

        /// <summary>The element of the whole grid; ElementFromPoint finds rows, cells and headers.</summary>
        public UIElement UIElement
        {
            get { return grid.GetUIElement(); }
        }

        public Appearance Appearance { get; set; }

        public ScrollBounds ScrollBounds { get; set; }

        public ScrollStyle ScrollStyle { get; set; }

        public DefaultableBoolean CaptionVisible
        {
            get { return grid.CaptionVisible; }
            set { grid.CaptionVisible = value; }
        }

        public int MaxColScrollRegions { get; set; }

        public int MaxRowScrollRegions { get; set; }

        public TabNavigation TabNavigation { get; set; }

        public ViewStyle ViewStyle { get; set; }

        public ViewStyleBand ViewStyleBand { get; set; }

        public AutoFitStyle AutoFitStyle
        {
            get { return grid.AutoFitStyle; }
            set { grid.AutoFitStyle = value; }
        }

        public UIElementBorderStyle BorderStyle { get; set; }

        public int MaxBandDepth { get; set; }
    }
}
