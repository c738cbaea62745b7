// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>
    /// Shows the MDI children of MdiParent as tabs: a tab strip at the top of the parent holds one button
    /// per child (click: activate it). Each child that appears gets a tab in the first group and raises
    /// InitializeTab; closing a child raises TabClosing (which may cancel) and then TabClosed, and a group
    /// left empty goes away. With one group the children fill the parent; MoveToNewGroup puts a tab into
    /// a second group and the groups' forms are tiled side by side.
    /// </summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly MdiTabGroupsCollection _groups = new MdiTabGroupsCollection();
        private readonly Dictionary<Form, MdiTab> _tabs = new Dictionary<Form, MdiTab>();
        private readonly ToolStrip _strip = new ToolStrip();
        private Form _mdiParent;
        private MdiClient _client;
        private Form _lastActivated;

        public UltraTabbedMdiManager()
        {
            _strip.Dock = DockStyle.Top;
            _strip.GripStyle = ToolStripGripStyle.Hidden;
            _strip.Visible = false;

            // The parent's AutoScaleBaseSize scales the empty strip at load to less than a tab's height.
            _strip.MinimumSize = new System.Drawing.Size(0, _strip.Height);
        }

        public UltraTabbedMdiManager(IContainer container)
            : this()
        {
            if (container != null) container.Add(this);
        }

        public event MdiTabEventHandler InitializeTab;
        public event CancelableMdiTabEventHandler TabClosing;
        public event MdiTabEventHandler TabClosed;

        public Form MdiParent
        {
            get { return _mdiParent; }
            set
            {
                if (_mdiParent != null)
                {
                    _mdiParent.ControlAdded -= ParentControlAdded;
                    _mdiParent.MdiChildActivate -= ParentMdiChildActivate;
                    _mdiParent.Controls.Remove(_strip);
                }
                _mdiParent = value;
                if (value != null)
                {
                    value.ControlAdded += ParentControlAdded;
                    value.MdiChildActivate += ParentMdiChildActivate;
                    value.Controls.Add(_strip);
                    foreach (Control c in value.Controls) HookClient(c as MdiClient);
                }
            }
        }

        public MdiTabGroupsCollection TabGroups
        {
            get { Sync(); return _groups; }
        }

        public MdiTab ActiveTab
        {
            get
            {
                Sync();
                MdiTab tab;
                return ActiveForm != null && _tabs.TryGetValue(ActiveForm, out tab) ? tab : null;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Moves the tab into a new group (there are at most two) and shows the groups side by side.</summary>
        public MdiTabGroup MoveToNewGroup(MdiTab tab)
        {
            Sync();
            MdiTabGroup target;
            if (_groups.Count > 1 && tab.TabGroup != _groups[_groups.Count - 1])
            {
                target = _groups[_groups.Count - 1];
            }
            else
            {
                target = new MdiTabGroup();
                _groups.List.Add(target);
            }
            MdiTabGroup old = tab.TabGroup;
            old.Tabs.List.Remove(tab);
            target.Tabs.List.Add(tab);
            tab.TabGroup = target;
            if (old.Tabs.Count == 0) _groups.List.Remove(old);
            ArrangeGroups();
            return target;
        }

        protected virtual void OnInitializeTab(MdiTabEventArgs e)
        {
            if (InitializeTab != null) InitializeTab(this, e);
        }

        protected virtual void OnTabClosing(CancelableMdiTabEventArgs e)
        {
            if (TabClosing != null) TabClosing(this, e);
        }

        protected virtual void OnTabClosed(MdiTabEventArgs e)
        {
            if (TabClosed != null) TabClosed(this, e);
        }

        // The child activated last; Mono's ActiveMdiChild lags behind a Show.
        private Form ActiveForm
        {
            get
            {
                if (_lastActivated != null && !_lastActivated.IsDisposed && _tabs.ContainsKey(_lastActivated)) return _lastActivated;
                return _mdiParent == null ? null : _mdiParent.ActiveMdiChild;
            }
        }

        private void ParentControlAdded(object sender, ControlEventArgs e)
        {
            HookClient(e.Control as MdiClient);
        }

        private void HookClient(MdiClient client)
        {
            if (client == null || client == _client) return;
            _client = client;
            client.ControlAdded += (s, e) => Sync();
            _strip.BringToFront();
            client.BringToFront();
        }

        private void ParentMdiChildActivate(object sender, EventArgs e)
        {
            Sync();
            RefreshStrip();
        }

        /// <summary>Gives every MDI child of the parent its tab.</summary>
        private void Sync()
        {
            if (_mdiParent == null || !_mdiParent.IsMdiContainer) return;
            foreach (Form child in _mdiParent.MdiChildren)
            {
                if (_tabs.ContainsKey(child) || child.IsDisposed) continue;
                MdiTab tab = new MdiTab(child);
                _tabs[child] = tab;
                if (_groups.Count == 0) _groups.List.Add(new MdiTabGroup());
                MdiTabGroup group = _groups[0];
                group.Tabs.List.Add(tab);
                tab.TabGroup = group;
                child.FormClosing += ChildFormClosing;
                child.FormClosed += ChildFormClosed;
                child.TextChanged += (s, e) => RefreshStrip();
                child.Shown += (s, e) => { _lastActivated = (Form)s; ArrangeGroups(); RefreshStrip(); };
                child.Activated += (s, e) => { _lastActivated = (Form)s; RefreshStrip(); };
                OnInitializeTab(new MdiTabEventArgs(tab));
                RefreshStrip();
            }
        }

        private void ChildFormClosing(object sender, FormClosingEventArgs e)
        {
            MdiTab tab;
            if (e.Cancel || !_tabs.TryGetValue((Form)sender, out tab)) return;
            CancelableMdiTabEventArgs args = new CancelableMdiTabEventArgs(tab);
            OnTabClosing(args);
            if (args.Cancel) e.Cancel = true;
        }

        private void ChildFormClosed(object sender, FormClosedEventArgs e)
        {
            Form form = (Form)sender;
            MdiTab tab;
            if (!_tabs.TryGetValue(form, out tab)) return;
            _tabs.Remove(form);
            MdiTabGroup group = tab.TabGroup;
            if (group != null)
            {
                group.Tabs.List.Remove(tab);
                if (group.Tabs.Count == 0) _groups.List.Remove(group);
            }
            RefreshStrip();
            ArrangeGroups();
            OnTabClosed(new MdiTabEventArgs(tab));
        }

        private void ArrangeGroups()
        {
            if (_mdiParent == null || !_mdiParent.IsMdiContainer) return;
            if (_groups.Count > 1)
            {
                foreach (MdiTabGroup g in _groups)
                {
                    foreach (MdiTab t in g.Tabs) if (!t.Form.IsDisposed) t.Form.WindowState = FormWindowState.Normal;
                }
                _mdiParent.LayoutMdi(MdiLayout.TileVertical);
            }
            else
            {
                // Only the front form is maximized: maximizing another would bring it to the front.
                Form front = ActiveForm;
                if (front != null && front.Visible && front.WindowState != FormWindowState.Maximized) front.WindowState = FormWindowState.Maximized;
            }
        }

        private void RefreshStrip()
        {
            _strip.Items.Clear();
            Form active = ActiveForm;
            foreach (MdiTabGroup g in _groups)
            {
                if (_strip.Items.Count > 0) _strip.Items.Add(new ToolStripSeparator());
                foreach (MdiTab t in g.Tabs)
                {
                    MdiTab tab = t;
                    ToolStripButton b = new ToolStripButton(tab.Form.Text);
                    b.Checked = tab.Form == active;
                    b.Click += (s, e) => { if (!tab.Form.IsDisposed) tab.Form.Activate(); };
                    _strip.Items.Add(b);
                }
            }
            _strip.Visible = _strip.Items.Count > 0;
        }
    }
}
