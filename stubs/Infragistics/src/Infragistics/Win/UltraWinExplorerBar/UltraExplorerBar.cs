// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>
    /// A vertical stack of groups. Each visible group has a header (click: expand or collapse, with the
    /// cancelable Expanding/Collapsing events and then Expanded/Collapsed, plus GroupClick) and, while
    /// expanded, its container control at the container's own height or its items (click: ItemClick).
    /// When the stack is taller than the bar a scroll bar appears; ScrollPosition is its offset.
    /// </summary>
    public class UltraExplorerBar : Control, ISupportInitialize
    {
        private const int HeaderHeight = 24;

        private readonly GroupsCollection _groups;
        private readonly UltraExplorerBarGroupSettings _groupSettings = new UltraExplorerBarGroupSettings();
        private readonly UltraExplorerBarItemSettings _itemSettings = new UltraExplorerBarItemSettings();
        private readonly Margins _margins = new Margins();
        private readonly VScrollBar _scrollBar = new VScrollBar();
        private int _scrollPosition;
        private int _updateDepth;
        private bool _layingOut;
        private UIElement _hotElement;

        public UltraExplorerBar()
        {
            _groups = new GroupsCollection(this);
            _itemSettings.Changed = RefreshLayout;
            _groupSettings.Changed = RefreshLayout;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            _scrollBar.Dock = DockStyle.Right;
            _scrollBar.Visible = false;
            _scrollBar.ValueChanged += (s, e) => ScrollPosition = _scrollBar.Value;
            Controls.Add(_scrollBar);
        }

        // Not empty, as with the real control: a window is never 0x0 under Mono's X11 driver, so an
        // empty bar got a Resize (to 1x1) when its handle was created.
        protected override Size DefaultSize
        {
            get { return new Size(150, 150); }
        }

        public event GroupExpandingEventHandler GroupExpanding;
        public event GroupExpandedEventHandler GroupExpanded;
        public event GroupCollapsingEventHandler GroupCollapsing;
        public event GroupCollapsedEventHandler GroupCollapsed;
        public event GroupClickEventHandler GroupClick;
        public event ItemClickEventHandler ItemClick;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;

        public GroupsCollection Groups
        {
            get { return _groups; }
        }

        public UltraExplorerBarGroupSettings GroupSettings
        {
            get { return _groupSettings; }
        }

        public UltraExplorerBarItemSettings ItemSettings
        {
            get { return _itemSettings; }
        }

        public Margins Margins
        {
            get { return _margins; }
        }

        /// <summary>
        /// This is stored but never read, so groups expand and collapse at once in this stub,
        /// whereas the real control animates the change when this is true.
        /// </summary>
        public bool AnimationEnabled { get; set; }
        /// <summary>
        /// This is never read, so right-clicking shows no menu in this stub, whereas the real
        /// control shows its default context menu when this is true.
        /// </summary>
        public bool ShowDefaultContextMenu { get; set; }
        public Size ImageSizeSmall { get; set; }
        /// <summary>
        /// This is never read, so OnPaint always draws a one-pixel ControlDark border, whereas the
        /// real control draws the border style set here.
        /// </summary>
        public UIElementBorderStyle BorderStyle { get; set; }
        public int ColumnSpacing { get; set; }

        private int _groupSpacing;

        public int GroupSpacing
        {
            get { return _groupSpacing; }
            set { _groupSpacing = value; RefreshLayout(); }
        }

        /// <summary>The bar's drawn surface: the client area inside a one-pixel border.</summary>
        public UIElement UIElement
        {
            get
            {
                return new BarElement(null, this, this, ClientRectangle);
            }
        }

        public int ScrollPosition
        {
            get { return _scrollPosition; }
            set
            {
                int max = Math.Max(0, ContentHeight - ClientSize.Height);
                int v = Math.Max(0, Math.Min(max, value));
                if (v == _scrollPosition) return;
                _scrollPosition = v;
                RefreshLayout();
            }
        }

        private int ItemHeight
        {
            get { return Font.Height + 6; }
        }

        public void BeginInit()
        {
            _updateDepth++;
        }

        public void EndInit()
        {
            if (_updateDepth > 0) _updateDepth--;
            RefreshLayout();
        }

        public void BeginUpdate()
        {
            BeginInit();
        }

        public void EndUpdate()
        {
            EndInit();
        }

        /// <summary>The height that shows every visible group without scrolling.</summary>
        public int GetLogicalControlHeight()
        {
            return ContentHeight + 2;
        }

        /// <summary>The height of a group's header (0 when hidden).</summary>
        protected int MeasureGroupHeaderHeight(UltraExplorerBarGroup group)
        {
            DefaultableBoolean v = group.Settings.HeaderVisible != DefaultableBoolean.Default ? group.Settings.HeaderVisible : _groupSettings.HeaderVisible;
            return v == DefaultableBoolean.False ? 0 : HeaderHeight;
        }

        /// <summary>The height a visible group takes in the stack: header, content while expanded, spacing.</summary>
        protected int MeasureGroupHeight(UltraExplorerBarGroup group)
        {
            return MeasureGroupHeaderHeight(group) + ContentHeightOf(group) + _groupSpacing;
        }

        protected virtual void OnGroupDragging(CancelableGroupEventArgs e)
        {
        }

        protected virtual void OnGroupExpanding(CancelableGroupEventArgs e)
        {
            if (GroupExpanding != null) GroupExpanding(this, e);
        }

        protected virtual void OnGroupExpanded(GroupEventArgs e)
        {
            if (GroupExpanded != null) GroupExpanded(this, e);
        }

        protected virtual void OnGroupCollapsing(CancelableGroupEventArgs e)
        {
            if (GroupCollapsing != null) GroupCollapsing(this, e);
        }

        protected virtual void OnGroupCollapsed(GroupEventArgs e)
        {
            if (GroupCollapsed != null) GroupCollapsed(this, e);
        }

        protected virtual void OnGroupClick(GroupEventArgs e)
        {
            if (GroupClick != null) GroupClick(this, e);
        }

        protected virtual void OnItemClick(ItemEventArgs e)
        {
            if (ItemClick != null) ItemClick(this, e);
        }

        protected virtual void OnMouseEnterElement(UIElementEventArgs e)
        {
            if (MouseEnterElement != null) MouseEnterElement(this, e);
        }

        protected virtual void OnMouseLeaveElement(UIElementEventArgs e)
        {
            if (MouseLeaveElement != null) MouseLeaveElement(this, e);
        }

        private Margins InnerMargins(UltraExplorerBarGroup g)
        {
            return g.Settings.ItemAreaInnerMargins.IsEmpty ? _groupSettings.ItemAreaInnerMargins : g.Settings.ItemAreaInnerMargins;
        }

        private Margins OuterMargins(UltraExplorerBarGroup g)
        {
            return g.Settings.ItemAreaOuterMargins.IsEmpty ? _groupSettings.ItemAreaOuterMargins : g.Settings.ItemAreaOuterMargins;
        }

        private int ContainerHeightOf(UltraExplorerBarGroup g)
        {
            if (g.Settings.ContainerHeight > 0) return g.Settings.ContainerHeight;
            if (_groupSettings.ContainerHeight > 0) return _groupSettings.ContainerHeight;
            return g.Container.Height;
        }

        private int ContentHeightOf(UltraExplorerBarGroup g)
        {
            if (!g.Expanded) return 0;
            Margins inner = InnerMargins(g);
            Margins outer = OuterMargins(g);
            int body;
            if (g.Container != null)
            {
                body = ContainerHeightOf(g);
            }
            else
            {
                body = 0;
                foreach (UltraExplorerBarItem i in g.Items) if (i.Visible) body += ItemHeight;
            }
            return body + inner.Top + inner.Bottom + outer.Top + outer.Bottom;
        }

        private int ContentHeight
        {
            get
            {
                int h = _margins.Top + _margins.Bottom;
                foreach (UltraExplorerBarGroup g in _groups) if (g.Visible) h += MeasureGroupHeight(g);
                return h;
            }
        }

        private int ContentWidth
        {
            get { return Math.Max(0, ClientSize.Width - (_scrollBar.Visible ? _scrollBar.Width : 0)); }
        }

        internal void AttachContainer(UltraExplorerBarContainerControl container)
        {
            if (container.Parent != this) Controls.Add(container);
            container.SizeChanged -= ContainerSizeChanged;
            container.SizeChanged += ContainerSizeChanged;
        }

        internal void DetachContainer(UltraExplorerBarContainerControl container)
        {
            container.SizeChanged -= ContainerSizeChanged;
            container.Visible = false;
        }

        private void ContainerSizeChanged(object sender, EventArgs e)
        {
            if (!_layingOut) RefreshLayout();
        }

        internal void RefreshLayout()
        {
            if (_updateDepth > 0 || _layingOut) return;
            _layingOut = true;
            try
            {
                int content = ContentHeight;
                bool needScroll = content > ClientSize.Height && ClientSize.Height > 0;
                _scrollBar.Visible = needScroll;
                int max = Math.Max(0, content - ClientSize.Height);
                if (_scrollPosition > max) _scrollPosition = max;
                if (needScroll)
                {
                    _scrollBar.Minimum = 0;
                    _scrollBar.LargeChange = Math.Max(1, ClientSize.Height);
                    _scrollBar.SmallChange = ItemHeight;
                    _scrollBar.Maximum = content;
                    _scrollBar.Value = _scrollPosition;
                }
                foreach (GroupLayout gl in ComputeLayout())
                {
                    UltraExplorerBarGroup g = gl.Group;
                    if (g.Container == null) continue;
                    bool show = g.Visible && g.Expanded;
                    if (show)
                    {
                        g.Container.SetBounds(gl.Body.X, gl.Body.Y, gl.Body.Width, ContainerHeightOf(g));
                    }
                    g.Container.Visible = show;
                }
                foreach (UltraExplorerBarGroup g in _groups)
                {
                    if (g.Container != null && !g.Visible) g.Container.Visible = false;
                }
            }
            finally
            {
                _layingOut = false;
            }
            Invalidate();
        }

        private struct GroupLayout
        {
            public UltraExplorerBarGroup Group;
            public Rectangle Header;
            public Rectangle Body;
            public List<KeyValuePair<UltraExplorerBarItem, Rectangle>> Items;
        }

        private List<GroupLayout> ComputeLayout()
        {
            List<GroupLayout> list = new List<GroupLayout>();
            int y = _margins.Top - _scrollPosition;
            int x = _margins.Left;
            int w = Math.Max(0, ContentWidth - _margins.Left - _margins.Right);
            foreach (UltraExplorerBarGroup g in _groups)
            {
                if (!g.Visible) continue;
                GroupLayout gl = new GroupLayout();
                gl.Group = g;
                int hh = MeasureGroupHeaderHeight(g);
                gl.Header = new Rectangle(x, y, w, hh);
                y += hh;
                Margins inner = InnerMargins(g);
                Margins outer = OuterMargins(g);
                int ch = ContentHeightOf(g);
                gl.Body = new Rectangle(x + outer.Left + inner.Left, y + outer.Top + inner.Top, Math.Max(0, w - outer.Left - inner.Left - outer.Right - inner.Right), Math.Max(0, ch - outer.Top - inner.Top - outer.Bottom - inner.Bottom));
                gl.Items = new List<KeyValuePair<UltraExplorerBarItem, Rectangle>>();
                if (g.Expanded && g.Container == null)
                {
                    int iy = gl.Body.Y;
                    foreach (UltraExplorerBarItem i in g.Items)
                    {
                        if (!i.Visible) continue;
                        gl.Items.Add(new KeyValuePair<UltraExplorerBarItem, Rectangle>(i, new Rectangle(gl.Body.X, iy, gl.Body.Width, ItemHeight)));
                        iy += ItemHeight;
                    }
                }
                y += ch + _groupSpacing;
                list.Add(gl);
            }
            return list;
        }

        internal bool IsInView(UltraExplorerBarGroup group)
        {
            foreach (GroupLayout gl in ComputeLayout())
            {
                if (gl.Group == group) return Rectangle.Union(gl.Header, gl.Body).IntersectsWith(ClientRectangle);
            }
            return false;
        }

        internal void EnsureVisible(UltraExplorerBarGroup group, bool headerOnly)
        {
            foreach (GroupLayout gl in ComputeLayout())
            {
                if (gl.Group != group) continue;
                Rectangle r = headerOnly ? gl.Header : Rectangle.Union(gl.Header, gl.Body);
                ScrollInto(r);
                return;
            }
        }

        internal void EnsureVisible(UltraExplorerBarItem item)
        {
            foreach (GroupLayout gl in ComputeLayout())
            {
                foreach (KeyValuePair<UltraExplorerBarItem, Rectangle> p in gl.Items)
                {
                    if (p.Key == item)
                    {
                        ScrollInto(p.Value);
                        return;
                    }
                }
            }
        }

        private void ScrollInto(Rectangle r)
        {
            if (r.Top < 0) ScrollPosition = _scrollPosition + r.Top;
            else if (r.Bottom > ClientSize.Height) ScrollPosition = _scrollPosition + Math.Min(r.Top, r.Bottom - ClientSize.Height);
        }

        private UIElement HitTest(Point p)
        {
            UIElement root = new BarElement(null, this, this, ClientRectangle);
            foreach (GroupLayout gl in ComputeLayout())
            {
                if (gl.Header.Contains(p)) return new BarElement(root, this, gl.Group, gl.Header);
                foreach (KeyValuePair<UltraExplorerBarItem, Rectangle> i in gl.Items)
                {
                    if (i.Value.Contains(p)) return new ItemUIElement(new BarElement(root, this, gl.Group, gl.Body), this, i.Value, i.Key);
                }
            }
            return null;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            RefreshLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _scrollBar) _scrollBar.BringToFront();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (_scrollBar.Visible) ScrollPosition = _scrollPosition - e.Delta / 120 * ItemHeight * 3;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            UIElement hit = HitTest(e.Location);
            object oldContext = ContextOf(_hotElement);
            object newContext = ContextOf(hit);
            if (oldContext == newContext) return;
            if (_hotElement != null) OnMouseLeaveElement(new UIElementEventArgs(_hotElement));
            _hotElement = hit;
            if (hit != null) OnMouseEnterElement(new UIElementEventArgs(hit));
            Cursor = newContext is UltraExplorerBarItem && ((UltraExplorerBarItem)newContext).ResolvedEnabled ? Cursors.Hand : Cursors.Default;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_hotElement != null) OnMouseLeaveElement(new UIElementEventArgs(_hotElement));
            _hotElement = null;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            UIElement hit = HitTest(e.Location);
            if (hit == null) return;
            ItemUIElement itemElement = hit as ItemUIElement;
            if (itemElement != null)
            {
                UltraExplorerBarItem item = (UltraExplorerBarItem)itemElement.SelectableItem;
                if (item.ResolvedEnabled) OnItemClick(new ItemEventArgs(item));
                return;
            }
            UltraExplorerBarGroup group = ContextOf(hit) as UltraExplorerBarGroup;
            if (group == null || !group.Enabled) return;
            OnGroupClick(new GroupEventArgs(group));
            if (!ShowsExpansionIndicator(group)) return;
            CancelableGroupEventArgs before = new CancelableGroupEventArgs(group);
            if (group.Expanded) OnGroupCollapsing(before);
            else OnGroupExpanding(before);
            if (before.Cancel) return;
            group.SetExpandedByUser(!group.Expanded);
            if (group.Expanded) OnGroupExpanded(new GroupEventArgs(group));
            else OnGroupCollapsed(new GroupEventArgs(group));
        }

        private bool ShowsExpansionIndicator(UltraExplorerBarGroup g)
        {
            DefaultableBoolean v = g.Settings.ShowExpansionIndicator != DefaultableBoolean.Default ? g.Settings.ShowExpansionIndicator : _groupSettings.ShowExpansionIndicator;
            return v != DefaultableBoolean.False;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics gr = e.Graphics;
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                foreach (GroupLayout gl in ComputeLayout())
                {
                    if (gl.Header.Height > 0)
                    {
                        using (Brush b = new SolidBrush(SystemColors.GradientInactiveCaption)) gr.FillRectangle(b, gl.Header);
                        Rectangle textRect = new Rectangle(gl.Header.X + 6, gl.Header.Y, gl.Header.Width - 28, gl.Header.Height);
                        TextRenderer.DrawText(gr, gl.Group.Text ?? string.Empty, bold, textRect, gl.Group.Enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        if (ShowsExpansionIndicator(gl.Group))
                        {
                            Rectangle ind = new Rectangle(gl.Header.Right - 20, gl.Header.Y, 16, gl.Header.Height);
                            TextRenderer.DrawText(gr, gl.Group.Expanded ? "\u25B2" : "\u25BC", Font, ind, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                        }
                    }
                    foreach (KeyValuePair<UltraExplorerBarItem, Rectangle> i in gl.Items)
                    {
                        Rectangle r = new Rectangle(i.Value.X + 16, i.Value.Y, Math.Max(0, i.Value.Width - 16), i.Value.Height);
                        TextRenderer.DrawText(gr, i.Key.Text ?? string.Empty, Font, r, i.Key.ResolvedEnabled ? SystemColors.HotTrack : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
                }
            }
            gr.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

private static object ContextOf(UIElement element)
        {
            if (element == null) return null;
            ItemUIElement item = element as ItemUIElement;
            if (item != null) return item.SelectableItem;
            return element.GetContext(typeof(UltraExplorerBarGroup));
        }

        private sealed class BarElement : UIElement
        {
            public BarElement(UIElement parent, Control control, object context, Rectangle rect)
                : base(parent, control, context, rect)
            {
            }
        }
    }
}
