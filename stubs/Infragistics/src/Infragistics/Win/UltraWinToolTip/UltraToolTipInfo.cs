// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>The tool-tip settings the manager keeps for one control.</summary>
    public class UltraToolTipInfo
    {
        private Appearance _titleAppearance;

        public string ToolTipTextFormatted { get; set; }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }

        public Appearance ToolTipTitleAppearance
        {
            get { return _titleAppearance ?? (_titleAppearance = new Appearance()); }
            set { _titleAppearance = value; }
        }
    }
}
