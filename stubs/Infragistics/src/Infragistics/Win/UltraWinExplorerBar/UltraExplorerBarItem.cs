// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>One clickable line of an item group.</summary>
    public class UltraExplorerBarItem
    {
        private readonly UltraExplorerBarItemSettings _settings = new UltraExplorerBarItemSettings();
        private string _text;
        private bool _visible = true;

        public UltraExplorerBarItem()
        {
            _settings.Changed = Refresh;
        }

        public UltraExplorerBarItem(string key, string text)
            : this()
        {
            Key = key;
            _text = text;
        }

        public string Key { get; set; }
        public object Tag { get; set; }
        public UltraExplorerBarGroup Group { get; internal set; }

        public UltraExplorerBarItemSettings Settings
        {
            get { return _settings; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; Refresh(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Refresh(); }
        }

        /// <summary>Enabled as resolved from the item, its group and the bar (Default means enabled).</summary>
        internal bool ResolvedEnabled
        {
            get
            {
                if (_settings.Enabled != DefaultableBoolean.Default) return _settings.Enabled == DefaultableBoolean.True;
                if (Group != null && Group.ItemSettings.Enabled != DefaultableBoolean.Default) return Group.ItemSettings.Enabled == DefaultableBoolean.True;
                UltraExplorerBar bar = Group == null ? null : Group.ExplorerBar;
                if (bar != null && bar.ItemSettings.Enabled != DefaultableBoolean.Default) return bar.ItemSettings.Enabled == DefaultableBoolean.True;
                return Group == null || Group.Enabled;
            }
        }

        public void EnsureItemInView()
        {
            if (Group != null && Group.ExplorerBar != null) Group.ExplorerBar.EnsureVisible(this);
        }

        private void Refresh()
        {
            if (Group != null && Group.ExplorerBar != null) Group.ExplorerBar.RefreshLayout();
        }
    }
}
