// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

namespace Infragistics.Win.Layout
{
    public class GridBagConstraint
    {
        private readonly Insets _insets = new Insets();

        public Insets Insets
        {
            get { return _insets; }
        }

        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; } = 1;
        public int SpanY { get; set; } = 1;
        public float WeightX { get; set; }
        public float WeightY { get; set; }
        public AnchorType Anchor { get; set; }
        public FillType Fill { get; set; }
    }
}
