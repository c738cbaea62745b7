// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>One panel of the status bar, shown as a status label.</summary>
    public class UltraStatusPanel
    {
        /// <summary>
        /// Wraps a private ToolStripStatusLabel that StatusPanelsCollection.Add puts on the bar:
        /// Text, ToolTipText and Visible pass straight through, Spring sizing sets the label's
        /// Spring, any border style other than None draws all four sides, and each paint copies the
        /// Appearance's non-empty back and fore colours.
        /// </summary>
        private readonly PanelLabel _label;
        private Appearance _appearance;
        private PanelSizingMode _sizingMode;
        private UIElementBorderStyle _borderStyle;

        public UltraStatusPanel()
        {
            _label = new PanelLabel(this);
        }

        internal ToolStripStatusLabel Label
        {
            get { return _label; }
        }

        public string Key { get; set; }

        public string Text
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        public string ToolTipText
        {
            get { return _label.ToolTipText; }
            set { _label.ToolTipText = value; }
        }

        public bool Visible
        {
            get { return _label.Available; }
            set { _label.Available = value; }
        }

        public PanelSizingMode SizingMode
        {
            get { return _sizingMode; }
            set { _sizingMode = value; _label.Spring = value == PanelSizingMode.Spring; }
        }

        public UIElementBorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                _label.BorderSides = value == UIElementBorderStyle.None ? ToolStripStatusLabelBorderSides.None : ToolStripStatusLabelBorderSides.All;
            }
        }

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; _label.Invalidate(); }
        }

        /// <summary>The status label that shows the panel, in the colours of its Appearance.</summary>
        private sealed class PanelLabel : ToolStripStatusLabel
        {
            private readonly UltraStatusPanel _panel;

            public PanelLabel(UltraStatusPanel panel)
            {
                _panel = panel;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Appearance a = _panel._appearance;
                if (a != null)
                {
                    if (!a.BackColor.IsEmpty && BackColor != a.BackColor) BackColor = a.BackColor;
                    if (!a.ForeColor.IsEmpty && ForeColor != a.ForeColor) ForeColor = a.ForeColor;
                }
                base.OnPaint(e);
            }
        }
    }
}
