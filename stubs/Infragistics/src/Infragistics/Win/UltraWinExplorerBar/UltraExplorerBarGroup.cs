// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>
    /// One group of the bar: a header and, while expanded, either its container control or its items.
    /// Setting Expanded from code changes it without the expand/collapse events, which only the header
    /// click raises.
    /// </summary>
    public class UltraExplorerBarGroup
    {
        private readonly ItemsCollection _items;
        private readonly UltraExplorerBarGroupSettings _settings = new UltraExplorerBarGroupSettings();
        private readonly UltraExplorerBarItemSettings _itemSettings = new UltraExplorerBarItemSettings();
        private UltraExplorerBarContainerControl _container;
        private string _text;
        private bool _visible = true;
        private bool _expanded = true;
        private bool _enabled = true;

        public UltraExplorerBarGroup()
        {
            _items = new ItemsCollection(this);
            _itemSettings.Changed = Refresh;
            _settings.Changed = Refresh;
        }

        public UltraExplorerBarGroup(string key, string text)
            : this()
        {
            Key = key;
            _text = text;
        }

        public string Key { get; set; }
        public object Tag { get; set; }
        public UltraExplorerBar ExplorerBar { get; internal set; }

        public ItemsCollection Items
        {
            get { return _items; }
        }

        public UltraExplorerBarGroupSettings Settings
        {
            get { return _settings; }
        }

        public UltraExplorerBarItemSettings ItemSettings
        {
            get { return _itemSettings; }
        }

        public int Index
        {
            get { return ExplorerBar == null ? -1 : ExplorerBar.Groups.IndexOf(this); }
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

        public bool Expanded
        {
            get { return _expanded; }
            set { _expanded = value; Refresh(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; if (_container != null) _container.Enabled = value; Refresh(); }
        }

        public UltraExplorerBarContainerControl Container
        {
            get { return _container; }
            set
            {
                if (_container == value) return;
                if (_container != null && ExplorerBar != null) ExplorerBar.DetachContainer(_container);
                _container = value;
                if (value != null && ExplorerBar != null) ExplorerBar.AttachContainer(value);
                Refresh();
            }
        }

        public bool IsInView
        {
            get { return ExplorerBar != null && ExplorerBar.IsInView(this); }
        }

        public void EnsureGroupInView()
        {
            if (ExplorerBar != null) ExplorerBar.EnsureVisible(this, false);
        }

        public void EnsureGroupHeaderInView()
        {
            if (ExplorerBar != null) ExplorerBar.EnsureVisible(this, true);
        }

        internal void SetExpandedByUser(bool value)
        {
            _expanded = value;
            Refresh();
        }

        private void Refresh()
        {
            if (ExplorerBar != null) ExplorerBar.RefreshLayout();
        }
    }
}
