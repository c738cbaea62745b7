// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>One tab: a header in the strip and the page shown while it is selected.</summary>
    public class UltraTab : IDisposable
    {
        private UltraTabPageControl _tabPage;
        private string _text;
        private bool _visible = true;
        private bool _enabled = true;
        private Appearance _appearance;

        public UltraTab()
        {
        }

        public UltraTab(string key, string text)
        {
            Key = key;
            _text = text;
        }

        public string Key { get; set; }
        public object Tag { get; set; }
        public DefaultableBoolean AllowClosing { get; set; }
        public TabCloseButtonVisibility CloseButtonVisibility { get; set; }
        public TabCloseButtonAlignment CloseButtonAlignment { get; set; }

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; }
        }

        /// <summary>The control the tab belongs to, or null before it is added.</summary>
        public UltraTabControlBase TabControl { get; internal set; }

        public int Index
        {
            get { return TabControl == null ? -1 : TabControl.Tabs.IndexOf(this); }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; Invalidate(); }
        }

        public UltraTabPageControl TabPage
        {
            get { return _tabPage; }
            set
            {
                if (_tabPage != null && _tabPage.Tab == this) _tabPage.Tab = null;
                _tabPage = value;
                if (value != null) value.Tab = this;
                if (TabControl != null) TabControl.LayoutPages();
            }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                if (TabControl != null) TabControl.OnTabVisibleChanged(this);
            }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; if (_tabPage != null) _tabPage.Enabled = value; Invalidate(); }
        }

        public bool Selected
        {
            get { return TabControl != null && TabControl.SelectedTab == this; }
            set
            {
                if (TabControl == null) return;
                if (value) TabControl.SelectedTab = this;
                else if (Selected) TabControl.SelectedTab = null;
            }
        }

        /// <summary>Closes the tab as its close button would: TabClosing may cancel, then the tab goes away and TabClosed follows.</summary>
        public void Close()
        {
            if (TabControl != null) TabControl.CloseTab(this);
        }

        public void Dispose()
        {
            if (TabControl != null) TabControl.Tabs.Remove(this);
            if (_tabPage != null) _tabPage.Dispose();
        }

        private void Invalidate()
        {
            if (TabControl != null) TabControl.Invalidate();
        }
    }
}
