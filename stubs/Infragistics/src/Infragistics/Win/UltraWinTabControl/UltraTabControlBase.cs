// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// A tab strip over a page area. Pages (UltraTabPageControl) are added to Controls and linked to their
    /// tab through UltraTab.TabPage; only the selected tab's page is shown, filling the area below the
    /// strip. Clicking a header selects its tab (SelectedTabChanging may cancel, SelectedTabChanged
    /// follows); the close mark on the selected tab closes it when closing is allowed.
    /// </summary>
    public class UltraTabControlBase : Control
    {
        /// <summary>
        /// The strip here is a fixed 22 pixels tall whatever the font, while Infragistics sizes its
        /// tab row from the font and appearance.
        /// </summary>
        private const int HeaderHeight = 22;
        private const int CloseMarkWidth = 14;

        private readonly UltraTabsCollection _tabs;
        private readonly VisibleTabsCollection _visibleTabs;
        private UltraTab _selectedTab;
        private UltraTabSharedControlsPage _sharedControlsPage;
        private readonly List<Control> _sharedControls = new List<Control>();

        public UltraTabControlBase()
        {
            _tabs = new UltraTabsCollection(this);
            _visibleTabs = new VisibleTabsCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public event SelectedTabChangingEventHandler SelectedTabChanging;
        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event TabClosingEventHandler TabClosing;
        public event TabClosedEventHandler TabClosed;

        public UltraTabsCollection Tabs
        {
            get { return _tabs; }
        }

        public VisibleTabsCollection VisibleTabs
        {
            get { return _visibleTabs; }
        }

        public UltraTab FirstDisplayedTab
        {
            get { return _visibleTabs.Count > 0 ? _visibleTabs[0] : null; }
        }

        public bool AllowTabClosing { get; set; }
        /// <summary>
        /// Of the Style values, only Wizard changes anything in this stub: it hides the strip.
        /// Every other style draws the same plain headers, unlike Infragistics, which draws each
        /// style its own way.
        /// </summary>
        public UltraTabControlStyle Style { get; set; }
        /// <summary>
        /// TabLayoutStyle, CloseButtonLocation and TabsPerRow are only stored in this stub: headers
        /// always run in one row from the left, and the close mark sits on the tab itself.
        /// Infragistics lays out the tabs and places the close button by these settings.
        /// </summary>
        public TabLayoutStyle TabLayoutStyle { get; set; }
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public int TabsPerRow { get; set; }

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return _sharedControlsPage; }
            set { _sharedControlsPage = value; LayoutPages(); }
        }

        public UltraTab SelectedTab
        {
            get { return _selectedTab; }
            set
            {
                if (value == _selectedTab) return;
                if (value != null && (value.TabControl != this || !value.Visible)) return;
                if (value != null)
                {
                    SelectedTabChangingEventArgs e = new SelectedTabChangingEventArgs(value);
                    OnSelectedTabChanging(e);
                    if (e.Cancel) return;
                }
                _selectedTab = value;
                LayoutPages();
                Invalidate();
                OnSelectedTabChanged(new SelectedTabChangedEventArgs(value));
            }
        }

        private int StripHeight
        {
            get { return Style == UltraTabControlStyle.Wizard || _visibleTabs.Count == 0 ? 0 : HeaderHeight; }
        }

        protected virtual void OnSelectedTabChanging(SelectedTabChangingEventArgs e)
        {
            SelectedTabChangingEventHandler handler = SelectedTabChanging;
            if (handler != null) handler(this, e);
        }

        protected virtual void OnSelectedTabChanged(SelectedTabChangedEventArgs e)
        {
            SelectedTabChangedEventHandler handler = SelectedTabChanged;
            if (handler != null) handler(this, e);
        }

        protected virtual void OnTabClosing(TabClosingEventArgs e)
        {
            TabClosingEventHandler handler = TabClosing;
            if (handler != null) handler(this, e);
        }

        protected virtual void OnTabClosed(TabClosedEventArgs e)
        {
            TabClosedEventHandler handler = TabClosed;
            if (handler != null) handler(this, e);
        }

        internal void CloseTab(UltraTab tab)
        {
            TabClosingEventArgs closing = new TabClosingEventArgs(tab);
            OnTabClosing(closing);
            if (closing.Cancel) return;
            _tabs.Remove(tab);
            if (tab.TabPage != null && tab.TabPage.Parent == this) Controls.Remove(tab.TabPage);
            OnTabClosed(new TabClosedEventArgs(tab));
        }

        internal void OnTabAdded(UltraTab tab)
        {
            tab.TabControl = this;
            if (_selectedTab == null && tab.Visible)
            {
                // The first tab is taken as selected without events, as the designer adds the tabs before it hooks them.
                _selectedTab = tab;
            }
            LayoutPages();
            Invalidate();
        }

        internal void OnTabRemoved(UltraTab tab)
        {
            if (tab.TabControl == this) tab.TabControl = null;
            if (_selectedTab == tab)
            {
                _selectedTab = null;
                UltraTab next = FirstDisplayedTab;
                if (next != null) SelectedTab = next;
            }
            LayoutPages();
            Invalidate();
        }

        internal void OnTabVisibleChanged(UltraTab tab)
        {
            if (!tab.Visible && _selectedTab == tab)
            {
                _selectedTab = null;
                UltraTab next = FirstDisplayedTab;
                if (next != null) SelectedTab = next;
                else OnSelectedTabChanged(new SelectedTabChangedEventArgs(null));
            }
            else if (tab.Visible && _selectedTab == null)
            {
                SelectedTab = tab;
            }
            LayoutPages();
            Invalidate();
        }

        /// <summary>Shows the selected tab's page in the page area, hides the others and moves the shared controls onto it.</summary>
        internal void LayoutPages()
        {
            Rectangle area = new Rectangle(0, StripHeight, Math.Max(0, Width), Math.Max(0, Height - StripHeight));
            UltraTabPageControl selectedPage = _selectedTab == null ? null : _selectedTab.TabPage;
            foreach (Control c in Controls)
            {
                UltraTabPageControl page = c as UltraTabPageControl;
                if (page != null)
                {
                    // As in the suite: the other pages stay visible but lie far off the control,
                    // so their controls are made with the form and not first when shown.
                    page.Bounds = page == selectedPage ? area : new Rectangle(new Point(-10000, -10000), area.Size);
                    page.Visible = true;
                }
                else if (c == _sharedControlsPage)
                {
                    c.Bounds = area;
                    c.Visible = selectedPage == null;
                }
            }
            if (_sharedControlsPage != null)
            {
                foreach (Control c in _sharedControlsPage.Controls) if (!_sharedControls.Contains(c)) _sharedControls.Add(c);
                Control target = selectedPage ?? (Control)_sharedControlsPage;
                foreach (Control c in _sharedControls)
                {
                    if (c.IsDisposed) continue;
                    if (c.Parent != target) c.Parent = target;
                    c.BringToFront();
                }
            }
            if (selectedPage != null) selectedPage.BringToFront();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            LayoutPages();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutPages();
        }

        private List<KeyValuePair<UltraTab, Rectangle>> HeaderRects()
        {
            List<KeyValuePair<UltraTab, Rectangle>> list = new List<KeyValuePair<UltraTab, Rectangle>>();
            if (StripHeight == 0) return list;
            int x = 2;
            foreach (UltraTab tab in _visibleTabs)
            {
                int w = TextRenderer.MeasureText(tab.Text ?? string.Empty, Font).Width + 16;
                if (ShowsCloseMark(tab)) w += CloseMarkWidth;
                list.Add(new KeyValuePair<UltraTab, Rectangle>(tab, new Rectangle(x, 2, w, HeaderHeight - 2)));
                x += w;
            }
            return list;
        }

        private bool ShowsCloseMark(UltraTab tab)
        {
            if (!AllowTabClosing || tab.AllowClosing == DefaultableBoolean.False) return false;
            if (tab.CloseButtonVisibility == TabCloseButtonVisibility.Never) return false;
            // A tab that sets neither its close button nor AllowClosing keeps no close mark (the fixed tabs beside closable ones).
            if (tab.CloseButtonVisibility == TabCloseButtonVisibility.Default && tab.AllowClosing != DefaultableBoolean.True) return false;
            // WhenSelectedOrHotTracked acts as WhenSelected in this stub, which does no hot
            // tracking; Infragistics also shows the close button on a tab under the mouse.
            if (tab.CloseButtonVisibility == TabCloseButtonVisibility.WhenSelected || tab.CloseButtonVisibility == TabCloseButtonVisibility.WhenSelectedOrHotTracked) return tab == _selectedTab;
            return true;
        }

        private static Rectangle CloseMarkRect(Rectangle header)
        {
            return new Rectangle(header.Right - CloseMarkWidth - 2, header.Top + (header.Height - 10) / 2, 10, 10);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (StripHeight == 0) return;
            Graphics g = e.Graphics;
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
            foreach (KeyValuePair<UltraTab, Rectangle> pair in HeaderRects())
            {
                UltraTab tab = pair.Key;
                Rectangle r = pair.Value;
                bool selected = tab == _selectedTab;
                using (Brush b = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control)) g.FillRectangle(b, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - (selected ? 0 : 1));
                Rectangle textRect = new Rectangle(r.X + 6, r.Y, r.Width - 12 - (ShowsCloseMark(tab) ? CloseMarkWidth : 0), r.Height);
                TextRenderer.DrawText(g, tab.Text ?? string.Empty, Font, textRect, tab.Enabled && Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                if (ShowsCloseMark(tab))
                {
                    Rectangle c = CloseMarkRect(r);
                    g.DrawLine(SystemPens.ControlText, c.Left, c.Top, c.Right, c.Bottom);
                    g.DrawLine(SystemPens.ControlText, c.Right, c.Top, c.Left, c.Bottom);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            foreach (KeyValuePair<UltraTab, Rectangle> pair in HeaderRects())
            {
                if (!pair.Value.Contains(e.Location) || !pair.Key.Enabled) continue;
                if (pair.Key == _selectedTab && ShowsCloseMark(pair.Key) && CloseMarkRect(pair.Value).Contains(e.Location))
                {
                    CloseTab(pair.Key);
                }
                else
                {
                    SelectedTab = pair.Key;
                }
                return;
            }
        }
    }
}
