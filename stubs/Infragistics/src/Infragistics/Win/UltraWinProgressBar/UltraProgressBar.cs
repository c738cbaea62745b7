// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    /// <summary>A progress bar whose Value may be pushed past Maximum by the code; it is kept in range.</summary>
    public class UltraProgressBar : ProgressBar
    {
        private Appearance _appearance;
        private Appearance _fillAppearance;

        public new int Value
        {
            get { return base.Value; }
            set { base.Value = value < Minimum ? Minimum : value > Maximum ? Maximum : value; }
        }

        public new ProgressBarStyle Style { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; }
        public AlphaBlendMode AlphaBlendMode { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; }
        }

        public Appearance FillAppearance
        {
            get { return _fillAppearance ?? (_fillAppearance = new Appearance()); }
            set { _fillAppearance = value; }
        }
    }
}
