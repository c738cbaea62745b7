// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>
    /// Keeps one UltraToolTipInfo per control and shows it on request at the mouse pointer, with the
    /// title and the formatted text (line breaks kept, other markup dropped). Enabled only governs the
    /// tips shown on hover, which the code does not use: ShowToolTip always shows.
    /// </summary>
    public class UltraToolTipManager : Component
    {
        private readonly Dictionary<Control, UltraToolTipInfo> _infos = new Dictionary<Control, UltraToolTipInfo>();
        private readonly System.Windows.Forms.ToolTip _tip = new System.Windows.Forms.ToolTip();
        private Appearance _titleAppearance;
        private Control _shownOn;

        public UltraToolTipManager()
        {
        }

        public UltraToolTipManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public Control ContainingControl { get; set; }
        public bool Enabled { get; set; } = true;
        public int InitialDelay { get; set; }
        public int AutoPopDelay { get; set; } = 5000;
        public ToolTipImage ToolTipImage { get; set; }
        public ToolTipTextStyle ToolTipTextStyle { get; set; }
        public string ToolTipTitle { get; set; }

        public Appearance ToolTipTitleAppearance
        {
            get { return _titleAppearance ?? (_titleAppearance = new Appearance()); }
            set { _titleAppearance = value; }
        }

        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!_infos.TryGetValue(control, out info))
            {
                info = new UltraToolTipInfo();
                _infos[control] = info;
            }
            return info;
        }

        public void ShowToolTip(Control control)
        {
            UltraToolTipInfo info = GetUltraToolTip(control);
            if (!control.IsHandleCreated) return;
            string text = info.ToolTipTextFormatted != null ? PlainText(info.ToolTipTextFormatted) : info.ToolTipText ?? string.Empty;
            _tip.ToolTipTitle = info.ToolTipTitle ?? ToolTipTitle ?? string.Empty;
            ToolTipImage image = info.ToolTipImage != ToolTipImage.Default ? info.ToolTipImage : ToolTipImage;
            _tip.ToolTipIcon = image == ToolTipImage.Error ? ToolTipIcon.Error : image == ToolTipImage.Info ? ToolTipIcon.Info : image == ToolTipImage.Warning ? ToolTipIcon.Warning : ToolTipIcon.None;
            Point p = control.PointToClient(Control.MousePosition);
            _shownOn = control;
            _tip.Show(text.Trim('\n'), control, p.X + 12, p.Y + 18, AutoPopDelay);
        }

        public void HideToolTip()
        {
            if (_shownOn != null) _tip.Hide(_shownOn);
            _shownOn = null;
        }

        internal static string PlainText(string formatted)
        {
            string s = Regex.Replace(formatted, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", string.Empty);
            return s.Replace("&nbsp;", " ").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
        }
    }
}
